namespace ZoomLcdChar {

    /// <summary>
    /// Button drawn entirely by its own OnPaint: image centred, optional fixed and hover borders,
    /// centred text, with everything shifted one pixel down and right while pressed.
    /// </summary>
    public class kButton : global::System.Windows.Forms.Button {

        private bool _pressed;

        private bool _enter;

        private bool _border = false;

        private bool _borderEnter = false;

        private global::System.Drawing.Color _borderColor = global::System.Drawing.Color.White;

        private global::System.Drawing.Color _borderEnterColor = global::System.Drawing.Color.White;

        public kButton() : 
                base() {
            // UserPaint with AllPaintingInWmPaint skips the system button look and background
            // erase, and DoubleBuffer avoids flicker from the redraw on every hover and press
            // change.
            this.SetStyle(((((global::System.Windows.Forms.ControlStyles.UserPaint | global::System.Windows.Forms.ControlStyles.ResizeRedraw) 
                        | global::System.Windows.Forms.ControlStyles.SupportsTransparentBackColor) 
                        | global::System.Windows.Forms.ControlStyles.AllPaintingInWmPaint) 
                        | global::System.Windows.Forms.ControlStyles.DoubleBuffer), true);
        }

        [global::System.ComponentModel.DefaultValueAttribute(typeof(global::System.Drawing.Color), "White")]
        [global::System.ComponentModel.CategoryAttribute("Border")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        public global::System.Drawing.Color BorderColor {
            get {
                return this._borderColor;
            }
            set {
                this._borderColor = value;
                this.Invalidate();
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(typeof(bool), "false")]
        [global::System.ComponentModel.CategoryAttribute("Border")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        public bool Border {
            get {
                return this._border;
            }
            set {
                this._border = value;
                this.Invalidate();
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(typeof(global::System.Drawing.Color), "White")]
        [global::System.ComponentModel.CategoryAttribute("Border")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        public global::System.Drawing.Color BorderEnterColor {
            get {
                return this._borderEnterColor;
            }
            set {
                this._borderEnterColor = value;
                this.Invalidate();
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(typeof(bool), "false")]
        [global::System.ComponentModel.CategoryAttribute("Border")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        public bool BorderEnter {
            get {
                return this._borderEnter;
            }
            set {
                this._borderEnter = value;
                this.Invalidate();
            }
        }

        protected override void OnMouseDown(global::System.Windows.Forms.MouseEventArgs e) {
            // The flag is set before Invalidate so the queued repaint draws the pressed offset.
            this._pressed = true;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(global::System.Windows.Forms.MouseEventArgs e) {
            // Releasing outside the control still clears the pressed state, since the mouse is
            // captured on press.
            this._pressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(global::System.EventArgs e) {
            // Hover state drives only the BorderEnter outline.
            this._enter = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseEnter(global::System.EventArgs e) {
            this._enter = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnPaint(global::System.Windows.Forms.PaintEventArgs e) {
            base.OnPaint(e);
            // Clearing with BackColor replaces the background erase turned off by
            // AllPaintingInWmPaint.
            e.Graphics.Clear(this.BackColor);
            if ((this.Image != null)) {
                // Centres with integer halving: a 16-pixel image on a 23-pixel button lands at
                // (23-16)>>1 = 3, or 4 while pressed.
                e.Graphics.DrawImage(this.Image, ((this._pressed ? 1 : 0) 
                                + ((this.Width - this.Image.Width) >> 1)), ((this._pressed ? 1 : 0) 
                                + ((this.Height - this.Image.Height) >> 1)));
            }
            if (this._border) {
                global::System.Drawing.Pen pen_Border = new global::System.Drawing.Pen(this._borderColor);
                // Width and height are reduced by 2 so the 1-pixel outline still fits after the
                // 1-pixel press shift; on a 24x24 button the rectangle spans 22x22 from (0,0) or
                // (1,1).
                e.Graphics.DrawRectangle(pen_Border, (this._pressed ? 1 : 0), (this._pressed ? 1 : 0), (this.ClientSize.Width - 2), (this.ClientSize.Height - 2));
                pen_Border.Dispose();
            }
            // The hover border is drawn after the fixed one, so with both enabled its colour is
            // the one visible.
            if ((this._borderEnter && this._enter)) {
                global::System.Drawing.Pen pen_Border = new global::System.Drawing.Pen(this._borderEnterColor);
                e.Graphics.DrawRectangle(pen_Border, (this._pressed ? 1 : 0), (this._pressed ? 1 : 0), (this.ClientSize.Width - 2), (this.ClientSize.Height - 2));
                pen_Border.Dispose();
            }
            // Text is drawn last so it sits over the image and borders.
            if ((this.Text.Length > 0)) {
                global::System.Windows.Forms.TextFormatFlags flags = (global::System.Windows.Forms.TextFormatFlags.HorizontalCenter | 
                    (global::System.Windows.Forms.TextFormatFlags.VerticalCenter | global::System.Windows.Forms.TextFormatFlags.WordBreak));
                global::System.Drawing.Rectangle TextRectange = base.ClientRectangle;
                if (this._pressed) {
                    // Shifting the text rectangle matches the one-pixel offset of the image when
                    // pressed.
                    TextRectange.Offset(1, 1);
                }
                global::System.Windows.Forms.TextRenderer.DrawText(e.Graphics, this.Text, this.Font, TextRectange, this.ForeColor, flags);
            }
        }
    }
}
