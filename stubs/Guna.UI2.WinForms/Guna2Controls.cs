// Stand-in for the Guna.UI2.WinForms control library, which no package registry here serves.
// It holds only the types and members that src/ uses. Each control derives from the nearest
// Windows Forms type and draws itself simply. Style values that callers set only in the designer
// code are plain auto-properties; values that callers change at runtime repaint when set.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Guna.UI2.WinForms.Enums;

namespace Guna.UI2.WinForms
{
    public class Guna2Panel : Panel
    {
        public Guna2Panel()
        {
            ResizeRedraw = true;
        }

        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        /// <summary>
        /// CustomBorderThickness is stored but not used here: the border is drawn with
        /// BorderThickness on every side, whereas Guna draws each side with its own thickness from
        /// this Padding.
        /// </summary>
        public Padding CustomBorderThickness { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderThickness > 0)
            {
                Painting.DrawBorder(e.Graphics, ClientRectangle, BorderColor, BorderThickness);
            }
        }
    }

    public class Guna2PictureBox : PictureBox
    {
        /// <summary>
        /// ImageRotate is only stored, and the picture is drawn unrotated; Guna rotates the image
        /// by this angle.
        /// </summary>
        public float ImageRotate { get; set; }
    }

    public class Guna2Button : Button
    {
        private Color fillColor = Color.FromArgb(94, 148, 255);

        /// <summary>
        /// Animated is only stored, and each state is painted at once with no transition; Guna
        /// animates changes between states when it is set.
        /// </summary>
        public bool Animated { get; set; }
        public bool DefaultAutoSize { get; set; }
        public ButtonDisabledState DisabledState { get; } = new ButtonDisabledState();

        public Color FillColor
        {
            get => fillColor;
            set { fillColor = value; Invalidate(); }
        }

        public Point ImageOffset { get; set; }
        public Size ImageSize { get; set; } = new Size(20, 20);
        public new HorizontalAlignment TextAlign { get; set; } = HorizontalAlignment.Center;
        public Point TextOffset { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(Enabled ? FillColor : DisabledState.FillColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            Painting.DrawButtonContent(e.Graphics, this, Enabled ? ForeColor : DisabledState.ForeColor,
                ImageSize, HorizontalAlignment.Center, ImageOffset, TextAlign, TextOffset);
        }
    }

    public class Guna2GradientButton : Button
    {
        private Color fillColor = Color.FromArgb(94, 148, 255);
        private Color fillColor2 = Color.FromArgb(255, 77, 165);

        public bool Animated { get; set; }
        public bool AutoRoundedCorners { get; set; }
        /// <summary>
        /// BorderRadius and AutoRoundedCorners are stored, but the button is painted as a plain
        /// rectangle; Guna rounds the corners according to these values.
        /// </summary>
        public int BorderRadius { get; set; }
        public GradientButtonDisabledState DisabledState { get; } = new GradientButtonDisabledState();

        public Color FillColor
        {
            get => fillColor;
            set { fillColor = value; Invalidate(); }
        }

        public Color FillColor2
        {
            get => fillColor2;
            set { fillColor2 = value; Invalidate(); }
        }

        public new HorizontalAlignment ImageAlign { get; set; } = HorizontalAlignment.Center;
        public Size ImageSize { get; set; } = new Size(20, 20);
        public new HorizontalAlignment TextAlign { get; set; } = HorizontalAlignment.Center;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Enabled)
            {
                Painting.FillGradient(e.Graphics, ClientRectangle, FillColor, FillColor2);
            }
            else
            {
                Painting.FillGradient(e.Graphics, ClientRectangle, DisabledState.FillColor, DisabledState.FillColor2);
            }
            Painting.DrawButtonContent(e.Graphics, this, Enabled ? ForeColor : DisabledState.ForeColor,
                ImageSize, ImageAlign, Point.Empty, TextAlign, Point.Empty);
        }
    }

    public class Guna2CheckBox : CheckBox
    {
        public CheckBoxState CheckedState { get; } = new CheckBoxState();
        public CheckBoxState UncheckedState { get; } = new CheckBoxState();
    }

    /// <summary>
    /// What Guna2CustomCheckBox and Guna2ToggleSwitch share: a mouse click flips Checked before
    /// the Click event is raised, so Click handlers read the new value; setting Checked from code
    /// raises only CheckedChanged.
    /// </summary>
    public abstract class CheckControl : Control
    {
        private bool isChecked;

        protected CheckControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            // Every click toggles, so a quick second click is not turned into a DoubleClick.
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }

    /// <summary>A box without a caption, with a tick when checked.</summary>
    public class Guna2CustomCheckBox : CheckControl
    {
        public CheckBoxState CheckedState { get; } = new CheckBoxState();
        public CheckBoxState UncheckedState { get; } = new CheckBoxState();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            CheckBoxState state = Checked ? CheckedState : UncheckedState;
            using (var brush = new SolidBrush(state.FillColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (state.BorderThickness > 0)
            {
                Painting.DrawBorder(e.Graphics, ClientRectangle, state.BorderColor, state.BorderThickness);
            }
            if (Checked)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (var pen = new Pen(Color.White, Math.Max(2f, Width / 10f)))
                {
                    e.Graphics.DrawLines(pen, new[]
                    {
                        new PointF(Width * 0.25f, Height * 0.5f),
                        new PointF(Width * 0.43f, Height * 0.7f),
                        new PointF(Width * 0.75f, Height * 0.3f)
                    });
                }
            }
        }
    }

    /// <summary>A pill with a knob on the left (off) or right (on).</summary>
    public class Guna2ToggleSwitch : CheckControl
    {
        public ToggleSwitchState CheckedState { get; } = new ToggleSwitchState();
        public ToggleSwitchState UncheckedState { get; } = new ToggleSwitchState();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width < Height || Height < 2)
            {
                return;
            }
            ToggleSwitchState state = Checked ? CheckedState : UncheckedState;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var pill = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var path = new GraphicsPath())
            using (var fill = new SolidBrush(state.FillColor))
            using (var border = new Pen(state.BorderColor))
            {
                path.AddArc(pill.Left, pill.Top, pill.Height, pill.Height, 90, 180);
                path.AddArc(pill.Right - pill.Height, pill.Top, pill.Height, pill.Height, 270, 180);
                path.CloseFigure();
                g.FillPath(fill, path);
                g.DrawPath(border, path);
            }

            int inset = Math.Max(2, Height / 5);
            int size = pill.Height - 2 * inset;
            var knob = new Rectangle(Checked ? pill.Right - inset - size : inset, inset, size, size);
            using (var fill = new SolidBrush(state.InnerColor))
            using (var border = new Pen(state.InnerBorderColor))
            {
                g.FillEllipse(fill, knob);
                g.DrawEllipse(border, knob);
            }
        }
    }

    /// <summary>An owner-drawn ComboBox (callers set DrawMode.OwnerDrawFixed) that draws its items.</summary>
    public class Guna2ComboBox : ComboBox
    {
        public Guna2ComboBox()
        {
            // Callers set BackColor to Color.Transparent, which a plain ComboBox rejects. They set
            // it before DropDownStyle, so start as a list: Mono passes BackColor on to the edit
            // box of a drop-down, and that box rejects a transparent colour too.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public Color FocusedColor { get; set; }
        public ComboBoxFocusedState FocusedState { get; } = new ComboBoxFocusedState();

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (var brush = new SolidBrush(selected ? SystemColors.Highlight : SystemColors.Window))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds,
                    selected ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Shows Value of Maximum as a filled bar. Value is kept within 0..Maximum instead of throwing,
    /// and lowering Maximum below Value lowers Value.
    /// </summary>
    public class Guna2ProgressBar : Control
    {
        private int maximum = 100;
        private int current;

        public Guna2ProgressBar()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            SetStyle(ControlStyles.Selectable, false);
        }

        public int Maximum
        {
            get => maximum;
            set
            {
                maximum = Math.Max(0, value);
                current = Math.Min(current, maximum);
                Invalidate();
            }
        }

        public Color ProgressColor { get; set; }
        public Color ProgressColor2 { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }

        public int Value
        {
            get => current;
            set
            {
                current = Math.Max(0, Math.Min(value, maximum));
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var track = new SolidBrush(Painting.TrackColor))
            {
                e.Graphics.FillRectangle(track, ClientRectangle);
            }
            if (maximum > 0)
            {
                int width = (int)((long)Width * current / maximum);
                Painting.FillGradient(e.Graphics, new Rectangle(0, 0, width, Height), ProgressColor, ProgressColor2);
            }
        }
    }

    /// <summary>A DataGridView; Theme and ThemeStyle only hold the values the designer code sets.</summary>
    public class Guna2DataGridView : DataGridView
    {
        public DataGridViewPresetThemes Theme { get; set; }
        public DataGridViewThemeStyle ThemeStyle { get; } = new DataGridViewThemeStyle();
    }

    /// <summary>A horizontal line across the middle of the control.</summary>
    public class Guna2Separator : Control
    {
        public Guna2Separator()
        {
            ResizeRedraw = true;
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(Painting.LineColor))
            {
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }

    /// <summary>A vertical line across the middle of the control.</summary>
    public class Guna2VSeparator : Control
    {
        public Guna2VSeparator()
        {
            ResizeRedraw = true;
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(Painting.LineColor))
            {
                e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
            }
        }
    }

    /// <summary>A close box: an X in IconColor on FillColor that closes its form when clicked.</summary>
    public class Guna2ControlBox : Button
    {
        public Color FillColor { get; set; }
        public Color IconColor { get; set; }

        /// <summary>
        /// A click always closes the form here. Guna's control box can instead minimize or maximize
        /// the form, depending on its ControlBoxType.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            FindForm()?.Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(FillColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            int half = Math.Min(Width, Height) / 5;
            int x = Width / 2;
            int y = Height / 2;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var pen = new Pen(IconColor, 1.5f))
            {
                e.Graphics.DrawLine(pen, x - half, y - half, x + half, y + half);
                e.Graphics.DrawLine(pen, x - half, y + half, x + half, y - half);
            }
        }
    }

    /// <summary>Holds the control whose corners Guna would round; it does not change the control.</summary>
    public class Guna2Elipse : Component
    {
        public Guna2Elipse(IContainer container)
        {
            container.Add(this);
        }

        public Control TargetControl { get; set; }
    }

    /// <summary>Drawing shared by the controls above.</summary>
    internal static class Painting
    {
        public static readonly Color LineColor = Color.Silver;
        public static readonly Color TrackColor = Color.Gainsboro;

        private const int ContentMargin = 8;

        public static void FillGradient(Graphics g, Rectangle bounds, Color from, Color to)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            using (var brush = new LinearGradientBrush(bounds, from, to, LinearGradientMode.Horizontal))
            {
                g.FillRectangle(brush, bounds);
            }
        }

        public static void DrawBorder(Graphics g, Rectangle bounds, Color color, int thickness)
        {
            ControlPaint.DrawBorder(g, bounds,
                color, thickness, ButtonBorderStyle.Solid,
                color, thickness, ButtonBorderStyle.Solid,
                color, thickness, ButtonBorderStyle.Solid,
                color, thickness, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws the button's Image at imageSize (centered, or against the left or right edge,
        /// then moved by imageOffset) and its Text in the remaining width, moved by textOffset.
        /// </summary>
        public static void DrawButtonContent(Graphics g, ButtonBase button, Color textColor,
            Size imageSize, HorizontalAlignment imageAlign, Point imageOffset,
            HorizontalAlignment textAlign, Point textOffset)
        {
            Rectangle textBounds = Rectangle.Inflate(button.ClientRectangle, -ContentMargin, 0);
            if (button.Image != null)
            {
                int x;
                switch (imageAlign)
                {
                    case HorizontalAlignment.Left:
                        x = ContentMargin;
                        break;
                    case HorizontalAlignment.Right:
                        x = button.Width - ContentMargin - imageSize.Width;
                        break;
                    default:
                        x = (button.Width - imageSize.Width) / 2;
                        break;
                }
                var imageBounds = new Rectangle(x + imageOffset.X, (button.Height - imageSize.Height) / 2 + imageOffset.Y,
                    imageSize.Width, imageSize.Height);
                g.DrawImage(button.Image, imageBounds);

                if (imageAlign == HorizontalAlignment.Left)
                {
                    textBounds = Rectangle.FromLTRB(imageBounds.Right + ContentMargin, textBounds.Top, textBounds.Right, textBounds.Bottom);
                }
                else if (imageAlign == HorizontalAlignment.Right)
                {
                    textBounds = Rectangle.FromLTRB(textBounds.Left, textBounds.Top, imageBounds.Left - ContentMargin, textBounds.Bottom);
                }
            }
            textBounds.Offset(textOffset);

            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            if (textAlign == HorizontalAlignment.Center)
            {
                flags |= TextFormatFlags.HorizontalCenter;
            }
            else if (textAlign == HorizontalAlignment.Right)
            {
                flags |= TextFormatFlags.Right;
            }
            TextRenderer.DrawText(g, button.Text, button.Font, textBounds, textColor, flags);
        }
    }
}
