/*
 * Drives the demo form and its editor control through their own mouse handlers. Clicking grid
 * cells toggles dots and updates the form's byte text, while clicks off the grid or with the right
 * button leave it as it was. The editor holds twelve tool buttons, each with an image.
 */
using System.Windows.Forms;
using Xunit;

namespace ZoomLcdChar.Tests
{
    public class FormTestTests
    {
        [Fact]
        public void ClickingDotsShowsTheRowBytes()
        {
            using (var form = new FormTest())
            {
                form.Show();
                var lcd = Ui.Field<zoomLcdChar>(form, "zoomLcdChar1");
                var result = Ui.Field<TextBox>(form, "tb_ResultArray");

                Ui.Cell(lcd, 0, 0);
                Ui.Cell(lcd, 4, 0);
                Ui.Cell(lcd, 2, 4);
                // Column 0 is bit 0x10 and column 4 is bit 0x01, so row 0 reads 0x11, and cell
                // (2,4) gives 0x04 in row 4.
                Assert.Equal("{0x11 ,0x00 ,0x00 ,0x00 ,0x04 ,0x00 ,0x00 ,0x00}", result.Text);

                Ui.Cell(lcd, 4, 0);
                Assert.Equal("{0x10 ,0x00 ,0x00 ,0x00 ,0x04 ,0x00 ,0x00 ,0x00}", result.Text);

                // The right button, x=2 left of the grid, a point below row 7, and x=93 in column
                // 5 once the control is widened to reach it must all leave the bytes unchanged.
                Ui.Cell(lcd, 1, 1, MouseButtons.Right);
                Ui.Mouse(lcd, "OnMouseDown", MouseButtons.Left, 2, Ui.Top(lcd) + 8);
                Ui.Mouse(lcd, "OnMouseDown", MouseButtons.Left, 13, Ui.Top(lcd) + 16 * 8 + 4);
                lcd.MaximumSize = System.Drawing.Size.Empty;
                lcd.Width = 120;
                Ui.Mouse(lcd, "OnMouseDown", MouseButtons.Left, 5 + 16 * 5 + 8, Ui.Top(lcd) + 8);
                Assert.Equal("{0x10 ,0x00 ,0x00 ,0x00 ,0x04 ,0x00 ,0x00 ,0x00}", result.Text);
            }
        }

        [Fact]
        public void EveryToolButtonShowsItsImage()
        {
            using (var lcd = new zoomLcdChar())
            {
                var panel = Ui.Field<TableLayoutPanel>(lcd, "tableLayoutPanel1");
                Assert.Equal(12, panel.Controls.Count);
                foreach (kButton button in panel.Controls)
                    Assert.NotNull(button.Image);
            }
        }
    }
}
