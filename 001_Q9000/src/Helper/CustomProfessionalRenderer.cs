/*
 * Paints menu items in one colour given at construction: a selected item gets a solid fill of that
 * colour and white text, while an unselected item is drawn by the base professional renderer
 * unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Q9000.Helper
{
    /// <summary>
    /// Menu renderer that paints the strip and its selected items in the theme colour of
    /// MenuStripControl.
    /// </summary>
    public class CustomProfessionalRenderer : ToolStripProfessionalRenderer
    {
        private Color _themeColor;

        public CustomProfessionalRenderer(Color themeColor)
        {
            _themeColor = themeColor;
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (!e.Item.Selected)
            {
                base.OnRenderMenuItemBackground(e);
                return;
            }
            using (SolidBrush brush = new SolidBrush(_themeColor))
            {
                // Item graphics use item-local coordinates, so the fill starts at the origin and
                // covers the whole item.
                e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (e.Item.Selected)
            {
                e.TextColor = Color.White;
            }
            // The base call draws the text in the colour set just above; unselected items keep
            // their own text colour.
            base.OnRenderItemText(e);
        }
    }
}
