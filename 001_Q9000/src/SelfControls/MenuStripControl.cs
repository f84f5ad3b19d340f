/*
 * Menu strip that hands its painting to a CustomProfessionalRenderer built from a theme color,
 * which starts as gray. Setting ThemeColor swaps in a new renderer for the new color, so the
 * change shows at the next repaint.
 */
using System.Windows.Forms;
using System.Drawing;
using Q9000.Helper;

namespace Q9000.SelfControls
{
    public partial class MenuStripControl : MenuStrip
    {
       
        private Color _themeColor = Color.Gray;

        public MenuStripControl()
        {
            InitializeComponent();
            this.Renderer = new CustomProfessionalRenderer(_themeColor);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }


        public Color ThemeColor
        {
            get
            {
                return _themeColor;
            }
            set
            {
                _themeColor = value;
                this.Renderer = new CustomProfessionalRenderer(_themeColor);
            }
        }
    }
}
