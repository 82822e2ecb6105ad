using Eto.Forms;

namespace QvxAppShared.UI
{
    /// <summary>
    /// A tab control of LazyTabPages: a page's control is created when the page is selected.
    /// </summary>
    public class LazyTabControl : TabControl
    {
        public LazyTabControl()
        {
            SelectedIndexChanged += (s, e) => (SelectedPage as LazyTabPage)?.EnsureCreated();
        }

        public void SelectPage(int index)
        {
            SelectedIndex = index;
            (Pages[index] as LazyTabPage)?.EnsureCreated();
        }
    }
}
