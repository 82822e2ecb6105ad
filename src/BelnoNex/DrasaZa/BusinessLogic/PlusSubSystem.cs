namespace BelnoNex.DrasaZa.BusinessLogic
{
    /// <summary>
    /// Subsystem der Plus-Edition
    /// </summary>
    public class PlusSubSystem : StandardSubSystem
    {
        /// <summary>
        /// Name des Subsystems
        /// </summary>
        public override string Name { get { return SET8D.Default.CN_SST9; } }

        /// <summary>
        /// belnoNex Bestell-Nr des Subsystems
        /// </summary>
        public override string QvArticleNo { get { return SET8D.Default.CN_SST10; } }

        /// <summary>
        /// Subsystem wird nur mit speziellen DrasaZa X Versionen vertrieben.
        /// </summary>
        public override QvEdition Edition { get { return QvEdition.PLUS; } }

        /// <summary>
        /// Client may be null. Client?.Name then passes null, which string.Format renders as empty
        /// text. Exclusions come unchanged from SubSystem.
        /// </summary>
        public override string ToString()
        {
            return Name + string.Format(SET8D.Default.CN_SST8, Client?.Name);
        }
    }
}
