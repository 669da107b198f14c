using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SonicPhoto
{
    /// <summary>
    /// Every setting the sound engine reads, and the picture's pixels as heard, taken on the UI
    /// thread so that the engine reads no control.
    /// </summary>
    public class SoundSettings
    {
        public double volume, stereoPercent, time, lfreq, hfreq, fadein, fadeout, brightness, tone, step, htone, lfeather, hfeather;
        public int waves, harmonics;
        public bool stereo, normalize, extraHQ, invertFreqs;

        // Instrument and harmony quantization; chord notes are semitones above C4.
        public bool instrument;
        public List<double> noteHarmonics;
        public List<int> chordNotes;
        public double basePitch, harmonicBrightness, quantStrength;
        public int mapMode, stretchPartials;

        // Pixels as heard, [x, y] with y = 0 at the top.
        public int width, height;
        public byte[,] r, g, b;
    }

    /// <summary>
    /// One chord note's harmonic at its frequency, with the strength it gives a wave moved onto it.
    /// </summary>
    public class ChordTone
    {
        public double frequency, strength;
    }

    /// <summary>
    /// Where a wave sounds: its frequency after quantization, the one the Tone curve gave it, and
    /// the loudness the chord tone gives it.
    /// </summary>
    public struct Wave
    {
        public double frequency, unmoved, loudness;
    }

    /// <summary>
    /// Turns a picture into a 16-bit PCM WAV: columns are time, rows are waves of rising pitch,
    /// brightness is loudness.
    /// </summary>
    public static class SoundEngine
    {
        public const int SampleRate = 44100;
        const int TableSize = 4096;

        // pseudo 12-bit sine for the quick preview
        static readonly double[] sineTable = makeSineTable();

        static readonly string[] noteNames = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };
        static readonly int[] letterSemitones = { 9, 11, 0, 2, 4, 5, 7 };

        static double[] makeSineTable()
        {
            var table = new double[TableSize];
            for (int i = 0; i < TableSize; i++)
            {
                table[i] = Math.Sin(2 * Math.PI * i / TableSize);
            }
            return table;
        }

        /// <summary>
        /// The Tone curve: wave position p (0 at the bottom, 1 at the top) to its frequency.
        /// </summary>
        public static double ToneFrequency(SoundSettings s, double p)
        {
            double q = s.invertFreqs ? p : 1 - p;
            double curve = s.tone == 0 ? q : (Math.Exp(s.tone * q) - 1) / (Math.Exp(s.tone) - 1);
            if (!s.invertFreqs)
            {
                curve = 1 - curve;
            }
            return s.lfreq + (s.hfreq - s.lfreq) * curve;
        }

        /// <summary>
        /// Every chord note in every octave, with each of its note harmonics, between the lowest
        /// and the highest frequency.
        /// </summary>
        public static List<ChordTone> ChordTones(SoundSettings s)
        {
            var tones = new List<ChordTone>();
            foreach (int note in s.chordNotes)
            {
                for (int octave = -12; octave <= 12; octave++)
                {
                    double f = s.basePitch * Math.Pow(2, note / 12.0 + octave);
                    for (int h = 1; h <= s.noteHarmonics.Count; h++)
                    {
                        // Harmonic brightness tilts the strengths by that many dB per octave above the note.
                        double strength = s.noteHarmonics[h - 1] * Math.Pow(10, s.harmonicBrightness * Math.Log(h, 2) / 20);
                        if (strength > 0 && f * h >= s.lfreq && f * h <= s.hfreq)
                        {
                            tones.Add(new ChordTone { frequency = f * h, strength = strength });
                        }
                    }
                }
            }
            return tones;
        }

        // the scale in which nearest and the move are measured: octaves, square root, Hz
        static double map(int mode, double f)
        {
            return mode == 0 ? Math.Log(f) : mode == 1 ? Math.Sqrt(f) : f;
        }

        static double unmap(int mode, double m)
        {
            return mode == 0 ? Math.Exp(m) : mode == 1 ? m * m : m;
        }

        /// <summary>
        /// Wave position p of wave k: 0 for the bottom row, 1 for the top.
        /// </summary>
        public static double Position(SoundSettings s, int k)
        {
            return s.waves > 1 ? k / (double)(s.waves - 1) : 0;
        }

        /// <summary>
        /// The one place where a wave's frequency is decided: the Tone curve, then the move toward
        /// the nearest chord tone while the instrument section is on.
        /// </summary>
        public static Wave WaveAt(SoundSettings s, List<ChordTone> tones, int k)
        {
            double f = ToneFrequency(s, Position(s, k));
            var wave = new Wave { frequency = f, unmoved = f, loudness = 1 };
            if (s.instrument && tones.Count > 0)
            {
                double m = map(s.mapMode, f);
                ChordTone nearest = tones[0];
                foreach (ChordTone tone in tones)
                {
                    if (Math.Abs(map(s.mapMode, tone.frequency) - m) < Math.Abs(map(s.mapMode, nearest.frequency) - m))
                    {
                        nearest = tone;
                    }
                }
                double amount = Math.Min(1, s.quantStrength / 100);
                wave.frequency = unmap(s.mapMode, m + (map(s.mapMode, nearest.frequency) - m) * amount);
                wave.loudness = 1 + (nearest.strength - 1) * amount;
            }
            return wave;
        }

        /// <summary>
        /// Where partial m of a wave sounds, by Stretch partials: Yes, Yes -O (octave partials
        /// only) or No.
        /// </summary>
        public static double PartialFrequency(SoundSettings s, Wave wave, int m)
        {
            bool octave = (m & (m - 1)) == 0;
            bool follows = m == 1 || s.stretchPartials == 0 || (s.stretchPartials == 1 && octave);
            return m * (follows ? wave.frequency : wave.unmoved);
        }

        // faded to nothing across the lowest and the highest feather percent of the waves
        static double feather(SoundSettings s, double p)
        {
            double f = 1;
            if (s.lfeather > 0)
            {
                f = Math.Min(f, p / (s.lfeather / 100));
            }
            if (s.hfeather > 0)
            {
                f = Math.Min(f, (1 - p) / (s.hfeather / 100));
            }
            return f;
        }

        /// <summary>
        /// Makes the sound as a WAV in memory. Returns null when the worker asks it to stop.
        /// </summary>
        public static byte[] Make(SoundSettings s, BackgroundWorker worker)
        {
            int n = Math.Max(1, (int)Math.Round(s.time * SampleRate));
            int w = s.width, h = s.height;
            var left = new double[n];
            var right = s.stereo ? new double[n] : null;
            var ampL = new double[w + 1];
            var ampR = new double[w + 1];
            List<ChordTone> tones = ChordTones(s);

            for (int k = 0; k < s.waves; k++)
            {
                if (worker != null)
                {
                    if (worker.CancellationPending)
                    {
                        return null;
                    }
                    worker.ReportProgress(k * 100 / s.waves);
                }

                Wave wave = WaveAt(s, tones, k);
                double p = Position(s, k);
                int y = h - 1 - (int)Math.Round(p * (h - 1));
                double gain = Math.Pow((k + 1.0) / s.waves, s.brightness) * feather(s, p) * wave.loudness;
                bool lit = false;
                for (int x = 0; x < w; x++)
                {
                    double a = (s.r[x, y] + s.g[x, y] + s.b[x, y]) / 765.0 * gain;
                    // leans left the redder, right the bluer
                    double pan = Math.Max(-1, Math.Min(1, (s.b[x, y] - s.r[x, y]) / 255.0 * s.stereoPercent / 100));
                    ampL[x] = s.stereo ? a * (1 - Math.Max(0, pan)) : a;
                    ampR[x] = a * (1 + Math.Min(0, pan));
                    lit |= a != 0;
                }
                if (!lit)
                {
                    continue;
                }
                ampL[w] = ampL[w - 1];
                ampR[w] = ampR[w - 1];

                for (int i = 0; i < s.harmonics; i++)
                {
                    int m = 1 + i * (int)s.step;
                    double f = PartialFrequency(s, wave, m);
                    if (f >= SampleRate / 2.0)
                    {
                        continue;
                    }
                    addPartial(s, f, Math.Pow(m, -s.htone), ampL, ampR, left, right);
                }
            }

            return wav(s, left, right);
        }

        // adds one sine whose loudness glides from each column's value to the next
        static void addPartial(SoundSettings s, double f, double weight, double[] ampL, double[] ampR, double[] left, double[] right)
        {
            int n = left.Length, w = s.width;
            double omega = 2 * Math.PI * f / SampleRate;
            double step = f * TableSize / SampleRate;
            for (int x = 0; x < w; x++)
            {
                double l0 = ampL[x], l1 = ampL[x + 1], r0 = ampR[x], r1 = ampR[x + 1];
                if (l0 == 0 && l1 == 0 && r0 == 0 && r1 == 0)
                {
                    continue;
                }
                // the samples whose column is x
                int t0 = (int)(((long)x * n + w - 1) / w);
                int t1 = (int)(((long)(x + 1) * n + w - 1) / w);
                for (int t = t0; t < t1; t++)
                {
                    double frac = (double)t * w / n - x;
                    double sine = s.extraHQ ? Math.Sin(omega * t) : sineTable[(long)(step * t) & (TableSize - 1)];
                    double v = sine * weight;
                    left[t] += v * (l0 + (l1 - l0) * frac);
                    if (right != null)
                    {
                        right[t] += v * (r0 + (r1 - r0) * frac);
                    }
                }
            }
        }

        // normalize or divide by the waves, then volume and fades, as 16-bit PCM in a WAV
        static byte[] wav(SoundSettings s, double[] left, double[] right)
        {
            int n = left.Length;
            int channels = right == null ? 1 : 2;
            double scale = 1.0 / s.waves;
            if (s.normalize)
            {
                double peak = 0;
                for (int t = 0; t < n; t++)
                {
                    peak = Math.Max(peak, Math.Abs(left[t]));
                    if (right != null)
                    {
                        peak = Math.Max(peak, Math.Abs(right[t]));
                    }
                }
                scale = peak > 0 ? 1 / peak : 0;
            }
            scale *= s.volume * short.MaxValue;

            int fadeIn = (int)(s.fadein * SampleRate / 1000);
            int fadeOut = (int)(s.fadeout * SampleRate / 1000);
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            int dataBytes = n * channels * 2;
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + dataBytes);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)channels);
            writer.Write(SampleRate);
            writer.Write(SampleRate * channels * 2);
            writer.Write((short)(channels * 2));
            writer.Write((short)16);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(dataBytes);
            for (int t = 0; t < n; t++)
            {
                double g = scale;
                if (t < fadeIn)
                {
                    g *= t / (double)fadeIn;
                }
                if (t >= n - fadeOut)
                {
                    g *= (n - 1 - t) / (double)fadeOut;
                }
                writer.Write(sample(left[t] * g));
                if (right != null)
                {
                    writer.Write(sample(right[t] * g));
                }
            }
            writer.Flush();
            return stream.ToArray();
        }

        static short sample(double v)
        {
            return (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(v)));
        }

        /// <summary>
        /// The numbers in a list separated by spaces or commas; a word that is not a number is passed over.
        /// </summary>
        public static List<double> ParseNumbers(string text)
        {
            var numbers = new List<double>();
            foreach (string token in new GetTokenSimple(text, new[] { " ", "," }, null, true))
            {
                double v;
                if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                {
                    numbers.Add(v);
                }
            }
            return numbers;
        }

        /// <summary>
        /// The notes in a list such as "C4 E4 G4" (# sharp, b flat), as semitones above C4; a word
        /// that is not a note is passed over.
        /// </summary>
        public static List<int> ParseNotes(string text)
        {
            var notes = new List<int>();
            foreach (string token in new GetTokenSimple(text, new[] { " ", "," }, null, true))
            {
                Match note = Regex.Match(token, "^([A-Ga-g])([#b]?)(-?[0-9]+)$");
                if (note.Success)
                {
                    int semitone = letterSemitones[char.ToUpper(note.Groups[1].Value[0]) - 'A'];
                    semitone += note.Groups[2].Value == "#" ? 1 : note.Groups[2].Value == "b" ? -1 : 0;
                    notes.Add(semitone + (int.Parse(note.Groups[3].Value) - 4) * 12);
                }
            }
            return notes;
        }

        /// <summary>
        /// The name of the note that many semitones above C4, written with sharps.
        /// </summary>
        public static string NoteName(int semitone)
        {
            int octave = (int)Math.Floor(semitone / 12.0);
            return noteNames[semitone - octave * 12] + (octave + 4);
        }
    }
}
