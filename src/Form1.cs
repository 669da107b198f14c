/*
 * Turns a picture into a sound and lets the user tune, play, save and reload it. A picture from a
 * file, the clipboard or random strokes goes into `picture`, and applyTurns derives `pxl` from it
 * by turning, flipping, inverting and gamma-mapping. playSound_Click copies pxl's pixels and the
 * control values into a SoundSettings, which a background worker hands to SoundEngine.Make; play
 * then plays the resulting WAV bytes while a timer moves a cursor over the picture box. Every
 * setting change sets the shared `stale` flag, so the next Play makes the sound again instead of
 * replaying `wav`. Settings travel as name=value lines keyed on control Names, and the `sliders`
 * table keeps each value box and its trackbar in step through a power curve.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace SonicPhoto
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Which part of a value box's range its 0-100 trackbar spans; a curve above 1 spreads the
        /// low end of a wide range over more of the trackbar.
        /// </summary>
        class Slider
        {
            public NumericUpDown box;
            public TrackBar bar;
            /// <summary>
            /// The trackbar position t (0-100) maps to min + (max - min) * (t / 100)^curve, and
            /// boxChanged inverts it. For example, lfreq (1 to 20000, curve 3) at bar 50 gives 1 +
            /// 19999 * 0.125 = 2500.875 before the box rounds it.
            /// </summary>
            public double min, max, curve;
        }

        // factory values, by the setting control's Name, in the project file's own lines
        const string factory =
            "vol=1\r\nstereoEffect=50\r\nquality=300\r\ntime=10\r\nfadein=50\r\nfadeout=50\r\ngamma=1\r\n" +
            "stereo=True\r\nnormalize=True\r\nextraHQ=False\r\nloopSound=False\r\nHQpic=True\r\n" +
            "rotate90=False\r\nflipX=False\r\nflipY=False\r\ninvertColours=False\r\n" +
            "lfreq=40\r\nhfreq=8000\r\ntone=5.3\r\nbrightness=0\r\nlfeather=0\r\nhfeather=0\r\ninvertFreqs=True\r\n" +
            "baseHarmonics=1\r\nstep=1\r\nhtone=0\r\n" +
            "instrument=False\r\nharmonics=1\r\nchordNotes=C4 E4 G4\r\nhvol=-3\r\nquantStrength=100\r\n" +
            "basePitch=261.626\r\nmapMode=Log\r\nstretchPartials=Yes\r\n";

        const double middleC = 261.626;

        /// <summary>
        /// The one generator behind random_Click and randomSettings_Click.
        /// </summary>
        static readonly Random rnd = new Random();

        /// <summary>
        /// Holds null until the constructor fills it. During InitializeComponent, boxChanged
        /// therefore only marks the sound stale. Every box passed to boxChanged and every bar
        /// passed to barScrolled must appear here, because their First lookups throw when nothing
        /// matches.
        /// </summary>
        Slider[] sliders;

        // the settings a project holds; the instrument ones are also those of Save.. and Load..
        Control[] soundSettings;
        /// <summary>
        /// Written to and read from .ins files by SaveInstrument and LoadInstrument.
        /// </summary>
        Control[] instrumentSettings;
        /// <summary>
        /// Sound settings followed by instrument settings, in the order writeSettings puts them
        /// into a project file.
        /// </summary>
        Control[] projectSettings;

        // named Note harmonics recipes and chords, both ways
        BiDictionary<string, string> recipes = new BiDictionary<string, string>();
        /// <summary>
        /// Used from value to name to select a list entry when typed text matches, and from name to
        /// value when an entry is picked.
        /// </summary>
        BiDictionary<string, string> chords = new BiDictionary<string, string>();

        // the picture as loaded, and as it will be heard (turned, inverted, gamma)
        PxlManager picture;
        /// <summary>
        /// Derived from `picture` by applyTurns. It is the only source of pixels for the sound and
        /// for the column count in updateSoundLength.
        /// </summary>
        internal PxlManager pxl;
        /// <summary>
        /// A separate manager for the frequency plot of showWaves_Click. It draws into the same
        /// picture box as picture and pxl.
        /// </summary>
        PxlManager waveView;
        /// <summary>
        /// Stays null for pasted or random pictures. reloadPic_Click and showPic_Click check for
        /// that case.
        /// </summary>
        string picFile;

        // the sound made from the current picture and settings, unless stale
        internal byte[] wav;
        /// <summary>
        /// playSound_Click clears this flag just before the worker starts. A setting changed while
        /// the sound is being made therefore leaves it true, and the next Play makes the sound
        /// again.
        /// </summary>
        internal bool stale = true;
        /// <summary>
        /// Remembered by SaveSound, so Save writes there again without asking.
        /// </summary>
        string soundFile;
        /// <summary>
        /// Set by rememberProject on both save and load, for Save project and Reload.
        /// </summary>
        string projectFile;

        SoundPlayer player;
        /// <summary>
        /// While true, customPictureBox1_Paint draws the play cursor.
        /// </summary>
        internal bool playing;
        /// <summary>
        /// Captured from loopSound when playback starts, so ticking loopSound later does not change
        /// when the timer stops.
        /// </summary>
        bool looping;
        /// <summary>
        /// Length of `wav` in seconds, worked out from its header in play.
        /// </summary>
        double soundSeconds;
        /// <summary>
        /// Time since playback began. It drives both the end check and the cursor position.
        /// </summary>
        Stopwatch playClock = new Stopwatch();
        /// <summary>
        /// Measures how long making the sound took; the time is shown in timeTaken.
        /// </summary>
        Stopwatch makeClock = new Stopwatch();

        /// <summary>
        /// True only inside barScrolled. It stops boxChanged from moving the bar back to a position
        /// recomputed from the rounded box value.
        /// </summary>
        bool scrolling;
        /// <summary>
        /// True while gamma2 is dragged with a mouse button held, which delays the per-pixel redraw
        /// until MouseUp.
        /// </summary>
        bool gammaDragging;

        public Form1()
        {
            // Any ValueChanged raised in here still sees sliders as null.
            InitializeComponent();

            // Each row is box, bar, min, max and curve. Ranges this wide (e.g. 1 to 20000 Hz) use
            // curve 3, so half of the bar covers only the bottom eighth of the range.
            sliders = new[]
            {
                slider(vol, vol2, 0, 2, 1),
                slider(stereoEffect, stereoEffect2, 0, 100, 1),
                slider(quality, quality2, 1, 2000, 2),
                slider(time, time2, 0.1, 60, 2),
                slider(lfreq, lfreq2, 1, 20000, 3),
                slider(hfreq, hfreq2, 1, 20000, 3),
                slider(fadein, fadein2, 0, 5000, 3),
                slider(fadeout, fadeout2, 0, 5000, 3),
                slider(brightness, brightness2, -2, 4, 1),
                slider(tone, tone2, -10, 20, 1),
                slider(baseHarmonics, baseHarmonics2, 1, 100, 2),
                slider(htone, htone2, -10, 10, 1),
                slider(gamma, gamma2, 0, 5, 2),
                slider(hvol, hvol2, -10, 20, 1),
                slider(quantStrength, quantStrength2, 0, 100, 1),
                slider(basePitch, basePitch2, 20, 2000, 3),
            };

            // The names of these controls must match the keys in `factory`. lfeather, hfeather and
            // step have no trackbar, so they are not in `sliders`.
            soundSettings = new Control[]
            {
                vol, stereoEffect, quality, time, fadein, fadeout, gamma, stereo, normalize, extraHQ, loopSound, HQpic,
                rotate90, flipX, flipY, invertColours, lfreq, hfreq, tone, brightness, lfeather, hfeather, invertFreqs,
                baseHarmonics, step, htone,
            };
            instrumentSettings = new Control[] { instrument, harmonics, chordNotes, hvol, quantStrength, basePitch, mapMode, stretchPartials };
            projectSettings = soundSettings.Concat(instrumentSettings).ToArray();

            // harmonics_TextChanged selects a recipe name only when the text equals one of these
            // values exactly. "1 0.5" selects none.
            recipes.add("Pure", "1");
            recipes.add("Hollow (odd)", "1 0 0.33 0 0.2 0 0.14 0 0.11");
            recipes.add("Soft", "1 0.5 0.25 0.125");
            recipes.add("Bright", "1 0.9 0.8 0.7 0.6 0.5 0.45 0.4 0.35 0.3 0.25 0.2");

            // Notes are written with sharps, as SoundEngine.NoteName writes them. A chord
            // transposed by st1..st4 can therefore still match an entry here only if it lands on
            // these exact names.
            chords.add("Major", "C4 E4 G4");
            chords.add("Minor", "C4 D#4 G4");
            chords.add("Seventh", "C4 E4 G4 A#4");
            chords.add("Major seventh", "C4 E4 G4 B4");
            chords.add("Fifth", "C4 G4");
            chords.add("Diminished", "C4 D#4 F#4");
        }

        static Slider slider(NumericUpDown box, TrackBar bar, double min, double max, double curve)
        {
            // Fills the table row for one box and trackbar pair.
            return new Slider { box = box, bar = bar, min = min, max = max, curve = curve };
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The recipe and chord names fill the pick lists. The lists hold names, and the texts
            // hold values.
            harmonicsBox.Items.AddRange(recipes.keys.ToArray());
            chordNotesBox.Items.AddRange(chords.keys.ToArray());

            string dir = presetsFolder();
            if (Directory.Exists(dir))
            {
                // Sorted by full path, which in a single folder gives alphabetical order by name.
                foreach (string file in Directory.GetFiles(dir, "*.prj").OrderBy(f => f))
                {
                    presets.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
            // presets_SelectedIndexChanged passes over index 0, so selecting it here loads no
            // file. This line relies on the list already holding at least one entry.
            presets.SelectedIndex = 0;

            // Factory values override whatever the designer set, so every session starts from the
            // same settings.
            applySettings(factory, projectSettings);
            // the factory values may equal the designer's, which raises no event
            stereo_CheckedChanged(this, EventArgs.Empty);
            instrument_CheckedChanged(this, EventArgs.Empty);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the player and cancels a running worker before the form goes away.
            stopPlayback_Click(this, EventArgs.Empty);
        }

        void message(string text)
        {
            MessageBox.Show(this, text, Application.ProductName);
        }

        // hands a file or an address to the desktop's default program
        void open(string target)
        {
            try
            {
                Process.Start(target);
            }
            catch (Exception ex)
            {
                message("Could not open " + target + ": " + ex.Message);
            }
        }

        // the file picked in the dialog, or null
        static string ask(FileDialog dialog, string filter)
        {
            dialog.Filter = filter;
            dialog.FileName = "";
            // FileName is cleared so the dialog does not offer the previous pick.
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
        }

        static string presetsFolder()
        {
            // Presets are looked for next to the program, not in the working folder.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "presets");
        }

        #region Picture

        private void loadPic_Click(object sender, EventArgs e)
        {
            string file = ask(openFileDialog, "Pictures (*.bmp;*.png;*.jpg;*.jpeg;*.gif)|*.bmp;*.png;*.jpg;*.jpeg;*.gif|All files (*.*)|*.*");
            if (file != null)
            {
                OpenPicture(file);
            }
        }

        private void reloadPic_Click(object sender, EventArgs e)
        {
            // Pasted and random pictures have no file, so Reload falls back to asking for one.
            if (picFile == null)
            {
                loadPic_Click(sender, e);
            }
            else
            {
                OpenPicture(picFile);
            }
        }

        /// <summary>
        /// Makes the file the picture; a file that is not a picture leaves the picture as it was.
        /// </summary>
        internal bool OpenPicture(string file)
        {
            // If reading fails, the method returns false before setPicture runs, so `picture`,
            // `pxl` and picFile all stay as they were.
            Bitmap bitmap;
            try
            {
                // copied so that the file is not held open, and can be changed in another program
                using (var loaded = new Bitmap(file))
                {
                    bitmap = new Bitmap(loaded);
                }
            }
            catch (Exception ex)
            {
                message(Path.GetFileName(file) + " is not a picture that can be read (" + ex.Message + ").");
                return false;
            }
            setPicture(bitmap, file, Path.GetFileName(file));
            return true;
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Clipboard.ContainsImage())
            {
                message("There is no picture on the clipboard.");
                return;
            }
            // Copied into a Bitmap of its own before being handed to setPicture.
            setPicture(new Bitmap(Clipboard.GetImage()), null, "(pasted)");
        }

        private void random_Click(object sender, EventArgs e)
        {
            // A random picture has the size of the box's client area, so it shows unscaled.
            Size size = customPictureBox1.ClientSize;
            picture = openPxl(picture, new Bitmap(size.Width, size.Height));
            picture.clear(0, 0, 0);
            // bright strokes on black give the clearest sounds
            for (int stroke = rnd.Next(4, 9); stroke > 0; stroke--)
            {
                picture.linetoRefresh();
                byte r = (byte)rnd.Next(256), g = (byte)rnd.Next(256), b = (byte)rnd.Next(256);
                for (int point = rnd.Next(2, 6); point > 0; point--)
                {
                    picture.lineto(rnd.Next(size.Width), rnd.Next(size.Height), r, g, b);
                }
            }
            // A null bitmap keeps the strokes just drawn into picture. picFile becomes null, so
            // Reload asks for a file.
            setPicture(null, null, "(random)");
        }

        // a new picture (or, with no bitmap, the one just drawn into picture), shown as it will be heard
        void setPicture(Bitmap bitmap, string file, string name)
        {
            // With no bitmap, picture must already exist, since the next lines read its size.
            if (bitmap != null)
            {
                picture = openPxl(picture, bitmap);
            }
            picFile = file;
            picfiletext.Text = name;
            pictureSize.Text = picture.width + " x " + picture.height;
            // Rebuilds pxl, marks the sound stale and updates the length shown.
            applyTurns();
        }

        // one PxlManager per role, made on the picture box the first time and reused after
        PxlManager openPxl(PxlManager manager, Bitmap bitmap)
        {
            // The first call builds the manager on customPictureBox1. Later calls only swap in the
            // new bitmap, so the same object serves every picture loaded afterwards.
            if (manager == null)
            {
                manager = new PxlManager(customPictureBox1, bitmap);
                // the box shows the picture stretched through its Image, not the unscaled buffer
                manager.RepaintOnResize = false;
            }
            else
            {
                manager.OpenPicture(bitmap);
            }
            return manager;
        }

        // rotate, flip, invert and gamma, always from the loaded original so that unticking undoes them
        void applyTurns()
        {
            // Before any picture is loaded, there is nothing to turn; updateSoundLength keeps
            // showing "-".
            if (picture == null)
            {
                return;
            }
            // a Clone, since Mono's flips do not reach a bitmap copied with new Bitmap(image)
            Bitmap turned = picture.bitmap.Clone(new Rectangle(0, 0, picture.width, picture.height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // The turns run in this order: rotate, then flip X, then flip Y. Rotating swaps width
            // and height, so a 400 x 300 picture becomes 300 columns wide and the time per column
            // changes.
            if (rotate90.Checked)
            {
                turned.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            if (flipX.Checked)
            {
                turned.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            if (flipY.Checked)
            {
                turned.RotateFlip(RotateFlipType.RotateNoneFlipY);
            }
            pxl = openPxl(pxl, turned);

            // Builds a 256-entry lookup table with inversion applied before gamma. At gamma 2, an
            // input of 64 maps to round(255 * (64/255)^2) = 16, and with inversion to round(255 *
            // (191/255)^2) = 143. At gamma 0 every level is 255, since Math.Pow(x, 0) is 1 even
            // for x of 0.
            double g = (double)gamma.Value;
            var level = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                level[v] = (byte)Math.Round(255 * Math.Pow((invertColours.Checked ? 255 - v : v) / 255.0, g));
            }
            // Only R, G and B go through the table; alpha is left as it is.
            pxl.ForEach(p => { p.R = level[p.R]; p.G = level[p.G]; p.B = level[p.B]; });

            pxl.render(true);
            stale = true;
            updateSoundLength();
        }

        void updateSoundLength()
        {
            // The sound's time spread over the columns, times 1000. A time of 10 with a 400-column
            // picture shows 25.
            soundLength.Text = pxl == null ? "-" : ((double)time.Value * 1000 / pxl.width).ToString("0.###");
        }

        private void rotate90_CheckedChanged(object sender, EventArgs e)
        {
            applyTurns();
        }

        private void flipX_CheckedChanged(object sender, EventArgs e)
        {
            applyTurns();
        }

        private void flipY_CheckedChanged(object sender, EventArgs e)
        {
            applyTurns();
        }

        private void invertColours_CheckedChanged(object sender, EventArgs e)
        {
            applyTurns();
        }

        private void gamma_ValueChanged(object sender, EventArgs e)
        {
            // Even a change from typing or from the trackbar comes through here, so the trackbar
            // is synced and the sound marked stale in every case.
            boxChanged(gamma);
            // every pixel is touched, so a drag of gamma2 redraws once, when it is let go
            if (!gammaDragging)
            {
                applyTurns();
            }
        }

        private void gamma2_Scroll(object sender, EventArgs e)
        {
            // Only a mouse drag counts as dragging. Keyboard and wheel moves redraw at once, since
            // no MouseUp follows them.
            gammaDragging = MouseButtons != MouseButtons.None;
            // Sets gamma.Value, which raises gamma_ValueChanged; while gammaDragging is true, that
            // handler skips applyTurns.
            barScrolled(gamma2);
        }

        private void gamma2_MouseUp(object sender, MouseEventArgs e)
        {
            // A click without a drag redraws nothing here, because the Scroll handler already went
            // through gamma_ValueChanged with gammaDragging false.
            if (gammaDragging)
            {
                gammaDragging = false;
                applyTurns();
            }
        }

        private void gamma2_SizeChanged(object sender, EventArgs e)
        {

        }

        private void HQpic_CheckedChanged(object sender, EventArgs e)
        {
            // Changes only how the box scales the picture for display. pxl and the sound are
            // untouched, so stale is left as it is.
            customPictureBox1.InterpolationMode = HQpic.Checked ? System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic : System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            customPictureBox1.Invalidate();
        }

        private void showPic_Click(object sender, EventArgs e)
        {
            if (picFile == null)
            {
                message("The picture has no file: load one, or save the project with \"Save pic with project\".");
                return;
            }
            open(picFile);
        }

        private void customPictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Renders pxl into the box again. The box is shared with waveView and picture, so this
            // brings back the picture as it will be heard.
            if (pxl != null)
            {
                pxl.render(true);
            }
        }

        #endregion

        #region Sound

        // the settings as the engine reads them, without the picture
        internal SoundSettings takeSettings()
        {
            // Reads every control once, at the moment of the call. The harmonics and chord texts
            // are parsed here, and mapMode and stretchPartials pass as list indexes, so the order
            // of their items matters. The picture fields are left for the caller to fill.
            return new SoundSettings
            {
                volume = (double)vol.Value,
                stereoPercent = (double)stereoEffect.Value,
                waves = (int)quality.Value,
                time = (double)time.Value,
                lfreq = (double)lfreq.Value,
                hfreq = (double)hfreq.Value,
                fadein = (double)fadein.Value,
                fadeout = (double)fadeout.Value,
                brightness = (double)brightness.Value,
                tone = (double)tone.Value,
                harmonics = (int)baseHarmonics.Value,
                step = (double)step.Value,
                htone = (double)htone.Value,
                lfeather = (double)lfeather.Value,
                hfeather = (double)hfeather.Value,
                stereo = stereo.Checked,
                normalize = normalize.Checked,
                extraHQ = extraHQ.Checked,
                invertFreqs = invertFreqs.Checked,
                instrument = instrument.Checked,
                noteHarmonics = SoundEngine.ParseNumbers(harmonics.Text),
                chordNotes = SoundEngine.ParseNotes(chordNotes.Text),
                basePitch = (double)basePitch.Value,
                harmonicBrightness = (double)hvol.Value,
                quantStrength = (double)quantStrength.Value,
                mapMode = mapMode.SelectedIndex,
                stretchPartials = stretchPartials.SelectedIndex,
            };
        }

        private void playSound_Click(object sender, EventArgs e)
        {
            if (pxl == null)
            {
                message("Load a picture first (or click Random).");
                return;
            }
            // A second Play while the sound is being made is ignored.
            if (bgw.IsBusy)
            {
                return;
            }
            // The stored sound is replayed only while nothing has changed since it was made.
            if (wav != null && !stale)
            {
                play();
                return;
            }

            // Settings and pixels are copied on this thread into arrays indexed [x, y], so the
            // worker reads no control and no bitmap.
            SoundSettings s = takeSettings();
            s.width = pxl.width;
            s.height = pxl.height;
            s.r = new byte[s.width, s.height];
            s.g = new byte[s.width, s.height];
            s.b = new byte[s.width, s.height];
            pxl.ForEach(p => { s.r[p.X, p.Y] = p.R; s.g[p.X, p.Y] = p.G; s.b[p.X, p.Y] = p.B; });

            // The worker is not busy at this point, so this only stops the current playback.
            stopPlayback_Click(sender, e);
            // Clearing wav keeps Play and Save from using the old sound while the new one is being
            // made.
            wav = null;
            stale = false;
            makeClock.Restart();
            bgw.RunWorkerAsync(s);
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Make returning null is passed on as a cancellation, so RunWorkerCompleted sees
            // Cancelled rather than a null result.
            e.Result = SoundEngine.Make((SoundSettings)e.Argument, bgw);
            e.Cancel = e.Result == null;
        }

        private void bgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentages reported must lie within the bar's Minimum..Maximum.
            bar.Value = e.ProgressPercentage;
        }

        private void bgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bar.Value = 0;
            if (e.Error != null)
            {
                // Marked stale so the next Play tries to make the sound again.
                stale = true;
                message("The sound could not be made: " + e.Error.Message);
                return;
            }
            if (e.Cancelled)
            {
                stale = true;
                return;
            }
            // Result is read only after Error and Cancelled have been checked, since
            // RunWorkerCompletedEventArgs.Result throws in either of those cases.
            wav = (byte[])e.Result;
            timeTaken.Text = makeClock.Elapsed.TotalSeconds.ToString("0.00") + " s";
            play();
        }

        void play()
        {
            if (player != null)
            {
                // Only one player sounds at a time; the old one is stopped before it is replaced.
                player.Stop();
            }
            // The player reads straight from the wav bytes in memory.
            player = new SoundPlayer(new MemoryStream(wav));
            looping = loopSound.Checked;
            if (looping)
            {
                player.PlayLooping();
            }
            else
            {
                player.Play();
            }
            // 44-byte header, 2 bytes a sample a channel
            soundSeconds = (wav.Length - 44) / (double)(BitConverter.ToInt16(wav, 22) * 2 * SoundEngine.SampleRate);
            playing = true;
            playClock.Restart();
            // The timer both redraws the cursor and, when the sound does not loop, ends playback.
            tmr.Start();
        }

        private void stopPlayback_Click(object sender, EventArgs e)
        {
            if (player != null)
            {
                player.Stop();
            }
            playing = false;
            tmr.Stop();
            // The repaint happens with playing false, which removes the cursor.
            customPictureBox1.Invalidate();
            if (bgw.IsBusy)
            {
                // Asks the worker to stop. If Make then returns null, bgw_RunWorkerCompleted takes
                // the cancelled path and marks the sound stale.
                bgw.CancelAsync();
            }
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            // The end is judged by the elapsed time against soundSeconds, since the player raises
            // no event when it finishes.
            if (!looping && playClock.Elapsed.TotalSeconds >= soundSeconds)
            {
                // the sound has ended; stopping the player also ends Mono's player thread, which
                // otherwise goes on writing into no device
                stopPlayback_Click(sender, e);
            }
            customPictureBox1.Invalidate();
        }

        // the play cursor: where the sound is now, across the width
        private void customPictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (!playing || soundSeconds <= 0)
            {
                return;
            }
            // Gives the fraction of the sound played, wrapped by % 1 for looping. After 5 s of a 4
            // s sound, that is 0.25, so the cursor sits a quarter of the way across.
            double at = playClock.Elapsed.TotalSeconds / soundSeconds % 1;
            // Measured across the box's width, over which the picture is stretched.
            int x = (int)(at * customPictureBox1.ClientSize.Width);
            e.Graphics.DrawLine(Pens.Red, x, 0, x, customPictureBox1.ClientSize.Height);
        }

        bool soundMade()
        {
            // A missing sound and a stale one are refused alike, so a saved file always matches
            // the current settings.
            if (wav == null || stale)
            {
                message("Create the sound first: click \"Create or Play sound\".");
                return false;
            }
            return true;
        }

        private void saveSoundAs_Click(object sender, EventArgs e)
        {
            if (!soundMade())
            {
                return;
            }
            string file = ask(saveFileDialog, "WAV sound (*.wav)|*.wav");
            if (file != null)
            {
                SaveSound(file);
            }
        }

        private void saveSound_Click(object sender, EventArgs e)
        {
            // Without a remembered file, Save behaves as Save as.
            if (soundFile == null)
            {
                saveSoundAs_Click(sender, e);
            }
            else if (soundMade())
            {
                SaveSound(soundFile);
            }
        }

        internal void SaveSound(string file)
        {
            // The caller must have made the sound; soundMade guards both paths that lead here.
            File.WriteAllBytes(file, wav);
            soundFile = file;
        }

        #endregion

        #region Controls

        // a value box changed: the sound is stale, and its trackbar follows unless it moved the box
        void boxChanged(NumericUpDown box)
        {
            // The sound goes stale on every change, including those made during
            // InitializeComponent and those made by barScrolled.
            stale = true;
            if (sliders == null || scrolling)
            {
                return;
            }
            Slider s = sliders.First(x => x.box == box);
            // Inverts the mapping in barScrolled. lfreq at 1000 (1 to 20000, curve 3) gives 100 *
            // (999/19999)^(1/3) ≈ 36.8, so the bar goes to 37. Math.Max(0, ...) keeps a value
            // below min from raising a negative number to a fractional power.
            double t = 100 * Math.Pow(Math.Max(0, ((double)box.Value - s.min) / (s.max - s.min)), 1 / s.curve);
            // Clamped because the box may allow values beyond the slider's max.
            s.bar.Value = (int)Math.Round(Math.Max(s.bar.Minimum, Math.Min(s.bar.Maximum, t)));
        }

        void barScrolled(TrackBar bar)
        {
            Slider s = sliders.First(x => x.bar == bar);
            // The flag is set around setBox so the boxChanged it triggers leaves the bar where the
            // user put it. basePitch at bar 50 gives 20 + 1980 * 0.125 = 267.5.
            scrolling = true;
            setBox(s.box, s.min + (s.max - s.min) * Math.Pow(bar.Value / 100.0, s.curve));
            scrolling = false;
        }

        static void setBox(NumericUpDown box, double value)
        {
            // Rounds to the box's decimal places (decimal rounding sends halves to the even digit)
            // and clamps to its range, since NumericUpDown.Value throws outside Minimum..Maximum.
            // A NaN, or a double too large for decimal, makes the cast throw.
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, Math.Round((decimal)value, box.DecimalPlaces)));
        }

        private void vol_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(vol);
        }

        private void vol2_Scroll(object sender, EventArgs e)
        {
            barScrolled(vol2);
        }

        private void stereoEffect_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(stereoEffect);
        }

        private void stereoEffect2_Scroll(object sender, EventArgs e)
        {
            barScrolled(stereoEffect2);
        }

        private void quality_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(quality);
        }

        private void quality2_Scroll(object sender, EventArgs e)
        {
            barScrolled(quality2);
        }

        private void time_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(time);
            // The time per column depends on time, so the label is refreshed here as well.
            updateSoundLength();
        }

        private void time2_Scroll(object sender, EventArgs e)
        {
            barScrolled(time2);
        }

        private void lfreq_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(lfreq);
        }

        private void lfreq2_Scroll(object sender, EventArgs e)
        {
            barScrolled(lfreq2);
        }

        private void hfreq_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(hfreq);
        }

        private void hfreq2_Scroll(object sender, EventArgs e)
        {
            barScrolled(hfreq2);
        }

        private void fadein_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(fadein);
        }

        private void fadein2_Scroll(object sender, EventArgs e)
        {
            barScrolled(fadein2);
        }

        private void fadeout_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(fadeout);
        }

        private void fadeout2_Scroll(object sender, EventArgs e)
        {
            barScrolled(fadeout2);
        }

        private void brightness_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(brightness);
        }

        private void brightness2_Scroll(object sender, EventArgs e)
        {
            barScrolled(brightness2);
        }

        private void tone_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(tone);
        }

        private void tone2_Scroll(object sender, EventArgs e)
        {
            barScrolled(tone2);
        }

        private void baseHarmonics_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(baseHarmonics);
        }

        private void baseHarmonics2_Scroll(object sender, EventArgs e)
        {
            barScrolled(baseHarmonics2);
        }

        private void htone_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(htone);
        }

        private void htone2_Scroll(object sender, EventArgs e)
        {
            barScrolled(htone2);
        }

        private void hvol_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(hvol);
        }

        private void hvol2_Scroll(object sender, EventArgs e)
        {
            barScrolled(hvol2);
        }

        private void quantStrength_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(quantStrength);
        }

        private void quantStrength2_Scroll(object sender, EventArgs e)
        {
            barScrolled(quantStrength2);
        }

        private void basePitch_ValueChanged(object sender, EventArgs e)
        {
            boxChanged(basePitch);
        }

        private void basePitch2_Scroll(object sender, EventArgs e)
        {
            barScrolled(basePitch2);
        }

        private void step_ValueChanged(object sender, EventArgs e)
        {
            // step has no trackbar, so a change only marks the sound stale; the two feathers below
            // are the same.
            stale = true;
        }

        private void lfeather_ValueChanged(object sender, EventArgs e)
        {
            stale = true;
        }

        private void hfeather_ValueChanged(object sender, EventArgs e)
        {
            stale = true;
        }

        private void stereo_CheckedChanged(object sender, EventArgs e)
        {
            // The stereo width means nothing without stereo, so its box and bar are disabled.
            stereoEffect.Enabled = stereo.Checked;
            stereoEffect2.Enabled = stereo.Checked;
            stale = true;
        }

        private void normalize_CheckedChanged(object sender, EventArgs e)
        {
            stale = true;
        }

        private void extraHQ_CheckedChanged(object sender, EventArgs e)
        {
            stale = true;
        }

        private void invertFreqs_CheckedChanged(object sender, EventArgs e)
        {
            stale = true;
        }

        private void resetSettings_Click(object sender, EventArgs e)
        {
            // Resets every project setting, sound and instrument alike, to the factory values;
            // defaults_Click does the same.
            applySettings(factory, projectSettings);
        }

        private void defaults_Click(object sender, EventArgs e)
        {
            applySettings(factory, projectSettings);
        }

        // a right-click on a setting's label sets that setting back to its factory value
        private void resetFactoryDefaults(object sender, MouseEventArgs e)
        {
            // Only a right click resets; other buttons pass through.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // The label's Name without its first character is compared case-insensitively with the
            // setting Names. featherL instead resets both lfeather and hfeather.
            string name = ((Control)sender).Name.Substring(1);
            applySettings(factory, projectSettings.Where(c => sender == featherL ? c == lfeather || c == hfeather : string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)));
        }

        private void randomSettings_Click(object sender, EventArgs e)
        {
            // Volume, time, gamma, the picture options, the checkboxes and the instrument settings
            // are left as they were. rnd.Next excludes its upper bound, so fades go 0 to 499 and
            // feathers 0 to 20.
            setBox(stereoEffect, rnd.Next(0, 101));
            setBox(quality, rnd.Next(50, 601));
            setBox(fadein, rnd.Next(0, 500));
            setBox(fadeout, rnd.Next(0, 500));
            // Gives a value spread evenly on a log scale from 20 to 500 (20 * 25^u for u in [0,
            // 1)).
            double low = 20 * Math.Pow(25, rnd.NextDouble());
            setBox(lfreq, low);
            // Reads lfreq back after setBox, so hfreq is 4 to 40 times the rounded, clamped low
            // value. For a low of 100, that is 400 to 4000.
            setBox(hfreq, (double)lfreq.Value * (4 + rnd.NextDouble() * 36));
            // Ranges from 0 to 1.5 times the value btnLog_Click would set. A range ratio of 10
            // gives 0 to about 3.45.
            setBox(tone, rnd.NextDouble() * 1.5 * Math.Log((double)hfreq.Value / (double)lfreq.Value));
            setBox(brightness, rnd.NextDouble() * 2 - 1);
            setBox(lfeather, rnd.Next(0, 21));
            setBox(hfeather, rnd.Next(0, 21));
            setBox(baseHarmonics, rnd.Next(1, 9));
            setBox(step, rnd.Next(1, 4));
            setBox(htone, rnd.NextDouble() * 3);
        }

        private void btnLinear_Click(object sender, EventArgs e)
        {
            // Tone 0 is what the Linear button stands for.
            tone.Value = 0;
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            // The natural log of the frequency ratio. The factory 40 and 8000 give ln 200 ≈ 5.298,
            // which is the factory tone of 5.3.
            setBox(tone, Math.Log((double)hfreq.Value / (double)lfreq.Value));
        }

        private void analyseKeys(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter plays and Escape stops; every other key passes on unhandled.
                playSound_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                stopPlayback_Click(sender, e);
            }
            else
            {
                return;
            }
            // handled at the form, so the control with the focus does not take it again
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        // the trackbar under the mouse takes the focus, so that the wheel moves it
        private void focusTrackBar(object sender, EventArgs e)
        {
            ((TrackBar)sender).Focus();
        }

        // a preset overwrites the settings, so typing on the list picks none
        private void presets_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Discards the typed character, so no key can change the selected preset.
            e.Handled = true;
        }

        #endregion

        #region Instrument and harmony

        private void instrument_CheckedChanged(object sender, EventArgs e)
        {
            // The harmony controls work only with instrument on, so the panel is enabled to match.
            harmonyPanel.Enabled = instrument.Checked;
            stale = true;
        }

        private void harmonics_TextChanged(object sender, EventArgs e)
        {
            stale = true;
            // When the text matches a value, the matching name is selected. The selection handler
            // then writes that same value back, which leaves the text unchanged. Otherwise the
            // selection clears to -1, which the handler passes over.
            harmonicsBox.SelectedItem = recipes.values.Contains(harmonics.Text) ? recipes.key(harmonics.Text) : null;
        }

        private void harmonicsBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1, set when the text matches no recipe, writes nothing back.
            if (harmonicsBox.SelectedIndex >= 0)
            {
                harmonics.Text = recipes.value((string)harmonicsBox.SelectedItem);
            }
        }

        private void chordNotes_TextChanged(object sender, EventArgs e)
        {
            stale = true;
            chordNotesBox.SelectedItem = chords.values.Contains(chordNotes.Text) ? chords.key(chordNotes.Text) : null;
        }

        private void chordNotesBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chordNotesBox.SelectedIndex >= 0)
            {
                chordNotes.Text = chords.value((string)chordNotesBox.SelectedItem);
            }
        }

        private void mapMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            stale = true;
        }

        private void stretchPartials_SelectedIndexChanged(object sender, EventArgs e)
        {
            stale = true;
        }

        // moves every chord note by that many semitones, written back with sharps
        void transpose(int semitones)
        {
            // The text is rebuilt from the parsed notes joined by single spaces, so the original
            // spacing and any note spellings are replaced.
            chordNotes.Text = string.Join(" ", SoundEngine.ParseNotes(chordNotes.Text).Select(n => SoundEngine.NoteName(n + semitones)));
        }

        private void st1_Click(object sender, EventArgs e)
        {
            transpose(-1);
        }

        private void st2_Click(object sender, EventArgs e)
        {
            transpose(1);
        }

        private void st3_Click(object sender, EventArgs e)
        {
            transpose(-12);
        }

        private void st4_Click(object sender, EventArgs e)
        {
            transpose(12);
        }

        private void st5_Click(object sender, EventArgs e)
        {
            // Shifts the chord so its first note becomes note number 0. Empty or unparsable text
            // leaves the chord as it is.
            List<int> notes = SoundEngine.ParseNotes(chordNotes.Text);
            if (notes.Count > 0)
            {
                transpose(-notes[0]);
            }
        }

        private void midc_Click(object sender, EventArgs e)
        {
            // Sets the box directly, so boxChanged moves the trackbar and marks the sound stale.
            basePitch.Value = (decimal)middleC;
        }

        private void saveChord_Click(object sender, EventArgs e)
        {
            string file = ask(saveFileDialog, "Instrument (*.ins)|*.ins");
            if (file != null)
            {
                SaveInstrument(file);
            }
        }

        private void loadChord_Click(object sender, EventArgs e)
        {
            string file = ask(openFileDialog, "Instrument (*.ins)|*.ins|All files (*.*)|*.*");
            if (file != null)
            {
                LoadInstrument(file);
            }
        }

        internal void SaveInstrument(string file)
        {
            // Writes only the instrument lines, with no picture line.
            File.WriteAllText(file, writeSettings(instrumentSettings));
        }

        internal bool LoadInstrument(string file)
        {
            // Fails only when the file names none of the instrument settings. A project file also
            // holds those lines, so loading one here takes its instrument settings and nothing
            // else.
            if (!applySettings(File.ReadAllText(file), instrumentSettings))
            {
                message(Path.GetFileName(file) + " holds no instrument settings.");
                return false;
            }
            return true;
        }

        private void showWaves_Click(object sender, EventArgs e)
        {
            Size size = customPictureBox1.ClientSize;
            // The manager is made again only when the box has changed size since the last plot.
            if (waveView == null || waveView.width != size.Width || waveView.height != size.Height)
            {
                waveView = new PxlManager(customPictureBox1, size.Width, size.Height, true);
                waveView.RepaintOnResize = false;
            }
            waveView.clear(0, 0, 0);
            waveView.linetoRefresh();

            // each wave's pitch on a log scale, from Lowest freq at the bottom to Highest freq at the top
            SoundSettings s = takeSettings();
            // The chord tones are worked out once and shared by every WaveAt call below.
            List<ChordTone> tones = SoundEngine.ChordTones(s);
            double low = Math.Log(s.lfreq), high = Math.Log(s.hfreq);
            for (int k = 0; k < s.waves; k++)
            {
                double f = SoundEngine.WaveAt(s, tones, k).frequency;
                // Spreads the waves evenly across the width, with the product taken in long before
                // dividing. Three waves on a 101-pixel box sit at x = 0, 50 and 100; a single wave
                // sits at x = 0.
                int x = s.waves > 1 ? (int)((long)k * (size.Width - 1) / (s.waves - 1)) : 0;
                // lfreq maps to 0 and hfreq to height - 1. A wave pitched outside that range lands
                // outside the box.
                int y = (int)Math.Round((Math.Log(f) - low) / (high - low) * (size.Height - 1));
                waveView.lineto(x, y, 255, 160, 0);
            }
            waveView.render(true);
        }

        #endregion

        #region Projects and presets

        // the one writer of project, instrument and factory lines: name=value, one a line
        static string writeSettings(IEnumerable<Control> controls)
        {
            var text = new StringBuilder();
            foreach (Control c in controls)
            {
                string value;
                if (c is NumericUpDown)
                {
                    // The invariant culture always writes '.', which is what applySettings parses.
                    value = ((NumericUpDown)c).Value.ToString(CultureInfo.InvariantCulture);
                }
                else if (c is CheckBox)
                {
                    // Written as "True" or "False", which bool.TryParse reads back.
                    value = ((CheckBox)c).Checked.ToString();
                }
                else if (c is ComboBox)
                {
                    // Writes the item's text, or an empty value when nothing is selected.
                    value = Convert.ToString(((ComboBox)c).SelectedItem);
                }
                else
                {
                    // Text is written as it stands; a value holding a line break would be split
                    // across lines when read back.
                    value = c.Text;
                }
                text.Append(c.Name + "=" + value + "\r\n");
            }
            return text.ToString();
        }

        // the one reader of those lines; unknown names are passed over
        static Dictionary<string, string> readSettings(string text)
        {
            var values = new Dictionary<string, string>();
            foreach (string line in new GetTokenSimple(text, new[] { "\r\n", "\n" }, null, true))
            {
                // Lines are split at the first '=', so a value may itself contain '='. Lines
                // without '=', or starting with it, are skipped, and a repeated name keeps its
                // last value. Names are matched case-sensitively.
                int equals = line.IndexOf('=');
                if (equals > 0)
                {
                    values[line.Substring(0, equals)] = line.Substring(equals + 1);
                }
            }
            return values;
        }

        // sets each named setting through its control, so that trackbars and the stale flag follow;
        // false, with nothing set, when the text names none of them
        static bool applySettings(string text, IEnumerable<Control> controls)
        {
            Dictionary<string, string> values = readSettings(text);
            // A control counts as named when its exact Name appears, even if its value is rejected
            // below.
            List<Control> named = controls.Where(c => values.ContainsKey(c.Name)).ToList();
            foreach (Control c in named)
            {
                string value = values[c.Name];
                decimal number;
                bool check;
                if (c is NumericUpDown)
                {
                    var box = (NumericUpDown)c;
                    // An unparsable or out-of-range number leaves the box as it was; parsing uses
                    // the invariant culture that writeSettings writes.
                    if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && number >= box.Minimum && number <= box.Maximum)
                    {
                        box.Value = number;
                    }
                }
                else if (c is CheckBox)
                {
                    if (bool.TryParse(value, out check))
                    {
                        ((CheckBox)c).Checked = check;
                    }
                }
                else if (c is ComboBox)
                {
                    var list = (ComboBox)c;
                    // A list takes only a value that is one of its own items.
                    if (list.Items.Contains(value))
                    {
                        list.SelectedItem = value;
                    }
                }
                else
                {
                    c.Text = value;
                }
            }
            // True whenever at least one setting was named, even if none of the values took.
            return named.Count > 0;
        }

        private void saveSettingsAs_Click(object sender, EventArgs e)
        {
            string file = ask(saveFileDialog, "Project (*.prj)|*.prj");
            if (file != null)
            {
                SaveProject(file);
            }
        }

        private void saveSettings_Click(object sender, EventArgs e)
        {
            if (projectFile == null)
            {
                saveSettingsAs_Click(sender, e);
            }
            else
            {
                SaveProject(projectFile);
            }
        }

        internal void SaveProject(string file)
        {
            if (savePicCopy.Checked && picture != null)
            {
                // The copy sits beside the project file under the same name with .png. picFile is
                // pointed at it so the picture line names the copy.
                string copy = Path.ChangeExtension(file, ".png");
                picture.SavePicture(copy);
                picFile = copy;
                picfiletext.Text = Path.GetFileName(copy);
            }
            // The picture line matches no control, so applySettings passes over it. With no
            // picture file it is written empty, and File.Exists then fails on load, so nothing
            // opens.
            File.WriteAllText(file, writeSettings(projectSettings) + "picture=" + picFile + "\r\n");
            rememberProject(file);
        }

        private void loadSettings_Click(object sender, EventArgs e)
        {
            string file = ask(openFileDialog, "Project (*.prj)|*.prj|All files (*.*)|*.*");
            if (file != null)
            {
                LoadProject(file);
            }
        }

        private void reloadSettings_Click(object sender, EventArgs e)
        {
            if (projectFile == null)
            {
                loadSettings_Click(sender, e);
            }
            else
            {
                LoadProject(projectFile);
            }
        }

        internal bool LoadProject(string file)
        {
            string text = File.ReadAllText(file);
            if (!applySettings(text, projectSettings))
            {
                message(Path.GetFileName(file) + " is not a project.");
                return false;
            }
            rememberProject(file);
            string pic;
            // The picture is opened only with openSavedPic ticked and the file present. If
            // OpenPicture then fails, it shows its own message, and the project still counts as
            // loaded.
            if (openSavedPic.Checked && readSettings(text).TryGetValue("picture", out pic) && File.Exists(pic))
            {
                OpenPicture(pic);
            }
            return true;
        }

        void rememberProject(string file)
        {
            projectFile = file;
            // Shown without its folder or extension.
            projectNameText.Text = Path.GetFileNameWithoutExtension(file);
        }

        // preferences of the program, not of the sound
        private void openSavedPic_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void savePicCopy_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void presets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 loads nothing. Any other entry reads "<name>.prj" from the presets folder
            // and applies every project setting in it.
            if (presets.SelectedIndex > 0)
            {
                applySettings(File.ReadAllText(Path.Combine(presetsFolder(), presets.SelectedItem + ".prj")), projectSettings);
            }
        }

        #endregion

        #region About, help, update

        private void about_Click(object sender, EventArgs e)
        {
            message(Application.ProductName + " " + Application.ProductVersion + "\r\n\r\n" +
                "Turns a picture into sound: columns are time, rows are waves of rising pitch, brightness is loudness.");
        }

        private void help_Click(object sender, EventArgs e)
        {
            // The README beside the program, opened in whatever the desktop uses for it.
            open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "README.md"));
        }

        private void update_Click(object sender, EventArgs e)
        {
            // The address comes from the application's config file under "updateUrl".
            open(ConfigurationManager.AppSettings["updateUrl"]);
        }

        #endregion
    }
}
