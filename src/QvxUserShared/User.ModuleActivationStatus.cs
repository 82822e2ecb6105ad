namespace QvxUserShared
{
    public partial class User
    {
        public enum ModuleActivationStatus
        {
            /// <summary>
            /// Useless is first, so it is the default value, not NotAvailable.
            /// </summary>
            Useless,
            NotAvailable,
            Available,
            NotActivated,
            Waiting,
            Error,
            ErrorOtherClient,
            Activated,
        }
    }
}
