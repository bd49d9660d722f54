// Placeholders: the dialog's art is not in this source. Each image is blank, one plain opaque
// colour at the size it is drawn, so that the black captions and the flat buttons can be seen.
using System.Drawing;

namespace App.Localization
{
    static class ImageResources
    {
        /// <summary>The Save/Cancel buttons' image while the pointer is on them.</summary>
        public static Image ButtonHoverImage()
        {
            return Blank(67, 31, Color.LightSteelBlue);
        }

        /// <summary>The Save/Cancel buttons' image.</summary>
        public static Image ButtonImage()
        {
            return Blank(67, 31, Color.Silver);
        }

        /// <summary>The dialog's background.</summary>
        public static Image DialogBackground()
        {
            return Blank(448, 436, Color.Gainsboro);
        }

        private static Image Blank(int width, int height, Color color)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(color);
            }
            return image;
        }
    }
}
