using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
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
    /// The canvas jobs, each driven through the canvas's own handlers on a
    /// canvas opened as "Start New Canvas" opens it. The program runs unlicensed.
    /// </summary>
    public class CanvasTests : IDisposable
    {
        private readonly List<frmPointsOnACanvas> _canvases = new List<frmPointsOnACanvas>();

        /// <summary>
        /// Puts this test's canvases and their windows away, so they neither paint nor take
        /// part in later tests (a canvas painting while the test run shuts down can hang it).
        /// </summary>
        public void Dispose()
        {
            TestApp.Ui(() =>
            {
                foreach (frmPointsOnACanvas canvas in _canvases.Where(c => !c.IsDisposed))
                {
                    foreach (Form owned in canvas.OwnedForms)
                    {
                        owned.Close();
                    }
                    canvas.Hide();
                }
            });
        }

        #region Helpers

        /// <summary>
        /// Runs a user step on the UI thread; a message box it opens unexpectedly is closed and
        /// fails the test with its text instead of blocking it.
        /// </summary>
        private static void Step(Action step)
        {
            List<string> dialogs = new List<string>();
            TestApp.Answering(DialogResult.Cancel, step, form => dialogs.Add(Describe(form)));
            Assert.True(dialogs.Count == 0, "unexpected dialog: " + string.Join(" | ", dialogs));
        }

        private static T Step<T>(Func<T> step)
        {
            T result = default(T);
            Step(() => { result = step(); });
            return result;
        }

        /// <summary>
        /// Runs a step that opens the dialog of type T: fill (if any) acts on it, then, unless fill
        /// ended it through its own buttons, it is closed with the given answer. Any other dialog fails the test with its text. Returns the titles
        /// of the T dialogs seen.
        /// </summary>
        private static string[] Expect<T>(DialogResult answer, Action step, Action<T> fill = null) where T : class
        {
            List<string> expected = new List<string>();
            List<string> others = new List<string>();
            TestApp.Answering(answer, step, form =>
            {
                // A colour dialog runs in a form of its own that keeps the dialog as "owner".
                T wanted = form as T ?? (typeof(T) == typeof(ColorDialog) ? form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as T : null);
                if (wanted == null)
                {
                    others.Add(Describe(form));
                    return;
                }
                expected.Add(form.Text);
                if (fill != null)
                {
                    fill(wanted);
                }
            });
            Assert.True(others.Count == 0, "unexpected dialog: " + string.Join(" | ", others));
            return expected.ToArray();
        }

        /// <summary>A message box (question, warning) answered with the given result; returns its titles.</summary>
        private static string[] Message(DialogResult answer, Action step)
        {
            List<string> seen = new List<string>();
            List<string> others = new List<string>();
            TestApp.Answering(answer, step, form =>
            {
                if (form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic) != null)
                {
                    seen.Add(form.Text);
                }
                else
                {
                    others.Add(Describe(form));
                }
            });
            Assert.True(others.Count == 0, "unexpected dialog: " + string.Join(" | ", others));
            return seen.ToArray();
        }

        private static string Describe(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return form.Text + (text == null ? string.Empty : ": " + text.GetValue(form));
        }

        /// <summary>A new canvas switched by its menus to the chosen interface, to pixels and to no grid.</summary>
        private frmPointsOnACanvas Canvas(bool complex = true)
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            _canvases.Add(canvas);
            Step(() =>
            {
                TestApp.Call(canvas, complex ? "switchToComplexInterfaceToolStripMenuItem_Click" : "switchToSimpleInterfaceToolStripMenuItem_Click", null, EventArgs.Empty);
                TestApp.Call(canvas, "pixelsToolStripMenuItem_Click", null, EventArgs.Empty);
                if ((bool)TestApp.Field(canvas, "_gridOn"))
                {
                    TestApp.Call(canvas, "gridShowHideGridToolStripMenuItem_Click", null, EventArgs.Empty);
                }
            });
            return canvas;
        }

        /// <summary>Double-clicks the canvas and returns the point it placed.</summary>
        private static AppClickedPoint DoubleClick(frmPointsOnACanvas canvas, int x, int y)
        {
            Step(() => TestApp.Call(canvas, "frmPointsOnACanvas_MouseDoubleClick", canvas, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0)));
            return canvas.ClickedPoints.Last();
        }

        private static ucPoint Handle(AppClickedPoint point)
        {
            return (ucPoint)point.AssociatedObject1;
        }

        private static Point At(AppClickedPoint point)
        {
            return new Point(point.XAxisClickedAt, point.YAxisClickedAt);
        }

        /// <summary>Runs an item of a point's own menu as if the menu had been opened on the point.</summary>
        private static void PointMenu(frmPointsOnACanvas canvas, AppClickedPoint point, string handler)
        {
            ContextMenuStrip menu = Handle(point).ContextMenuStrip;
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(menu, new object[] { Handle(point) });
            TestApp.Call(canvas, handler, menu, EventArgs.Empty);
        }

        private static void Key(object target, string handler, Keys keys)
        {
            Step(() => TestApp.Call(target, handler, target, new KeyEventArgs(keys)));
        }

        private static void Mouse(frmPointsOnACanvas canvas, string handler, int x, int y)
        {
            TestApp.Call(canvas, handler, canvas, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>Chooses a mode in the New Point Mode window (Point > New Point Mode) and saves it.</summary>
        private static void NewPointMode(frmPointsOnACanvas canvas, string radio)
        {
            Step(() =>
            {
                frmNewPointMode window = (frmNewPointMode)TestApp.Field(canvas, "_newPointMode");
                if (window == null || window.IsDisposed || !window.Visible)
                {
                    TestApp.Call(canvas, "pointNewPointModeToolStripMenuItem_Click", null, EventArgs.Empty);
                    window = (frmNewPointMode)TestApp.Field(canvas, "_newPointMode");
                }
                ((RadioButton)TestApp.Field(window, radio)).Checked = true;
                TestApp.Call(window, "btnApplicationSettingsSave_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>Drags a region with Point > Select Region and answers the action window with a button.</summary>
        private static string[] SelectRegion(frmPointsOnACanvas canvas, Rectangle region, string actionButton)
        {
            Step(() =>
            {
                TestApp.Call(canvas, "pointSelectRegionToolStripMenuItem_Click", null, EventArgs.Empty);
                Mouse(canvas, "frmPointsOnACanvas_MouseDown", region.Left, region.Top);
                Mouse(canvas, "frmPointsOnACanvas_MouseMove", region.Right, region.Bottom);
            });
            return Expect<frmActionSpecifier>(DialogResult.OK, () => Mouse(canvas, "frmPointsOnACanvas_MouseUp", region.Right, region.Bottom),
                form => TestApp.Call(form, actionButton, null, EventArgs.Empty));
        }

        private static string QuickPerimeter(frmPointsOnACanvas canvas, string chain)
        {
            return Step(() =>
            {
                ((TextBox)TestApp.Field(canvas, "txtQuickPerimeter")).Text = chain;
                TestApp.Call(canvas, "txtQuickPerimeter_KeyUp", null, new KeyEventArgs(Keys.A));
                return ((Label)TestApp.Field(canvas, "lblQuickParameterValue")).Text;
            });
        }

        /// <summary>The canvas as its own Paint handler draws it.</summary>
        private static Bitmap Paint(frmPointsOnACanvas canvas)
        {
            return Step(() =>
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
        /// True when the canvas, painted now, shows the line and distance label of a and b exactly
        /// as drawing them over a painting made before a and b were joined.
        /// </summary>
        private static bool ShowsDistanceLabel(frmPointsOnACanvas canvas, Bitmap beforeJoined, AppClickedPoint a, AppClickedPoint b, string label)
        {
            Bitmap now = Paint(canvas);
            Bitmap expected = (Bitmap)beforeJoined.Clone();
            Point middle = new Point((a.XAxisClickedAt + b.XAxisClickedAt) / 2, (a.YAxisClickedAt + b.YAxisClickedAt) / 2);
            Font font = (Font)TestApp.Field(canvas, "_defaultMeasurementUnitFont");
            Rectangle area;
            using (Graphics g = Graphics.FromImage(expected))
            {
                g.DrawLine((Pen)TestApp.Field(canvas, "_penDefaultBlackLine"), At(a), At(b));
                g.DrawString(label, font, Brushes.Black, middle.X, middle.Y);
                area = new Rectangle(middle, Size.Ceiling(g.MeasureString(label, font)));
            }
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    if (now.GetPixel(x, y) != expected.GetPixel(x, y))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private static void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.Now.AddSeconds(10);
            while (!TestApp.Ui(condition) && DateTime.Now < until)
            {
                Thread.Sleep(20);
            }
        }

        private static bool IsRed(Bitmap bmp, int x, int y)
        {
            return bmp.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
        }

        private static void Press(Form form, string button)
        {
            ((Button)TestApp.Field(form, button)).PerformClick();
        }

        /// <summary>Selects a group in the group window and presses its OK button or double-clicks the list.</summary>
        private static void ChooseGroup(Form form, string group, bool doubleClick = false)
        {
            ListBox groups = (ListBox)TestApp.Field(form, "lstPointGroups");
            groups.SelectedItems.Add(groups.Items.Cast<AppPointGroup>().First(g => g.GroupName == group));
            if (doubleClick)
            {
                TestApp.Call(form, "lstPointGroups_MouseDoubleClick", groups, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                return;
            }
            Press(form, "btnOK");
        }

        #endregion

        /// <summary>Points by double-click, grouped in pairs, and their distances.</summary>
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
                AppClickedPoint c = DoubleClick(canvas, 285, 200);

                Assert.Equal(5, canvas.ClickedPoints.Count);
                Assert.Equal(new Point(270, 300), At(b));
                Assert.Equal(5, new[] { a.PointName, b.PointName, c.PointName, d.PointName, e.PointName }.Distinct().Count());
                Assert.Empty(a.PointGroups);
                Assert.True(TestApp.Ui(() => canvas.Controls.Contains(Handle(e))));
                Bitmap ungrouped = Paint(canvas);

                // a, b, c into "Group 1" and d-e into "Group 2" through each point's group window,
                // ended by its OK button, or for e by double-clicking the group; the canvas takes
                // input again after each.
                foreach (var pair in new[] { Tuple.Create(a, "Group 1"), Tuple.Create(b, "Group 1"), Tuple.Create(c, "Group 1"), Tuple.Create(d, "Group 2"), Tuple.Create(e, "Group 2") })
                {
                    Assert.Single(Expect<frmChoosePointGroup>(DialogResult.Cancel, () => PointMenu(canvas, pair.Item1, "modifyPointGroupsToolStripMenuItem_Click"),
                        form => ChooseGroup(form, pair.Item2, pair.Item1 == e)));
                    Assert.True(TestApp.Ui(() => canvas.Enabled));
                }
                Assert.Equal("Group 1", Assert.Single(c.PointGroups).GroupName);

                // Unlicensed: 30 px apart shows the number (29, one pixel is taken off), 60 px
                // apart shows "trial".
                Assert.True(ShowsDistanceLabel(canvas, ungrouped, a, b, "29 pixel(s)"));
                Assert.False(ShowsDistanceLabel(canvas, ungrouped, a, b, "30 pixel(s)"));
                Assert.True(ShowsDistanceLabel(canvas, ungrouped, d, e, "trial pixel(s)"));
                // c's lines to a and b are drawn (a quarter of the way from a and from b to c).
                Bitmap grouped = Paint(canvas);
                foreach (AppClickedPoint from in new[] { a, b })
                {
                    Point quarter = new Point((3 * from.XAxisClickedAt + c.XAxisClickedAt) / 4, (3 * from.YAxisClickedAt + c.YAxisClickedAt) / 4);
                    Assert.Contains(Enumerable.Range(-1, 3), dx => grouped.GetPixel(quarter.X + dx, quarter.Y).ToArgb() == Color.Black.ToArgb() && ungrouped.GetPixel(quarter.X + dx, quarter.Y).ToArgb() == Color.White.ToArgb());
                }

                // The measurements window lists the two grouped pairs, "trial" without a licence.
                string[][] rows = null;
                Expect<frmToolWindowMeasurements>(DialogResult.Cancel, () => TestApp.Call(canvas, "btnMeasuredDistancedWindow_Click", null, EventArgs.Empty), form =>
                {
                    rows = ((ListView)TestApp.Field(form, "listView1")).Items.Cast<ListViewItem>()
                        .Select(i => new[] { i.SubItems[1].Text, i.SubItems[2].Text, i.SubItems[3].Text }).ToArray();
                });
                Assert.Equal(new[] { new[] { a.PointName, b.PointName }, new[] { a.PointName, c.PointName }, new[] { b.PointName, c.PointName }, new[] { d.PointName, e.PointName } }
                    .Select(p => string.Join("|", p) + "|trial pixel(s)").OrderBy(r => r), rows.Select(r => string.Join("|", r)).OrderBy(r => r));
            }
            finally
            {
                NewPointMode(canvas, "rdoAssignPointAndLastPointToNewGroup");
            }
        }

        /// <summary>
        /// The canvas's modal dialogs ended by their own Close, Escape or choice
        /// give the canvas (and the workflow toolbox) their input back.
        /// </summary>
        [Fact]
        public void DialogsEndedByTheirOwnButtonsOrEscapeLeaveTheCanvasEnabled()
        {
            frmPointsOnACanvas canvas = Canvas();
            AppClickedPoint a = DoubleClick(canvas, 100, 100);
            Form toolbox = Step(() =>
            {
                TestApp.Call(canvas, "workflowToolboxToolStripMenuItem_Click", null, EventArgs.Empty);
                return (Form)TestApp.Field(canvas, "_toolWindowWorkflow");
            });
            Action<Form> escape = f => TestApp.Call(f, f.GetType().Name + "_KeyUp", f, new KeyEventArgs(Keys.Escape));
            // The import source chooser as the canvas's import opens it once the licence check is passed.
            Action importSource = () =>
            {
                frmChooseCanvasImportSource chooser = new frmChooseCanvasImportSource();
                Assert.True(chooser.InitializeForm());
                chooser.ShowDialog(canvas);
            };
            var steps = new[]
            {
                Tuple.Create<Action, Action<Form>>(() => PointMenu(canvas, a, "modifyPointGroupsToolStripMenuItem_Click"), f => Press(f, "btnClose")),
                Tuple.Create<Action, Action<Form>>(() => PointMenu(canvas, a, "modifyPointGroupsToolStripMenuItem_Click"), escape),
                Tuple.Create<Action, Action<Form>>(() => TestApp.Call(canvas, "btnMeasuredDistancedWindow_Click", null, EventArgs.Empty), escape),
                Tuple.Create<Action, Action<Form>>(() => Press(toolbox, "btnStartWorkFlow"), f => Press(f, "btnClose")),
                Tuple.Create<Action, Action<Form>>(importSource, escape),
                Tuple.Create<Action, Action<Form>>(importSource, f => Press(f, "btnLoadFromDefaultFolder")),
                Tuple.Create<Action, Action<Form>>(importSource, f => Press(f, "btnLoadFromAnyFolder"))
            };
            foreach (var step in steps)
            {
                Assert.Single(TestApp.Answering(DialogResult.Cancel, step.Item1, step.Item2));
                Assert.True(TestApp.Ui(() => canvas.Enabled && toolbox.Enabled));
            }
        }

        /// <summary>Arrow keys and Home move the last point, Ctrl+Z removes it, Delete asks first.</summary>
        [Fact]
        public void KeysNudgeUndoAndDeletePoints()
        {
            frmPointsOnACanvas canvas = Canvas();
            AppClickedPoint a = DoubleClick(canvas, 200, 200);
            AppClickedPoint b = DoubleClick(canvas, 260, 200);

            Key(canvas, "frmPointsOnACanvas_KeyUp", Keys.Right);
            Key(canvas, "frmPointsOnACanvas_KeyUp", Keys.Down);
            Assert.Equal(new Point(261, 201), At(b));
            Key(canvas, "frmPointsOnACanvas_KeyUp", Keys.Left);
            Key(canvas, "frmPointsOnACanvas_KeyUp", Keys.Up);
            Assert.Equal(new Point(260, 200), At(b));
            Step(() => Mouse(canvas, "frmPointsOnACanvas_MouseMove", 350, 320));
            Key(canvas, "frmPointsOnACanvas_KeyUp", Keys.Home);
            Assert.Equal(new Point(350, 320), At(b));
            Assert.Equal(new Point(200, 200), At(a));

            Key(canvas, "frmPointsOnACanvas_KeyUp", Keys.Z | Keys.Control);
            Assert.Equal(new[] { a }, canvas.ClickedPoints);
            Assert.False(TestApp.Ui(() => canvas.Controls.Contains(Handle(b))));

            // Delete on a point asks; Cancel keeps it, OK removes it.
            string[] asked = Message(DialogResult.Cancel, () => TestApp.Call(Handle(a), "ucPoint_KeyUp", Handle(a), new KeyEventArgs(Keys.Delete)));
            Assert.Contains("Question", Assert.Single(asked));
            Assert.Equal(new[] { a }, canvas.ClickedPoints);
            Message(DialogResult.OK, () => TestApp.Call(Handle(a), "ucPoint_KeyUp", Handle(a), new KeyEventArgs(Keys.Delete)));
            Assert.Empty(canvas.ClickedPoints);
            Assert.False(TestApp.Ui(() => canvas.Controls.Contains(Handle(a))));

            // "Delete This Point" on the point menu removes only that point.
            AppClickedPoint c = DoubleClick(canvas, 300, 300);
            AppClickedPoint d = DoubleClick(canvas, 330, 300);
            Step(() => PointMenu(canvas, c, "deleteThisPointToolStripMenuItem_Click"));
            Assert.Equal(new[] { d }, canvas.ClickedPoints);
            Assert.False(TestApp.Ui(() => canvas.Controls.Contains(Handle(c))));
        }

        /// <summary>The origin point gives every point its X/Y offsets; clearing it zeroes them.</summary>
        [Fact]
        public void OriginPointGivesOffsetsThatFollowItAndClear()
        {
            frmPointsOnACanvas canvas = Canvas();
            AppClickedPoint a = DoubleClick(canvas, 200, 200);
            AppClickedPoint b = DoubleClick(canvas, 260, 230);
            Assert.Equal(0m, b.XOffsetOriginAxisClickedAt);

            Step(() => PointMenu(canvas, a, "setThisAsOriginPointToolStripMenuItem_Click"));
            Assert.True(a.IsPointOfOrigin);
            Assert.Equal(new[] { 59m, 29m }, new[] { b.XOffsetOriginAxisClickedAt, b.YOffsetOriginAxisClickedAt });
            Assert.Equal(new[] { 0m, 0m }, new[] { a.XOffsetOriginAxisClickedAt, a.YOffsetOriginAxisClickedAt });

            // Dragging the origin recomputes every offset.
            Step(() => Handle(a).Left += 10);
            Assert.Equal(new[] { 49m, 29m }, new[] { b.XOffsetOriginAxisClickedAt, b.YOffsetOriginAxisClickedAt });

            Step(() => PointMenu(canvas, b, "clearOriginPointWhereverItMayBeToolStripMenuItem_Click"));
            Assert.False(a.IsPointOfOrigin);
            Assert.Equal(new[] { 0m, 0m }, new[] { b.XOffsetOriginAxisClickedAt, b.YOffsetOriginAxisClickedAt });

            // An origin removed with its shape, when another point of the shape is deleted from
            // its menu or by the Delete key, is no origin any more: a point placed next has no offsets.
            foreach (bool byKey in new[] { false, true })
            {
                Step(() => canvas.CommandFromButton("ADD_RECTANGLE", string.Empty, string.Empty));
                AppDrawShape shape = ((List<AppDrawShape>)TestApp.Field(canvas, "_shapesToDraw")).Last();
                AppClickedPoint origin = shape.ClickedPoints[0], other = shape.ClickedPoints[1];
                Step(() => PointMenu(canvas, origin, "setThisAsOriginPointToolStripMenuItem_Click"));
                if (byKey)
                {
                    Message(DialogResult.OK, () => TestApp.Call(Handle(other), "ucPoint_KeyUp", Handle(other), new KeyEventArgs(Keys.Delete)));
                }
                else
                {
                    Step(() => PointMenu(canvas, other, "deleteThisPointToolStripMenuItem_Click"));
                }
                Assert.False(origin.IsPointOfOrigin);
                AppClickedPoint placed = DoubleClick(canvas, 320, 330);
                Assert.Equal(new[] { 0m, 0m }, new[] { placed.XOffsetOriginAxisClickedAt, placed.YOffsetOriginAxisClickedAt });
            }
        }

        /// <summary>The Multiply Factor box scales the perimeter and the origin offsets.</summary>
        [Fact]
        public void MultiplyFactorScalesPerimeterAndOffsets()
        {
            frmPointsOnACanvas canvas = Canvas();
            AppClickedPoint a = DoubleClick(canvas, 200, 200);
            AppClickedPoint b = DoubleClick(canvas, 224, 207);
            Step(() => PointMenu(canvas, a, "setThisAsOriginPointToolStripMenuItem_Click"));
            Assert.Equal("Perimeter: 24 pixel(s)", QuickPerimeter(canvas, a.PointName + "-" + b.PointName));
            Assert.Equal(new[] { 23m, 6m }, new[] { b.XOffsetOriginAxisClickedAt, b.YOffsetOriginAxisClickedAt });

            Step(() => ((NumericUpDown)TestApp.Field(canvas, "txtMultiplyFactor")).Value = 2);

            Assert.Equal(2m, canvas.MultiplyFactor);
            Assert.Equal("Perimeter: 48 pixel(s)", TestApp.Ui(() => ((Label)TestApp.Field(canvas, "lblQuickParameterValue")).Text));
            Assert.Equal(new[] { 46m, 12m }, new[] { b.XOffsetOriginAxisClickedAt, b.YOffsetOriginAxisClickedAt });
        }

        /// <summary>Quick perimeter and the perimeter window measure "A-B-C" chains.</summary>
        [Fact]
        public void QuickPerimeterAndPerimeterWindowMeasureChainsAndReportBadOnes()
        {
            frmPointsOnACanvas canvas = Canvas();
            AppClickedPoint a = DoubleClick(canvas, 300, 300);
            AppClickedPoint b = DoubleClick(canvas, 311, 300);
            AppClickedPoint c = DoubleClick(canvas, 311, 311);
            AppClickedPoint far = DoubleClick(canvas, 500, 300);
            string chain = a.PointName + "-" + b.PointName.ToLower() + "-" + c.PointName;

            Assert.Equal("Perimeter: 20 pixel(s)", QuickPerimeter(canvas, chain));
            Assert.Equal("Perimeter: trial pixel(s)", QuickPerimeter(canvas, a.PointName + "-" + far.PointName));
            Assert.Equal("Perimeter: ZZ99X not a recognized point!", QuickPerimeter(canvas, a.PointName + "-zz99x"));
            Assert.Equal("Perimeter: Please provide at least one more point!", QuickPerimeter(canvas, a.PointName + "-"));
            Assert.Equal("Perimeter Value", QuickPerimeter(canvas, " "));

            // The window (Show/Hide Controls > Perimeter Window) measures as typed, keeps chains,
            // and re-measures them when a point moves.
            Step(() => TestApp.Call(canvas, "perimeterWindowToolStripMenuItem_Click", null, EventArgs.Empty));
            frmPerimeterTool window = (frmPerimeterTool)TestApp.Field(canvas, "_perimeterToolWindow");
            Assert.True(TestApp.Ui(() => window.Visible));
            Step(() =>
            {
                ((TextBox)TestApp.Field(window, "txtAddNewPerimeterSequence")).Text = chain;
                TestApp.Call(window, "txtAddNewPerimeterSequence_KeyUp", null, new KeyEventArgs(Keys.A));
                TestApp.Call(window, "btnAddNewPerimeterSequence_Click", null, EventArgs.Empty);
            });
            Assert.Equal("Perimeter: 20 pixel(s)", TestApp.Ui(() => ((Label)TestApp.Field(window, "lblNewPerimeterSequenceMeasured")).Text));
            ListView list = (ListView)TestApp.Field(window, "lstViewPerimeterSequences");
            Assert.Equal("20 pixel(s)", TestApp.Ui(() => list.Items[0].SubItems[2].Text));

            QuickPerimeter(canvas, chain);
            Step(() => Handle(c).Top += 1);
            Assert.Equal("21 pixel(s)", TestApp.Ui(() => list.Items[0].SubItems[2].Text));
            Assert.Equal("Perimeter: 21 pixel(s)", TestApp.Ui(() => ((Label)TestApp.Field(canvas, "lblQuickParameterValue")).Text));
            Step(() => window.Close());
        }

        /// <summary>A region dragged after Select Region, answered "Remove", deletes the points inside.</summary>
        [Fact]
        public void SelectedRegionIsDeleted()
        {
            frmPointsOnACanvas canvas = Canvas();
            AppClickedPoint a = DoubleClick(canvas, 200, 200);
            AppClickedPoint b = DoubleClick(canvas, 230, 220);
            AppClickedPoint c = DoubleClick(canvas, 400, 400);

            string[] seen = SelectRegion(canvas, Rectangle.FromLTRB(190, 190, 240, 230), "btnRemovePoints_Click");

            Assert.Single(seen);
            Assert.Equal(new[] { c }, canvas.ClickedPoints);
            Assert.False(TestApp.Ui(() => canvas.Controls.Contains(Handle(a)) || canvas.Controls.Contains(Handle(b))));
            Assert.False((bool)TestApp.Field(canvas, "_selectingRegion"));

            // An empty region asks nothing and keeps every point.
            Assert.Empty(SelectRegion(canvas, Rectangle.FromLTRB(600, 100, 650, 150), "btnRemovePoints_Click"));
            Assert.Equal(new[] { c }, canvas.ClickedPoints);
        }

        /// <summary>"Add Point(s) to Group(s)" puts the region's points in the chosen group and repaints their line.</summary>
        [Fact]
        public void RegionPointsAddedToAGroupAreJoinedOnTheCanvas()
        {
            frmPointsOnACanvas canvas = Canvas();
            NewPointMode(canvas, "rdoAssignPointToNoGroup");
            try
            {
                // Far apart, so the group window's own repaint cannot cover both.
                Size size = TestApp.Ui(() => canvas.ClientSize);
                AppClickedPoint a = DoubleClick(canvas, 30, 30);
                AppClickedPoint b = DoubleClick(canvas, size.Width - 60, size.Height - 60);
                // Only paints after the points have their group can draw the line.
                var painted = new List<Rectangle>();
                PaintEventHandler record = (sender, e) => { if (b.PointGroups.Count > 0) painted.Add(e.ClipRectangle); };
                Step(() =>
                {
                    TestApp.Call(canvas, "pointSelectRegionToolStripMenuItem_Click", null, EventArgs.Empty);
                    Mouse(canvas, "frmPointsOnACanvas_MouseDown", 20, 20);
                    Mouse(canvas, "frmPointsOnACanvas_MouseMove", size.Width - 50, size.Height - 50);
                });
                string[] seen = TestApp.Answering(DialogResult.OK, () =>
                {
                    canvas.Paint += record;
                    Mouse(canvas, "frmPointsOnACanvas_MouseUp", size.Width - 50, size.Height - 50);
                    for (int i = 0; i < 20; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    canvas.Paint -= record;
                }, form =>
                {
                    if (form is frmActionSpecifier)
                    {
                        Press(form, "btnAddToGroup");
                    }
                    else if (form is frmChoosePointGroup)
                    {
                        ChooseGroup(form, "Group 3");
                    }
                });
                Assert.Equal(3, seen.Length);
                Assert.Equal(new[] { "Group 3", "Group 3" }, new[] { a, b }.Select(p => Assert.Single(p.PointGroups).GroupName));
                Assert.True(TestApp.Ui(() => canvas.Enabled));
                Assert.Contains(painted, r => r.Contains(At(a)) && r.Contains(At(b)));
            }
            finally
            {
                NewPointMode(canvas, "rdoAssignPointAndLastPointToNewGroup");
            }
        }

        /// <summary>Points chosen by region with "Move Selected Points" follow the controller's buttons.</summary>
        [Fact]
        public void PointControllerMovesTheSelectedPointsInEachButtonsDirection()
        {
            frmPointsOnACanvas canvas = Canvas();
            AppClickedPoint a = DoubleClick(canvas, 300, 300);
            AppClickedPoint b = DoubleClick(canvas, 330, 320);
            AppClickedPoint c = DoubleClick(canvas, 500, 450);
            SelectRegion(canvas, Rectangle.FromLTRB(290, 290, 340, 330), "btnModifyPoints_Click");

            frmPointController controller = (frmPointController)TestApp.Field(canvas, "_pointController");
            Assert.True(TestApp.Ui(() => controller.Visible));
            Step(() => ((NumericUpDown)TestApp.Field(controller, "txtMoveBy")).Value = 5);

            var moves = new[]
            {
                Tuple.Create("btnNorth_Click", 0, -5), Tuple.Create("btnNorthEast_Click", 5, -5), Tuple.Create("btnEast_Click", 5, 0),
                Tuple.Create("btnSouthEast_Click", 5, 5), Tuple.Create("btnSouth_Click", 0, 5), Tuple.Create("btnSouthWest_Click", -5, 5),
                Tuple.Create("btnWest_Click", -5, 0), Tuple.Create("btnNorthWest_Click", -5, -5),
            };
            foreach (var move in moves)
            {
                // The controller thread takes one request at a time; the next button press waits
                // until the last request has been handed over, as a user's would.
                WaitFor(() => canvas.PointControllerInfo.PointMovementMode == AppDefs.POINT_MOVEMENT_MODE.POINT_MOVEMENT_MODE_STANDARD_MOVE_SINGLE_PIXEL);
                Point aBefore = At(a), bBefore = At(b);
                Step(() => TestApp.Call(controller, move.Item1, null, EventArgs.Empty));
                WaitFor(() => At(a) != aBefore);
                Size expected = new Size(move.Item2, move.Item3);
                Assert.True(Point.Add(aBefore, expected) == At(a), move.Item1 + " moved " + aBefore + " to " + At(a));
                Assert.Equal(Point.Add(bBefore, expected), At(b));
            }
            Assert.Equal(new Point(500, 450), At(c));
            Step(() => TestApp.Call(controller, "btnStop_Click", null, EventArgs.Empty));
            // The controller thread outlives its window; it is ended so it leaves later tests alone.
            canvas.PointControllerInfo.QuitThread = true;
        }

        /// <summary>Clicks in the top band and the left band place ruler guide markers; "Remove All" clears them.</summary>
        [Fact]
        public void RulerGuideMarkersAreAddedByEdgeClicksAndRemoved()
        {
            frmPointsOnACanvas canvas = Canvas();
            Panel toolbar = (Panel)TestApp.Field(canvas, "pnlBelowMenuOption");
            int band = TestApp.Ui(() => toolbar.Top + toolbar.Height);
            var left = (List<ucDraggableClickTopLeft>)TestApp.Field(canvas, "_draggableClickLeftList");
            var top = (List<ucDraggableClickTopLeft>)TestApp.Field(canvas, "_draggableClickTopList");

            Step(() => Mouse(canvas, "frmPointsOnACanvas_MouseClick", 600, band + 4));
            Step(() => Mouse(canvas, "frmPointsOnACanvas_MouseClick", 5, 400));
            Step(() => Mouse(canvas, "frmPointsOnACanvas_MouseClick", 300, band + 30));

            Assert.Equal(new Point(600, band), Assert.Single(left).Location);
            Assert.Equal(new Point(0, 400), Assert.Single(top).Location);
            Bitmap painted = Paint(canvas);
            Assert.True(IsRed(painted, 604, 590), "vertical guide line");
            Assert.True(IsRed(painted, 780, 403), "horizontal guide line");

            ucDraggableClickTopLeft marker = left[0];
            Step(() => TestApp.Call(marker, "removeAllToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Empty(left);
            Assert.Empty(top);
            Assert.False(TestApp.Ui(() => canvas.Controls.OfType<ucDraggableClickTopLeft>().Any()));
            Assert.False(IsRed(Paint(canvas), 604, 590));
        }

        /// <summary>Each "Show/Hide Graphical Elements" item and the toolbar window flip their own overlay.</summary>
        [Fact]
        public void GraphicalElementTogglesFlipTheirOwnOverlay()
        {
            frmPointsOnACanvas canvas = Canvas();
            var items = new Dictionary<string, string>
            {
                { "showLineForPointsToolStripMenuItem_Click", "_showLineFor2UnitedPoints" },
                { "showAngleForLinesToolStripMenuItem_Click", "_showAngleForLines" },
                { "showHideSlopeForLinesToolStripMenuItem_Click", "_showSlope" },
                { "rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem_Click", "_showRectangleForEvery2Points" },
                { "filledRectangleForUnitedPointsToolStripMenuItem_Click", "_showFillRectangleForEvery2Points" },
                { "ellipseOutlineForUnitedPointsToolStripMenuItem_Click", "_showEllipseForEvery2Points" },
                { "filledEllipseForUnitedPointsToolStripMenuItem_Click", "_showFillEllipseForEvery2Points" },
                { "circleOutlineForUnitedPointsToolStripMenuItem_Click", "_showCircleForEvery2Points" },
                { "filledCircleForUnitedPointsToolStripMenuItem_Click", "_showFillCircleForEvery2Points" },
                { "crossHairForUnitedPointsToolStripMenuItem_Click", "_showCrossHair2Points" },
                { "arcOutlineForUnitedPointsToolStripMenuItem_Click", "_showArcForEvery2Points" },
                { "fillPieForUnitedPointsToolStripMenuItem_Click", "_showFillPieForEvery2Points" },
            };
            Func<bool[]> flags = () => items.Values.Select(f => (bool)TestApp.Field(canvas, f)).ToArray();
            foreach (var item in items)
            {
                bool[] before = flags();
                Step(() => TestApp.Call(canvas, item.Key, null, EventArgs.Empty));
                bool[] after = flags();
                Assert.Equal(new[] { item.Value }, items.Values.Where((f, i) => before[i] != after[i]));
            }

            Step(() => TestApp.Call(canvas, "btnToolbarGraphicalElementsSettings_Click", null, EventArgs.Empty));
            Form window = (Form)TestApp.Field(canvas, "_toolWindowGraphicalCommands");
            Assert.True(TestApp.Ui(() => window.Visible));
            bool line = (bool)TestApp.Field(canvas, "_showLineFor2UnitedPoints");
            Step(() => TestApp.Call(window, "btnLine_Click", null, EventArgs.Empty));
            Assert.Equal(!line, (bool)TestApp.Field(canvas, "_showLineFor2UnitedPoints"));
            Step(() => window.Close());
        }

        /// <summary>The commands window's Rectangle adds two points and a drawn shape; deleting a member removes both.</summary>
        [Fact]
        public void PointBasedShapeIsAddedDrawnAndRemovedWithItsPoint()
        {
            frmPointsOnACanvas canvas = Canvas(complex: false);
            Step(() => TestApp.Call(canvas, "btnCommandsWindow_Click", null, EventArgs.Empty));
            Form commands = (Form)TestApp.Field(canvas, "_toolWindowCommands");
            Step(() => TestApp.Call(commands, "btnAddRectangle_Click", null, EventArgs.Empty));

            var shapes = (List<AppDrawShape>)TestApp.Field(canvas, "_shapesToDraw");
            AppDrawShape shape = Assert.Single(shapes);
            Assert.Equal("RECTANGLE", shape.ShapeType);
            Assert.Equal(canvas.ClickedPoints, shape.ClickedPoints.Cast<AppClickedPoint>());
            Assert.Equal(new[] { new Point(400, 300), new Point(500, 400) }, canvas.ClickedPoints.Select(At));
            Bitmap painted = Paint(canvas);
            Assert.True(IsRed(painted, 450, 400) && IsRed(painted, 400, 350), "rectangle outline");

            Step(() => PointMenu(canvas, canvas.ClickedPoints[1], "deleteThisPointSIToolStripMenuItem_Click"));
            Assert.Empty(shapes);
            Assert.Empty(canvas.ClickedPoints);
            Assert.False(IsRed(Paint(canvas), 450, 400));
            Step(() => commands.Close());
        }

        /// <summary>
        /// Unlicensed, the commands window's draggable shapes stop at 7 on screen; a shape stays
        /// shown with its new outline after its grip resizes it and after "Change Shape To".
        /// </summary>
        [Fact]
        public void EighthDraggableShapeIsRefusedWhileUnlicensed()
        {
            frmPointsOnACanvas canvas = Canvas();
            Step(() => TestApp.Call(canvas, "btnCommandsWindow_Click", null, EventArgs.Empty));
            Form commands = (Form)TestApp.Field(canvas, "_toolWindowCommands");
            MethodInfo count = typeof(AppShapeSceneOperations).GetMethod("CountShapesOnScreen", BindingFlags.Static | BindingFlags.NonPublic);
            int elsewhere = TestApp.Ui(() => (int)count.Invoke(null, null));
            Assert.True(elsewhere < AppShapeSceneOperations.TRIAL_MAXIMUM_SHAPES_ON_SCREEN);

            List<string> seen = new List<string>();
            for (int i = elsewhere; i <= AppShapeSceneOperations.TRIAL_MAXIMUM_SHAPES_ON_SCREEN; i++)
            {
                seen.AddRange(Message(DialogResult.OK, () => TestApp.Call(commands, "btnDraggableCircle_Click", null, EventArgs.Empty)));
            }

            Assert.Equal(7 - elsewhere, canvas.ReferencePoints.Count);
            Assert.Contains("Warning", Assert.Single(seen));
            Assert.True(TestApp.Ui(() => canvas.ReferencePoints.All(s => s.Parent == canvas && s.Visible)));

            // "Close All Shapes" on a shape asks, then frees the places again.
            string[] asked = Message(DialogResult.OK, () => TestApp.Call(canvas.ReferencePoints[0], "closeAllShapesToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Contains("Question", Assert.Single(asked));
            Assert.Empty(canvas.ReferencePoints);
            Assert.Empty(Message(DialogResult.OK, () => TestApp.Call(commands, "btnDraggableCircle_Click", null, EventArgs.Empty)));
            frmElementDragger shape = Assert.Single(canvas.ReferencePoints);
            Func<Point, bool> shown = p => TestApp.Ui(() =>
            {
                Application.DoEvents();
                return shape.Parent == canvas && shape.Visible && shape.Region.IsVisible(p);
            });
            Action<Point, Point> grip = (from, to) => Step(() =>
            {
                TestApp.Call(shape, "pictureBox1_MouseDown", shape.PictureBox1, new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
                TestApp.Call(shape, "pictureBox1_MouseUp", shape.PictureBox1, new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
            });
            grip(new Point(35, 20), new Point(5, 5));
            Assert.Equal(new Size(45, 60), TestApp.Ui(() => shape.Size));
            Assert.True(shown(new Point(22, 30)), "the resized shape is no longer shown");
            Step(() => TestApp.Call(shape, "emptyCircleToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.True(shown(new Point(3, 30)), "the empty circle is no longer shown");
            Assert.False(TestApp.Ui(() => shape.Region.IsVisible(new Point(22, 30))));
            grip(new Point(0, 0), new Point(80, 80));
            Assert.Equal(new Size(75, 75), TestApp.Ui(() => shape.Size));
            Step(() => canvas.CloseAllShapes());
            Step(() => commands.Close());
        }

        /// <summary>
        /// Closing a canvas asks, writes the canvas settings file, and the next canvas reads it
        /// back; a canvas still open when the program exits saves its settings too.
        /// </summary>
        [Fact]
        public void ClosedCanvasSavesItsSettingsForTheNextCanvas()
        {
            frmPointsOnACanvas canvas = Canvas();
            string file = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, AppDefs.FILES_CANVAS_SETTINGS_FILE);
            Step(() =>
            {
                TestApp.Call(canvas, "centimetersToolStripMenuItem_Click", null, EventArgs.Empty);
                ((TrackBar)TestApp.Field(canvas, "trackBarOpacity")).Value = 60;
                TestApp.Call(canvas, "trackBarOpacity_Scroll", null, EventArgs.Empty);
            });
            // Background colour through the canvas menu's colour dialog.
            Expect<ColorDialog>(DialogResult.OK, () => TestApp.Call(canvas, "backgroundColorChangeToolStripMenuItem_Click", null, EventArgs.Empty),
                dialog => dialog.Color = Color.FromArgb(10, 20, 30));
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), canvas.BackColor.ToArgb());

            Message(DialogResult.Cancel, () => TestApp.Call(canvas, "closeToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.False(canvas.IsDisposed);
            string[] asked = Message(DialogResult.OK, () => TestApp.Call(canvas, "closeToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Contains("Question", Assert.Single(asked));
            Assert.True(canvas.IsDisposed);

            string[] lines = File.ReadAllLines(file);
            Assert.Contains("CANVAS.SIZE.WIDTH=800", lines);
            Assert.Contains("CANVAS.COLOR.GREEN=20", lines);
            Assert.Contains("CANVAS.MEASUREMENT.UNIT=CENTIMETERS", lines);
            Assert.Contains("CANVAS.SIMPLE_COMPLEX_INTERFACE=COMPLEX_INTERFACE", lines);

            frmPointsOnACanvas next = TestApp.NewCanvas();
            _canvases.Add(next);
            try
            {
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), next.BackColor.ToArgb());
                Assert.Equal(AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETERS, next.SystemUnit);
                Assert.Equal(AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE, TestApp.Field(next, "_chooseUserInterface"));
                Assert.Equal(60, TestApp.Ui(() => ((TrackBar)TestApp.Field(next, "trackBarOpacity")).Value));

                // Still open at Exit: its own size, place and grid are saved and the next canvas has the grid.
                Step(() =>
                {
                    next.Bounds = new Rectangle(100, 50, 600, 400);
                    TestApp.Call(next, "gridShowHideGridToolStripMenuItem_Click", null, EventArgs.Empty);
                });
                TestApp.ClosingForExit(next);
                lines = File.ReadAllLines(file);
                Assert.Contains("CANVAS.SIZE.WIDTH=600", lines);
                Assert.Contains("CANVAS.SIZE.HEIGHT=400", lines);
                Assert.Contains("CANVAS.LOCATION.X=100", lines);
                Assert.Contains("CANVAS.LOCATION.Y=50", lines);
                Assert.Contains("CANVAS.GRID.ACTIVATED=True", lines);
                Step(() => next.Hide());
                next = TestApp.NewCanvas();
                _canvases.Add(next);
                Assert.True((bool)TestApp.Field(next, "_gridOn"));
                Assert.Equal(AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE, TestApp.Field(next, "_chooseUserInterface"));
            }
            finally
            {
                // Back to the first-start settings for the canvases of other tests.
                Step(() =>
                {
                    if ((bool)TestApp.Field(next, "_gridOn"))
                    {
                        TestApp.Call(next, "gridShowHideGridToolStripMenuItem_Click", null, EventArgs.Empty);
                    }
                    TestApp.Call(next, "switchToSimpleInterfaceToolStripMenuItem_Click", null, EventArgs.Empty);
                    TestApp.Call(next, "pixelsToolStripMenuItem_Click", null, EventArgs.Empty);
                    TestApp.Call(next, "defaultBackgroundColorToolStripMenuItem_Click", null, EventArgs.Empty);
                });
                Message(DialogResult.OK, () => TestApp.Call(next, "closeToolStripMenuItem_Click", null, EventArgs.Empty));
            }
        }
    }
}
