using Eto.Forms;
using Newtonsoft.Json;
using QvxAppShared.UI;
using System;
using System.Linq;
using System.Reflection;

namespace QvxAppShared.Settings.Controls
{
    /// <summary>
    /// A label and a text field bound to the target's property whose JSON key is key. Each edit
    /// is written to the target at once, then ValueChangedAction is told the control and the new
    /// value. Its callers show texts, so decimals (the places after the point of a number) is not
    /// used.
    /// </summary>
    public class NumericSettingControl<T> : Panel
    {
        public Action<object, object> ValueChangedAction { get; set; }

        public NumericSettingControl(string label, object target, string key, int decimals, int labelWidth, int valueWidth, bool password)
        {
            var property = target.GetType().GetProperties().First(p => p.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName == key);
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
