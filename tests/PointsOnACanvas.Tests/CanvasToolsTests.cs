using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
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
    /// The canvas's tools and the windows it opens, and the main window's About and settings, each
    /// driven through the program's own handlers as the user triggers them.
    /// </summary>
    public class CanvasToolsTests
    {
        /// <summary>The program is running (and the shared context built from its home) before each test.</summary>
        public CanvasToolsTests()
        {
            Assert.NotNull(TestApp.Main);
        }

        #region Helpers

        private static T Get<T>(object target, string field)
        {
            return (T)TestApp.Field(target, field);
        }

        private static void Click(object target, string handler)
        {
            TestApp.Call(target, handler, null, EventArgs.Empty);
        }

        private static string WorkingFile(string name)
        {
            return Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, name);
        }

        /// <summary>The text of a message box (Mono keeps it in msgbox_text), or the form's title.</summary>
        private static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(form) : form.Text;
        }

        /// <summary>The ColorDialog/OpenFileDialog behind one of Mono's common dialog forms.</summary>
        private static CommonDialog Owner(Form form)
        {
            FieldInfo owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            return owner == null ? null : (CommonDialog)owner.GetValue(form);
        }

        /// <summary>Types a file name into Mono's open dialog and presses its Open button.</summary>
        private static void ChooseFile(Form form, string path)
        {
            FileDialog dialog = Owner(form) as FileDialog;
            if (dialog != null)
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            }
        }

        /// <summary>A new canvas in the chosen interface, measuring in pixels.</summary>
        private static frmPointsOnACanvas Canvas(bool complex)
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            TestApp.Ui(() =>
            {
                Click(canvas, complex ? "switchToComplexInterfaceToolStripMenuItem_Click" : "switchToSimpleInterfaceToolStripMenuItem_Click");
                Click(canvas, "pixelsToolStripMenuItem_Click");
            });
            return canvas;
        }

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

        /// <summary>Makes a context menu act as if it had been opened on the given control.</summary>
        private static void OpenedOn(frmPointsOnACanvas canvas, string menu, Control source)
        {
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<ContextMenuStrip>(canvas, menu), new object[] { source });
        }

        /// <summary>The outline of a handle's region, to compare shapes.</summary>
        private static RectangleF[] Outline(Control control)
        {
            using (Matrix identity = new Matrix())
            {
                return control.Region.GetRegionScans(identity);
            }
        }

        private static RectangleF[] ReferenceOutline(AppPrimaryDefs.CHANGE_REGION_TO shape)
        {
            using (ucPoint reference = new ucPoint())
            {
                reference.ChangeRegionTo(shape);
                return Outline(reference);
            }
        }

        private static void Press(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        private static string[] Refused(Action step, List<string> messages)
        {
            return TestApp.Answering(DialogResult.OK, step, f => messages.Add(MessageText(f)));
        }

        #endregion

        [Fact]
        public void ChosenColourGoesToThePointAndSetThisColorToAllPointsSpreadsIt()
        {
            frmPointsOnACanvas canvas = Canvas(true);
            AppClickedPoint a = DoubleClick(canvas, 100, 100), b = DoubleClick(canvas, 200, 100), c = DoubleClick(canvas, 300, 100);
            Color green = Color.FromArgb(10, 200, 30);
            Color original = TestApp.Ui(() => Handle(a).BackColor);
            TestApp.Ui(() => OpenedOn(canvas, "ctxNewPoint", Handle(b)));

            // Cancel keeps the colour; OK gives the point the colour chosen in the dialog.
            Assert.Single(TestApp.Answering(DialogResult.Cancel, () => Click(canvas, "selectColorToolStripMenuItem_Click")));
            Assert.Equal(original, TestApp.Ui(() => Handle(b).BackColor));
            Assert.Single(TestApp.Answering(DialogResult.OK, () => Click(canvas, "selectColorToolStripMenuItem_Click"),
                f => ((ColorDialog)Owner(f)).Color = green));
            Assert.Equal(green.ToArgb(), TestApp.Ui(() => Handle(b).BackColor.ToArgb()));
            Assert.Equal(original, TestApp.Ui(() => Handle(a).BackColor));

            TestApp.Ui(() => Click(canvas, "setThisColorToAllPointsToolStripMenuItem_Click"));
            Assert.Equal(new[] { green.ToArgb(), green.ToArgb(), green.ToArgb() }, TestApp.Ui(() => new[] { a, b, c }.Select(p => Handle(p).BackColor.ToArgb()).ToArray()));
        }

        [Fact]
        public void LiveCalibrationAddsTwoBluePointsAndAddingAUnitIsRefusedUnlicensed()
        {
            frmPointsOnACanvas canvas = Canvas(true);
            string unitsFile = WorkingFile("units.xml");
            string units = File.Exists(unitsFile) ? File.ReadAllText(unitsFile) : null;

            TestApp.Ui(() => Click(canvas, "measurementUnitLiveCalibrationToolStripMenuItem_Click"));
            List<ucPoint> live = TestApp.Ui(() => canvas.GetAllLiveCalibrationPoints());
            Assert.Equal(2, live.Count);
            AppClickedPoint first = (AppClickedPoint)live[0].Tag, second = (AppClickedPoint)live[1].Tag;
            Assert.Equal(new[] { "USED FOR LIVE CALIBRATION 1", "USED FOR LIVE CALIBRATION 2" }, new[] { first.PointName, second.PointName });
            Assert.Equal(100, second.XAxisClickedAt - first.XAxisClickedAt);
            Assert.All(live, p =>
            {
                Assert.Equal(Color.Blue.ToArgb(), p.BackColor.ToArgb());
                Assert.Same(Get<ContextMenuStrip>(canvas, "ctxLiveCalibration"), p.ContextMenuStrip);
                Assert.Equal("LIVE_CALIBRATION_GROUP", Assert.Single(((AppClickedPoint)p.Tag).PointGroups).GroupName);
            });

            // With the pair in place, Live Calibration adds nothing more.
            TestApp.Ui(() => Click(canvas, "measurementUnitLiveCalibrationToolStripMenuItem_Click"));
            Assert.Equal(live, TestApp.Ui(() => canvas.GetAllLiveCalibrationPoints()));

            // Unlicensed, both "Add New Measurement Unit" items stay disabled and are refused.
            foreach (string item in new[] { "addNewMeasurementUnitToolStripMenuItem", "addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem" })
            {
                Assert.False(TestApp.Ui(() => Get<ToolStripMenuItem>(canvas, item).Enabled));
                var messages = new List<string>();
                Assert.Single(Refused(() => Click(canvas, item + "_Click"), messages));
                Assert.Contains(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT, messages[0]);
                Assert.Equal(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, canvas.Error.ErrorNumber);
            }
            Assert.Equal(units, File.Exists(unitsFile) ? File.ReadAllText(unitsFile) : null);
        }

        [Fact]
        public void ComparingTheMeasuredLinesReadsTrialUnlicensed()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            string mode = context.NewPointModeSetting;
            try
            {
                frmPointsOnACanvas canvas = Canvas(true);
                context.NewPointModeSetting = "NEW_GROUP_FOR_THIS_AND_LAST_POINT";
                AppClickedPoint a = DoubleClick(canvas, 100, 100), b = DoubleClick(canvas, 130, 100), c = DoubleClick(canvas, 130, 160);

                string[] compared = null;
                TestApp.Answering(DialogResult.Cancel, () => Click(canvas, "btnMeasuredDistancedWindow_Click"), f =>
                {
                    if (f is frmToolWindowMeasurements && compared == null)
                    {
                        Click(f, "addAllToCompareToolToolStripMenuItem_Click");
                        compared = Get<ListView>(f, "listViewCompare").Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).OrderBy(t => t).ToArray();
                    }
                });

                string ab = a.PointName + " - " + b.PointName, bc = b.PointName + " - " + c.PointName;
                Assert.Equal(new[]
                {
                    ab + " is: shorter by trial% than; trial times; trial% " + bc,
                    bc + " is: longer by trial% than; trial times; trial% " + ab
                }.OrderBy(t => t), compared);
            }
            finally
            {
                context.NewPointModeSetting = mode;
            }
        }

        [Fact]
        public void SimpleMeasurementsWindowMeasuresTheChosenLinesAndReportsTheComparison()
        {
            frmPointsOnACanvas canvas = Canvas(false);
            TestApp.Ui(() => Click(canvas, "pixelsSIToolStripMenuItem_Click"));
            AppClickedPoint a = DoubleClick(canvas, 100, 100), b = DoubleClick(canvas, 130, 100), c = DoubleClick(canvas, 130, 160);
            TestApp.Ui(() =>
            {
                Click(canvas, "addAllPointsToSimpleInterfaceMeasurementsWindowSIToolStripMenuItem_Click");
                Click(canvas, "btnMeasurementsWindows_Click");
            });
            frmToolWindowMeasurementsSI window = Get<frmToolWindowMeasurementsSI>(canvas, "_toolWindowMeasurementsSI");
            Assert.Equal(new[] { a.PointName, b.PointName, c.PointName },
                TestApp.Ui(() => Get<ListView>(window, "lstViewAvailablePoints").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray()));

            // Each line's points are picked in the grid's Point 1 / Point 2 drop-downs, in the new row.
            string[] measured = TestApp.Ui(() =>
            {
                DataGridView grid = Get<DataGridView>(window, "dataGridView1");
                AppClickedPoint[] available = { a, b, c };
                foreach (var line in new[] { new[] { a, b }, new[] { b, c }, new[] { c, c } })
                {
                    int row = grid.NewRowIndex;
                    for (int cell = 0; cell < 2; cell++)
                    {
                        grid.CurrentCell = grid.Rows[row].Cells[cell];
                        grid.BeginEdit(false);
                        ((ComboBox)grid.EditingControl).SelectedIndex = Array.IndexOf(available, line[cell]);
                        grid.EndEdit();
                    }
                }
                grid.CurrentCell = grid.Rows[0].Cells[2];
                grid.Rows[0].Selected = true;
                grid.Rows[1].Selected = true;
                return Enumerable.Range(0, 3).Select(i => (string)grid.Rows[i].Cells[2].Value).ToArray();
            });
            Assert.Equal(new[]
            {
                "Distance between " + a.PointName + " and " + b.PointName + " is: trial pixel(s)",
                "Distance between " + b.PointName + " and " + c.PointName + " is: trial pixel(s)",
                "The points are the same!"
            }, measured);

            string report = TestApp.Ui(() =>
            {
                Click(window, "btnCompareLines_Click");
                frmTextBoxWindow results = Get<frmTextBoxWindow>(window, "_resultsWindow");
                Assert.True(results.Visible);
                return results.TextContent.Text;
            });
            Assert.StartsWith("New comparison for 2 lines at:", report);
            Assert.Contains(a.PointName + " - " + b.PointName + " is: trial; trial times; trial% " + b.PointName + " - " + c.PointName, report);

            // A point renamed from its own menu while a row holds it stays that row's point.
            TestApp.Ui(() => OpenedOn(canvas, "ctxNewPointSimpleInterface", Handle(a)));
            Assert.Single(TestApp.Answering(DialogResult.OK, () => Click(canvas, "editPointDetailsNameDescriptionSIToolStripMenuItem_Click"), f =>
            {
                Get<TextBox>(f, "txtPointName").Text = "Tower";
                Click(f, "btnOK_Click");
            }));
            string[] renamed = TestApp.Ui(() =>
            {
                DataGridView grid = Get<DataGridView>(window, "dataGridView1");
                grid.CurrentCell = grid.Rows[1].Cells[2];
                grid.Rows[0].Selected = true;
                Click(window, "btnCompareLines_Click");
                return new[] { (string)grid.Rows[0].Cells[0].FormattedValue, (string)grid.Rows[0].Cells[2].Value, Get<frmTextBoxWindow>(window, "_resultsWindow").TextContent.Text };
            });
            Assert.Equal("Tower", renamed[0]);
            Assert.Equal("Distance between Tower and " + b.PointName + " is: trial pixel(s)", renamed[1]);
            Assert.Contains("Tower - " + b.PointName + " is: trial; trial times; trial% " + b.PointName + " - " + c.PointName, renamed[2]);

            // The empty new row compared with a line is named without points and measured with none.
            string withEmptyRow = null;
            Assert.Empty(TestApp.Answering(DialogResult.OK, () =>
            {
                DataGridView grid = Get<DataGridView>(window, "dataGridView1");
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                grid.Rows[grid.NewRowIndex].Selected = true;
                Click(window, "btnCompareLines_Click");
                withEmptyRow = Get<frmTextBoxWindow>(window, "_resultsWindow").TextContent.Text;
            }));
            Assert.Contains("Comparing line: Tower - " + b.PointName + " with line:  - " + AppDefs.NEWLINE, withEmptyRow);
            Assert.DoesNotContain(" is: trial;", withEmptyRow.Substring(0, withEmptyRow.IndexOf("New comparison", 1)));
        }

        [Fact]
        public void DraggablePictureShowsTheChosenImageAndIsRemovedFromItsMenusOrByDelete()
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            string gif = Path.Combine(TestApp.Home, "t3-picture.gif");
            using (Bitmap bmp = new Bitmap(30, 20))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Red);
                }
                bmp.Save(gif, ImageFormat.Gif);
            }
            Func<ucDraggablePicture> add = () => TestApp.Ui(() =>
            {
                var before = canvas.Controls.OfType<ucDraggablePicture>().ToList();
                canvas.CommandFromButton("ADD_DRAGGABLE_PICTURE", string.Empty, string.Empty);
                return canvas.Controls.OfType<ucDraggablePicture>().Single(p => !before.Contains(p));
            });

            ucDraggablePicture picture = add();
            Assert.Equal(new Rectangle(canvas.Width / 2 - 75, canvas.Height / 2 - 75, 150, 150), TestApp.Ui(() => picture.Bounds));
            // Clear Image on the still empty picture leaves nothing to clear the image chosen next.
            TestApp.Ui(() => Click(picture, "clearImageToolStripMenuItem_Click"));
            Assert.Single(TestApp.Answering(DialogResult.OK, () => Click(picture, "selectAnimatedGIFImageToolStripMenuItem_Click"), f => ChooseFile(f, gif)));
            Bitmap shown = TestApp.Ui(() =>
            {
                for (int i = 0; i < 40 && picture.BackgroundImage == null; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                return picture.BackgroundImage == null ? null : new Bitmap(picture.BackgroundImage);
            });
            Assert.NotNull(shown);
            Assert.Equal(new Size(30, 20), shown.Size);
            using (Bitmap file = new Bitmap(gif))
            {
                Assert.Equal(file.GetPixel(15, 10).ToArgb(), shown.GetPixel(15, 10).ToArgb());
            }

            // A mouse move that Mono still delivers to a removed picture that has a window.
            Action<Control> mouseMoveArrives = control => TestApp.Ui(() =>
            {
                if (!control.IsDisposed)
                {
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(control, new object[] { Message.Create(control.Handle, 0x0200, IntPtr.Zero, (IntPtr)((10 << 16) | 10)) });
                }
            });

            TestApp.Ui(() => Get<ToolStripMenuItem>(picture, "removeThisPictureToolStripMenuItem").PerformClick());
            Assert.False(TestApp.Ui(() => canvas.Controls.Contains(picture)));
            Assert.DoesNotContain(picture, Get<List<ucDraggablePicture>>(canvas, "_draggablePictures"));
            mouseMoveArrives(picture);

            // "Remove All Draggable Pictures" from one picture's menu removes every picture.
            ucDraggablePicture[] several = { add(), add(), add() };
            TestApp.Ui(() => Get<ToolStripMenuItem>(several[1], "removeAllDraggablePicturesToolStripMenuItem").PerformClick());
            Assert.Empty(TestApp.Ui(() => canvas.Controls.OfType<ucDraggablePicture>().ToList()));
            Assert.Empty(Get<List<ucDraggablePicture>>(canvas, "_draggablePictures"));
            foreach (ucDraggablePicture removed in several)
            {
                mouseMoveArrives(removed);
            }

            // The Delete key asks first: Cancel keeps the picture, OK removes it.
            ucDraggablePicture other = add();
            foreach (DialogResult answer in new[] { DialogResult.Cancel, DialogResult.OK })
            {
                Assert.EndsWith("Question", Assert.Single(TestApp.Answering(answer,
                    () => TestApp.Call(other, "ucDraggablePicture_KeyUp", other, new KeyEventArgs(Keys.Delete)))));
                Assert.Equal(answer == DialogResult.Cancel, TestApp.Ui(() => canvas.Controls.Contains(other)));
            }
        }

        [Fact]
        public void StartedWorkflowShowsEachStepOnDoubleClicksAndThenEnds()
        {
            AppWorkflow workflow = new AppWorkflow { Name = "t3 garden walk", Description = "Mark the garden" };
            string[][] steps = { new[] { "Gate", "Click the gate", "Left post" }, new[] { "Tree", "Click the tree", "Trunk" }, new[] { "Well", "Click the well", "Rim" } };
            for (int i = 0; i < steps.Length; i++)
            {
                workflow.WorkFlowItems.Add(new AppWorkflowItem { ItemName = steps[i][0], ItemDescription1 = steps[i][1], ItemDescription2 = steps[i][2], ItemOrder = i + 1 });
            }
            // Saved the way the workflow window saves a new workflow.
            string path = Path.Combine(AppCurrentContext.GetInstance().WorflowStorageFolder, Guid.NewGuid().ToString() + ".xml");
            new AppGuiFunction().CreateXMLDocumentForWorkflow(workflow).Save(path);
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            frmToolWindowWorkFlow toolbox = null;
            try
            {
                toolbox = TestApp.Ui(() =>
                {
                    Click(canvas, "workflowToolboxToolStripMenuItem_Click");
                    return Get<frmToolWindowWorkFlow>(canvas, "_toolWindowWorkflow");
                });
                // Start, then choose the workflow and Accept (the start window's own button).
                Action start = () =>
                {
                    Assert.Single(TestApp.Answering(DialogResult.Cancel, () => Press(toolbox, "btnStartWorkFlow"), f =>
                    {
                        Get<ListView>(f, "listViewWorkflows").Items.Cast<ListViewItem>()
                            .Single(i => ((AppWorkflow)i.Tag).GuidString == workflow.GuidString).Selected = true;
                        Press(f, "btnAcceptWorkflow");
                    }));
                    Assert.True(TestApp.Ui(() => canvas.Enabled && toolbox.Enabled));
                };
                start();
                Func<string[]> shown = () => TestApp.Ui(() => new[]
                {
                    canvas.ShowStepDescription1.Text, canvas.ShowStepDescription1.WorkflowDescription.Text, canvas.ShowStepDescription2.WorkflowDescription.Text
                });

                Assert.Equal(workflow.GuidString, AppCurrentContext.GetInstance().SelectedWorkflow.GuidString);
                Assert.Equal(steps[0], shown());
                DoubleClick(canvas, 50, 50);
                Assert.Equal(steps[1], shown());

                // Paused, a double-click places a point but keeps the step; Resume goes on.
                TestApp.Ui(() => Press(toolbox, "btnStandBy"));
                Assert.True(AppCurrentContext.GetInstance().SelectedWorkflowPaused);
                DoubleClick(canvas, 55, 55);
                Assert.Equal(steps[1], shown());
                TestApp.Ui(() => Press(toolbox, "btnStandBy"));
                DoubleClick(canvas, 60, 60);
                Assert.Equal(steps[2], shown());

                var messages = new List<string>();
                string[] seen = TestApp.Answering(DialogResult.OK, () => DoubleClick(canvas, 70, 70), f => messages.Add(MessageText(f)));
                Assert.EndsWith("Information", Assert.Single(seen));
                Assert.Contains(AppDefs.ERROR_GUI_WORKFLOW_ENDED_TEXT, messages[0]);
                Assert.True(TestApp.Ui(() => canvas.ShowStepDescription1.IsDisposed && canvas.ShowStepDescription2.IsDisposed));

                // Started again it begins at the first step; Stop ends it and closes the step windows.
                start();
                Assert.Equal(steps[0], shown());
                TestApp.Ui(() => Press(toolbox, "btnStopWorkFlow"));
                Assert.Null(AppCurrentContext.GetInstance().SelectedWorkflow);
                Assert.True(TestApp.Ui(() => canvas.ShowStepDescription1.IsDisposed && canvas.ShowStepDescription2.IsDisposed));
            }
            finally
            {
                if (toolbox != null && AppCurrentContext.GetInstance().SelectedWorkflow != null)
                {
                    TestApp.Ui(() => Click(toolbox, "btnStopWorkFlow_Click"));
                }
                File.Delete(path);
            }
        }

        [Fact]
        public void MagnifierSnapshotAndBackgroundImageAreRefusedUnlicensed()
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            Image background = canvas.BackgroundImage;
            var steps = new Action[]
            {
                () => canvas.CommandFromButton("MAGNIFIER", string.Empty, string.Empty),
                () => canvas.CommandFromButton("SNAPSHOT", string.Empty, string.Empty),
                () => Click(canvas, "selectBackgroundImageToolStripMenuItem_Click")
            };
            foreach (Action step in steps)
            {
                var messages = new List<string>();
                // Only the trial warning appears: no magnifier, no save or open file dialog.
                Assert.EndsWith("Warning", Assert.Single(Refused(step, messages)));
                Assert.Contains(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT, messages[0]);
                Assert.Equal(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, canvas.Error.ErrorNumber);
            }
            Assert.Null(Get<frmMagnifierForm>(canvas, "_magnifierForm"));
            Assert.Same(background, canvas.BackgroundImage);
        }

        [Fact]
        public void FullScreenNormalSizeAndTheMoveWindowsOnePixelStepsDownToA200PixelFloor()
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            Func<Rectangle> bounds = () => TestApp.Ui(() => canvas.Bounds);
            // Dragging the resize grip 100 left and 50 up sets the normal size.
            TestApp.Ui(() =>
            {
                TestApp.Call(canvas, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                TestApp.Call(canvas, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, -100, -50, 0));
            });
            Assert.Equal(new Rectangle(10, 10, 700, 550), bounds());

            TestApp.Ui(() => canvas.CommandFromButton("FULL_SCREEN", string.Empty, string.Empty));
            Assert.Equal(new Rectangle(Point.Empty, Screen.PrimaryScreen.WorkingArea.Size), bounds());
            TestApp.Ui(() => canvas.CommandFromButton("NORMAL_SIZE", string.Empty, string.Empty));
            Assert.Equal(new Rectangle(10, 10, 700, 550), bounds());

            frmMoveWindow move = TestApp.Ui(() =>
            {
                canvas.CommandFromButton("MOVE_WINDOW", string.Empty, string.Empty);
                return Get<frmMoveWindow>(canvas, "_moveCanvas");
            });
            Func<string[]> labels = () => TestApp.Ui(() => new[] { "lblLeft", "lblTop", "lblWidth", "lblHeight" }.Select(l => Get<Label>(move, l).Text).ToArray());
            Assert.True(TestApp.Ui(() => move.Visible));
            // Right, down, then up-left twice.
            TestApp.Ui(() =>
            {
                foreach (string button in new[] { "button3_Click", "button5_Click", "btnNorthWest_Click", "btnNorthWest_Click" })
                {
                    Click(move, button);
                }
            });
            Assert.Equal(new Rectangle(9, 9, 700, 550), bounds());
            Assert.Equal(new[] { "Left 9", "Top 9", "Width 700", "Height 550" }, labels());

            TestApp.Ui(() =>
            {
                canvas.Size = new Size(201, 202);
                foreach (string button in new[] { "btnWidthMinus_Click", "btnWidthMinus_Click", "btnHeightDecrease_Click", "btnHeightDecrease_Click", "btnHeightDecrease_Click", "btnHeightIncrease_Click" })
                {
                    Click(move, button);
                }
            });
            Assert.Equal(new Size(200, 201), bounds().Size);
            Assert.Equal(new[] { "Left 9", "Top 9", "Width 200", "Height 201" }, labels());
        }

        [Fact]
        public void SavedHandleShapeAndTransparencyReachEveryPointAndTheNextCanvas()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            AppPrimaryDefs.CHANGE_REGION_TO shape = context.CurrentDraggableControlShape;
            int alpha = context.CurrentTransparencyForDraggableControlShape;
            string settingsFile = WorkingFile(AppDefs.FILES_CANVAS_SETTINGS_FILE);
            string settings = File.Exists(settingsFile) ? File.ReadAllText(settingsFile) : null;
            try
            {
                frmPointsOnACanvas canvas = Canvas(true);
                AppClickedPoint[] points = { DoubleClick(canvas, 100, 100), DoubleClick(canvas, 200, 150) };
                TestApp.Ui(() =>
                {
                    Click(canvas, "pointChangeDraggableControlShapeToolStripMenuItem_Click");
                    var window = Get<frmToolWindowDraggableControlShape>(canvas, "_draggableControlsShapeWindow");
                    Get<RadioButton>(window, "rdoLeft").Checked = true;
                    Get<TrackBar>(window, "trackBar1").Value = 128;
                    Click(window, "btnSave_Click");
                });
                RectangleF[] left = TestApp.Ui(() => ReferenceOutline(AppPrimaryDefs.CHANGE_REGION_TO.LEFT));
                Assert.NotEqual(left, TestApp.Ui(() => ReferenceOutline(AppPrimaryDefs.CHANGE_REGION_TO.RING)));
                foreach (AppClickedPoint point in points)
                {
                    Assert.Equal(left, TestApp.Ui(() => Outline(Handle(point))));
                    Assert.Equal(128, TestApp.Ui(() => Handle(point).BackColor.A));
                }

                // Closing the canvas saves the shape; the next canvas reads it back.
                Assert.Single(TestApp.Answering(DialogResult.OK, () => Click(canvas, "closeToolStripMenuItem_Click")));
                Assert.True(canvas.IsDisposed);
                string[] saved = File.ReadAllLines(settingsFile);
                Assert.Contains("DRAGGABLE_CONTROLS_TRANSPARENCY=128", saved);
                context.CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.RING;
                context.CurrentTransparencyForDraggableControlShape = 255;
                frmPointsOnACanvas next = TestApp.NewCanvas();
                Assert.True(AppPrimaryDefs.CHANGE_REGION_TO.LEFT == context.CurrentDraggableControlShape,
                    "saved as " + saved.FirstOrDefault(l => l.StartsWith("DRAGGABLE_CONTROLS_SHAPE=")) + ", read back as " + context.CurrentDraggableControlShape);
                Assert.Equal(128, context.CurrentTransparencyForDraggableControlShape);
                Assert.Equal(left, TestApp.Ui(() => Outline(Handle(DoubleClick(next, 300, 300)))));
            }
            finally
            {
                context.CurrentDraggableControlShape = shape;
                context.CurrentTransparencyForDraggableControlShape = alpha;
                TestApp.RestoreFile(settingsFile, settings);
            }
        }

        [Fact]
        public void HintsBarAndCoordinatesSitAtTheEdgesAfterASwitchAndTheHintsWrapAround()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            int position = context.TipsPosition;
            List<string> tips = context.Tips;
            Assert.True(tips.Count > 2);
            frmPointsOnACanvas canvas = Canvas(false);
            try
            {
                // Resized in the simple interface (from the panel's size, then with the grip), the
                // complex interface shows the bar along the bottom edge and the coordinates at the right.
                Panel bar = Get<Panel>(canvas, "pnlBottomTips"), coordinates = Get<Panel>(canvas, "pnlCoordinates");
                Func<Rectangle[]> expected = () => new[] { new Rectangle(0, canvas.ClientSize.Height - bar.Height, canvas.ClientSize.Width, bar.Height), new Rectangle(canvas.ClientSize.Width - coordinates.Width, coordinates.Top, coordinates.Width, coordinates.Height) };
                Func<Rectangle[]> shown = () => new[] { bar.Visible ? bar.Bounds : Rectangle.Empty, coordinates.Visible ? coordinates.Bounds : Rectangle.Empty };
                TestApp.Ui(() =>
                {
                    canvas.Size = new Size(1000, 700);
                    Get<Button>(canvas, "btnChangeToComplexInterface").PerformClick();
                });
                Assert.Equal(TestApp.Ui(expected), TestApp.Ui(shown));
                TestApp.Ui(() =>
                {
                    Click(canvas, "switchToSimpleInterfaceToolStripMenuItem_Click");
                    TestApp.Call(canvas, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                    TestApp.Call(canvas, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, -190, -90, 0));
                    Get<Button>(canvas, "btnChangeToComplexInterface").PerformClick();
                });
                Assert.Equal(new Size(800, 600), TestApp.Ui(() => canvas.Size));
                Assert.Equal(TestApp.Ui(expected), TestApp.Ui(shown));

                Func<string, Tuple<int, string>> press = button => TestApp.Ui(() =>
                {
                    Click(canvas, button);
                    return Tuple.Create(context.TipsPosition, Get<Label>(canvas, "lblBootomTips").Text);
                });
                int last = tips.Count - 1;
                Assert.Equal(Tuple.Create(last, tips[last]), press("btnTipsLast_Click"));
                Assert.Equal(Tuple.Create(0, tips[0]), press("btnTipsRight_Click"));
                Assert.Equal(Tuple.Create(1, tips[1]), press("btnTipsRight_Click"));
                Assert.Equal(Tuple.Create(0, tips[0]), press("btnTipsLeft_Click"));
                Assert.Equal(Tuple.Create(last, tips[last]), press("btnTipsLeft_Click"));

                string[] listed = TestApp.Ui(() =>
                {
                    Click(canvas, "btnHintWindow_Click");
                    var hints = Get<frmToolWindowHints>(canvas, "_toolWindowHints");
                    Assert.True(hints.Visible);
                    return Get<ListView>(hints, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                });
                Assert.Equal(tips.Skip(1), listed);
            }
            finally
            {
                context.TipsPosition = position;
            }
        }

        [Fact]
        public void InterfaceSwitchesAndTheStartingInterfaceIsSavedForTheNextCanvas()
        {
            string settingsFile = WorkingFile(AppDefs.FILES_CANVAS_SETTINGS_FILE);
            string settings = File.Exists(settingsFile) ? File.ReadAllText(settingsFile) : null;
            Func<frmPointsOnACanvas, bool[]> layout = c => TestApp.Ui(() => new[]
            {
                Get<Panel>(c, "pnlSimpleInterfaceTop").Visible, c.ContextMenuStrip == Get<ContextMenuStrip>(c, "ctxMenuSimpleInterface"), c.ContextMenuStrip == Get<ContextMenuStrip>(c, "ctxMenu")
            });
            bool[] simple = { true, true, false }, complex = { false, false, true };
            try
            {
                frmPointsOnACanvas canvas = Canvas(false);
                Assert.Equal(simple, layout(canvas));
                TestApp.Ui(() => Click(canvas, "switchToComplexInterfaceToolStripMenuItem_Click"));
                Assert.Equal(complex, layout(canvas));
                TestApp.Ui(() => Click(canvas, "switchToSimpleInterfaceToolStripMenuItem_Click"));
                Assert.Equal(simple, layout(canvas));

                // Options > Starting User Interface, saved when the canvas closes.
                foreach (var choice in new[] { Tuple.Create("alwaysStartWithTheComplexInterfaceToolStripMenuItem_Click", complex), Tuple.Create("startWithTheSimpleInterfaceToolStripMenuItem_Click", simple) })
                {
                    TestApp.Ui(() => Click(canvas, choice.Item1));
                    Assert.Single(TestApp.Answering(DialogResult.OK, () => Click(canvas, "closeToolStripMenuItem_Click")));
                    Assert.Equal(choice.Item2 == complex, File.ReadAllLines(settingsFile).Contains("CANVAS.SIMPLE_COMPLEX_INTERFACE=COMPLEX_INTERFACE"));
                    canvas = TestApp.NewCanvas();
                    Assert.Equal(choice.Item2, layout(canvas));
                }
            }
            finally
            {
                TestApp.RestoreFile(settingsFile, settings);
            }
        }

        [Fact]
        public void TooltipsToggleReachesTheContextTheCanvasAndItsOpenToolWindows()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            bool before = context.EnableQuickTooltips;
            frmPointsOnACanvas canvas = Canvas(true);
            try
            {
                TestApp.Ui(() =>
                {
                    canvas.CommandFromButton("MOVE_WINDOW", string.Empty, string.Empty);
                    Click(canvas, "btnHintWindow_Click");
                });
                Func<bool[]> active = () => TestApp.Ui(() => new[]
                {
                    context.EnableQuickTooltips, Get<ToolTip>(canvas, "toolTip1").Active,
                    Get<frmMoveWindow>(canvas, "_moveCanvas").Tooltip1.Active, Get<frmToolWindowHints>(canvas, "_toolWindowHints").Tooltip1.Active
                });
                foreach (bool expected in new[] { !before, before })
                {
                    TestApp.Ui(() => Click(canvas, "optionsDisableTooltipsToolStripMenuItem_Click"));
                    Assert.Equal(new[] { expected, expected, expected, expected }, active());
                }
            }
            finally
            {
                context.EnableQuickTooltips = before;
            }
        }

        [Fact]
        public void HelpMenuOpensTheHelpPageThatStartPutInTheWorkingFolder()
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            string help = Path.Combine(Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, "Help"), AppDefs.SOURCEAPPLICATION_HELP_FILE);
            Assert.True(File.Exists(help), help + " is missing; Program.Main copies it from " + Path.Combine(Application.StartupPath, "Help"));
            Assert.Contains("<html", File.ReadAllText(help).ToLowerInvariant());

            // The canvas's and the main window's Help menus hand the page to the desktop's opener.
            Assert.Equal(new[] { help, help }, TestApp.WithOpener(true, () => Assert.Empty(TestApp.Answering(DialogResult.OK, () =>
            {
                Click(canvas, "openHelpFilesToolStripMenuItem_Click");
                Click(TestApp.Main, "openHelpFileToolStripMenuItem_Click");
            }))));

            // Without any opener only the help error appears, and the program goes on.
            var messages = new List<string>();
            TestApp.WithOpener(false, () => Assert.Single(TestApp.Answering(DialogResult.OK, () => Click(canvas, "openHelpFilesToolStripMenuItem_Click"), f => messages.Add(MessageText(f)))));
            Assert.Contains(AppPrimaryDefs.ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_TEXT, messages[0]);
            Assert.True(TestApp.Ui(() => canvas.Visible && canvas.Enabled));
        }

        [Fact]
        public void AboutSaysTheProgramIsNotLicensed()
        {
            frmMain main = TestApp.Main;
            string licence = null;
            Color colour = Color.Empty;
            string[] seen = TestApp.Answering(DialogResult.OK, () => Click(main, "aboutToolStripMenuItem_Click"), f =>
            {
                if (f is frmAbout)
                {
                    licence = Get<Label>(f, "lblLicenseValidInfo").Text;
                    colour = Get<Label>(f, "lblLicenseValidInfo").ForeColor;
                }
            });
            Assert.Equal(AppPrimaryDefs.APPLICATION_NAME + " - " + AppPrimaryDefs.APPLICATION_VERSION, Assert.Single(seen));
            Assert.Equal(AppPrimaryDefs.APPLICATION_NAME.ToUpper() + " IS NOT LICENSED", licence);
            Assert.Equal(Color.Red.ToArgb(), colour.ToArgb());
        }

        [Fact]
        public void SettingsMenuChoicesAreSavedWhenTheProgramExitsButNotWhenTheWindowIsClosed()
        {
            frmMain main = TestApp.Main;
            AppPrimaryCurrentContext primary = AppPrimaryCurrentContext.GetInstance();
            AppCurrentContext context = AppCurrentContext.GetInstance();
            bool check = primary.AutomaticallyCheckForNewVersion, tips = primary.ToolTipsActivated;
            string mode = primary.SettingsApplicationStartMode;
            var interpretation = context.UnitOfMeasurementInterpretation;
            string[] files = { AppDefs.FILES_APPLICATION_SETTINGS_FILE, AppDefs.FILES_LAYOUT_SETTINGS_FILE, AppDefs.FILES_INTERPRETATION_SETTINGS_FILE };
            string[] contents = files.Select(f => File.Exists(WorkingFile(f)) ? File.ReadAllText(WorkingFile(f)) : null).ToArray();
            Func<string, char, string, string> read = (file, separator, key) =>
                (string)new AppStringOperations().ReadPropertiesFromFileInHashTable(WorkingFile(file), separator)[key];
            bool tray = !mode.ToUpper().Equals("TRAY");
            try
            {
                ToolStripMenuItem other = TestApp.Ui(() =>
                {
                    Get<ToolStripMenuItem>(main, "checkForNewVersionOnStartToolStripMenuItem").PerformClick();
                    Get<ToolStripMenuItem>(main, tray ? "startUpModeTrayToolStripMenuItem" : "startUpModeNormalToolStripMenuItem").PerformClick();
                    Get<ToolStripMenuItem>(main, "tooltipsToolStripMenuItem").PerformClick();
                    ToolStripMenuItem item = Get<ToolStripMenuItem>(main, "unitOfMeasurementInterpretationToolStripMenuItem").DropDownItems
                        .Cast<ToolStripMenuItem>().First(i => !i.Checked);
                    item.PerformClick();
                    return item;
                });
                Assert.Equal(!check, primary.AutomaticallyCheckForNewVersion);
                Assert.Equal(!tips, primary.ToolTipsActivated);
                Assert.Equal(!tips, TestApp.Ui(() => Get<ToolTip>(main, "toolTip1").Active));
                Assert.Equal(other.Tag, context.UnitOfMeasurementInterpretation);

                // Closing the window only hides it and saves nothing.
                var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
                TestApp.Ui(() => TestApp.Call(main, "frmMain_FormClosing", main, closing));
                Assert.True(closing.Cancel);
                Assert.False(TestApp.Ui(() => main.Visible));
                Assert.Equal(contents, files.Select(f => File.Exists(WorkingFile(f)) ? File.ReadAllText(WorkingFile(f)) : null).ToArray());

                // Exit goes through the same FormClosing, which then saves the settings files.
                TestApp.Ui(() => TestApp.Call(main, "frmMain_FormClosing", main, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false)));
                Assert.Equal((!check).ToString(), read(AppDefs.FILES_APPLICATION_SETTINGS_FILE, AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR, AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION), true);
                Assert.Equal(tray ? "TRAY" : "NORMAL", read(AppDefs.FILES_APPLICATION_SETTINGS_FILE, AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR, AppDefs.APPLICATION_SETTINGS_START_UP_MODE).ToUpper());
                Assert.Equal((!tips).ToString(), read(AppDefs.FILES_LAYOUT_SETTINGS_FILE, AppDefs.FILES_LAYOUT_SETTINGS_FILE_SEPARATOR, AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED), true);
                Assert.Equal(other.Tag, Enum.Parse(typeof(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION),
                    read(AppDefs.FILES_INTERPRETATION_SETTINGS_FILE, AppDefs.FILES_INTERPRETATION_SETTINGS_FILE_SEPARATOR, AppDefs.INTERPRETATION_SETTINGS_INTERPRETATION_MODE)));
            }
            finally
            {
                TestApp.Ui(() =>
                {
                    primary.AutomaticallyCheckForNewVersion = check;
                    primary.SettingsApplicationStartMode = mode;
                    primary.ToolTipsActivated = tips;
                    context.UnitOfMeasurementInterpretation = interpretation;
                    Get<ToolStripMenuItem>(main, "checkForNewVersionOnStartToolStripMenuItem").Checked = check;
                    Get<ToolStripMenuItem>(main, "startUpModeTrayToolStripMenuItem").Checked = mode.ToUpper().Equals("TRAY");
                    Get<ToolStripMenuItem>(main, "startUpModeNormalToolStripMenuItem").Checked = !mode.ToUpper().Equals("TRAY");
                    Get<ToolStripMenuItem>(main, "tooltipsToolStripMenuItem").Checked = tips;
                    TestApp.Call(main, "ActivateToolTips");
                    foreach (ToolStripMenuItem item in Get<ToolStripMenuItem>(main, "unitOfMeasurementInterpretationToolStripMenuItem").DropDownItems)
                    {
                        item.Checked = item.Tag.Equals(interpretation);
                    }
                    Get<NotifyIcon>(main, "notifyIcon1").Visible = true;
                    main.Show();
                });
                for (int i = 0; i < files.Length; i++)
                {
                    TestApp.RestoreFile(WorkingFile(files[i]), contents[i]);
                }
            }
        }

        [Fact]
        public void EachInterpretationChoiceIsChosenAgainAfterExitAndANewStart()
        {
            frmMain main = TestApp.Main;
            AppCurrentContext context = AppCurrentContext.GetInstance();
            var interpretation = context.UnitOfMeasurementInterpretation;
            string file = WorkingFile(AppDefs.FILES_INTERPRETATION_SETTINGS_FILE);
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            ToolStripMenuItem[] items = TestApp.Ui(() => Get<ToolStripMenuItem>(main, "unitOfMeasurementInterpretationToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().ToArray());
            try
            {
                foreach (ToolStripMenuItem item in items)
                {
                    TestApp.Ui(() => item.PerformClick());
                    TestApp.ClosingForExit(main);
                    // What the context held before is not what the new start must find.
                    context.UnitOfMeasurementInterpretation = (AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION)items.First(i => i != item).Tag;
                    TestApp.StartAgain();
                    Assert.Equal(item.Tag, context.UnitOfMeasurementInterpretation);
                }
            }
            finally
            {
                TestApp.Ui(() =>
                {
                    context.UnitOfMeasurementInterpretation = interpretation;
                    foreach (ToolStripMenuItem item in items)
                    {
                        item.Checked = item.Tag.Equals(interpretation);
                    }
                    Get<NotifyIcon>(main, "notifyIcon1").Visible = true;
                });
                TestApp.RestoreFile(file, saved);
            }
        }
    }
}
