/*
 * Shows a 5-by-8 dot matrix enlarged on screen, so that one character cell can be edited by
 * clicking dots or by using the tool buttons. All edits act on the shared _dots array, and most of
 * them end in updatevent, which repaints the control and raises ZoomLcdCharChanged. Copy, Cut and
 * Paste move whole patterns through the _clip buffer. The _canEdit flag blocks every edit except
 * Copy. Paint and the mouse hit test both place the grid below the address label, using the
 * _addrSize that SetLanguage measures, so SetLanguage has to run before the first paint; the
 * constructor calls it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


#pragma warning disable CA1416 // Validate platform compatibility

namespace ZoomLcdChar
{
    public partial class zoomLcdChar : UserControl
    {
        #region Variables

        private LanguageZoomLcdChar _lang;

        private Color _fonColor = Color.White;
        private Color _dotColor = Color.FromArgb(60, 60, 60);
        private Color _gridColor = Color.FromArgb(160, 160, 160);

        /// <summary>
        /// Buffer used by Copy, Cut and Paste, with the same [column, row] layout as _dots. It
        /// starts all false, so a Paste before any Copy or Cut clears the character.
        /// </summary>
        private bool[,] _clip;
        private bool _canEdit = true;

        private Color _addrColor = Color.Maroon;
        private Point _address = new Point(0, 0);
        /// <summary>
        /// Pixel size of the localized address label. Its width places the hex value, and its
        /// height sets the top edge of the grid.
        /// </summary>
        private Size _addrSize;

        /// <summary>
        /// Dot state indexed [column 0..4, row 0..7]. Column 0 is drawn at the left and row 0 at
        /// the top.
        /// </summary>
        private bool[,] _dots;

        #endregion

        #region Init

        public zoomLcdChar()
        {
            InitializeComponent();

            SetLanguage(new LanguageZoomLcdChar());

            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            _dots = new bool[5, 8];
            _clip = new bool[5, 8];

            for (byte x = 0; x < 5; x++)
            {
                for (byte y = 0; y < 8; y++)
                    _dots[x, y] = _clip[x, y] = false;
            }
        }

        public void SetLanguage(LanguageZoomLcdChar lang)
        {
            _lang = lang;

            // Measured once, with the Font current at this call. Paint and ZoomLcdCharMouseDown
            // both derive the grid's top offset from this height.
            _addrSize = TextRenderer.MeasureText(_lang.Address, Font, new Size(int.MaxValue, int.MaxValue));

            tTip.SetToolTip(charClear, _lang.Clear);
            tTip.SetToolTip(charFill, _lang.Fill);
            tTip.SetToolTip(charInverse, _lang.Inverse);
            tTip.SetToolTip(charLeft, _lang.SdvigLeft);
            tTip.SetToolTip(charUp, _lang.SdvigUp);
            tTip.SetToolTip(charDown, _lang.SdvigDown);
            tTip.SetToolTip(charRight, _lang.SdvigRight);
            tTip.SetToolTip(charLeftRight, _lang.FlipHoriz);
            tTip.SetToolTip(charUpDown, _lang.FlipVert);
            tTip.SetToolTip(charCopy, _lang.Copy);
            tTip.SetToolTip(charCut, _lang.Cut);
            tTip.SetToolTip(charPaste, _lang.Paste);
        }

        #endregion

        #region Draw

        private void ZoomLcdCharPaint(object sender, PaintEventArgs e)
        {
            var brush = new SolidBrush(ForeColor);
            var pen = new Pen(_gridColor);

            e.Graphics.Clear(_fonColor);

            // Both text parts start at Margin.Top. In the designer the margin is 3 on the left and
            // 5 on the top.
            e.Graphics.DrawString(_lang.Address, Font, brush, Margin.Left, Margin.Top);

            brush.Dispose();
            brush = new SolidBrush(_addrColor);
            // The X and Y parts are written in hex without padding and joined with no separator,
            // so Address (4, 0) shows as " 0x40".
            e.Graphics.DrawString(" 0x" + _address.X.ToString("X") + _address.Y.ToString("X"),
                                  Font, brush, Margin.Left + _addrSize.Width, Margin.Top);

            brush.Dispose();
            brush = new SolidBrush(_dotColor);
            // Each cell starts on a 16-pixel step. A set dot is filled 15x15. A clear dot is
            // outlined 14x14, and a 1-pixel GDI+ pen covers 15 pixels that way, so both kinds of
            // cell fill the same area and leave a 1-pixel gap.
            for (byte i = 0; i < 5; i++)
            {
                for (byte j = 0; j < 8; j++)
                    if (_dots[i, j])
                        e.Graphics.FillRectangle(brush, 5 + 16 * i, _addrSize.Height + Margin.Top * 2 + 16 * j, 15, 15);
                    else
                        e.Graphics.DrawRectangle(pen, 5 + 16 * i, _addrSize.Height + Margin.Top * 2 + 16 * j, 14, 14);
            }

            brush.Dispose();
            pen.Dispose();
        }

        #endregion

        private void ZoomLcdCharMouseDown(object sender, MouseEventArgs e)
        {
            // This must match the grid origin used in ZoomLcdCharPaint. For example, with a label
            // 13 pixels high and Margin.Top 5, the grid starts at y = 23.
            var offset_y = _addrSize.Height + Margin.Top * 2;
            if (!_canEdit || e.Button != MouseButtons.Left)
                return;

            // Clicks outside the grid are ignored. The right bound is 84 and the lower bound is
            // offset_y + 126, so an X or Y there maps to column 4 or row 7.
            if (e.X < 5 || e.X > 5 + 16 * 5 - 1 || e.Y < offset_y || e.Y > offset_y + 16 * 8 - 2)
                return;

            // Integer division maps a pixel to a cell. With offset_y 23, a click at (40, 60) gives
            // i = 35/16 = 2 and j = 37/16 = 2. A click in the 1-pixel gap counts toward the cell
            // above it or to its left.
            var j = (byte)((e.Y - offset_y) / 16);
            var i = (byte)((e.X - 5) / 16);

            // The hit test above already keeps i within 0..4 and j within 0..7. These clamps,
            // which use 8 and 5 as limits, never take effect. Byte values are never below zero.
            if (j > 8)
                j = 8;

            if (i > 5)
                i = 5;
            if (j < 0)
                j = 0;
            if (i < 0)
                i = 0;

            // Each left click toggles exactly one dot.
            _dots[i, j] = !_dots[i, j];

            updatevent();
        }

        private void FillClearDots(bool value)
        {
            for (byte i = 0; i < 5; i++)
            {
                for (byte j = 0; j < 8; j++)
                    _dots[i, j] = value;
            }

            updatevent();
        }

        private void InversDots()
        {
            for (byte i = 0; i < 5; i++)
            {
                for (byte j = 0; j < 8; j++)
                    _dots[i, j] = !_dots[i, j];
            }

            updatevent();
        }

        /// <summary>
        /// Moves every row one step toward row 0 and drops the top row. Going upward through j
        /// reads row j+1 before it is overwritten. The freed bottom row is filled with shift.
        /// </summary>
        private void SdvigUp(bool shift)
        {
            for (byte i = 0; i < 5; i++)
            {
                for (byte j = 0; j < 7; j++)
                    _dots[i, j] = _dots[i, j + 1];
            }

            for (byte i = 0; i < 5; i++)
                _dots[i, 7] = shift;

            updatevent();
        }

        /// <summary>
        /// Mirror of SdvigUp. j goes down from 7 so that row j-1 is read before it is changed, and
        /// row 0 receives shift.
        /// </summary>
        private void SdvigDown(bool shift)
        {
            for (byte i = 0; i < 5; i++)
            {
                for (byte j = 7; j > 0; j--)
                    _dots[i, j] = _dots[i, j - 1];
            }

            for (byte i = 0; i < 5; i++)
                _dots[i, 0] = shift;

            updatevent();
        }

        /// <summary>
        /// Moves each row one column to the right. i goes down from 4 so that nothing is
        /// overwritten before it is read, and column 0 receives shift.
        /// </summary>
        private void SdvigRight(bool shift)
        {
            for (byte j = 0; j < 8; j++)
            {
                for (byte i = 4; i > 0; i--)
                    _dots[i, j] = _dots[i - 1, j];

                _dots[0, j] = shift;
            }

            updatevent();
        }

        /// <summary>
        /// Moves each row one column to the left, going up through i. Column 4 receives shift.
        /// </summary>
        private void SdvigLeft(bool shift)
        {
            for (byte j = 0; j < 8; j++)
            {
                for (byte i = 0; i < 4; i++)
                    _dots[i, j] = _dots[i + 1, j];

                _dots[4, j] = shift;
            }

            updatevent();
        }

        /// <summary>
        /// Reverses each row left to right through the temporary array l. Column 0 swaps with 4 and
        /// column 1 with 3, while column 2 stays in place.
        /// </summary>
        private void FlipHoriz()
        {
            var l = new bool[5];

            for (byte j = 0; j < 8; j++)
            {
                byte k = 4;
                for (byte i = 0; i < 5; i++)
                    l[k--] = _dots[i, j];

                for (byte i = 0; i < 5; i++)
                    _dots[i, j] = l[i];
            }

            updatevent();
        }

        /// <summary>
        /// Reverses each column top to bottom, so row 0 swaps with row 7. The charUpDown button
        /// calls this method.
        /// </summary>
        private void FlipVert()
        {
            var l = new bool[8];

            for (byte i = 0; i < 5; i++)
            {
                byte k = 7;
                for (byte j = 0; j < 8; j++)
                    l[k--] = _dots[i, j];

                for (byte j = 0; j < 8; j++)
                    _dots[i, j] = l[j];
            }

            updatevent();
        }

        private void Paste()
        {
            for (byte i = 0; i < 5; i++)
            {
                for (byte j = 0; j < 8; j++)
                    _dots[i, j] = _clip[i, j];
            }

            updatevent();
        }

        /// <summary>
        /// Saves the current dots to _clip, then sets every dot to shift. A non-left click
        /// therefore leaves the character fully filled rather than empty.
        /// </summary>
        private void Cut(bool shift)
        {
            for (byte i = 0; i < 5; i++)
            {
                for (byte j = 0; j < 8; j++)
                {
                    _clip[i, j] = _dots[i, j];
                    _dots[i, j] = shift;
                }
            }

            updatevent();
        }

        /// <summary>
        /// Does not call updatevent, because _dots is unchanged and nothing needs repainting or
        /// reporting.
        /// </summary>
        private void Copy()
        {
            for (byte i = 0; i < 5; i++)
            {
                for (byte j = 0; j < 8; j++)
                    _clip[i, j] = _dots[i, j];
            }
        }

        /// <summary>
        /// Wired to MouseUp on every tool button. The action is chosen by the button's Name string,
        /// so renaming a button in the designer stops its action from running. Copy is handled
        /// before the _canEdit check, so it works on a read-only control. For the shift and cut
        /// actions, a right or middle button passes true, which fills the freed dots.
        /// </summary>
        private void charTools_Click(object sender, MouseEventArgs e)
        {
            if (((Button)sender).Name == "charCopy")
            {
                Copy();
                return;
            }

            if (!_canEdit)
                return;

            switch (((Button)sender).Name)
            {
                case "charClear":
                    FillClearDots(false);
                    break;
                case "charFill":
                    FillClearDots(true);
                    break;
                case "charInverse":
                    InversDots();
                    break;
                case "charUp":
                    SdvigUp(e.Button != MouseButtons.Left);
                    break;
                case "charLeft":
                    SdvigLeft(e.Button != MouseButtons.Left);
                    break;
                case "charRight":
                    SdvigRight(e.Button != MouseButtons.Left);
                    break;
                case "charDown":
                    SdvigDown(e.Button != MouseButtons.Left);
                    break;
                case "charUpDown":
                    FlipVert();
                    break;
                case "charLeftRight":
                    FlipHoriz();
                    break;
                case "charCut":
                    Cut(e.Button != MouseButtons.Left);
                    break;
                case "charPaste":
                    Paste();
                    break;
            }
        }

        /// <summary>
        /// This is the shared end of user edits. SetDots and the property setters only call
        /// Invalidate and do not raise ZoomLcdCharChanged.
        /// </summary>
        private void updatevent()
        {
            Invalidate();
            OnZoomLcdCharChanged(new EventArgs());
        }

        #region Public Functions

        public event EventHandler<EventArgs> ZoomLcdCharChanged;

        protected virtual void OnZoomLcdCharChanged(EventArgs e)
        {
            ZoomLcdCharChanged?.Invoke(this, e);
        }

        public bool[,] GetDots()
        {
            // Returns a copy, so changes the caller makes do not reach the control's state.
            return _dots.Clone() as bool[,];
        }

        /// <summary>
        /// Stores a copy of value. Paint and the edits index up to [4, 7], so value has to be at
        /// least 5 by 8.
        /// </summary>
        public void SetDots(bool[,] value)
        {
            _dots = value.Clone() as bool[,];
            Invalidate();
        }

        #endregion

        #region Properties

        [DefaultValue(typeof(Color), "White"), Category("LCD"), Description("")]
        public Color FonColor
        {
            get => _fonColor;

            set
            {
                _fonColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "60, 60, 60"), Category("LCD"), Description("")]
        public Color DotColor
        {
            get => _dotColor;

            set
            {
                _dotColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "160, 160, 160"), Category("LCD"), Description("")]
        public Color GridColor
        {
            get => _gridColor;

            set
            {
                _gridColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(bool), "true"), Category("LCD"), Description("")]
        public bool CanEdit
        {
            get => _canEdit;

            // Enables or disables every tool button except charCopy, which matches charTools_Click
            // still allowing Copy when editing is off.
            set
            {
                _canEdit = value;
                charClear.Enabled = charFill.Enabled = charInverse.Enabled =
                    charUp.Enabled = charLeft.Enabled = charRight.Enabled =
                    charDown.Enabled = charUpDown.Enabled = charLeftRight.Enabled =
                        charCut.Enabled = charPaste.Enabled = _canEdit;
            }
        }

        [DefaultValue(typeof(Color), "Maroon"), Category("LCD"), Description("")]
        public Color AddrColor
        {
            get => _addrColor;

            set
            {
                _addrColor = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Point), "0;0"), Category("LCD"), Description("")]
        public Point Address
        {
            get => _address;
            set
            {
                _address = value;
                Invalidate();
            }
        }

        #endregion
    }
}
