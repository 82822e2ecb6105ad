using Eto.Forms;
using System;

namespace QvxAppShared.UI
{
    /// <summary>
    /// A tab page whose control is created the first time the page is shown.
    /// </summary>
    public class LazyTabPage : TabPage
    {
        Func<Control> create;
        bool scrollable;

        public static LazyTabPage CreateForControl(Func<Control> create, string text, bool scrollable)
        {
            return new LazyTabPage { create = create, Text = text, scrollable = scrollable };
        }

        public void EnsureCreated()
        {
            if (Content != null)
                return;
            var control = create();
            Content = scrollable ? new Scrollable { Content = control } : control;
        }
    }
}
