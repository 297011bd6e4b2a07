using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Two test classes running at once crash Mono inside fontconfig/pango.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZoomLcdChar.Tests
{
    /// <summary>Reaches the controls' own handlers the way a real mouse would.</summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, Any).GetValue(owner);

        public static void Call(Control control, string handler, System.EventArgs args) =>
            typeof(Control).GetMethod(handler, Any).Invoke(control, new object[] { args });

        public static void Mouse(Control control, string handler, MouseButtons button, int x, int y) =>
            Call(control, handler, new MouseEventArgs(button, 1, x, y, 0));

        /// <summary>Where the grid starts: below the address line.</summary>
        public static int Top(zoomLcdChar lcd) => Field<Size>(lcd, "_addrSize").Height + lcd.Margin.Top * 2;

        /// <summary>Presses the mouse inside grid cell (col, row): 16 px cells, 5 px from the left.</summary>
        public static void Cell(zoomLcdChar lcd, int col, int row, MouseButtons button = MouseButtons.Left) =>
            Mouse(lcd, "OnMouseDown", button, 5 + 16 * col + 8, Top(lcd) + 16 * row + 8);

        /// <summary>Releases the given mouse button over one of the control's tool buttons.</summary>
        public static void Release(zoomLcdChar lcd, string tool, MouseButtons button = MouseButtons.Left) =>
            Mouse(Field<kButton>(lcd, tool), "OnMouseUp", button, 5, 5);

        /// <summary>Builds a [col, row] pattern from eight rows such as "10001".</summary>
        public static bool[,] Dots(params string[] rows)
        {
            var dots = new bool[5, 8];
            for (int row = 0; row < 8; row++)
                for (int col = 0; col < 5; col++)
                    dots[col, row] = rows[row][col] == '1';
            return dots;
        }

        /// <summary>The control's pattern as its eight rows, joined by '|'.</summary>
        public static string Rows(zoomLcdChar lcd)
        {
            var dots = lcd.GetDots();
            return string.Join("|", Enumerable.Range(0, 8).Select(row =>
                string.Concat(Enumerable.Range(0, 5).Select(col => dots[col, row] ? '1' : '0'))));
        }

        public static Bitmap Draw(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }
    }
}
