using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.PointsOnACanvas;
using GarmeDor.PointsOnACanvas.UserControls;
using Xunit;

namespace PointsOnACanvas.Tests
{
    /// <summary>Canvas click-through, the channel filter of a picture, the canvas scroll option.</summary>
    public class CanvasOptionsTests
    {
        [Fact]
        public void ClickThroughMakesTheBackgroundTheTransparencyKeyAndClickableAgainRestoresIt()
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            TestApp.Ui(() =>
            {
                canvas.BackColor = Color.FromArgb(10, 200, 30);
                TestApp.Call(canvas, "pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(canvas.BackColor, canvas.TransparencyKey);

                canvas.BackColor = Color.White;
                TestApp.Call(canvas, "pointMenuMakeCanvasClickableAgainToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(Color.Empty, canvas.TransparencyKey);
                Assert.Equal(Color.FromArgb(10, 200, 30).ToArgb(), canvas.BackColor.ToArgb());

                TestApp.Call(canvas, "setTransparencyKeyToBackgroundColorToolStripMenuItem_Click", null, EventArgs.Empty);
                TestApp.Call(canvas, "setDefaultBackgroundColorToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(Color.Empty, canvas.TransparencyKey);
                Assert.Equal(Color.FromArgb(242, 250, 254).ToArgb(), canvas.BackColor.ToArgb());
                canvas.Hide();
            });
        }

        [Fact]
        public void ChangeAllColorChannelsAddsOnePictureForEachReplacement()
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            TestApp.Ui(() =>
            {
                canvas.CommandFromButton("ADD_DRAGGABLE_PICTURE", null, null);
                ucDraggablePicture picture = canvas.Controls.OfType<ucDraggablePicture>().Single();
                Bitmap image = new Bitmap(4, 4);
                image.SetPixel(1, 1, Color.FromArgb(200, 100, 50));
                picture.SetImageForControl(image);

                TestApp.Call(picture, "filterImageChangeAllColorChannelsToolStripMenuItem_Click", null, EventArgs.Empty);

                var filtered = canvas.Controls.OfType<ucDraggablePicture>().Where(p => p != picture).ToList();
                Assert.Equal(27, filtered.Count);
                var colours = filtered.Select(p => new Bitmap(p.GifImage.GetCurrentFrame()).GetPixel(1, 1).ToArgb()).ToList();
                Assert.Contains(Color.FromArgb(50, 50, 100).ToArgb(), colours);
                Assert.Contains(Color.FromArgb(50, 200, 200).ToArgb(), colours);
                canvas.Hide();
            });
        }

        [Fact]
        public void ScrollOptionTurnsCanvasScrollingOnAndOff()
        {
            frmPointsOnACanvas canvas = TestApp.NewCanvas();
            TestApp.Ui(() =>
            {
                bool before = canvas.AutoScroll;
                TestApp.Call(canvas, "extraOptionsScrollToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(!before, canvas.AutoScroll);
                TestApp.Call(canvas, "extraOptionsScrollToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(before, canvas.AutoScroll);
                canvas.Hide();
            });
        }
    }
}
