using Eto.Forms;

namespace Imaging
{
    /// <summary>
    /// A button that shows a text.
    /// </summary>
    public class TextButton : Button
    {
    }
}
