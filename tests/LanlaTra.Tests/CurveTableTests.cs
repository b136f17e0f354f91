using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CurveTableObject;
using Xunit;

namespace LanlaTra.Tests
{
    // Windows of the tests are built one at a time: this shares the collection of the form tests.
    [Collection("Simulated controller")]
    public class CurveTableTests
    {
        [Fact]
        public void CursorOverAPaintedPointReadsBackItsValue()
        {
            using (var form = new Form { Size = new Size(600, 500), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
            {
                var table = new CurveTable { Size = new Size(440, 320) };
                form.Controls.Add(table);
                form.Show();
                Application.DoEvents();
                var graphPnl = (Panel)typeof(CurveTable).GetField("graphPnl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(table);
                // The graph size is fixed after layout, so the point math below uses known
                // numbers.
                graphPnl.Size = new Size(291, 229);
                Application.DoEvents();

                // Where the paint code draws a point at X = 50 %, Y = 50 %.
                int px = (int)System.Math.Round((50m * graphPnl.Width + 5 * graphPnl.Width) / 110);
                int py = (int)System.Math.Round(((100 - 50m) * graphPnl.Height + 5 * graphPnl.Height) / 110);
                Cursor.Position = graphPnl.PointToScreen(new Point(px, py));

                object[] args = { 0m, 0m };
                // Both decimals are outputs. Rounding to whole pixels is why the checks allow ±0.5
                // %.
                bool valid = (bool)typeof(CurveTable).GetMethod("FindCursor", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(table, args);

                Assert.True(valid);
                Assert.InRange((decimal)args[0] * 100 / table.MaxX, 49.5m, 50.5m);
                Assert.InRange((decimal)args[1] * 100 / table.MaxY, 49.5m, 50.5m);
            }
        }
    }
}
