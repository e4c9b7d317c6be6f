/*
 * Checks that DescriptionText takes its text colour from the global palette and paints its border
 * at the left edge but not at the right edge of the 50-pixel clip.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PerpetuumSoft.Examples.Olap.Controls;
using Xunit;

public class DescriptionTextTests
{
    [Fact]
    public void TakesPaletteColourAndDrawsBorderOnItsOwnEdges()
    {
        DescriptionText text = new DescriptionText();
        Assert.Equal(KryptonManager.CurrentGlobalPalette.ColorTable.MenuStripText, text.ForeColor);
        Bitmap bitmap = new Bitmap(100, 20);
        PaintEventArgs args = new PaintEventArgs(Graphics.FromImage(bitmap), new Rectangle(0, 0, 50, 20));
        // OnPaint is not public, so reflection calls it without showing the control.
        typeof(DescriptionText).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(text, new object[] { args });
        Color border = Color.FromArgb(236, 204, 83);
        Assert.Equal(border, bitmap.GetPixel(0, 10));
        Assert.NotEqual(border, bitmap.GetPixel(49, 10));
    }
}
