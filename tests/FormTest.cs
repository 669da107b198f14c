using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SonicPhoto.Tests
{
    /// <summary>
    /// Starts Form1 as Program.Main does, drives it as a user would, and reads back the pictures and
    /// sounds it makes; closing it stops what it plays.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly Form1 form = new Form1();

        protected FormTest()
        {
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected void Set(string name, decimal value)
        {
            Find<NumericUpDown>(name).Value = value;
        }

        protected void Tick(string name, bool value)
        {
            Find<CheckBox>(name).Checked = value;
        }

        protected void Click(string name)
        {
            Find<Button>(name).PerformClick();
        }

        // a designer field that is not a control (bgw, tmr, toolTip1)
        protected T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // raises a control's event through its own On... method, as a user's action does
        protected static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        // how many message boxes the action shows; each is closed
        protected int Messages(Action action)
        {
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    seen.Add(f);
                    f.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            timer.Dispose();
            return seen.Count;
        }

        protected static string Picture(int width, int height, Func<int, int, Color> color)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (var bitmap = new Bitmap(width, height))
            {
                for (int x = 0; x < width; x++)
                {
                    for (int y = 0; y < height; y++)
                    {
                        bitmap.SetPixel(x, y, color(x, y));
                    }
                }
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        // short sounds of few waves, without fades, so that a wave's frequency can be measured
        protected void Quick(int waves = 5)
        {
            Set("time", 0.5m);
            Set("quality", waves);
            Set("fadein", 0);
            Set("fadeout", 0);
            Tick("stereo", false);
        }

        // a picture of `rows` rows with only row y lit in colour
        protected void LitRow(int rows, int y, Color colour)
        {
            Assert.True(form.OpenPicture(Picture(8, rows, (px, py) => py == y ? colour : Color.Black)));
        }

        protected byte[] MakeSound()
        {
            Click("playSound");
            var bgw = Field<BackgroundWorker>("bgw");
            while (bgw.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return form.wav;
        }

        protected static short[][] Channels(byte[] wav)
        {
            int channels = BitConverter.ToInt16(wav, 22);
            int n = (wav.Length - 44) / 2 / channels;
            var samples = new short[channels][];
            for (int c = 0; c < channels; c++)
            {
                samples[c] = new short[n];
                for (int t = 0; t < n; t++)
                {
                    samples[c][t] = BitConverter.ToInt16(wav, 44 + (t * channels + c) * 2);
                }
            }
            return samples;
        }

        // the amplitude of one frequency in the samples (Goertzel)
        protected static double Level(short[] samples, double frequency)
        {
            double coeff = 2 * Math.Cos(2 * Math.PI * frequency / 44100);
            double s1 = 0, s2 = 0;
            foreach (short v in samples)
            {
                double s0 = v + coeff * s1 - s2;
                s2 = s1;
                s1 = s0;
            }
            return 2 * Math.Sqrt(Math.Max(0, s1 * s1 + s2 * s2 - coeff * s1 * s2)) / samples.Length;
        }

        // the strongest frequency between low and high, in steps of 0.1 %
        protected static double Strongest(short[] samples, double low, double high)
        {
            double best = low, bestLevel = 0;
            for (double f = low; f <= high; f *= 1.001)
            {
                double level = Level(samples, f);
                if (level > bestLevel)
                {
                    best = f;
                    bestLevel = level;
                }
            }
            return best;
        }

        protected static void Near(double expected, double actual, double fraction = 0.005)
        {
            Assert.InRange(actual, expected * (1 - fraction), expected * (1 + fraction));
        }
    }
}
