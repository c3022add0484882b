using System.IO;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace PointsOnACanvas.Tests
{
    /// <summary>The program starts, makes its folders and settings files, and stays unlicensed.</summary>
    public class StartTests
    {
        [Fact]
        public void StartMakesFoldersAndSettingsFilesAndShowsTheMainWindow()
        {
            var main = TestApp.Main;
            string working = AppPrimaryCurrentContext.GetInstance().WorkingFolder;

            Assert.StartsWith(TestApp.Home, working);
            Assert.True(File.Exists(Path.Combine(working, AppDefs.FILES_LAYOUT_SETTINGS_FILE)));
            Assert.True(File.Exists(Path.Combine(working, AppDefs.FILES_APPLICATION_SETTINGS_FILE)));
            Assert.True(Directory.Exists(AppCurrentContext.GetInstance().CanvasStorageFolder));
            Assert.True(Directory.Exists(AppCurrentContext.GetInstance().WorflowStorageFolder));
            Assert.True(Directory.Exists(AppCurrentContext.GetInstance().FolderUserDefinedShapes));
            Assert.Equal(string.Empty, AppCurrentContext.GetInstance().ActiveLicenseKey);
            Assert.True(TestApp.Ui(() => main.Visible));
        }
    }
}
