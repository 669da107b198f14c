/*
 * Saves and loads whole projects with form.SaveProject and form.LoadProject, and checks that
 * numbers, tick boxes, text and combo choices survive a reset. Other tests cover a PNG copy of the
 * picture written beside the project file, the save and reload buttons that reuse the last
 * project, refusal of a file that is not a project, and the preset list. Project paths are unique
 * .prj names in the temp folder.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SonicPhoto.Tests
{
    public class ProjectTests : FormTest
    {
        static string projectFile()
        {
            // A random name keeps tests apart, and the .prj extension lets ChangeExtension put the
            // PNG copy beside it.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".prj");
        }

        [Fact]
        public void ASavedProjectLoadsItsValuesBack()
        {
            Set("vol", 2);
            Set("quality", 77);
            Tick("normalize", false);
            Tick("instrument", true);
            Find<TextBox>("chordNotes").Text = "D4";
            Find<ComboBox>("mapMode").SelectedItem = "Linear";
            string file = projectFile();
            form.SaveProject(file);
            // Saving names the project after its file, without the extension.
            Assert.Equal(Path.GetFileNameWithoutExtension(file), Find<TextBox>("projectNameText").Text);
            Click("resetSettings");

            Assert.True(form.LoadProject(file));
            Assert.Equal(2, Find<NumericUpDown>("vol").Value);
            Assert.Equal(77, Find<NumericUpDown>("quality").Value);
            // The quality2 track bar is expected at 19 once quality loads as 77.
            Assert.Equal(19, Find<TrackBar>("quality2").Value);
            Assert.False(Find<CheckBox>("normalize").Checked);
            Assert.True(Find<CheckBox>("instrument").Checked);
            Assert.Equal("D4", Find<TextBox>("chordNotes").Text);
            Assert.Equal("Linear", Find<ComboBox>("mapMode").SelectedItem);
            // The openSavedPic choice is not written into the project file.
            Assert.DoesNotContain("openSavedPic", File.ReadAllText(file));
        }

        [Fact]
        public void SavePicWithProjectWritesThePngAndLoadingOpensIt()
        {
            form.OpenPicture(Picture(3, 2, (x, y) => Color.FromArgb(200, 100, 50)));
            // With savePicCopy ticked, saving also writes the picture as a .png with the project's
            // name.
            Tick("savePicCopy", true);
            string file = projectFile();
            form.SaveProject(file);
            string png = Path.ChangeExtension(file, ".png");
            Assert.True(File.Exists(png));

            form.OpenPicture(Picture(5, 5, (x, y) => Color.Black));
            // With openSavedPic ticked, loading opens that PNG in place of the 5 × 5 black
            // picture, so pixel 1,1 reads red 200 again.
            Tick("openSavedPic", true);
            form.LoadProject(file);
            Assert.Equal(Path.GetFileName(png), Find<TextBox>("picfiletext").Text);
            Assert.Equal(200, form.pxl.pick(1, 1).R);
        }

        [Fact]
        public void SaveProjectWritesOverItAndReloadDropsAChange()
        {
            string file = projectFile();
            form.SaveProject(file);
            Set("quality", 42);
            // saveSettings writes over the project saved above, and reloadSettings reads it back,
            // dropping quality 99.
            Click("saveSettings");
            Set("quality", 99);
            Click("reloadSettings");
            Assert.Equal(42, Find<NumericUpDown>("quality").Value);
        }

        [Fact]
        public void AFileThatIsNotAProjectChangesNothing()
        {
            Set("quality", 42);
            string file = projectFile();
            // Text that is not in project form is refused with one message. Quality and the
            // project name "-" stay as they were.
            File.WriteAllText(file, "quality 7\nhello=world\n");
            bool loaded = true;
            Assert.Equal(1, Messages(() => loaded = form.LoadProject(file)));
            Assert.False(loaded);
            Assert.Equal(42, Find<NumericUpDown>("quality").Value);
            Assert.Equal("-", Find<TextBox>("projectNameText").Text);
        }

        [Fact]
        public void ThePresetsListHoldsTheShippedPresetsAndChoosingOneSetsItsValues()
        {
            var presets = Find<ComboBox>("presets");
            Assert.Equal(new[] { "Choose a preset!", "Bright harmonics", "Chord pad", "Log sweep" }, presets.Items.Cast<string>());
            presets.SelectedItem = "Chord pad";
            Assert.True(Find<CheckBox>("instrument").Checked);
            Assert.Equal("C4 E4 G4 B4", Find<TextBox>("chordNotes").Text);
            // Index 0 is a prompt, and choosing it leaves the values from Chord pad in place.
            presets.SelectedIndex = 0;
            Assert.True(Find<CheckBox>("instrument").Checked);
        }
    }
}
