/*
 * Tests that drive Form1 as a user would, through FormTest's helpers: boxes are set, checkboxes
 * ticked, buttons clicked and control events raised through their On... methods, and then control
 * values are read back. Each test gets its own form, shown by FormTest's constructor and closed
 * when the test ends. Tests run one at a time because FormTest's assembly turns off parallel
 * tests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SonicPhoto.Tests
{
    public class ControlsTests : FormTest
    {
        [Fact]
        public void ABoxMovesItsTrackbarAndATrackbarSetsItsBox()
        {
            // linear: Volume 0-2
            Set("vol", 1);
            // On a 0-100 track, Volume 1 in a 0-2 span is halfway, so 50.
            Assert.Equal(50, Find<TrackBar>("vol2").Value);
            // curved: Lowest freq 1-20000 on a cube
            Set("lfreq", 40);
            // 39/19999 above the lowest value is about 0.00195, whose cube root is 0.125, so the
            // track shows 12.
            Assert.Equal(12, Find<TrackBar>("lfreq2").Value);
            var lfreq2 = Find<TrackBar>("lfreq2");
            lfreq2.Value = 50;
            Raise(lfreq2, "OnScroll", EventArgs.Empty);
            // Track 50 is 0.5 cubed, 0.125, times 19999 plus 1, about 2501.
            Assert.Equal(2501, Find<NumericUpDown>("lfreq").Value);
            // a box rounded by the trackbar does not move the trackbar back
            var harmonics2 = Find<TrackBar>("baseHarmonics2");
            harmonics2.Value = 5;
            Raise(harmonics2, "OnScroll", EventArgs.Empty);
            Assert.Equal(1, Find<NumericUpDown>("baseHarmonics").Value);
            Assert.Equal(5, harmonics2.Value);
            // out of the trackbar's span, it stops at its end
            Set("vol", 10);
            Assert.Equal(100, Find<TrackBar>("vol2").Value);
        }

        [Fact]
        public void FactorySettingsAndDefaultsBringTheFactoryValuesBack()
        {
            // Both buttons start from the same altered settings, so each has to restore every one
            // of them.
            foreach (string button in new[] { "resetSettings", "defaults" })
            {
                Set("vol", 3);
                Set("quality", 12);
                Tick("stereo", false);
                Tick("instrument", true);
                Find<TextBox>("chordNotes").Text = "D4";
                Click(button);
                Assert.Equal(1, Find<NumericUpDown>("vol").Value);
                Assert.Equal(300, Find<NumericUpDown>("quality").Value);
                Assert.True(Find<CheckBox>("stereo").Checked);
                Assert.False(Find<CheckBox>("instrument").Checked);
                Assert.Equal("C4 E4 G4", Find<TextBox>("chordNotes").Text);
            }
        }

        [Fact]
        public void ARightClickOnALabelResetsOnlyItsSetting()
        {
            Set("vol", 3);
            Set("quality", 12);
            Set("lfeather", 10);
            Set("hfeather", 20);
            // A left click must leave the value alone; only the right button resets.
            Raise(Find<Label>("lvol"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(3, Find<NumericUpDown>("vol").Value);
            Raise(Find<Label>("lvol"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Equal(1, Find<NumericUpDown>("vol").Value);
            // Quality was also changed, and it must survive the reset of Volume.
            Assert.Equal(12, Find<NumericUpDown>("quality").Value);
            // Feather's label resets both its boxes
            Raise(Find<Label>("featherL"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Equal(0, Find<NumericUpDown>("lfeather").Value);
            Assert.Equal(0, Find<NumericUpDown>("hfeather").Value);
            // an instrument label whose setting's name differs in case
            Find<ComboBox>("mapMode").SelectedIndex = 2;
            Raise(Find<Label>("lmapmode"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Equal("Log", Find<ComboBox>("mapMode").SelectedItem);
        }

        [Fact]
        public void RandomSettingsStayInRangeAndLeaveTheInstrument()
        {
            // Twenty draws give the random values many chances to leave their ranges.
            for (int i = 0; i < 20; i++)
            {
                Click("randomSettings");
                Assert.True(Find<NumericUpDown>("lfreq").Value < Find<NumericUpDown>("hfreq").Value);
                Assert.InRange(Find<NumericUpDown>("quality").Value, 50, 600);
                Assert.InRange(Find<NumericUpDown>("hfreq").Value, 20, 20000);
                // The overall and harmonic volumes are expected to keep their values while other
                // settings are randomized.
                Assert.Equal(-3, Find<NumericUpDown>("hvol").Value);
                Assert.Equal(1, Find<NumericUpDown>("vol").Value);
            }
        }

        [Fact]
        public void LinearAndLogSetTone()
        {
            Set("lfreq", 100);
            Set("hfreq", 800);
            Click("btnLinear");
            Assert.Equal(0, Find<NumericUpDown>("tone").Value);
            Click("btnLog");
            // 2.08 matches ln(800/100) = ln 8 ≈ 2.079, rounded to two places.
            Assert.Equal(2.08m, Find<NumericUpDown>("tone").Value);
        }

        [Fact]
        public void EnterStartsASoundAndEscapeStopsIt()
        {
            Quick();
            // The middle row of five is lit, so the sound has something to play.
            LitRow(5, 2, Color.White);
            var enter = new KeyEventArgs(Keys.Enter);
            Raise(form, "OnKeyDown", enter);
            Assert.True(enter.Handled);
            // The sound is made on the background worker, so messages are pumped until playing
            // turns true.
            while (!form.playing)
            {
                Application.DoEvents();
            }
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            // Escape must stop playback at once, with no messages pumped after the key.
            Assert.False(form.playing);
        }

        [Fact]
        public void StereoPercentIsUsableOnlyWithStereo()
        {
            Tick("stereo", false);
            // With stereo off, both the box and its track are expected to be disabled.
            Assert.False(Find<NumericUpDown>("stereoEffect").Enabled);
            Assert.False(Find<TrackBar>("stereoEffect2").Enabled);
            Tick("stereo", true);
            // Only the box is checked after stereo is turned back on.
            Assert.True(Find<NumericUpDown>("stereoEffect").Enabled);
        }

        [Fact]
        public void AKeyTypedOnThePresetsPicksNone()
        {
            // handled, so that Windows' list does not pick by the letter (Mono's list picks before
            // the event is raised)
            var key = new KeyPressEventArgs('L');
            Raise(Find<ComboBox>("presets"), "OnKeyPress", key);
            Assert.True(key.Handled);
        }
    }
}
