using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace ZoomLcdChar
{
	/// <summary>
	/// A button that can draw a 2 px border in BorderEnterColor while it holds mouse capture, and
	/// the flat-appearance border color otherwise.
	/// </summary>
	public class kButton : Button
	{
		[Category("kAppearance"), DisplayName("BorderEnter")]
		public bool BorderEnter { get; set; }
		
        [Category("kAppearance"), DisplayName("BorderEnterColor")]
        public Color BorderEnterColor { get; set; }
        
        Pen pen;

		#region Паинты и мышкины
		protected override void OnPaint(PaintEventArgs pevent) {
			base.OnPaint(pevent);
			if ((base.ClientRectangle != null) && (BorderEnter))
            {
				// Capture is set on mouse down and cleared on mouse up, so the highlight shows
				// only while the button is pressed.
				pen = base.Capture ? new Pen(BorderEnterColor) : new Pen(FlatAppearance.BorderColor);
				ControlPaint.DrawBorder(pevent.Graphics, ClientRectangle,
            			                        pen.Color, 2, ButtonBorderStyle.Solid,
            			                        pen.Color, 2, ButtonBorderStyle.Solid,
            			                        pen.Color, 2, ButtonBorderStyle.Solid,
            			                        pen.Color, 2, ButtonBorderStyle.Solid);
				pen.Dispose();
            }
		}

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (BorderEnter)
            {
                // Invalidate is called so the border color change is painted straight away.
                base.Capture = true;
                Invalidate();
            }
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (BorderEnter)
            {
                base.Capture = false;
                Invalidate();
            }
            base.OnMouseUp(mevent);
        }
        #endregion
	}
}
