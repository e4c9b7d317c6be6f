/*
 * A Label that takes its text color and font from the current Krypton global palette when it is
 * constructed. When painted, it draws its text with ClearType grid fitting and then a one-pixel
 * border in a fixed color inside its client area.
 */
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PerpetuumSoft.Examples.Olap.Controls
{
    class DescriptionText : Label
    {
        public DescriptionText()
        {
            this.ForeColor = KryptonManager.CurrentGlobalPalette.ColorTable.MenuStripText;
            this.Font = KryptonManager.CurrentGlobalPalette.GetContentShortTextFont(PaletteContentStyle.ListItem,
                PaletteState.Normal);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The hint is set before base.OnPaint so that the label's own text drawing uses it.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            base.OnPaint(e);
            // Subtracting 1 keeps the border inside the control, because DrawRectangle covers
            // width+1 pixels; a 100-pixel-wide label gets a border from x 0 to 99.
            using (Pen pen = new Pen(Color.FromArgb(236, 204, 83)))
                e.Graphics.DrawRectangle(pen, 0, 0, this.ClientRectangle.Right - 1, this.ClientRectangle.Bottom - 1);
        }
    }
}
