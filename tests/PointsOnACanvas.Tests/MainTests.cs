using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PointsOnACanvas;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace PointsOnACanvas.Tests
{
    /// <summary>The main window, its control panel, tray start, licence window, version check.</summary>
    public class MainTests
    {
        [Fact]
        public void StartNewCanvasOpensACanvasOfThePanelSizeAndACanvasBringsTheMainWindowBack()
        {
            var main = TestApp.Main;
            frmPointsOnACanvas canvas = TestApp.Ui(() =>
            {
                var panel = (frmControlPanel)TestApp.Field(main, "_controlPanel");
                ((NumericUpDown)TestApp.Field(panel, "txtCanvasWidth")).Value = 640;
                ((NumericUpDown)TestApp.Field(panel, "txtCanvasHeight")).Value = 480;
                ((NumericUpDown)TestApp.Field(panel, "txtCanvasLeft")).Value = 30;
                ((NumericUpDown)TestApp.Field(panel, "txtCanvasTop")).Value = 40;
                var before = Application.OpenForms.OfType<frmPointsOnACanvas>().ToList();
                TestApp.Call(panel, "btnStartCanvas_Click", null, EventArgs.Empty);
                return Application.OpenForms.OfType<frmPointsOnACanvas>().Single(c => !before.Contains(c));
            });
            TestApp.Ui(() =>
            {
                Assert.True(canvas.Visible);
                Assert.Equal(new System.Drawing.Rectangle(30, 40, 640, 480), canvas.Bounds);

                main.Hide();
                TestApp.Call(canvas, "showControlPanelToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(main.Visible);
                canvas.Dispose();
            });
        }

        [Fact]
        public void TrayStartKeepsTheWindowHiddenUntilShown()
        {
            var main = TestApp.Main;
            TestApp.Ui(() =>
            {
                AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.TRAY;
                frmMain tray = new frmMain();
                try
                {
                    Assert.True(tray.InitializeForm());
                    tray.Show();
                    Assert.False(tray.Visible);
                    Assert.True(((NotifyIcon)TestApp.Field(tray, "notifyIcon1")).Visible);
                    tray.ShowMainWindow();
                    Assert.True(tray.Visible);
                }
                finally
                {
                    AppPrimaryCurrentContext.GetInstance().ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL;
                    ((NotifyIcon)TestApp.Field(tray, "notifyIcon1")).Visible = false;
                    tray.Dispose();
                }
            });
        }

        [Fact]
        public void MadeUpKeyInTheLicenceWindowIsRefusedAndNothingIsStored()
        {
            var main = TestApp.Main;
            string licenceFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().LicenseFileFolder, AppPrimaryDefs.LICENSE_FILE);
            string[] seen = TestApp.Answering(DialogResult.Cancel, () => main.CallLicenseWindow(), form =>
            {
                if (form is frmLicense)
                {
                    ((TextBox)TestApp.Field(form, "txtLicenseKey")).Text = "AAAA-BBBB-CCCC-DDDD";
                    ((Button)TestApp.Field(form, "btnRegister")).PerformClick();
                }
            });

            Assert.Contains(seen, t => t.EndsWith("Error"));
            Assert.False(File.Exists(licenceFile));
            Assert.Equal(string.Empty, AppCurrentContext.GetInstance().ActiveLicenseKey);
            Assert.Equal(string.Empty, AppPrimaryCurrentContext.GetInstance().PrimaryA);
        }

        [Fact]
        public void VersionCheckOffersTheStandInsNewerVersionAndReportsAnUnreachableServer()
        {
            var main = TestApp.Main;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            string root = RepositoryRoot();
            Process server = Process.Start(new ProcessStartInfo("python3", "stubs/version_server.py " + port) { WorkingDirectory = root, UseShellExecute = false });
            try
            {
                Thread.Sleep(1500);
                Assert.Equal(new[] { AppPrimaryDefs.APPLICATION_NAME + " - Question" }, CheckFromMenu(main, DialogResult.Cancel));
                // Yes to the question hands the download page to the desktop's opener.
                Assert.Equal(new[] { AppDefs.APPLICATION_DOWNLOAD_WEB_PAGE }, TestApp.WithOpener(true, () => CheckFromMenu(main, DialogResult.OK)));
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
            }
            Assert.Single(CheckFromMenu(main, DialogResult.Cancel), t => t.EndsWith("Error"));
        }

        /// <summary>The suggestion window's links and the shapes windows' links and "Open folder" reach the desktop's opener.</summary>
        [Fact]
        public void SuggestionLinksShapesPageAndShapesFolderOpenOnTheDesktop()
        {
            var main = TestApp.Main;
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            string[] opened = TestApp.WithOpener(true, () => Assert.Empty(TestApp.Answering(DialogResult.Cancel, () =>
            {
                object suggestion = TestApp.Field(main, "_wantToMakeASuggestion");
                TestApp.Call(suggestion, "lblANewFeature_LinkClicked", null, null);
                TestApp.Call(suggestion, "lblANewMeasurementTool_LinkClicked", null, null);
                TestApp.Call(canvas, "draggableShapesWindowToolStripMenuItem_Click", null, EventArgs.Empty);
                Form shapes = canvas.OwnedForms.OfType<frmLineReaderShapes>().Last();
                TestApp.Call(shapes, "lnkScreenShapesAndControls_LinkClicked", null, null);
                shapes.Close();
                using (frmShapeProperties properties = new frmShapeProperties())
                {
                    Assert.True(properties.InitializeForm());
                    TestApp.Call(properties, "btnOpenFolder_Click", null, EventArgs.Empty);
                }
                canvas.Hide();
            })));
            string feedback = "http://www.feedback-portal.example/connect/feedback.aspx";
            Assert.Equal(new[] { feedback, feedback }, opened.Take(2));
            Assert.EndsWith("/ScreenShapes/", opened[2]);
            Assert.Equal(AppCurrentContext.GetInstance().FolderUserDefinedShapes, opened[3]);
            Assert.Equal(4, opened.Length);
        }

        private static string RepositoryRoot([System.Runtime.CompilerServices.CallerFilePath] string thisFile = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
        }

        private static string[] CheckFromMenu(frmMain main, DialogResult answer)
        {
            return TestApp.Answering(answer, () =>
            {
                TestApp.Call(main, "checkForNewVersionToolStripMenuItem_Click", null, EventArgs.Empty);
                DateTime until = DateTime.Now.AddSeconds(30);
                while (TestApp.SeenCount == 0 && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
            });
        }
    }
}
