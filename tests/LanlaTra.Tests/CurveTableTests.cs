/*
 * Checks a CurveTable control on its own: reading point values back from the mouse cursor,
 * clamping a value typed into its grid, and finding the shared deadband of several lines. The
 * tests reach private members (graphPnl, tableDgv, FindCursor and tableDgv_CellEndEdit) by
 * reflection and call them directly.
 */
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
            // Manual placement at 0,0 fixes where the panel sits on screen before Cursor.Position
            // is set.
            using (var form = new Form { Size = new Size(600, 500), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
            {
                var table = new CurveTable { Size = new Size(440, 320) };
                form.Controls.Add(table);
                form.Show();
                Application.DoEvents();
                var graphPnl = (Panel)typeof(CurveTable).GetField("graphPnl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(table);
                // The panel gets a fixed size after showing, so the pixel arithmetic below works
                // on known numbers.
                graphPnl.Size = new Size(291, 229);
                Application.DoEvents();

                // Where the paint code draws a point at X = 50 %, Y = 50 %.
                int px = (int)System.Math.Round((50m * graphPnl.Width + 5 * graphPnl.Width) / 110);
                int py = (int)System.Math.Round(((100 - 50m) * graphPnl.Height + 5 * graphPnl.Height) / 110);
                Cursor.Position = graphPnl.PointToScreen(new Point(px, py));

                // FindCursor writes the X and Y found under the cursor into these two slots of the
                // args array.
                object[] args = { 0m, 0m };
                bool valid = (bool)typeof(CurveTable).GetMethod("FindCursor", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(table, args);

                Assert.True(valid);
                // Half a percent either way allows for the rounding to whole pixels.
                Assert.InRange((decimal)args[0] * 100 / table.MaxX, 49.5m, 50.5m);
                Assert.InRange((decimal)args[1] * 100 / table.MaxY, 49.5m, 50.5m);
            }
        }

        // A value typed below 0 is shown as 0 in the table and the point is taken at 0.
        [Fact]
        public void ANegativeValueTypedIntoTheTableIsTakenAsZero()
        {
            // Lock_ThrottleCurves is turned off for this test and restored in finally, so later
            // tests see its old value.
            var settings = ConnectOptionsHelpTests.Settings();
            object locked = settings["Lock_ThrottleCurves"];
            settings["Lock_ThrottleCurves"] = false;
            using (var form = new Form())
            {
                try
                {
                    var table = new CurveTable { Size = new Size(440, 320), MaxPoints = 16 };
                    form.Controls.Add(table);
                    form.Show();
                    table.LoadPoints(1, new[] { new[] { 0m, 0m }, new[] { 100m, 100m } });
                    var grid = (DataGridView)typeof(CurveTable).GetField("tableDgv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(table);
                    // Row 2 follows the two loaded points; the edit handler is called directly,
                    // with that cell made current and null event args.
                    grid.Rows[2].Cells[0].Value = "50";
                    grid.Rows[2].Cells[1].Value = "-5";
                    grid.CurrentCell = grid.Rows[2].Cells[1];
                    typeof(CurveTable).GetMethod("tableDgv_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(table, new object[] { grid, null });

                    Assert.Contains(table.ListPoints1, p => p[0] == 50 && p[1] == 0);
                }
                finally
                {
                    settings["Lock_ThrottleCurves"] = locked;
                }
            }
        }

        // Of three lines, a flat start is a deadband only where all three share it.
        [Fact]
        public void ThreeLinesHaveADeadbandOnlyWhereAllShareIt()
        {
            // Built without a form.
            var table = new CurveTable { MaxPoints = 16, NumberOfLines = 3 };
            decimal[][] flat = { new[] { 0m, 0m }, new[] { 10m, 0m }, new[] { 90m, 100m }, new[] { 100m, 100m } };
            table.LoadPoints(1, flat);
            table.LoadPoints(2, flat);
            table.LoadPoints(3, new[] { new[] { 0m, 0m }, new[] { 100m, 100m } });

            // The third line is straight, so no deadband remains at either end.
            Assert.Equal(0, table.Deadband_Left);
            Assert.Equal(table.MaxX, table.Deadband_Right);
        }
    }
}
