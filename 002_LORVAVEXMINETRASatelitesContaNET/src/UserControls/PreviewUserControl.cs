/*
 * Shows a sample line of text on a docked panel so that font, colors and a bottom rule can be
 * previewed. Each property writes straight to the label or the panel. The two color setters treat
 * an ARGB of 0 as Transparent, and they draw any other color at alpha 120 unless it is Transparent
 * or White.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.UserControls
{
    public partial class PreviewUserControl : UserControl
    {
        #region Public Properties

        public string TextControl
        {
            get { return TextLabel.Text; }
            set { TextLabel.Text = value; }
        }

        /// <summary>
        /// This default is not pushed to the label until FontText is set, so the designer's label
        /// font shows until then.
        /// </summary>
        private Font _FontText = new Font("Arial", 12, FontStyle.Regular);
        public Font FontText
        {
            get { return _FontText; }
            set
            {
                _FontText = value;
                // A null font is stored and returned by the getter, but the label keeps its
                // current font.
                if (_FontText != null)
                {
                    TextLabel.Font = _FontText;
                }
            }
        }

        public Color TextColor
        {
            get { return TextLabel.ForeColor; }
            set { TextLabel.ForeColor = value; }
        }

        private Color _Highlightcolor = Color.Transparent;
        public Color Highlightcolor
        {
            // The getter reads the label back, so after Red is set it returns the alpha-120 red
            // and not the value passed in.
            get { return TextLabel.BackColor; }
            set
            {
                _Highlightcolor = value;
                // An ARGB of 0 is fully transparent black, as with Color.Empty, and goes to the
                // else branch. For example, Red (0xFFFF0000) passes both checks below and becomes
                // 120,255,0,0, while White stays opaque.
                if (_Highlightcolor.ToArgb() != 0)
                {
                    Color lColor = _Highlightcolor;
                    if (_Highlightcolor.ToArgb() != Color.Transparent.ToArgb())
                        if (_Highlightcolor.ToArgb() != Color.White.ToArgb())
                            lColor = Color.FromArgb(120, _Highlightcolor);

                    TextLabel.BackColor = lColor;
                }
                else
                {
                    _Highlightcolor = Color.Transparent;
                    TextLabel.BackColor = _Highlightcolor;
                }
            }
        }

        private Color _Backgroundcolor = Color.Transparent;
        public Color Backgroundcolor
        {
            get { return _Backgroundcolor; }
            set
            {
                Color lColor = value;
                if (lColor.ToArgb() != 0)
                {
                    Color lColor2 = lColor;
                    if (lColor.ToArgb() != Color.Transparent.ToArgb())
                        if (lColor.ToArgb() != Color.White.ToArgb())
                            lColor2 = Color.FromArgb(120, lColor);

                    this.BackgroundPanel.BackColor = lColor2;
                }
                else
                {
                    lColor = Color.Transparent;
                    this.BackgroundPanel.BackColor = lColor;
                }
                // The stored value is the color as given, not its alpha-120 form. The underline
                // setter's else branch draws with this value.
                _Backgroundcolor = lColor;
            }
        }

        private Color _RowColorUnderline = Color.Transparent;
        public Color RowColorUnderline
        {
            get { return _RowColorUnderline; }
            set
            {
                _RowColorUnderline = value;
                // Only the bottom edge is drawn, 1 pixel solid. The other edges get width 0 and
                // style None. Drawing happens at once, on a Graphics from CreateGraphics.
                if (_RowColorUnderline.ToArgb() != 0 && _RowColorUnderline.ToArgb() != Color.Transparent.ToArgb() && _RowColorUnderline.ToArgb() != Color.White.ToArgb())
                {
                    ControlPaint.DrawBorder(BackgroundPanel.CreateGraphics(), BackgroundPanel.DisplayRectangle, Color.Transparent, 0
                                                                , ButtonBorderStyle.None, Color.Transparent, 0, ButtonBorderStyle.None, Color.Transparent, 0
                                                                , ButtonBorderStyle.None, _RowColorUnderline, 1, ButtonBorderStyle.Solid);
                }
                else
                {
                    // Otherwise the bottom edge is drawn in the stored background color. The
                    // border style is FixedSingle only during this draw.
                    this.BackgroundPanel.BorderStyle = BorderStyle.FixedSingle;
                    ControlPaint.DrawBorder(BackgroundPanel.CreateGraphics(), BackgroundPanel.DisplayRectangle, Color.Transparent, 0
                                                               , ButtonBorderStyle.None, Color.Transparent, 0, ButtonBorderStyle.None, Color.Transparent, 0
                                                               , ButtonBorderStyle.None, _Backgroundcolor, 1, ButtonBorderStyle.Solid);
                    this.BackgroundPanel.BorderStyle = BorderStyle.None;
                }
            }
        }
        #endregion

        public PreviewUserControl()
        {
            InitializeComponent();
        }

        public void GetStyle()
        {
        }
    }
}
