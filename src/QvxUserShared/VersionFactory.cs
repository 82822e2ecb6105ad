/*
 * Maps a module activation to an edition object by article number, and compares editions by their
 * text form. FromActivation creates each candidate edition in turn, from Basic through Enterprise.
 * It returns the first candidate whose article number matches, after attaching the activation. A
 * null activation, or no match, yields the OEM configuration's None version.
 */
using QvxAppShared;
using System;
using System.Collections.Generic;

using ModuleActivation = G4.H0V;
namespace QvxUserShared
{
    public class VersionFactory
    {
        public static List<VersionResults> AllVersions => QvxApp.OemConfig.AllQvxVersions;

        public static VersionResults FromActivation(ModuleActivation activation)
        {
            if (activation != null)
            {
                var types = new List<Type>
                {
                    typeof(BasicEdition),
                    typeof(StandardEdition),
                    typeof(PlusEdition),
                    typeof(ProEdition),
                    typeof(PremiumEdition),
                    typeof(BusinessEdition),
                    typeof(EnterpriseEdition),
                };
                foreach (var type in types)
                {
                    // A new instance is built for every candidate, only to read its article
                    // number.
                    var version = Activator.CreateInstance(type) as VersionResults;
                    // The first match in list order wins, so the order of this list decides the
                    // result if two editions share an article number.
                    if (ArticleNumberHelper.IsSame(version.QvArticleNo, activation.QvArticleNo))
                    {
                        version.Activation = activation;
                        return version;
                    }
                }
            }
            return QvxApp.OemConfig.None;
        }

        public static bool AreEqual(VersionResults a, VersionResults b)
        {
            // Null on either side answers false, including when both are null.
            if (a == null || b == null)
            {
                return false;
            }
            // Equality rests on ToString. Where an edition's ToString includes activation text,
            // the same edition with different activations can compare unequal.
            return a.ToString() == b.ToString();
        }

        public delegate void VersionChangedHandler(VersionResults version);
    }
}
