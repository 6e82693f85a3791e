// Stand-in for the MetroFramework UI library, which no registry here serves: each control is a
// plain subclass of the matching Windows Forms control, with only the members MainForm uses.
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroButtonSize { Small, Medium, Tall }
    public enum MetroCheckBoxSize { Small, Medium, Tall }
    public enum MetroLabelSize { Small, Medium, Tall }
    public enum MetroTextBoxSize { Small, Medium, Tall }
    public enum MetroColorStyle { Default }
}

namespace MetroFramework.Forms
{
    /// <summary>
    /// Each property added in these classes only stores its value. In MetroFramework, Style,
    /// Resizable, FontSize, UseSelectable and the color flags change how a form or control draws or
    /// resizes; here every control keeps the plain Windows Forms look and behavior.
    /// </summary>
    public class MetroForm : Form
    {
        public bool Resizable { get; set; }
        public MetroColorStyle Style { get; set; }
    }
}

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public MetroButtonSize FontSize { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroLabel : Label
    {
        public MetroLabelSize FontSize { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public MetroTextBoxSize FontSize { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool UseStyleColors { get; set; }
    }

    public class MetroCheckBox : CheckBox
    {
        public MetroCheckBoxSize FontSize { get; set; }
        public bool UseSelectable { get; set; }
    }

    /// <summary>A pick list: the text is always one of the items, never typed.</summary>
    public class MetroComboBox : ComboBox
    {
        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public bool UseSelectable { get; set; }
        public bool UseCustomBackColor { get; set; }
    }

    public class MetroLink : LinkLabel
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabControl : TabControl
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }
}
