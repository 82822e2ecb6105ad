using QvX;
using System;
using System.Collections.Generic;

namespace BelnoNex.DrasaZa.BusinessLogic
{
    /// <summary>
    /// Basisklasse für die Erweiterung von DrasaZa X (Subsystem ist vergleichbar mit QvX)
    /// </summary>
    public class SubSystem : ISubSystem
    {
        /// <summary>
        /// Not set in the constructor. It stays null until assigned, which the edition ToString
        /// overrides guard with Client?.Name.
        /// </summary>
        private ClientRO client;

        /// <summary>
        /// Starts empty and is never added to in this class, so IsAllowedWith(string) returns true
        /// for every version unless overridden.
        /// </summary>
        private readonly List<string> excludedQvxVersions;

        private readonly List<SID> excludedSubsystems;

        /// <summary>
        /// Konstruktion
        /// </summary>
        public SubSystem()
        {
            excludedQvxVersions = new List<string>();
            // Standard, Plus and Premium inherit this list unchanged. Only ProfessionalSubSystem
            // overrides IsAllowedWith(SID) to accept these five.
            excludedSubsystems = new List<SID>
            {
                SID.Multitracking,
                SID.Roadbookeditor,
                SID.ShapeFormat,
                SID.Drawings,
                SID.RouteOptimization
            };
        }

        /// <summary>
        /// Name des Subsystems
        /// </summary>
        public virtual string Name { get { return SET8D.Default.CN_SST; } }

        /// <summary>
        /// belnoNex Bestell-Nr des Subsystems
        /// </summary>

        public virtual string QvArticleNo { get { return SET8D.Default.CN_SST5; } }

        /// <summary>
        /// Subsystem wird nur mit speziellen DrasaZa X Versionen vertrieben.
        /// </summary>

        public virtual QvEdition Edition { get { return QvEdition.BASIC; } }

        /// <summary>
        /// Aktivierungscode des Subsystems
        /// </summary>
        public string ActivationCode { get { return SET8D.Default.CN_SST6; } }

        /// <summary>
        /// Mandant
        /// legt fest, ob das Subsystem vorhanden ist oder ausgeschlossen ist
        /// </summary>
        public ClientRO Client { get { return client; } set { client = value; } }

        /// <summary>
        /// legt fest welche normalen QvX-Versionen für das Subsystem nicht zulässig sind.
        /// </summary>
        private List<string> ExcludedQvxVersions { get { return excludedQvxVersions; } }

        /// <summary>
        /// legt fest welche normalen QvX-Versionen für das Subsystem nicht zulässig sind.
        /// </summary>
        public virtual bool IsAllowedWith(string qvxVersion) { return !ExcludedQvxVersions.Contains(qvxVersion); }

        /// <summary>
        /// liste von Subsysteme die ausgeschlossen werden, wenn dieses Subsystem aktiv ist
        /// </summary>
        private List<SID> ExcludedSubsystems { get { return excludedSubsystems; } }

        /// <summary>
        /// liste von Subsysteme die ausgeschlossen werden, wenn dieses Subsystem aktiv ist
        /// </summary>
        public virtual bool IsAllowedWith(SID subsystem) { return !ExcludedSubsystems.Contains(subsystem); }

        /// <summary>
        /// Shows the name only. Professional uses this form, while Standard, Plus and Premium
        /// append the client.
        /// </summary>
        public override string ToString() { return Name; }
    }
}
