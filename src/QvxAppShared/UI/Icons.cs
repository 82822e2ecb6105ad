using Eto.Drawing;

namespace QvxAppShared.UI
{
    public static class Icons
    {
        /// <summary>
        /// A person (User.png beside this file), for the account dialog.
        /// </summary>
        public static Icon User => Icon.FromResource("Icons.User.png", typeof(Icons).Assembly);
    }
}
