/*
 * Keeps a process-wide registry of permission holders and pushes a version result to each of them.
 * It also maps data types to the premium module they need, and prunes menu entries the current
 * version does not allow. A holder must be registered with Add before Set runs, or it will not
 * receive that version.
 */
using G4;
using QvxAppShared;
using System.Collections.Generic;

namespace QvxUserShared
{
    public class PPQDeModuleBoard
    {
        public static void Add(IPermissionHolder ip)
        {
            // Contains stops the same holder from being registered twice, so Set calls SetAllowed
            // on it only once.
            if (!registerSerials.Contains(ip))
            {
                registerSerials.Add(ip);
            }
        }

        public static void Set(VersionResults a)
        {
            foreach (var q in registerSerials)
            {
                q.SetAllowed(a);
            }
        }

        /// <summary>
        /// Only Projects and Drawings need a module. Every other data type maps to None, so
        /// IsAllowed then asks ActualVersion whether None is supported.
        /// </summary>
        public static QvxUserShared.QvxPremium.Installation IsProtected(QvX.Db.EnumsConsts.eDatatypes dataType)
        {
            switch (dataType)
            {
                case QvX.Db.EnumsConsts.eDatatypes.Projects:
                    return QvxUserShared.QvxPremium.Installation.Projects;

                case QvX.Db.EnumsConsts.eDatatypes.Drawings:
                    return QvxUserShared.QvxPremium.Installation.Drawings;
                default:
                    return QvxUserShared.QvxPremium.Installation.None;
            }
        }

        public static bool IsAllowed(QvX.Db.EnumsConsts.eDatatypes dataType)
        {
            var module = IsProtected(dataType);
            return QvxApp.ActualVersion.Supports(module);
        }

        public static void RemoveControl(Eto.Forms.MenuItemCollection controlCollection)
        {
            // When the OEM configuration asks for disallowed controls to be shown, the menu is
            // left untouched.
            if (QvxApp.OemConfig.ShowControlsNotAllowed)
            {
                return;
            }

            // Any exception ends the pruning silently. Items removed before the failure stay
            // removed, and the rest are left in place.
            try
            {
                // Walking from the last index down means RemoveAt never shifts an item that has
                // not been checked yet.
                for (var i = controlCollection.Count - 1; i >= 0; --i)
                {
                    var isUsable = true;
                    // An item whose command holds a permission is judged by ModuleTypeSupports.
                    // Other button items are dropped when their text starts with the "ß." prefix,
                    // and all remaining items are kept.
                    if (controlCollection[i].Command is IPermissionHolder protect)
                    {
                        isUsable = QvxApp.ActualVersion.ModuleTypeSupports(protect.Allowed);
                    }
                    else if (controlCollection[i] is Eto.Forms.ButtonMenuItem)
                    {
                        isUsable = !controlCollection[i].Text.StartsWith("ß.");
                    }

                    if (!isUsable)
                    {
                        controlCollection.RemoveAt(i);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Shared by Add and Set; entries are only ever added, never removed.
        /// </summary>
        private static List<IPermissionHolder> registerSerials = new List<IPermissionHolder>();
    }
}
