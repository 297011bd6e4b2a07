/*
 * A Button subclass that draws itself. Mouse events record hover and press state and queue a
 * repaint. OnPaint then draws the background, a centred image, optional borders and centred,
 * wrapped text, shifting each of them by one pixel while the button is held. Each border property
 * setter also invalidates, so a change appears at the next repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZoomLcdChar {

    public class kButton : Button {

        /// <summary>
        /// Set on mouse down and cleared on mouse up; while true, the image, borders and text are
        /// drawn one pixel right and down.
        /// </summary>
        private bool _pressed;

        /// <summary>
        /// True between mouse enter and mouse leave; it affects painting only when BorderEnter is
        /// on.
        /// </summary>
        private bool _enter;

        private bool _border = false;

        private bool _borderEnter = false;

        private Color _borderColor = Color.White;

        private Color _borderEnterColor = Color.White;

        public kButton() {
            // UserPaint leaves all drawing to OnPaint, AllPaintingInWmPaint with DoubleBuffer
            // skips a separate erase to avoid flicker, and ResizeRedraw repaints on resize so the
            // centring stays right.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                        | ControlStyles.SupportsTransparentBackColor
                        | ControlStyles.AllPaintingInWmPaint
                        | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// These DefaultValue attributes match the field initializers, so the designer does not
        /// store unchanged values.
        /// </summary>
        [DefaultValue(typeof(Color), "White")]
        [Category("Border")]
        [Description("")]
        public Color BorderColor {
            get {
                return this._borderColor;
            }
            set {
                this._borderColor = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(bool), "false")]
        [Category("Border")]
        [Description("")]
        public bool Border {
            get {
                return this._border;
            }
            set {
                this._border = value;
                this.Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "White")]
        [Category("Border")]
        [Description("")]
        public Color BorderEnterColor {
            get {
                return this._borderEnterColor;
            }
            set {
                this._borderEnterColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The hover border is drawn after the plain border with the same rectangle, so with both
        /// enabled it covers the plain one while the pointer is over the button.
        /// </summary>
        [DefaultValue(typeof(bool), "false")]
        [Category("Border")]
        [Description("")]
        public bool BorderEnter {
            get {
                return this._borderEnter;
            }
            set {
                this._borderEnter = value;
                this.Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            this._pressed = true;
            this.Invalidate();
            // State is set and a repaint queued before the base raises its MouseDown event.
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            this._pressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            this._enter = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseEnter(EventArgs e) {
            this._enter = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // Clearing with BackColor covers whatever base.OnPaint drew, so everything visible
            // comes from this method.
            e.Graphics.Clear(this.BackColor);
            if (this.Image != null) {
                // Shifting right by one halves the spare space; for example, a 40-pixel-wide
                // button with a 16-pixel image gives x = 12, or 13 while pressed.
                e.Graphics.DrawImage(this.Image, (this._pressed ? 1 : 0)
                                + ((this.Width - this.Image.Width) >> 1), (this._pressed ? 1 : 0)
                                + ((this.Height - this.Image.Height) >> 1));
            }
            if (this._border) {
                Pen pen_Border = new Pen(this._borderColor);
                // DrawRectangle outlines width+1 pixels, so for a 40-pixel client width, width 38
                // spans 0 to 38, or 1 to 39 when pressed, and the outline stays inside.
                e.Graphics.DrawRectangle(pen_Border, this._pressed ? 1 : 0, this._pressed ? 1 : 0, this.ClientSize.Width - 2, this.ClientSize.Height - 2);
                // The pen is created and disposed on each paint, which frees its GDI handle.
                pen_Border.Dispose();
            }
            if (this._borderEnter && this._enter) {
                Pen pen_Border = new Pen(this._borderEnterColor);
                e.Graphics.DrawRectangle(pen_Border, this._pressed ? 1 : 0, this._pressed ? 1 : 0, this.ClientSize.Width - 2, this.ClientSize.Height - 2);
                pen_Border.Dispose();
            }
            // Text is drawn last, over the image and borders, centred both ways and wrapped at
            // word breaks; an empty Text draws nothing.
            if (this.Text.Length > 0) {
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter
                    | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
                Rectangle TextRectange = base.ClientRectangle;
                if (this._pressed) {
                    // Moves the text one pixel to match the pressed offset of the image and
                    // borders.
                    TextRectange.Offset(1, 1);
                }
                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, TextRectange, this.ForeColor, flags);
            }
        }
    }
}
