/*
 * Checks how the form opens, turns, flips, recolours, reloads and replaces pictures, and that the
 * pixels the sound engine reads through form.pxl.pick follow each change. Pictures are written to
 * temporary files by Picture and opened with form.OpenPicture, which returns whether it succeeded.
 * Problems are counted as shown messages through Messages. The heard helper turns a picked pixel
 * into a Color so it can be compared with what was drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SonicPhoto.Tests
{
    public class PictureTests : FormTest
    {
        /// <summary>
        /// Builds an opaque Color from only the R, G and B of the picked pixel, so comparisons with
        /// drawn colours ignore alpha.
        /// </summary>
        Color heard(int x, int y)
        {
            Pxl p = form.pxl.pick(x, y);
            return Color.FromArgb(p.R, p.G, p.B);
        }

        [Fact]
        public void LoadShowsSizeAndMsPerPixelAndTheEngineReadsItsPixels()
        {
            string file = Picture(4, 2, (x, y) => x == 1 && y == 0 ? Color.FromArgb(10, 20, 30) : Color.Black);
            Assert.True(form.OpenPicture(file));
            Assert.Equal("4 x 2", Find<Label>("pictureSize").Text);
            // Four columns give 2500, and in the rotation test two columns give 5000, so the value
            // falls as the width grows.
            Assert.Equal("2500", Find<Label>("soundLength").Text);
            Assert.Equal(Path.GetFileName(file), Find<TextBox>("picfiletext").Text);
            Assert.Equal(Color.FromArgb(10, 20, 30), heard(1, 0));
            Assert.Same(form.pxl.bitmap, Find<PictureBox>("customPictureBox1").Image);
        }

        [Fact]
        public void ANewPictureLetsTheOldGoAndIsBufferedWhole()
        {
            form.OpenPicture(Picture(3, 2, (x, y) => Color.Black));
            Bitmap first = form.pxl.bitmap;
            form.OpenPicture(Picture(40, 30, (x, y) => Color.White));
            // A disposed Bitmap throws ArgumentException on Width, which shows that the first
            // picture was released when the second opened.
            Assert.Throws<ArgumentException>(() => first.Width);

            // The far corner 39,29 is white only if the whole 40 × 30 picture was rendered into
            // the buffer bg.
            form.pxl.render();
            using (var shown = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(shown))
                {
                    form.pxl.bg.Render(g);
                }
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(39, 29).ToArgb());
            }
        }

        [Fact]
        public void EachTurnMovesOrChangesAPixelAndUntickingRestoresIt()
        {
            Color grey = Color.FromArgb(128, 128, 128);
            form.OpenPicture(Picture(3, 2, (x, y) => x == 0 && y == 0 ? Color.Red : grey));

            // Turning the 3 × 2 picture makes it 2 wide and moves the red corner from 0,0 to 1,0.
            Tick("rotate90", true);
            Assert.Equal(2, form.pxl.width);
            Assert.Equal(Color.Red.ToArgb(), heard(1, 0).ToArgb());
            Assert.Equal("5000", Find<Label>("soundLength").Text);
            Tick("rotate90", false);

            Tick("flipX", true);
            Assert.Equal(Color.Red.ToArgb(), heard(2, 0).ToArgb());
            Tick("flipX", false);

            Tick("flipY", true);
            Assert.Equal(Color.Red.ToArgb(), heard(0, 1).ToArgb());
            Tick("flipY", false);

            Tick("invertColours", true);
            Assert.Equal(Color.FromArgb(0, 255, 255), heard(0, 0));
            Tick("invertColours", false);

            // Gamma 2 on grey 128 gives (128/255)² × 255 ≈ 64.
            Set("gamma", 2);
            Assert.Equal(64, heard(1, 1).R);
            Set("gamma", 1);

            // Once every change is undone, the original pixels and width return.
            Assert.Equal(Color.Red.ToArgb(), heard(0, 0).ToArgb());
            Assert.Equal(grey, heard(1, 1));
            Assert.Equal(3, form.pxl.width);
        }

        [Fact]
        public void ReloadReadsTheChangedFile()
        {
            string file = Picture(2, 2, (x, y) => Color.Black);
            form.OpenPicture(file);
            // The opened path is overwritten in place, so reloadPic has to read the file again to
            // see white.
            File.Copy(Picture(2, 2, (x, y) => Color.White), file, true);
            Click("reloadPic");
            Assert.Equal(Color.White.ToArgb(), heard(0, 0).ToArgb());
        }

        [Fact]
        public void RandomDrawsLitStrokesOnBlackTheSizeOfTheBox()
        {
            // Random makes a picture the size of the box's client area, holding both black and lit
            // pixels.
            Click("random");
            Size box = Find<PictureBox>("customPictureBox1").ClientSize;
            Assert.Equal(box.Width, form.pxl.width);
            Assert.Equal(box.Height, form.pxl.height);
            var pixels = form.pxl.Pxls.ToList();
            Assert.Contains(pixels, p => p.R + p.G + p.B == 0);
            Assert.Contains(pixels, p => p.R + p.G + p.B > 0);
            // no file to show
            Assert.Equal(1, Messages(() => Click("showPic")));
        }

        [Fact]
        public void AFileThatIsNotAPictureLeavesThePicture()
        {
            form.OpenPicture(Picture(3, 3, (x, y) => Color.White));
            string text = Path.GetTempFileName();
            File.WriteAllText(text, "not a picture");
            bool opened = true;
            // The text file is refused with one message, and the 3 × 3 picture stays loaded.
            Assert.Equal(1, Messages(() => opened = form.OpenPicture(text)));
            Assert.False(opened);
            Assert.Equal("3 x 3", Find<Label>("pictureSize").Text);
            Assert.Equal(3, form.pxl.width);
        }

        [Fact]
        public void HQSwitchesTheBoxsScaling()
        {
            var box = Find<CustomPictureBox>("customPictureBox1");
            // HQpic switches the box between nearest-neighbour and high-quality bicubic scaling.
            Tick("HQpic", false);
            Assert.Equal(InterpolationMode.NearestNeighbor, box.InterpolationMode);
            Tick("HQpic", true);
            Assert.Equal(InterpolationMode.HighQualityBicubic, box.InterpolationMode);
        }

        [Fact]
        public void PasteWithNoImageOnTheClipboardSaysSo()
        {
            // The first context menu item pastes. With no image on the clipboard it shows one
            // message and no picture is set.
            var paste = Field<ContextMenuStrip>("contextMenuStrip1").Items[0];
            Assert.Equal(1, Messages(() => paste.PerformClick()));
            Assert.Null(form.pxl);
        }
    }
}
