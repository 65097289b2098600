// Stand-in for the commercial DotNetBar control suite: plain WinForms controls with the members the
// project sets. Text is shown with its markup tags removed.
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal static class Markup
    {
        /// <summary>Turns "&lt;br/&gt;" into a line break and drops every other tag.</summary>
        public static string Strip(string text)
        {
            if (text == null) return null;
            text = Regex.Replace(text, @"\r?\n?<br\s*/?>\r?\n?", "\n", RegexOptions.IgnoreCase);
            return Regex.Replace(text, "<[^>]*>", string.Empty);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public override string Text { get => base.Text; set => base.Text = Markup.Strip(value); }
    }

    public class ButtonX : Button
    {
        private ToolTip m_toolTip;
        private string m_tooltip;
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public override string Text { get => base.Text; set => base.Text = Markup.Strip(value); }

        public string Tooltip
        {
            get => m_tooltip;
            set
            {
                m_tooltip = value;
                if (m_toolTip == null) m_toolTip = new ToolTip();
                m_toolTip.SetToolTip(this, Markup.Strip(value));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_toolTip != null) m_toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ReflectionLabel : LabelX { }

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public object CheckValue { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public System.Drawing.Color TextColor { get => ForeColor; set => ForeColor = value; }
        public override string Text { get => base.Text; set => base.Text = Markup.Strip(value); }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// Only stored here and never drawn, whereas the real TextBoxX shows this text while the
        /// box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}

namespace DevComponents.Editors
{
    using DevComponents.DotNetBar;

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>An up-down box of whole numbers between MinValue and MaxValue.</summary>
    public class IntegerInput : NumericUpDown
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
        /// <summary>
        /// Only stored here: the NumericUpDown buttons stay visible whatever it holds, whereas the
        /// real IntegerInput shows or hides its up-down buttons by it.
        /// </summary>
        public bool ShowUpDown { get; set; }
        public new int Value { get => (int)base.Value; set => base.Value = value; }
    }
}
