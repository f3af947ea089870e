// Stand-in for the MaterialSkin library's controls, which can't be had here: each is the plain
// WinForms control it stands for, with the members the program sets.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    /// <summary>
    /// This stub keeps the ordinary Windows frame and caption and only paints a coloured strip
    /// inside the client area, while MaterialSkin's MaterialForm removes the border and draws its
    /// own title bar.
    /// </summary>
    public class MaterialForm : Form
    {
        // The header bar; the form's own controls start below it.
        private const int HeaderHeight = 57;

        public MaterialForm()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ColorScheme scheme = MaterialSkinManager.Instance.ColorScheme;
            Rectangle header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
            using (SolidBrush brush = new SolidBrush(scheme.PrimaryColor))
            using (Font font = new Font(Font.FontFamily, 12f))
            {
                e.Graphics.FillRectangle(brush, header);
                header.X = 14;
                TextRenderer.DrawText(e.Graphics, Text, font, header, scheme.TextColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    public class MaterialFlatButton : Button
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }

        public Image Icon
        {
            get { return Image; }
            set { Image = value; }
        }

        public MaterialFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            ImageAlign = ContentAlignment.MiddleLeft;
        }

        public override Color ForeColor
        {
            get { return Primary ? MaterialSkinManager.Instance.ColorScheme.PrimaryColor : base.ForeColor; }
            set { base.ForeColor = value; }
        }
    }

    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialDivider : Control
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }

        public MaterialDivider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }

    /// <summary>
    /// Derives from TextBox, so it can be handled as one, while MaterialSkin's field is a Control
    /// that wraps an inner text box.
    /// </summary>
    public class MaterialSingleLineTextField : TextBox
    {
        private string hint = "";

        public int Depth { get; set; }
        public MouseState MouseState { get; set; }

        // Shown in grey while the field is empty.
        public string Hint
        {
            get { return hint; }
            set { hint = value; Invalidate(); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg == WM_PAINT && Text.Length == 0 && hint.Length > 0)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, hint, Font, ClientRectangle, SystemColors.GrayText, BackColor, TextFormatFlags.Left);
                }
            }
        }
    }

    // Its pages are switched by SelectedIndex alone: the tab headers are hidden.
    public class MaterialTabControl : TabControl
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }

        public MaterialTabControl()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }
}
