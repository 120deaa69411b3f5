// Stand-in for the Guna.UI2.WinForms control library, which no package registry here serves.
// It holds only the types and members that src/ uses. This file has the style objects the
// controls expose (DisabledState, CheckedState, ThemeStyle, ...); they only store values.

using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms.Enums
{
    public enum DataGridViewPresetThemes
    {
        WetAsphalt
    }
}

namespace Guna.UI2.WinForms
{
    /// <summary>Colours a Guna2Button uses while it is disabled.</summary>
    public class ButtonDisabledState
    {
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>Colours a Guna2GradientButton uses while it is disabled.</summary>
    public class GradientButtonDisabledState : ButtonDisabledState
    {
        public Color FillColor2 { get; set; }
    }

    /// <summary>Look of a Guna2CheckBox or Guna2CustomCheckBox in one state.</summary>
    public class CheckBoxState
    {
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public Color FillColor { get; set; }
    }

    /// <summary>Look of a Guna2ToggleSwitch in one state: the pill and its knob.</summary>
    public class ToggleSwitchState
    {
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color InnerColor { get; set; }
    }

    /// <summary>Look of a Guna2ComboBox while it has focus.</summary>
    public class ComboBoxFocusedState
    {
        public Color BorderColor { get; set; }
    }

    /// <summary>Style values of a Guna2DataGridView.</summary>
    public class DataGridViewThemeStyle
    {
        public DataGridViewCellColors AlternatingRowsStyle { get; } = new DataGridViewCellColors();
        public Color BackColor { get; set; }
        public Color GridColor { get; set; }
        public DataGridViewHeaderStyle HeaderStyle { get; } = new DataGridViewHeaderStyle();
        public bool ReadOnly { get; set; }
        public DataGridViewRowsStyle RowsStyle { get; } = new DataGridViewRowsStyle();
    }

    public class DataGridViewCellColors
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
    }

    public class DataGridViewRowsStyle : DataGridViewCellColors
    {
        public DataGridViewCellBorderStyle BorderStyle { get; set; }
        public int Height { get; set; }
    }

    public class DataGridViewHeaderStyle
    {
        public Color BackColor { get; set; }
        public DataGridViewHeaderBorderStyle BorderStyle { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }

        // The misspelling is the name the callers use.
        public DataGridViewColumnHeadersHeightSizeMode HeaightSizeMode { get; set; }

        public int Height { get; set; }
    }
}
