using Eto.Drawing;
using Eto.Forms;

namespace QvxAppShared.UI
{
    public static class StandardLayouts
    {
        /// <summary>
        /// The controls one below the other. A HorizontalAlignment or Padding among the items sets
        /// the stack's alignment or padding; null items are left out.
        /// </summary>
        public static StackLayout VerticalStack(params object[] items)
        {
            var stack = new StackLayout { Spacing = 6 };
            foreach (var item in items)
            {
                if (item is Padding padding)
                    stack.Padding = padding;
                else if (item is HorizontalAlignment alignment)
                    stack.HorizontalContentAlignment = alignment;
                else if (item is Control control)
                    stack.Items.Add(control);
            }
            return stack;
        }

        public static StackLayout HorizontalStack(params Control[] controls)
        {
            var stack = new StackLayout { Orientation = Orientation.Horizontal, Spacing = 6 };
            foreach (var control in controls)
                stack.Items.Add(control);
            return stack;
        }
    }
}
