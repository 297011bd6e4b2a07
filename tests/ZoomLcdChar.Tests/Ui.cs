using System.Drawing;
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

        public static void Mouse(Control control, string handler, MouseButtons button, int x, int y) =>
            typeof(Control).GetMethod(handler, Any).Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });

        /// <summary>Presses the mouse inside grid cell (col, row): 16 px cells, 5 px from the left, below the address line.</summary>
        public static void Cell(zoomLcdChar lcd, int col, int row, MouseButtons button = MouseButtons.Left)
        {
            var top = Field<Size>(lcd, "_addrSize").Height + lcd.Margin.Top * 2;
            Mouse(lcd, "OnMouseDown", button, 5 + 16 * col + 8, top + 16 * row + 8);
        }
    }
}
