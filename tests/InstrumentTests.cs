/*
 * Drives the form's instrument section and checks how a ticked instrument pulls each wave's pitch
 * toward chord tones. The chord text is rewritten by the semitone, octave and middle-C buttons,
 * and the named chords and harmonic recipes stay in step with their text boxes. Sounds made from a
 * lit picture row are expected to peak at the frequency the chord and quantise strength call for.
 * Several tests read the engine directly through form.takeSettings with SoundEngine.ChordTones and
 * WaveAt instead of rendering audio.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SonicPhoto.Tests
{
    public class InstrumentTests : FormTest
    {
        /// <summary>
        /// Looked up on every read, so each assignment and assertion goes through the control the
        /// form holds at that moment.
        /// </summary>
        TextBox chord
        {
            get { return Find<TextBox>("chordNotes"); }
        }

        // one lit row at 1700 Hz (row 1 of 5, linear from 200 to 2200 Hz), drawn toward C
        void litRowNearC()
        {
            Quick();
            LitRow(5, 1, Color.White);
            Set("lfreq", 200);
            Set("hfreq", 2200);
            // Linear is clicked after the range is set, so row 1 of 5 lands at 1700 Hz, between C6
            // (1046.5) and C7 (2093), and closer to C7.
            Click("btnLinear");
            Tick("instrument", true);
            chord.Text = "C4";
            // A single harmonic of 1 keeps the strongest peak on the chord tone itself rather than
            // on a note overtone.
            Find<TextBox>("harmonics").Text = "1";
        }

        [Fact]
        public void SemitonesOctavesAndMiddleCRewriteTheChord()
        {
            Tick("instrument", true);
            chord.Text = "C4 E4 G4";
            // st2 raises every note a semitone and writes sharps, st1 lowers it back, and st4 and
            // st3 shift every note an octave up and down.
            Click("st2");
            Assert.Equal("C#4 F4 G#4", chord.Text);
            Click("st1");
            Assert.Equal("C4 E4 G4", chord.Text);
            Click("st4");
            Assert.Equal("C5 E5 G5", chord.Text);
            Click("st3");
            Click("st3");
            Assert.Equal("C3 E3 G3", chord.Text);
            // The unreadable token x is dropped, and st5 moves the chord so its lowest note
            // becomes C4. E3 to C4 is eight semitones, so G3 becomes D#4 and Bb3 becomes F#4,
            // written as sharps.
            chord.Text = "E3 G3 Bb3 x";
            Click("st5");
            Assert.Equal("C4 D#4 F#4", chord.Text);
        }

        [Fact]
        public void ChoosingAChordOrRecipeWritesItsListAndTypingOneSelectsIt()
        {
            var chords = Find<ComboBox>("chordNotesBox");
            // Choosing a name fills the note text. Typing notes that match a name selects that
            // name, and notes that match no name clear the selection to -1.
            chords.SelectedItem = "Minor";
            Assert.Equal("C4 D#4 G4", chord.Text);
            chord.Text = "C4 E4 G4";
            Assert.Equal("Major", chords.SelectedItem);
            chord.Text = "C4 F4";
            Assert.Equal(-1, chords.SelectedIndex);

            var recipes = Find<ComboBox>("harmonicsBox");
            // Recipe 1 writes a list beginning 1 0 0.33, and typing the plain recipe "1" selects
            // index 0.
            recipes.SelectedIndex = 1;
            Assert.StartsWith("1 0 0.33", Find<TextBox>("harmonics").Text);
            Find<TextBox>("harmonics").Text = "1";
            Assert.Equal(0, recipes.SelectedIndex);
        }

        [Fact]
        public void ANamedChordSetToItsOwnNotesIsStillFoundBothWays()
        {
            var named = new BiDictionary<string, string>();
            named.add("Major", "C4 E4 G4");
            // Setting a pair to the value it already holds, from either side, must keep both
            // lookups working and leave a single entry.
            named.setValueFromKey("Major", "C4 E4 G4");
            Assert.Equal("Major", named.key("C4 E4 G4"));
            named.setKeyFromValue("C4 E4 G4", "Major");
            Assert.Equal("C4 E4 G4", named.value("Major"));
            Assert.Equal(1, named.count());
        }

        [Fact]
        public void TheSectionIsUsableOnlyWhileTicked()
        {
            // The harmony panel starts disabled and follows the instrument tick box.
            Assert.False(Find<Panel>("harmonyPanel").Enabled);
            Tick("instrument", true);
            Assert.True(Find<Panel>("harmonyPanel").Enabled);
        }

        [Fact]
        public void ALitRowSoundsAtItsNearestChordToneAtFullStrength()
        {
            litRowNearC();
            // At full strength the 1700 Hz row moves to C4 × 8 ≈ 2093 Hz. At strength 0 it stays
            // at 1700, and with the instrument unticked strength 100 has no effect.
            Near(261.626 * 8, Strongest(Channels(MakeSound())[0], 150, 3000));
            Set("quantStrength", 0);
            Near(1700, Strongest(Channels(MakeSound())[0], 150, 3000));
            Tick("instrument", false);
            Set("quantStrength", 100);
            Near(1700, Strongest(Channels(MakeSound())[0], 150, 3000));
        }

        [Fact]
        public void MapModesPickDifferentNearestTones()
        {
            // waves 10 and 11 of 25 at 1500 and 1550 Hz, between C6 (1046.5) and C7 (2093)
            Set("quality", 25);
            // With 25 waves spread linearly over 1000 to 2200 Hz, wave k sits at 1000 + 50k Hz.
            Set("lfreq", 1000);
            Set("hfreq", 2200);
            Click("btnLinear");
            Tick("instrument", true);
            chord.Text = "C4";
            var mapMode = Find<ComboBox>("mapMode");
            Func<int, double> nearest = k =>
            {
                // Settings are taken on each call, so the map mode chosen just before is the one
                // used.
                SoundSettings s = form.takeSettings();
                return SoundEngine.WaveAt(s, SoundEngine.ChordTones(s), k).frequency;
            };
            // 1500 and 1550 Hz both lie above 1480 Hz, the geometric midpoint of C6 and C7, and
            // both below about 1570 Hz, the midpoint in Hz. So Log sends both to C7, Linear sends
            // both to C6, and Pseudo linear splits them.
            mapMode.SelectedItem = "Log";
            Near(2093, nearest(10));
            mapMode.SelectedItem = "Pseudo linear";
            Near(1046.5, nearest(10));
            Near(2093, nearest(11));
            mapMode.SelectedItem = "Linear";
            Near(1046.5, nearest(11));
        }

        [Fact]
        public void ChordTonesFollowBasePitchAndTheTiltedNoteHarmonics()
        {
            Tick("instrument", true);
            chord.Text = "C4 E4";
            // The list parses as 1 and 0.5 and drops x. The second note harmonic, an octave up, is
            // then scaled by hvol: 0.5 × 10^(-6/20) ≈ 0.251.
            Find<TextBox>("harmonics").Text = "1, 0.5 x";
            // With basePitch 440, C4 sounds at 440 Hz and E4 at 440 × 2^(4/12) ≈ 554.4 Hz.
            Set("basePitch", 440);
            Set("hvol", -6);
            SoundSettings s = form.takeSettings();
            var tones = SoundEngine.ChordTones(s);
            Assert.Contains(tones, t => Math.Abs(t.frequency - 440) < 0.01 && t.strength == 1);
            Assert.Contains(tones, t => Math.Abs(t.frequency - 440 * Math.Pow(2, 4 / 12.0)) < 0.01);
            Assert.Contains(tones, t => Math.Abs(t.frequency - 880) < 0.01 && Math.Abs(t.strength - 0.5 * Math.Pow(10, -6 / 20.0)) < 1e-9);
            // Every chord tone stays within 40 to 8000 Hz.
            Assert.All(tones, t => Assert.InRange(t.frequency, 40, 8000));
            Click("midc");
            Assert.Equal(261.626m, Find<NumericUpDown>("basePitch").Value);
        }

        [Fact]
        public void StretchPartialsMovesAWavesPartialsOrLeavesThem()
        {
            litRowNearC();
            // Three base harmonics add partials at twice and three times each wave's frequency.
            Set("baseHarmonics", 3);
            var stretch = Find<ComboBox>("stretchPartials");
            short[] yes = Channels(MakeSound())[0];
            // Stretched, the second partial follows the moved tone to 2 × 2093 = 4186 Hz. With No
            // it stays at 2 × 1700 = 3400 Hz.
            Assert.True(Level(yes, 4186) > 10 * Level(yes, 3400));
            stretch.SelectedItem = "No";
            short[] no = Channels(MakeSound())[0];
            Assert.True(Level(no, 3400) > 10 * Level(no, 4186));
            stretch.SelectedItem = "Yes -O";
            short[] octaves = Channels(MakeSound())[0];
            // Yes -O moves the octave partial to 4186 Hz but leaves the third at 3 × 1700 = 5100
            // Hz rather than 3 × 2093 = 6279 Hz.
            Assert.True(Level(octaves, 4186) > 10 * Level(octaves, 3400));
            Assert.True(Level(octaves, 5100) > 10 * Level(octaves, 6279));
        }

        [Fact]
        public void SavedInstrumentLoadsBack()
        {
            Tick("instrument", true);
            chord.Text = "D4 F#4";
            Set("quantStrength", 42);
            Find<ComboBox>("stretchPartials").SelectedItem = "No";
            string file = Path.GetTempFileName();
            form.SaveInstrument(file);
            Click("resetSettings");
            // vol is changed after the reset, and loading the instrument must leave it at 2 while
            // the instrument values come back.
            Set("vol", 2);
            Assert.True(form.LoadInstrument(file));
            Assert.True(Find<CheckBox>("instrument").Checked);
            Assert.Equal("D4 F#4", chord.Text);
            Assert.Equal(42, Find<NumericUpDown>("quantStrength").Value);
            Assert.Equal("No", Find<ComboBox>("stretchPartials").SelectedItem);
            Assert.Equal(2, Find<NumericUpDown>("vol").Value);
        }

        [Fact]
        public void ShowWavesDrawsThePitchesAndAClickBringsThePictureBack()
        {
            LitRow(5, 1, Color.White);
            Click("btnLinear");
            // showWaves replaces the box image with a drawing of the wave pitches. With the linear
            // curve this drawing is a straight rising line.
            Click("showWaves");
            var box = Find<PictureBox>("customPictureBox1");
            var waves = (Bitmap)box.Image;
            Assert.NotSame(form.pxl.bitmap, waves);
            // a straight rising line: lit at the bottom left and the top right, dark at the top left
            Assert.NotEqual(0, waves.GetPixel(2, waves.Height - 3).ToArgb() & 0xffffff);
            Assert.NotEqual(0, waves.GetPixel(waves.Width - 3, 2).ToArgb() & 0xffffff);
            Assert.Equal(0, waves.GetPixel(2, 2).ToArgb() & 0xffffff);
            // A left click on the box puts the picture's own bitmap back.
            Raise(box, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Same(form.pxl.bitmap, box.Image);
        }
    }
}
