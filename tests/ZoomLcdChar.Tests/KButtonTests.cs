/*
 * Paints a 24 px kButton with a white back colour, a red border and a solid green 16 px image into
 * bitmaps. The test checks where the border and the image land at rest, that both move one pixel
 * down and right while the left button is held, and that hovering switches the border to its enter
 * colour.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ZoomLcdChar.Tests
{
    public class KButtonTests
    {
        [Fact]
        public void BorderShiftsWhilePressedAndTakesTheEnterColourOnHover()
        {
            using (var image = new Bitmap(16, 16))
            using (var button = new kButton { Size = new Size(24, 24), BackColor = Color.White, Image = image,
                Border = true, BorderColor = Color.FromArgb(255, 0, 0), BorderEnter = true, BorderEnterColor = Color.FromArgb(0, 0, 255) })
            {
                using (var g = Graphics.FromImage(image))
                    g.Clear(Color.FromArgb(0, 128, 0));
                var red = Color.FromArgb(255, 0, 0).ToArgb();

                using (var up = Ui.Draw(button))
                {
                    // At rest the border covers (0,0) and (22,22), and the image starts at (4,4),
                    // half of the 8 px that remain when 16 is taken from 24.
                    Assert.Equal(red, up.GetPixel(0, 0).ToArgb());
                    Assert.Equal(red, up.GetPixel(22, 22).ToArgb());
                    Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), up.GetPixel(4, 4).ToArgb());
                }

                Ui.Mouse(button, "OnMouseDown", MouseButtons.Left, 5, 5);
                using (var pressed = Ui.Draw(button))
                {
                    // Pressed, everything moves by one pixel: (0,0) shows the white back again,
                    // the border reaches (1,1) and (23,23), and the image starts at (5,5), leaving
                    // (4,5) and (5,4) white.
                    Assert.Equal(Color.White.ToArgb(), pressed.GetPixel(0, 0).ToArgb());
                    Assert.Equal(red, pressed.GetPixel(1, 1).ToArgb());
                    Assert.Equal(red, pressed.GetPixel(23, 23).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), pressed.GetPixel(4, 5).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), pressed.GetPixel(5, 4).ToArgb());
                    Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), pressed.GetPixel(5, 5).ToArgb());
                }
                Ui.Mouse(button, "OnMouseUp", MouseButtons.Left, 5, 5);

                // The button is released first, so this picture shows only the hover border.
                Ui.Call(button, "OnMouseEnter", System.EventArgs.Empty);
                using (var hover = Ui.Draw(button))
                    Assert.Equal(button.BorderEnterColor.ToArgb(), hover.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
