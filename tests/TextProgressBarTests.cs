/*
 * Draws a 200 by 30 progress bar off screen and samples its pixels to check where the fill ends
 * and that the message is drawn near the middle.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace MAMECompiler64
{
    public class TextProgressBarTests
    {
        /// <summary>
        /// Runs once, before any bar in these tests is drawn.
        /// </summary>
        static TextProgressBarTests()
        {
            Application.EnableVisualStyles();
        }

        static Bitmap Draw(int value, string message)
        {
            using (TextProgressBar bar = new TextProgressBar { Width = 200, Height = 30, Value = value, Message = message })
            {
                Bitmap bitmap = new Bitmap(bar.Width, bar.Height);
                bar.DrawToBitmap(bitmap, bar.ClientRectangle);
                return bitmap;
            }
        }

        [Fact]
        public void PaintsChunkToValueAndMessageAtCentre()
        {
            Bitmap bitmap = Draw(50, "Working");

            // At value 50, x 20 falls in the filled part while x 120 and x 180 fall in the empty
            // part, so the first pair must differ and the second must match.
            Assert.NotEqual(bitmap.GetPixel(180, 6), bitmap.GetPixel(20, 6));
            Assert.Equal(bitmap.GetPixel(180, 6), bitmap.GetPixel(120, 6));
            // Right of the chunk's edge, text is darker than the empty bar at the same height.
            bool dark = false;
            // This 20 by 22 window sits just right of the bar's centre at x 100, over the empty
            // part, where the message lies.
            for (int x = 104; x < 124; x++)
                for (int y = 4; y < 26; y++)
                    dark |= bitmap.GetPixel(x, y).GetBrightness() < bitmap.GetPixel(180, y).GetBrightness() / 2;
            Assert.True(dark);
        }

        [Fact]
        public void ValueZeroPaintsNoChunk()
        {
            Bitmap bitmap = Draw(0, null);
            // With no fill, both ends of the bar match, and a null message still draws.
            Assert.Equal(bitmap.GetPixel(180, 6), bitmap.GetPixel(20, 6));
        }
    }
}
