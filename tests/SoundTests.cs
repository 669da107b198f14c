/*
 * Makes sounds from small pictures and checks the WAV bytes. It covers length and channels, where
 * a lit row's energy lands in frequency, panning by colour, normalising and volume, fades,
 * harmonic partials, brightness and feathering, cancelling, saving, and how closely quick and
 * exact synthesis agree. Channels splits a WAV into sample arrays, which Strongest, Level and Near
 * turn into measured frequencies and levels. MakeSound gives back the same WAV until a setting
 * change marks it stale.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SonicPhoto.Tests
{
    public class SoundTests : FormTest
    {
        [Fact]
        public void CreateMakesTheWavAndPlaysItAgainWithoutRemaking()
        {
            Quick();
            Tick("stereo", true);
            LitRow(5, 2, Color.White);
            byte[] wav = MakeSound();
            // The length is a 44-byte header followed by 22050 frames of two 16-bit channels.
            Assert.Equal(44 + 22050 * 2 * 2, wav.Length);
            Assert.Equal(2, Channels(wav).Length);
            Assert.True(form.playing);
            Assert.NotEqual("-", Find<Label>("timeTaken").Text);
            // With nothing changed, a second call returns the very same array rather than
            // synthesising again.
            Assert.Same(wav, MakeSound());
            // any setting makes it stale, and it is made again
            Set("vol", 0.5m);
            Assert.NotSame(wav, MakeSound());
        }

        [Fact]
        public void WithNoPictureNoSoundIsMade()
        {
            Quick();
            // With no picture there is one message and form.wav stays null.
            Assert.Equal(1, Messages(() => MakeSound()));
            Assert.Null(form.wav);
        }

        [Fact]
        public void ALitRowSoundsWhereTheToneCurvePutsIt()
        {
            Quick();
            // row 1 of 5 is wave 3, at p = 0.75
            LitRow(5, 1, Color.White);
            Set("lfreq", 200);
            Set("hfreq", 2000);
            Click("btnLinear");
            // On the linear curve the row sounds at 200 + 1800 × 0.75 = 1550 Hz.
            Near(200 + 1800 * 0.75, Strongest(Channels(MakeSound())[0], 100, 3000));

            Click("btnLog");
            // On the log curve it sounds at 200 × (2000/200)^0.75 ≈ 1124.7 Hz.
            Near(200 * Math.Pow(10, 0.75), Strongest(Channels(MakeSound())[0], 100, 3000));

            // With invertFreqs unticked, the expected frequency comes from the tone value t
            // through 1 - (e^(0.25t) - 1)/(e^t - 1), scaled onto 200 to 2000 Hz.
            Tick("invertFreqs", false);
            double t = (double)Find<NumericUpDown>("tone").Value;
            double curve = 1 - (Math.Exp(t * 0.25) - 1) / (Math.Exp(t) - 1);
            Near(200 + 1800 * curve, Strongest(Channels(MakeSound())[0], 100, 3000));
        }

        [Fact]
        public void RedLeansLeftAndBlueRight()
        {
            Quick();
            Tick("stereo", true);
            Set("stereoEffect", 100);
            LitRow(5, 2, Color.Red);
            short[][] red = Channels(MakeSound());
            // Math.Max(1, …) keeps the tenfold test meaningful when the quiet channel is fully
            // silent.
            Assert.True(red[0].Max() > 10 * Math.Max(1, (int)red[1].Max()));
            LitRow(5, 2, Color.Blue);
            short[][] blue = Channels(MakeSound());
            Assert.True(blue[1].Max() > 10 * Math.Max(1, (int)blue[0].Max()));
            // With no stereo effect, both channels match sample for sample.
            Set("stereoEffect", 0);
            short[][] even = Channels(MakeSound());
            Assert.Equal(even[0], even[1]);
        }

        [Fact]
        public void NormalizeReachesFullScaleAndVolumeScalesIt()
        {
            Quick();
            LitRow(5, 2, Color.FromArgb(40, 40, 40));
            // Normalized, even a dim row peaks at 32767, and half volume brings it to about 16383.
            Assert.Equal(32767, Channels(MakeSound())[0].Max(v => Math.Abs((int)v)));
            Set("vol", 0.5m);
            Assert.InRange(Channels(MakeSound())[0].Max(v => Math.Abs((int)v)), 16380, 16387);
            // unticked, the mix is divided by the waves
            Set("vol", 1);
            Tick("normalize", false);
            // Unnormalized, the row gives 32767 × 40 / 255 / 5 ≈ 1027 in integer steps: brightness
            // 40 of 255, shared over five waves.
            Assert.InRange(Channels(MakeSound())[0].Max(v => Math.Abs((int)v)), 32767 * 40 / 255 / 5 - 10, 32767 * 40 / 255 / 5 + 10);
        }

        [Fact]
        public void FadesStartFromAndEndInSilence()
        {
            Quick();
            LitRow(5, 2, Color.White);
            // Both fades ramp from zero. The first 441 samples stay below 4000, and samples 4410
            // to 8819 pass 30000.
            Set("fadein", 100);
            Set("fadeout", 100);
            short[] s = Channels(MakeSound())[0];
            Assert.Equal(0, s[0]);
            Assert.Equal(0, s[s.Length - 1]);
            // quiet at the start of the ramp, full after it
            Assert.True(s.Take(441).Max() < 4000);
            Assert.True(s.Skip(4410).Take(4410).Max() > 30000);
        }

        [Fact]
        public void HarmonicsAddThePartialsStepAsksFor()
        {
            Quick();
            LitRow(5, 4, Color.White);
            Set("lfreq", 300);
            Set("baseHarmonics", 3);
            // With step 2, the partials at 300, 900 and 1500 Hz are added and the even one at 600
            // Hz is left out.
            Set("step", 2);
            short[] s = Channels(MakeSound())[0];
            double fundamental = Level(s, 300);
            Assert.True(Level(s, 900) > fundamental / 2);
            Assert.True(Level(s, 1500) > fundamental / 2);
            Assert.True(Level(s, 600) < fundamental / 50);
            // H-Tone weighs partial m by m ^ -H-Tone
            Set("htone", 1);
            s = Channels(MakeSound())[0];
            // htone 1 weighs the third partial by 3^-1, so 900 Hz sits at a third of the 300 Hz
            // level.
            Near(1 / 3.0, Level(s, 900) / Level(s, 300), 0.05);
        }

        [Fact]
        public void BrightnessAndFeatherShapeTheWavesLoudness()
        {
            Quick();
            // the bottom and the top row lit: waves 0 and 4
            form.OpenPicture(Picture(8, 5, (x, y) => y == 0 || y == 4 ? Color.White : Color.Black));
            Set("lfreq", 200);
            Set("hfreq", 2000);
            Click("btnLinear");
            Set("brightness", 1);
            short[] s = Channels(MakeSound())[0];
            // Brightness 1 is expected to make the 2000 Hz top wave five times the level of the
            // 200 Hz bottom wave.
            Near(5, Level(s, 2000) / Level(s, 200), 0.05);

            Set("brightness", 0);
            // lfeather 50 pushes the 200 Hz wave below a hundredth of the 2000 Hz one.
            Set("lfeather", 50);
            s = Channels(MakeSound())[0];
            Assert.True(Level(s, 200) < Level(s, 2000) / 100);
        }

        [Fact]
        public void StopCancelsASoundBeingMade()
        {
            // A slow job of 60 s over a 50 × 200 picture keeps the worker busy when Stop is
            // clicked. DoEvents pumps messages until the worker finishes, so its completion runs
            // before the checks.
            Quick(2000);
            Set("time", 60);
            form.OpenPicture(Picture(50, 200, (x, y) => Color.White));
            Click("playSound");
            Click("stopPlayback");
            var bgw = Field<BackgroundWorker>("bgw");
            while (bgw.IsBusy)
            {
                Application.DoEvents();
            }
            Assert.Null(form.wav);
            Assert.True(form.stale);
            Assert.False(form.playing);
        }

        [Fact]
        public void SaveSoundWritesAWavThatReadsBack()
        {
            Quick();
            // Saving before any sound is made gives one message.
            Assert.Equal(1, Messages(() => Click("saveSound")));
            LitRow(5, 2, Color.White);
            byte[] wav = MakeSound();
            string file = Path.GetTempFileName();
            form.SaveSound(file);
            Assert.Equal(wav, File.ReadAllBytes(file));
            Assert.Equal("RIFF", new string(File.ReadAllBytes(file).Take(4).Select(b => (char)b).ToArray()));
            // Save sound writes over the remembered file
            Set("vol", 0.5m);
            byte[] quieter = MakeSound();
            // The button reuses the file given to SaveSound, and writes the quieter sound made
            // after the change.
            Click("saveSound");
            Assert.Equal(quieter, File.ReadAllBytes(file));
        }

        [Fact]
        public void QuickPreviewAndExtraHighQualitySoundAlike()
        {
            Quick();
            LitRow(5, 2, Color.White);
            short[] table = Channels(MakeSound())[0];
            Tick("extraHQ", true);
            short[] exact = Channels(MakeSound())[0];
            Assert.NotEqual(table, exact);
            // Quick synthesis and extraHQ differ, but by less than 200 in every sample.
            Assert.True(table.Zip(exact, (a, b) => Math.Abs(a - b)).Max() < 200);
        }
    }
}
