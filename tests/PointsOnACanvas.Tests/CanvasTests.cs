using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using GarmeDor.PointsOnACanvas;
using GarmeDor.PointsOnACanvas.UserControls;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace PointsOnACanvas.Tests
{
    /// <summary>
    /// The canvas jobs (JOBS.md section 4), each driven through the canvas's own handlers on a
    /// canvas opened as "Start New Canvas" opens it.
    /// </summary>
    public class CanvasTests
    {
        #region Helpers

        /// <summary>A new canvas in the chosen interface, measuring in pixels.</summary>
        private static frmPointsOnACanvas Canvas(bool complex = true)
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            TestApp.Ui(() =>
            {
                TestApp.Call(canvas, complex ? "switchToComplexInterfaceToolStripMenuItem_Click" : "switchToSimpleInterfaceToolStripMenuItem_Click", null, EventArgs.Empty);
                TestApp.Call(canvas, "pixelsToolStripMenuItem_Click", null, EventArgs.Empty);
            });
            return canvas;
        }

        /// <summary>Double-clicks the canvas and returns the point it placed.</summary>
        private static AppClickedPoint DoubleClick(frmPointsOnACanvas canvas, int x, int y)
        {
            return TestApp.Ui(() =>
            {
                TestApp.Call(canvas, "frmPointsOnACanvas_MouseDoubleClick", canvas, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
                return canvas.ClickedPoints.Last();
            });
        }

        private static ucPoint Handle(AppClickedPoint point)
        {
            return (ucPoint)point.AssociatedObject1;
        }

        /// <summary>Runs a point-menu item as if the menu had been opened on the point.</summary>
        private static void PointMenu(frmPointsOnACanvas canvas, AppClickedPoint point, string handler)
        {
            ContextMenuStrip menu = (ContextMenuStrip)TestApp.Field(canvas, "ctxNewPoint");
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(menu, new object[] { Handle(point) });
            TestApp.Call(canvas, handler, menu, EventArgs.Empty);
        }

        /// <summary>Chooses a mode in the New Point Mode window and saves it.</summary>
        private static void NewPointMode(frmPointsOnACanvas canvas, string radio)
        {
            TestApp.Ui(() =>
            {
                frmNewPointMode window = (frmNewPointMode)TestApp.Field(canvas, "_newPointMode");
                if (window == null || window.IsDisposed || !window.Visible)
                {
                    canvas.CommandFromButton("NEW_POINTS_MODE", string.Empty, string.Empty);
                    window = (frmNewPointMode)TestApp.Field(canvas, "_newPointMode");
                }
                ((RadioButton)TestApp.Field(window, radio)).Checked = true;
                TestApp.Call(window, "btnApplicationSettingsSave_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>The canvas as its own Paint handler draws it.</summary>
        private static Bitmap Paint(frmPointsOnACanvas canvas)
        {
            return TestApp.Ui(() =>
            {
                Bitmap bmp = new Bitmap(canvas.Width, canvas.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    TestApp.Call(canvas, "frmPointsOnACanvas_Paint", canvas, new PaintEventArgs(g, new Rectangle(Point.Empty, canvas.Size)));
                }
                return bmp;
            });
        }

        /// <summary>
        /// True when the canvas, painted now, shows the line and distance label for a and b exactly
        /// as drawing them over the given painting without the pair would.
        /// </summary>
        private static bool ShowsDistanceLabel(frmPointsOnACanvas canvas, Bitmap withoutPair, AppClickedPoint a, AppClickedPoint b, string label)
        {
            Bitmap now = Paint(canvas);
            Point middle = new Point((a.XAxisClickedAt + b.XAxisClickedAt) / 2, (a.YAxisClickedAt + b.YAxisClickedAt) / 2);
            Font font = (Font)TestApp.Field(canvas, "_defaultMeasurementUnitFont");
            Rectangle area;
            using (Graphics g = Graphics.FromImage(withoutPair))
            {
                g.DrawLine((Pen)TestApp.Field(canvas, "_penDefaultBlackLine"), a.XAxisClickedAt, a.YAxisClickedAt, b.XAxisClickedAt, b.YAxisClickedAt);
                g.DrawString(label, font, Brushes.Black, middle.X, middle.Y);
                Size size = Size.Ceiling(g.MeasureString(label, font));
                area = new Rectangle(middle, size);
            }
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    if (now.GetPixel(x, y) != withoutPair.GetPixel(x, y))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        /// <summary>J5, J9, J11: points by double-click, grouped in pairs, and their distances.</summary>
        [Fact]
        public void DoubleClickedPointsGroupedInPairsShowTheirDistanceWithTheTrialRule()
        {
            frmPointsOnACanvas canvas = Canvas();
            NewPointMode(canvas, "rdoAssignPointToNoGroup");
            try
            {
                AppClickedPoint a = DoubleClick(canvas, 300, 300);
                AppClickedPoint b = DoubleClick(canvas, 270, 300);
                AppClickedPoint d = DoubleClick(canvas, 300, 450);
                AppClickedPoint e = DoubleClick(canvas, 240, 450);

                Assert.Equal(4, canvas.ClickedPoints.Count);
                Assert.Equal(new Point(270, 300), new Point(b.XAxisClickedAt, b.YAxisClickedAt));
                Assert.Equal(4, new[] { a.PointName, b.PointName, d.PointName, e.PointName }.Distinct().Count());
                Assert.Empty(a.PointGroups);
                Assert.True(TestApp.Ui(() => canvas.Controls.Contains(Handle(e))));
                Bitmap ungrouped = Paint(canvas);

                // a-b into "Group 1" and d-e into "Group 2" through the point menu's group window.
                foreach (var pair in new[] { Tuple.Create(a, "Group 1"), Tuple.Create(b, "Group 1"), Tuple.Create(d, "Group 2"), Tuple.Create(e, "Group 2") })
                {
                    TestApp.Answering(DialogResult.OK, () => PointMenu(canvas, pair.Item1, "modifyPointGroupsToolStripMenuItem_Click"), form =>
                    {
                        ListBox groups = (ListBox)TestApp.Field(form, "lstPointGroups");
                        groups.SelectedItems.Add(groups.Items.Cast<AppPointGroup>().First(g => g.GroupName == pair.Item2));
                        TestApp.Call(form, "btnOK_Click", null, EventArgs.Empty);
                    });
                }
                Assert.Equal("Group 1", Assert.Single(b.PointGroups).GroupName);

                // Unlicensed, 30 px apart shows the number (29: one pixel is taken off) and 60 px
                // apart shows "trial".
                Assert.True(ShowsDistanceLabel(canvas, (Bitmap)ungrouped.Clone(), a, b, "29 pixel(s)"));
                Assert.False(ShowsDistanceLabel(canvas, (Bitmap)ungrouped.Clone(), a, b, "30 pixel(s)"));
                Assert.True(ShowsDistanceLabel(canvas, (Bitmap)ungrouped.Clone(), d, e, "trial pixel(s)"));

                // The measurements window lists the two grouped pairs, "trial" without a licence.
                string[][] rows = null;
                TestApp.Answering(DialogResult.Cancel, () => TestApp.Call(canvas, "btnMeasuredDistancedWindow_Click", null, EventArgs.Empty), form =>
                {
                    rows = ((ListView)TestApp.Field(form, "listView1")).Items.Cast<ListViewItem>()
                        .Select(i => new[] { i.SubItems[1].Text, i.SubItems[2].Text, i.SubItems[3].Text }).ToArray();
                });
                Assert.Equal(new[] { new[] { a.PointName, b.PointName, "trial pixel(s)" }, new[] { d.PointName, e.PointName, "trial pixel(s)" } }, rows);
            }
            finally
            {
                NewPointMode(canvas, "rdoAssignPointAndLastPointToNewGroup");
            }
        }
    }
}
