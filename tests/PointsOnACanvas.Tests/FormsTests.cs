using System;
using System.Collections.Generic;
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
    /// The windows the canvas opens (export, units, point template, point details, new point
    /// mode, grid, workflows), driven through the canvas as the user does, and every form's resources.
    /// </summary>
    public class FormsTests
    {
        private static string WorkingFile(string name)
        {
            return Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, name);
        }

        private static void Click(object form, string handler)
        {
            TestApp.Call(form, handler, null, EventArgs.Empty);
        }

        private static T Get<T>(object target, string field)
        {
            return (T)TestApp.Field(target, field);
        }

        private static void Press(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>The text of a message box (Mono keeps it in msgbox_text), or the form's title.</summary>
        private static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(form) : form.Text;
        }

        private static AppClickedPoint DoubleClick(frmPointsOnACanvas canvas, int x, int y)
        {
            return TestApp.Ui(() =>
            {
                TestApp.Call(canvas, "frmPointsOnACanvas_MouseDoubleClick", canvas, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
                return Get<List<AppClickedPoint>>(canvas, "_clickedPoints").Last();
            });
        }

        [Fact]
        public void ExportAndImportAreRefusedUnlicensed_TheExportDialogsValuesWriteACanvasThatReadsBack()
        {
            var canvas = TestApp.NewCanvas();
            foreach (string command in new[] { "EXPORT_CANVAS", "IMPORT_CANVAS" })
            {
                var messages = new List<string>();
                string[] seen = TestApp.Answering(DialogResult.OK, () => canvas.CommandFromButton(command, "", ""), f => messages.Add(MessageText(f)));
                Assert.Single(seen);
                Assert.EndsWith("Warning", seen[0]);
                Assert.Contains(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT, messages[0]);
                Assert.Equal(AppDefs.ERROR_GUI_SHOW_TRIAL_MESSAGE, canvas.Error.ErrorNumber);
            }

            // The region action "Export Selected Points" hands ExportPoints copies of the points.
            string name = "t2-export-" + Guid.NewGuid().ToString("N");
            string path = Path.Combine(AppCurrentContext.GetInstance().CanvasStorageFolder, name + ".xml");
            try
            {
                List<AppClickedPoint> points = TestApp.Ui(() =>
                {
                    canvas.CommandFromButton("ADD_TRIANGLE", "", "");
                    var live = Get<List<AppClickedPoint>>(canvas, "_clickedPoints");
                    live[0].PointGroups.Add(new AppPointGroup { GroupName = "Fence" });
                    live[0].PointName = "Gate";
                    return live.ToList();
                });
                AppGuiFunction gui = new AppGuiFunction();
                string[] seen = TestApp.Answering(DialogResult.OK, () => canvas.ExportPoints(points.Select(p => gui.CopyClickedPoint(p)).ToList()), f =>
                {
                    if (f is frmNewCanvas)
                    {
                        Get<TextBox>(f, "txtCanvasName").Text = "Garden";
                        Get<TextBox>(f, "txtFileName").Text = name;
                        Click(f, "btnOK_Click");
                    }
                });
                Assert.Single(seen);

                AppCanvas back = gui.ReadAppCanvasFromFile(path);
                Assert.NotNull(back);
                Assert.Equal("Garden", back.CanvasName);
                Assert.Equal(points.Select(p => p.UniqueGuid + p.PointName + p.XAxisClickedAt + "," + p.YAxisClickedAt),
                             back.Points.Select(p => p.UniqueGuid + p.PointName + p.XAxisClickedAt + "," + p.YAxisClickedAt));
                Assert.Equal(points.Select(p => string.Join("|", p.PointGroups.Select(g => g.GroupName))),
                             back.Points.Select(p => string.Join("|", p.PointGroups.Select(g => g.GroupName))));
                Assert.Contains("Fence", back.Points[0].PointGroups.Select(g => g.GroupName));
                AppDrawShape shape = Assert.Single(back.Shapes);
                Assert.Equal("TRIANGLE", shape.ShapeType);
                Assert.Equal(points.Select(p => p.UniqueGuid), shape.ClickedPoints.Select(p => p.UniqueGuid));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void UnitSavedInTheCalibrationWindowReadsBackAndJoinsTheUnitMenus()
        {
            var canvas = TestApp.NewCanvas();
            string unitsFile = WorkingFile("units.xml");
            string before = File.Exists(unitsFile) ? File.ReadAllText(unitsFile) : null;
            try
            {
                string tag = null;
                string[] seen = TestApp.Answering(DialogResult.OK, () => canvas.CommandFromButton("CALIBRATE_UNITS", "", ""), f =>
                {
                    if (f is frmCalibrateUnits && tag == null)
                    {
                        Click(f, "btnAddUnit_Click");
                        ucCalibratedUnit row = Get<FlowLayoutPanel>(f, "flpUnits").Controls.OfType<ucCalibratedUnit>().Last();
                        row.UnitName = "Brick";
                        row.ShortUnitName = "br";
                        row.NumberOfPixels = 120;
                        row.LenghtInUnits = 2.5m;
                        tag = row.TagForUnit;
                        Click(f, "btnSave_Click");
                    }
                });
                Assert.Single(seen);

                ucCalibratedUnit unit = TestApp.Ui(() => AppGuiFunction.ReadUnitsIntoList(unitsFile).Single(u => u.TagForUnit == tag));
                Assert.Equal("Brick", unit.UnitName);
                Assert.Equal("br", unit.ShortUnitName);
                Assert.Equal(120m, unit.NumberOfPixels);
                Assert.Equal(2.5m, unit.LenghtInUnits);

                string entry = "br - Brick - (Pixels: 120 , Length: 2.5 )";
                Assert.True(TestApp.Ui(() => Get<ToolStripMenuItem>(canvas, "calibrateUnitsToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Any(i => i.Text == entry)));
                Assert.True(TestApp.Ui(() => Get<ToolStripMenuItem>(canvas, "calibrateUnitsSIToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Any(i => i.Text == entry)));

                // A row without a name cannot measure: Save warns and writes nothing.
                string saved = File.ReadAllText(unitsFile);
                frmCalibrateUnits units = TestApp.Ui(() =>
                {
                    var form = new frmCalibrateUnits();
                    Assert.True(form.InitializeForm(null));
                    Click(form, "btnAddUnit_Click");
                    Get<FlowLayoutPanel>(form, "flpUnits").Controls.OfType<ucCalibratedUnit>().Last().NumberOfPixels = 50;
                    return form;
                });
                seen = TestApp.Answering(DialogResult.OK, () => Click(units, "btnSave_Click"));
                Assert.EndsWith("Warning", Assert.Single(seen));
                Assert.False(units.SaveUnitsOccuredAtLeastOnce);
                Assert.Equal(saved, File.ReadAllText(unitsFile));
                TestApp.Ui(() => units.Dispose());
            }
            finally
            {
                TestApp.RestoreFile(unitsFile, before);
            }
        }

        [Fact]
        public void AppliedPointTemplateIsSavedAndRendersEachPointsLabel()
        {
            var canvas = TestApp.NewCanvas();
            string templateFile = WorkingFile("pointViewTemplate.txt");
            try
            {
                string[] lines = { "Name: POINT.NAME", "At POINT.COORD.X/POINT.COORD.Y in CANVAS.MEASUREMENT.UNIT", "Groups POINT.GROUPS.LINEAR" };
                TestApp.Ui(() =>
                {
                    canvas.CommandFromButton("POINT_VIEW_SETTINGS", "", "");
                    var settings = Get<frmPointViewSettings>(canvas, "_pointViewSettings");
                    Assert.True(settings.Visible);
                    Assert.Equal(8, Get<ListView>(settings, "lstParameters").Items.Count);
                    Get<TextBox>(settings, "txtTemplate").Lines = lines;
                    Click(settings, "btnApply_Click");
                });
                Assert.Equal(lines, canvas.PointRenderTemplate);
                Assert.Equal(string.Join(AppDefs.NEWLINE, lines), File.ReadAllText(templateFile));

                // A canvas opened later reads the template and draws it next to each point.
                var next = TestApp.NewCanvas();
                Assert.Equal(lines, next.PointRenderTemplate);
                AppClickedPoint point = DoubleClick(next, 120, 80);
                point.PointName = "Tree";
                point.PointGroups.Clear();
                point.PointGroups.Add(new AppPointGroup { GroupName = "A" });
                point.PointGroups.Add(new AppPointGroup { GroupName = "B" });
                AppGuiFunction gui = new AppGuiFunction();
                string[] label = TestApp.Ui(() => next.PointRenderTemplate.Select(t => gui.ReplaceParametersInText(t, point, null, next)).ToArray());
                Assert.Equal(new[] { "Name: Tree", "At 120/80 in pixel", "Groups A,B" }, label);
            }
            finally
            {
                File.Delete(templateFile);
            }
        }

        [Fact]
        public void PointDetailsOkRenamesThePointAndCancelLeavesIt()
        {
            var canvas = TestApp.NewCanvas();
            AppClickedPoint point = DoubleClick(canvas, 200, 150);
            TestApp.Ui(() =>
            {
                MethodInfo setSource = typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (string menu in new[] { "ctxNewPoint", "ctxNewPointSimpleInterface" })
                {
                    setSource.Invoke(Get<ContextMenuStrip>(canvas, menu), new object[] { (Control)point.AssociatedObject1 });
                }
            });

            foreach (var answer in new[] { Tuple.Create("btnOK_Click", "Well"), Tuple.Create("btnCancel_Click", "Pond") })
            {
                string[] seen = TestApp.Answering(DialogResult.OK, () => canvas.EditPointDetailsNameDescription(), f =>
                {
                    if (f is frmPointDetails)
                    {
                        Get<TextBox>(f, "txtPointName").Text = answer.Item2;
                        Get<TextBox>(f, "txtPointDescription").Text = answer.Item2 + " by the fence";
                        Click(f, answer.Item1);
                    }
                });
                Assert.Single(seen);
                Assert.Equal("Well", point.PointName);
                Assert.Equal("Well by the fence", point.PointDescription);
            }
        }

        [Fact]
        public void SavedNewPointModePutsTheNextPointsInTheChosenGroupAlsoAfterARestart()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            string mode = context.NewPointModeSetting, group = context.NewPointModeSettingIfSpecified;
            string modeFile = WorkingFile("newPointMode.txt");
            try
            {
                var canvas = TestApp.NewCanvas();
                TestApp.Ui(() =>
                {
                    canvas.CommandFromButton("NEW_POINTS_MODE", "", "");
                    var window = Get<frmNewPointMode>(canvas, "_newPointMode");
                    Get<RadioButton>(window, "rdoAssignPointToThisGroup").Checked = true;
                    Get<TextBox>(window, "txtAssignPointToThisGroup").Text = "Hedge";
                    Click(window, "btnApplicationSettingsSave_Click");
                });
                Assert.Equal("SPECIFIED_GROUP" + AppDefs.NEWLINE + "Hedge", File.ReadAllText(modeFile));
                Assert.Equal(new[] { "Hedge" }, DoubleClick(canvas, 50, 60).PointGroups.Select(g => g.GroupName));

                // A canvas opened with another mode in memory takes the saved one back from the file.
                context.NewPointModeSetting = "NO_GROUP";
                context.NewPointModeSettingIfSpecified = string.Empty;
                var next = TestApp.NewCanvas();
                Assert.Equal("SPECIFIED_GROUP", context.NewPointModeSetting);
                Assert.Equal(new[] { "Hedge" }, DoubleClick(next, 70, 90).PointGroups.Select(g => g.GroupName));
            }
            finally
            {
                File.Delete(modeFile);
                context.NewPointModeSetting = mode;
                context.NewPointModeSettingIfSpecified = group;
            }
        }

        [Fact]
        public void GridSettingsReachTheContextAndGridToggles()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            int x = context.GridCellsX, y = context.GridCellsY;
            try
            {
                var canvas = TestApp.NewCanvas();
                TestApp.Ui(() =>
                {
                    TestApp.Call(canvas, "gridPropertiesToolStripMenuItem_Click", null, EventArgs.Empty);
                    var settings = Get<frmGridSettings>(canvas, "_gridSettings");
                    Get<NumericUpDown>(settings, "txtDistanceBetweenCellsX").Value = 40;
                    Get<NumericUpDown>(settings, "txtDistanceBetweenCellsY").Value = 30;
                    Click(settings, "btnOK_Click");
                    Assert.True(settings.IsOkOrCancel);
                    Assert.False(settings.Visible);
                });
                Assert.Equal(40, context.GridCellsX);
                Assert.Equal(30, context.GridCellsY);

                bool before = Get<bool>(canvas, "_gridOn");
                TestApp.Ui(() => canvas.CommandFromButton("GRID", "", ""));
                Assert.NotEqual(before, Get<bool>(canvas, "_gridOn"));
            }
            finally
            {
                context.GridCellsX = x;
                context.GridCellsY = y;
            }
        }

        [Fact]
        public void WorkflowsAreCreatedSortedEditedAndCreatedAgainInTheManagementWindow()
        {
            var canvas = TestApp.NewCanvas();
            var created = new List<AppWorkflow>();
            try
            {
                frmToolWindowWorkFlow toolbox = TestApp.Ui(() =>
                {
                    Click(canvas, "workflowToolboxToolStripMenuItem_Click");
                    return Get<frmToolWindowWorkFlow>(canvas, "_toolWindowWorkflow");
                });
                var orders = new List<string>();
                var enabledAfterEachSave = new List<bool>();
                int stepWindows = 0;
                // The toolbox's "Manage" button opens the management window modally; every window
                // is ended by its own buttons.
                string[] seen = TestApp.Answering(DialogResult.Cancel, () => Press(toolbox, "btnCreateWorkFlow"), f =>
                {
                    if (f is frmWorkflow)
                    {
                        foreach (string name in new[] { "Fence survey", "Roof survey" })
                        {
                            Get<TextBox>(f, "txtWorkflowName").Text = name;
                            Get<TextBox>(f, "txtWorkflowDescription").Text = "Walk the " + name;
                            Press(f, "btnSaveNewWorkflow");
                            enabledAfterEachSave.Add(f.Enabled);
                            if (name == "Fence survey")
                            {
                                Get<ListView>(f, "listViewWorkflows").Items.Cast<ListViewItem>().Single(i => ((AppWorkflow)i.Tag).Name == name).Selected = true;
                                Press(f, "btnEditSelectedWorkflow");
                                enabledAfterEachSave.Add(f.Enabled);
                            }
                        }
                        created.AddRange(Get<ListView>(f, "listViewWorkflows").Items.Cast<ListViewItem>().Select(i => (AppWorkflow)i.Tag)
                            .Where(w => w.Name.EndsWith(" survey")));
                        Press(f, "btnClose");
                    }
                    else if (f is frmWorkflowCreateEdit)
                    {
                        ListView steps = Get<ListView>(f, "listViewWorkflowItems");
                        Func<string> order = () => string.Join(",", steps.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                        var added = stepWindows++ == 0 ? new[] { Tuple.Create("Beta", "3"), Tuple.Create("Charlie", "1"), Tuple.Create("Alpha", "2") } : new[] { Tuple.Create("Delta", "4") };
                        foreach (var step in added)
                        {
                            Get<TextBox>(f, "txtStepName").Text = step.Item1;
                            Get<TextBox>(f, "txtStepDescription1").Text = step.Item2;
                            Press(f, "btnAddWorkflowItem");
                        }
                        orders.Add(order());
                        if (stepWindows == 1)
                        {
                            Press(f, "btnAttachListViewItemSorter");
                            orders.Add(order());
                            TestApp.Call(f, "listViewWorkflowItems_ColumnClick", null, new ColumnClickEventArgs(1));
                            orders.Add(order());
                            TestApp.Call(f, "listViewWorkflowItems_ColumnClick", null, new ColumnClickEventArgs(2));
                            orders.Add(order());
                        }
                        Press(f, "btnApplicationSettingsSave");
                    }
                });
                Assert.Equal(4, seen.Length);
                Assert.Equal(new[] { true, true, true }, enabledAfterEachSave);
                Assert.True(TestApp.Ui(() => canvas.Enabled && toolbox.Enabled));
                Assert.Equal(new[] { "Beta,Charlie,Alpha", "Alpha,Beta,Charlie", "Charlie,Beta,Alpha", "Charlie,Alpha,Beta", "Charlie,Alpha,Beta,Delta", "Delta" }, orders);

                Assert.Equal(new[] { "Fence survey", "Roof survey" }, created.Select(w => w.Name).OrderBy(n => n));
                AppWorkflow back = new AppGuiFunction().ReadWorkflowObjectFromFile(created.Single(w => w.Name == "Fence survey").FilePath);
                Assert.Equal("Walk the Fence survey", back.Description);
                Assert.Equal(created.Single(w => w.Name == "Fence survey").GuidString, back.GuidString);
                Assert.Equal(new[] { "Charlie1", "Alpha2", "Beta3", "Delta4" }, back.WorkFlowItems.Select(i => i.ItemName + i.ItemOrder));
                Assert.Equal(new[] { "Delta1" }, new AppGuiFunction().ReadWorkflowObjectFromFile(created.Single(w => w.Name == "Roof survey").FilePath)
                    .WorkFlowItems.Select(i => i.ItemName + i.ItemOrder));
            }
            finally
            {
                foreach (AppWorkflow workflow in created)
                {
                    File.Delete(workflow.FilePath);
                }
            }
        }

        [Fact]
        public void EveryFormOfTheProgramCanBeCreatedAndShown()
        {
            var canvas = TestApp.NewCanvas();
            var failures = new List<string>();
            Type[] forms = typeof(frmMain).Assembly.GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
            Assert.Contains(typeof(frmNewCanvas), forms);

            string[] seen = TestApp.Answering(DialogResult.OK, () =>
            {
                foreach (Type type in forms)
                {
                    try
                    {
                        Form form;
                        if (type == typeof(frmMain) || type == typeof(frmPointsOnACanvas))
                        {
                            // The program itself made these: the main window at start, the canvas above.
                            form = type == typeof(frmMain) ? (Form)TestApp.Main : canvas;
                        }
                        else
                        {
                            ConstructorInfo ctor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                                .OrderBy(c => c.GetParameters().Length).First();
                            object[] args = ctor.GetParameters().Select(p =>
                                p.ParameterType == typeof(frmMain) ? TestApp.Main :
                                p.ParameterType == typeof(frmWorkflow) ? new frmWorkflow() :
                                (object)canvas).ToArray();
                            form = (Form)ctor.Invoke(args);
                            form.Show();
                            Application.DoEvents();
                        }
                        if (!form.Visible || !form.IsHandleCreated)
                        {
                            failures.Add(type.Name + ": not shown");
                        }
                        if (form != TestApp.Main && form != canvas)
                        {
                            form.Hide();
                            form.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                        failures.Add(type.Name + ": " + inner.GetType().Name + " " + inner.Message);
                    }
                }
            });
            Assert.Empty(failures);
            Assert.Empty(seen);
        }
    }
}
