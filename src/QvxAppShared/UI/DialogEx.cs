using Eto.Drawing;
using Eto.Forms;
using System;

namespace QvxAppShared.UI
{
    /// <summary>
    /// A dialog with a header text above its content and a row of buttons below: an optional
    /// link and help button, OK when an action is given, and the abort button that closes it.
    /// </summary>
    public class DialogEx : Dialog
    {
        readonly string header;
        readonly Control content;
        readonly string helpKey;
        readonly Action okAction;
        LinkButton link;

        /// <summary>
        /// This constructor sets no help key and no OK action, so the dialog offers only Cancel.
        /// </summary>
        public DialogEx(string title, string header, Control content, Icon icon)
        {
            Title = title;
            Icon = icon;
            this.header = header;
            this.content = content;
            // As AbortButton, Cancel also answers the Escape key.
            AbortButton = new Button { Text = "Cancel" };
            AbortButton.Click += (s, e) => Close();
        }

        public DialogEx(string title, string header, Control content, string helpKey, Action okAction) : this(title, header, content, null)
        {
            this.helpKey = helpKey;
            this.okAction = okAction;
        }

        /// <summary>
        /// Call this before CreateLayout. The link is only read there, so a later call changes
        /// nothing.
        /// </summary>
        public void SetLink(string text, string url)
        {
            link = new LinkButton { Text = text };
            link.Click += (s, e) => Helper.OpenUrl(url);
        }

        /// <summary>
        /// Call this once, after SetLink. The buttons appear in this order: link, help, a
        /// stretching spacer, OK, Cancel.
        /// </summary>
        public void CreateLayout()
        {
            var buttons = new StackLayout { Orientation = Orientation.Horizontal, Spacing = 6 };
            if (link != null)
                buttons.Items.Add(link);
            if (helpKey != null)
                buttons.Items.Add(new WikiHelpButton(helpKey));
            // The spacer takes up the free width, which pushes OK and Cancel to the right.
            buttons.Items.Add(new StackLayoutItem(null, true));
            if (okAction != null)
            {
                var ok = new Button { Text = "OK" };
                ok.Click += (s, e) =>
                {
                    // The action runs before Close, so if it throws, the dialog stays open.
                    okAction();
                    Close();
                };
                buttons.Items.Add(ok);
                DefaultButton = ok;
            }
            buttons.Items.Add(AbortButton);
            Content = new StackLayout(new Label { Text = header, Wrap = WrapMode.Word }, new StackLayoutItem(content, true), buttons)
            {
                Padding = 10,
                Spacing = 10,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
            };
        }
    }
}
