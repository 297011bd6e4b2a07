/*
 * Exercises the zoomLcdChar editor through its tool buttons, SetDots, GetDots and painting, and
 * reads the 5 by 8 grid back as eight '0'/'1' row strings. Tools are run by invoking each button's
 * OnMouseUp, where the right button selects the filling variant of shifts and cut.
 * ZoomLcdCharChanged events are counted to show which operations report a change. Painting is
 * checked pixel by pixel against an address line drawn by hand.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ZoomLcdChar.Tests
{
    public class ZoomLcdCharTests
    {
        // An asymmetric pattern: rows 0, 1 and 7 hold dots.
        static readonly bool[,] Pattern = Ui.Dots("11000", "00100", "00000", "00000", "00000", "00000", "00000", "00011");
        /// <summary>
        /// Pattern in Ui.Rows form, plus the all-clear and all-set grids used as expected results.
        /// </summary>
        const string PatternRows = "11000|00100|00000|00000|00000|00000|00000|00011";
        const string Empty = "00000|00000|00000|00000|00000|00000|00000|00000";
        const string Full = "11111|11111|11111|11111|11111|11111|11111|11111";

        static zoomLcdChar WithPattern()
        {
            var lcd = new zoomLcdChar();
            lcd.SetDots(Pattern);
            return lcd;
        }

        [Fact]
        public void ClearFillAndInverseRaiseTheChangeAndTheDemoFollows()
        {
            using (var form = new FormTest())
            {
                form.Show();
                var lcd = Ui.Field<zoomLcdChar>(form, "zoomLcdChar1");
                var result = Ui.Field<TextBox>(form, "tb_ResultArray");
                lcd.SetDots(Pattern);
                var changes = 0;
                // The handler is subscribed after SetDots, so the count covers only the tool
                // actions.
                lcd.ZoomLcdCharChanged += (s, e) => changes++;

                Ui.Release(lcd, "charInverse");
                Assert.Equal("00111|11011|11111|11111|11111|11111|11111|11100", Ui.Rows(lcd));
                // Row 0 '00111' is 0x07, row 1 '11011' is 0x1B and row 7 '11100' is 0x1C, with
                // column 0 worth 0x10 and column 4 worth 0x01.
                Assert.Equal("{0x07 ,0x1B ,0x1F ,0x1F ,0x1F ,0x1F ,0x1F ,0x1C}", result.Text);

                Ui.Release(lcd, "charFill");
                Assert.Equal(Full, Ui.Rows(lcd));
                Assert.Equal("{0x1F ,0x1F ,0x1F ,0x1F ,0x1F ,0x1F ,0x1F ,0x1F}", result.Text);

                Ui.Release(lcd, "charClear");
                Assert.Equal(Empty, Ui.Rows(lcd));
                Assert.Equal("{0x00 ,0x00 ,0x00 ,0x00 ,0x00 ,0x00 ,0x00 ,0x00}", result.Text);
                Assert.Equal(3, changes);
            }
        }

        /// <summary>
        /// charLeft with the right button drops column 0 and sets column 4, so row 0 '11000'
        /// becomes '10001'. charUp with the left button drops row 0 and brings in an empty row 7.
        /// </summary>
        [Theory]
        [InlineData("charUp", MouseButtons.Left, "00100|00000|00000|00000|00000|00000|00011|00000")]
        [InlineData("charDown", MouseButtons.Right, "11111|11000|00100|00000|00000|00000|00000|00000")]
        [InlineData("charLeft", MouseButtons.Right, "10001|01001|00001|00001|00001|00001|00001|00111")]
        [InlineData("charRight", MouseButtons.Left, "01100|00010|00000|00000|00000|00000|00000|00001")]
        public void ShiftsLoseTheOutgoingLineAndFillTheIncomingOneOnTheRightButton(string tool, MouseButtons button, string expected)
        {
            using (var lcd = WithPattern())
            {
                Ui.Release(lcd, tool, button);
                Assert.Equal(expected, Ui.Rows(lcd));
            }
        }

        [Fact]
        public void FlipsReverseRowsOrColumns()
        {
            using (var lcd = WithPattern())
            {
                // charUpDown reverses the row order, so row 7 '00011' comes to the top.
                // charLeftRight then reverses each row, which leaves Pattern turned by half a
                // turn.
                Ui.Release(lcd, "charUpDown");
                Assert.Equal("00011|00000|00000|00000|00000|00000|00100|11000", Ui.Rows(lcd));
                Ui.Release(lcd, "charLeftRight");
                Assert.Equal("11000|00000|00000|00000|00000|00000|00100|00011", Ui.Rows(lcd));
            }
        }

        [Fact]
        public void CopyCutAndPaste()
        {
            using (var lcd = WithPattern())
            {
                var changes = 0;
                lcd.ZoomLcdCharChanged += (s, e) => changes++;

                // Copy leaves the grid as it is and raises no change.
                Ui.Release(lcd, "charCopy");
                Assert.Equal(PatternRows, Ui.Rows(lcd));
                Assert.Equal(0, changes);
                Ui.Release(lcd, "charClear");
                Ui.Release(lcd, "charPaste");
                Assert.Equal(PatternRows, Ui.Rows(lcd));

                // A right-button cut leaves the grid full and a left-button cut leaves it empty.
                // The next paste gives back the full grid, the one in place when the left cut ran.
                Ui.Release(lcd, "charCut", MouseButtons.Right);
                Assert.Equal(Full, Ui.Rows(lcd));
                Ui.Release(lcd, "charCut");
                Assert.Equal(Empty, Ui.Rows(lcd));
                Ui.Release(lcd, "charPaste");
                Assert.Equal(Full, Ui.Rows(lcd));
                // Clear, paste, two cuts and paste make five changes, and copy adds none.
                Assert.Equal(5, changes);
            }
        }

        [Fact]
        public void WithoutCanEditOnlyCopyWorks()
        {
            using (var lcd = WithPattern())
            {
                lcd.CanEdit = false;
                Assert.False(Ui.Field<kButton>(lcd, "charFill").Enabled);
                Assert.False(Ui.Field<kButton>(lcd, "charPaste").Enabled);
                Assert.True(Ui.Field<kButton>(lcd, "charCopy").Enabled);

                // Even with the handlers invoked directly, neither the cell click nor fill edits
                // the grid. Copy still stores Pattern, which the paste after re-enabling brings
                // back over the cleared grid.
                Ui.Cell(lcd, 2, 2);
                Ui.Release(lcd, "charFill");
                Ui.Release(lcd, "charCopy");
                Assert.Equal(PatternRows, Ui.Rows(lcd));

                lcd.CanEdit = true;
                Ui.Release(lcd, "charClear");
                Ui.Release(lcd, "charPaste");
                Assert.Equal(PatternRows, Ui.Rows(lcd));
            }
        }

        [Fact]
        public void GetDotsHandsACopyAndSetDotsRaisesNoChange()
        {
            using (var lcd = new zoomLcdChar())
            {
                var changes = 0;
                lcd.ZoomLcdCharChanged += (s, e) => changes++;
                // Changing the array passed to SetDots or the one returned by GetDots leaves the
                // control's grid untouched.
                var given = (bool[,])Pattern.Clone();
                lcd.SetDots(given);
                given[0, 0] = false;
                lcd.GetDots()[1, 0] = false;
                Assert.Equal(PatternRows, Ui.Rows(lcd));
                Assert.Equal(0, changes);
            }
        }

        [Fact]
        public void SetLanguageCaptionsTheToolTipsAndTheHeader()
        {
            using (var lcd = new zoomLcdChar())
            {
                var lang = new LanguageZoomLcdChar
                {
                    Clear = "clr", Fill = "fil", Inverse = "inv", SdvigUp = "up", SdvigDown = "down",
                    SdvigLeft = "left", SdvigRight = "right", FlipHoriz = "fh", FlipVert = "fv",
                    Copy = "cpy", Cut = "cut", Paste = "pst", Address = "Adr:"
                };
                var before = Ui.Draw(lcd);
                lcd.SetLanguage(lang);

                var tip = Ui.Field<ToolTip>(lcd, "tTip");
                foreach (var pair in new[] { ("charClear", "clr"), ("charFill", "fil"), ("charInverse", "inv"),
                    ("charUp", "up"), ("charDown", "down"), ("charLeft", "left"), ("charRight", "right"),
                    ("charLeftRight", "fh"), ("charUpDown", "fv"), ("charCopy", "cpy"), ("charCut", "cut"), ("charPaste", "pst") })
                    Assert.Equal(pair.Item2, tip.GetToolTip(Ui.Field<kButton>(lcd, pair.Item1)));

                // With the default address the header shows 'Adr:' then ' 0x00', and it differs
                // from the header drawn before SetLanguage.
                Assert.Equal(Header(lcd, "Adr:", " 0x00"), Header(Ui.Draw(lcd), lcd));
                Assert.NotEqual(Header(Ui.Draw(lcd), lcd), Header(before, lcd));
            }
        }

        [Fact]
        public void PaintShowsAddressBackgroundGridAndDotsInTheirColours()
        {
            using (var lcd = new zoomLcdChar())
            {
                lcd.FonColor = Color.FromArgb(255, 255, 200);
                lcd.AddrColor = Color.FromArgb(0, 0, 255);
                lcd.GridColor = Color.FromArgb(255, 0, 0);
                lcd.DotColor = Color.FromArgb(0, 128, 0);
                // X=1 and Y=10 appear as 0x1A after the control's default caption.
                lcd.Address = new Point(1, 10);
                lcd.SetDots(Pattern);
                var top = Ui.Top(lcd);

                using (var drawn = Ui.Draw(lcd))
                {
                    Assert.Equal(Header(lcd, "адрес", " 0x1A"), Header(drawn, lcd));
                    // x=2 lies left of the grid, which starts 5 px in. (13, top+8) is the centre
                    // of cell (0,0), which Pattern sets. (37, top+48) is the corner where column 2
                    // and row 3 begin, and (45, top+56) is the centre of empty cell (2,3).
                    Assert.Equal(lcd.FonColor.ToArgb(), drawn.GetPixel(2, top + 20).ToArgb());
                    Assert.Equal(lcd.DotColor.ToArgb(), drawn.GetPixel(5 + 8, top + 8).ToArgb());
                    Assert.Equal(lcd.GridColor.ToArgb(), drawn.GetPixel(5 + 16 * 2, top + 16 * 3).ToArgb());
                    Assert.Equal(lcd.FonColor.ToArgb(), drawn.GetPixel(5 + 16 * 2 + 8, top + 16 * 3 + 8).ToArgb());
                }
            }
        }

        /// <summary>The address line of a drawn control, as ARGB values.</summary>
        static string Header(Bitmap drawn, zoomLcdChar lcd)
        {
            // The band is the measured address height plus one top margin, one Margin.Top short of
            // where Ui.Top puts the grid.
            var height = Ui.Field<Size>(lcd, "_addrSize").Height + lcd.Margin.Top;
            var pixels = new System.Text.StringBuilder();
            for (int y = 0; y < height; y++)
                for (int x = 0; x < lcd.Width; x++)
                    pixels.Append(drawn.GetPixel(x, y).ToArgb()).Append(',');
            return pixels.ToString();
        }

        /// <summary>The address line as the caption in ForeColor, then the address in AddrColor, would look.</summary>
        static string Header(zoomLcdChar lcd, string caption, string address)
        {
            using (var expected = new Bitmap(lcd.Width, lcd.Height))
            using (var g = Graphics.FromImage(expected))
            using (var fore = new SolidBrush(lcd.ForeColor))
            using (var addr = new SolidBrush(lcd.AddrColor))
            {
                g.Clear(lcd.FonColor);
                g.DrawString(caption, lcd.Font, fore, lcd.Margin.Left, lcd.Margin.Top);
                // The address is placed where TextRenderer says the caption ends, so a longer
                // caption moves it right.
                var width = TextRenderer.MeasureText(caption, lcd.Font, new Size(int.MaxValue, int.MaxValue)).Width;
                g.DrawString(address, lcd.Font, addr, lcd.Margin.Left + width, lcd.Margin.Top);
                return Header(expected, lcd);
            }
        }
    }
}
