// Small replacement for the Krypton toolkit's global palette: the system's menu-text colour and
// default font.
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteContentStyle
    {
        ListItem
    }

    public enum PaletteState
    {
        Normal
    }

    public static class KryptonManager
    {
        private static readonly Palette currentGlobalPalette = new Palette();

        public static Palette CurrentGlobalPalette
        {
            get
            {
                return currentGlobalPalette;
            }
        }
    }

    public class Palette
    {
        public PaletteColorTable ColorTable
        {
            get
            {
                return new PaletteColorTable();
            }
        }

        /// <summary>
        /// Ignores both arguments, returning the system default font; Krypton palettes choose fonts
        /// by style and state.
        /// </summary>
        public Font GetContentShortTextFont(PaletteContentStyle style, PaletteState state)
        {
            return SystemFonts.DefaultFont;
        }
    }

    public class PaletteColorTable
    {
        public Color MenuStripText
        {
            get
            {
                return SystemColors.MenuText;
            }
        }
    }
}
