using Eto.Forms;

namespace QvxAppShared.UI
{
    /// <summary>
    /// A "?" link that opens the help page with the given key.
    /// </summary>
    public class WikiHelpButton : LinkButton
    {
        public WikiHelpButton(string key)
        {
            Text = "?";
            Click += (s, e) => Helper.OpenUrl("https://wiki.mapshop.example/" + key);
        }
    }
}
