namespace BelnoNex.DrasaZa.BusinessLogic
{
    /// <summary>
    /// Subsystem der Premium-Edition
    /// </summary>
    public class PremiumSubSystem : StandardSubSystem
    {
        /// <summary>
        /// Name des Subsystems
        /// </summary>
        public override string Name { get { return SET8D.Default.CN_SST11; } }

        /// <summary>
        /// belnoNex Bestell-Nr des Subsystems
        /// </summary>
        public override string QvArticleNo { get { return SET8D.Default.CN_SST12; } }

        /// <summary>
        /// Subsystem wird nur mit speziellen DrasaZa X Versionen vertrieben.
        /// </summary>
        public override QvEdition Edition { get { return QvEdition.PREMIUM; } }

        /// <summary>
        /// Client may be null. Client?.Name then passes null, which string.Format renders as empty
        /// text. Exclusions are inherited from SubSystem.
        /// </summary>
        public override string ToString()
        {
            return Name + string.Format(SET8D.Default.CN_SST8, Client?.Name);
        }
    }
}
