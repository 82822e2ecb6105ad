using Eto.Forms;
using QvxAppShared.UI;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Reflection;

namespace QvxAppShared.Settings.Controls
{
    /// <summary>
    /// A label and a text field bound to the setting of the target named by key (the property's
    /// name or its JSON key). Each edit is written to the target at once, then ValueChangedAction
    /// is told the control and the new value. The places after the point (decimals) are for
    /// numbers; the settings shown so far are texts.
    /// </summary>
    public class NumericSettingControl<T> : Panel
    {
        public Action<object, object> ValueChangedAction { get; set; }

        public NumericSettingControl(string label, object target, string key, int decimals, int labelWidth, int valueWidth, bool password)
        {
            var property = target.GetType().GetProperties().First(p => p.Name == key || p.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName == key);
            TextControl field = password ? new PasswordBox() : new TextBox();
            field.Width = valueWidth;
            field.Text = Convert.ToString(property.GetValue(target));
            field.TextChanged += (s, e) =>
            {
                var value = (T)Convert.ChangeType(field.Text, typeof(T));
                property.SetValue(target, value);
                ValueChangedAction?.Invoke(this, value);
            };
            Content = StandardLayouts.HorizontalStack(new Label { Text = label, Width = labelWidth }, field);
        }
    }
}
