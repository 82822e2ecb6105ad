using System.Threading.Tasks;
using Eto.Forms;

namespace QvxAppShared.UI.Xplorer.Dialogs
{
    public static class Ask
    {
        /// <summary>
        /// Asks for a text, starting with the one given: what was entered when the user answers
        /// OK, else null.
        /// </summary>
        public static async Task<string> ForTextAsync(string question, string text)
        {
            string answer = null;
            var box = new TextBox { Text = text };
            var dialog = new DialogEx("", question, box, null, () => answer = box.Text);
            dialog.CreateLayout();
            await dialog.ShowModalAsync();
            return answer;
        }
    }
}
