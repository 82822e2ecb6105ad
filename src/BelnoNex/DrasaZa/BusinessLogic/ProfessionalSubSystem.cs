namespace BelnoNex.DrasaZa.BusinessLogic
{
    /// <summary>
    /// Subsystem ohne Einschränkungen bei Versionen und anderen Subsystemen
    /// </summary>
    public class ProfessionalSubSystem : SubSystem
    {
        /// <summary>
        /// Name des Subsystems
        /// </summary>
        public override string Name { get { return SET8D.Default.CN_SST13; } }

        /// <summary>
        /// belnoNex Bestell-Nr des Subsystems
        /// </summary>
        public override string QvArticleNo { get { return SET8D.Default.CN_SST17; } }

        /// <summary>
        /// Subsystem wird nur mit speziellen DrasaZa X Versionen vertrieben.
        /// </summary>
        public override QvEdition Edition { get { return QvEdition.PROFESSIONAL; } }

        /// <summary>
        /// Ignores the base exclusion list, so every version is accepted.
        /// </summary>
        public override bool IsAllowedWith(string qvxVersion) { return true; }

        /// <summary>
        /// Also accepts the five subsystems that SubSystem excludes by default, so this edition
        /// combines with all of them.
        /// </summary>
        public override bool IsAllowedWith(SID subsystem) { return true; }
    }
}
