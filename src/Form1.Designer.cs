using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SonicPhoto
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls; each value box is paired with a 0-100 trackbar named with a
        /// trailing 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.playSound = new System.Windows.Forms.Button();
            this.timeTaken = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.saveSound = new System.Windows.Forms.Button();
            this.stereo = new System.Windows.Forms.CheckBox();
            this.normalize = new System.Windows.Forms.CheckBox();
            this.vol2 = new System.Windows.Forms.TrackBar();
            this.vol = new System.Windows.Forms.NumericUpDown();
            this.lvol = new System.Windows.Forms.Label();
            this.lstereoEffect = new System.Windows.Forms.Label();
            this.stereoEffect = new System.Windows.Forms.NumericUpDown();
            this.stereoEffect2 = new System.Windows.Forms.TrackBar();
            this.lquality = new System.Windows.Forms.Label();
            this.quality = new System.Windows.Forms.NumericUpDown();
            this.quality2 = new System.Windows.Forms.TrackBar();
            this.ltime = new System.Windows.Forms.Label();
            this.time = new System.Windows.Forms.NumericUpDown();
            this.time2 = new System.Windows.Forms.TrackBar();
            this.lhfreq = new System.Windows.Forms.Label();
            this.hfreq = new System.Windows.Forms.NumericUpDown();
            this.hfreq2 = new System.Windows.Forms.TrackBar();
            this.llfreq = new System.Windows.Forms.Label();
            this.lfreq = new System.Windows.Forms.NumericUpDown();
            this.lfreq2 = new System.Windows.Forms.TrackBar();
            this.reloadSettings = new System.Windows.Forms.Button();
            this.lfadein = new System.Windows.Forms.Label();
            this.fadein = new System.Windows.Forms.NumericUpDown();
            this.fadein2 = new System.Windows.Forms.TrackBar();
            this.lfadeout = new System.Windows.Forms.Label();
            this.fadeout = new System.Windows.Forms.NumericUpDown();
            this.fadeout2 = new System.Windows.Forms.TrackBar();
            this.reloadPic = new System.Windows.Forms.Button();
            this.loadPic = new System.Windows.Forms.Button();
            this.saveSoundAs = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.soundLength = new System.Windows.Forms.Label();
            this.pictureSize = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.bar = new System.Windows.Forms.ProgressBar();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipX = new System.Windows.Forms.CheckBox();
            this.flipY = new System.Windows.Forms.CheckBox();
            this.invertColours = new System.Windows.Forms.CheckBox();
            this.lbasePitch = new System.Windows.Forms.Label();
            this.basePitch = new System.Windows.Forms.NumericUpDown();
            this.basePitch2 = new System.Windows.Forms.TrackBar();
            this.lharmonics = new System.Windows.Forms.Label();
            this.lchordNotes = new System.Windows.Forms.Label();
            this.lquantStrength = new System.Windows.Forms.Label();
            this.quantStrength = new System.Windows.Forms.NumericUpDown();
            this.quantStrength2 = new System.Windows.Forms.TrackBar();
            this.harmonics = new System.Windows.Forms.TextBox();
            this.chordNotes = new System.Windows.Forms.TextBox();
            this.harmonicsBox = new System.Windows.Forms.ComboBox();
            this.chordNotesBox = new System.Windows.Forms.ComboBox();
            this.instrument = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.harmonyPanel = new System.Windows.Forms.Panel();
            this.mapMode = new System.Windows.Forms.ComboBox();
            this.lmapmode = new System.Windows.Forms.Label();
            this.lstretchpartials = new System.Windows.Forms.Label();
            this.stretchPartials = new System.Windows.Forms.ComboBox();
            this.midc = new System.Windows.Forms.Button();
            this.saveChord = new System.Windows.Forms.Button();
            this.loadChord = new System.Windows.Forms.Button();
            this.st5 = new System.Windows.Forms.Button();
            this.st3 = new System.Windows.Forms.Button();
            this.st4 = new System.Windows.Forms.Button();
            this.st2 = new System.Windows.Forms.Button();
            this.st1 = new System.Windows.Forms.Button();
            this.hvol2 = new System.Windows.Forms.TrackBar();
            this.hvol = new System.Windows.Forms.NumericUpDown();
            this.lhvol = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lgamma = new System.Windows.Forms.Label();
            this.gamma = new System.Windows.Forms.NumericUpDown();
            this.gamma2 = new System.Windows.Forms.TrackBar();
            this.resetSettings = new System.Windows.Forms.Button();
            this.saveSettingsAs = new System.Windows.Forms.Button();
            this.saveSettings = new System.Windows.Forms.Button();
            this.loadSettings = new System.Windows.Forms.Button();
            this.openSavedPic = new System.Windows.Forms.CheckBox();
            this.about = new System.Windows.Forms.Button();
            this.update = new System.Windows.Forms.Button();
            this.help = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.rotate90 = new System.Windows.Forms.CheckBox();
            this.extraHQ = new System.Windows.Forms.CheckBox();
            this.lbrightness = new System.Windows.Forms.Label();
            this.brightness = new System.Windows.Forms.NumericUpDown();
            this.brightness2 = new System.Windows.Forms.TrackBar();
            this.featherL = new System.Windows.Forms.Label();
            this.lfeather = new System.Windows.Forms.NumericUpDown();
            this.hfeather = new System.Windows.Forms.NumericUpDown();
            this.presets = new System.Windows.Forms.ComboBox();
            this.ltone = new System.Windows.Forms.Label();
            this.tone = new System.Windows.Forms.NumericUpDown();
            this.tone2 = new System.Windows.Forms.TrackBar();
            this.btnLinear = new System.Windows.Forms.Button();
            this.btnLog = new System.Windows.Forms.Button();
            this.invertFreqs = new System.Windows.Forms.CheckBox();
            this.showPic = new System.Windows.Forms.Button();
            this.savePicCopy = new System.Windows.Forms.CheckBox();
            this.picfiletext = new System.Windows.Forms.TextBox();
            this.projectNameText = new System.Windows.Forms.TextBox();
            this.stopPlayback = new System.Windows.Forms.Button();
            this.htone2 = new System.Windows.Forms.TrackBar();
            this.lhtone = new System.Windows.Forms.Label();
            this.lbaseHarmonics = new System.Windows.Forms.Label();
            this.baseHarmonics = new System.Windows.Forms.NumericUpDown();
            this.baseHarmonics2 = new System.Windows.Forms.TrackBar();
            this.htone = new System.Windows.Forms.NumericUpDown();
            this.step = new System.Windows.Forms.NumericUpDown();
            this.lstep = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.random = new System.Windows.Forms.Button();
            this.randomSettings = new System.Windows.Forms.Button();
            this.defaults = new System.Windows.Forms.Button();
            this.loopSound = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.HQpic = new System.Windows.Forms.CheckBox();
            this.showWaves = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.customPictureBox1 = new SonicPhoto.CustomPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.vol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stereoEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stereoEffect2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quality2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.time2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hfreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hfreq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lfreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lfreq2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadein)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadein2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeout2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basePitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basePitch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantStrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantStrength2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.harmonyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hvol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hvol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamma2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightness2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lfeather)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hfeather)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseHarmonics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseHarmonics2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // playSound
            // 
            this.playSound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.playSound.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.playSound.Location = new System.Drawing.Point(224, 229);
            this.playSound.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.playSound.Name = "playSound";
            this.playSound.Size = new System.Drawing.Size(220, 95);
            this.playSound.TabIndex = 7;
            this.playSound.Text = "        Create or\r\n        Play sound";
            this.toolTip1.SetToolTip(this.playSound, resources.GetString("playSound.ToolTip"));
            this.playSound.UseVisualStyleBackColor = true;
            this.playSound.Click += new System.EventHandler(this.playSound_Click);
            // 
            // timeTaken
            // 
            this.timeTaken.AutoSize = true;
            this.timeTaken.Location = new System.Drawing.Point(627, 340);
            this.timeTaken.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.timeTaken.Name = "timeTaken";
            this.timeTaken.Size = new System.Drawing.Size(14, 20);
            this.timeTaken.TabIndex = 1;
            this.timeTaken.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(532, 340);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Time taken:";
            // 
            // saveSound
            // 
            this.saveSound.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.saveSound.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveSound.Location = new System.Drawing.Point(267, 151);
            this.saveSound.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.saveSound.Name = "saveSound";
            this.saveSound.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.saveSound.Size = new System.Drawing.Size(232, 49);
            this.saveSound.TabIndex = 3;
            this.saveSound.Text = "Save sound";
            this.toolTip1.SetToolTip(this.saveSound, "Once you\'ve already saved a sound, this button will save \r\nover it without having" +
        " to go to the \"Save sound as...\" \r\nrequester.");
            this.saveSound.UseVisualStyleBackColor = true;
            this.saveSound.Click += new System.EventHandler(this.saveSound_Click);
            // 
            // stereo
            // 
            this.stereo.AutoSize = true;
            this.stereo.Checked = true;
            this.stereo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stereo.Location = new System.Drawing.Point(537, 205);
            this.stereo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.stereo.Name = "stereo";
            this.stereo.Size = new System.Drawing.Size(83, 24);
            this.stereo.TabIndex = 13;
            this.stereo.Text = "Stereo";
            this.toolTip1.SetToolTip(this.stereo, "Stereo sound great, and so it\'s on by default. Make sure \r\nyou also check out the" +
        " \"Stereo (%)\" slider to adjust the \r\namount of stereo.");
            this.stereo.UseVisualStyleBackColor = true;
            this.stereo.CheckedChanged += new System.EventHandler(this.stereo_CheckedChanged);
            // 
            // normalize
            // 
            this.normalize.AutoSize = true;
            this.normalize.Checked = true;
            this.normalize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.normalize.Location = new System.Drawing.Point(537, 174);
            this.normalize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.normalize.Name = "normalize";
            this.normalize.Size = new System.Drawing.Size(159, 24);
            this.normalize.TabIndex = 12;
            this.normalize.Text = "Normalize volume";
            this.toolTip1.SetToolTip(this.normalize, "This is on by default. If the sound is very quiet (or \r\noverloud/clipped), it wil" +
        "l be automatically adjusted to be at \r\n100% volume.");
            this.normalize.UseVisualStyleBackColor = true;
            this.normalize.CheckedChanged += new System.EventHandler(this.normalize_CheckedChanged);
            // 
            // vol2
            // 
            this.vol2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.vol2.AutoSize = false;
            this.vol2.LargeChange = 1;
            this.vol2.Location = new System.Drawing.Point(237, 402);
            this.vol2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vol2.Maximum = 100;
            this.vol2.Name = "vol2";
            this.vol2.Size = new System.Drawing.Size(165, 46);
            this.vol2.TabIndex = 41;
            this.vol2.TickFrequency = 10;
            this.vol2.Scroll += new System.EventHandler(this.vol2_Scroll);
            this.vol2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.vol2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // vol
            // 
            this.vol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vol.DecimalPlaces = 2;
            this.vol.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.vol.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.vol.Location = new System.Drawing.Point(126, 402);
            this.vol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vol.Name = "vol";
            this.vol.Size = new System.Drawing.Size(98, 33);
            this.vol.TabIndex = 20;
            this.vol.ValueChanged += new System.EventHandler(this.vol_ValueChanged);
            // 
            // lvol
            // 
            this.lvol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lvol.AutoSize = true;
            this.lvol.Location = new System.Drawing.Point(50, 409);
            this.lvol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lvol.Name = "lvol";
            this.lvol.Size = new System.Drawing.Size(67, 20);
            this.lvol.TabIndex = 8;
            this.lvol.Text = "Volume:";
            this.toolTip1.SetToolTip(this.lvol, resources.GetString("lvol.ToolTip"));
            this.lvol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // lstereoEffect
            // 
            this.lstereoEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lstereoEffect.AutoSize = true;
            this.lstereoEffect.Location = new System.Drawing.Point(26, 454);
            this.lstereoEffect.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lstereoEffect.Name = "lstereoEffect";
            this.lstereoEffect.Size = new System.Drawing.Size(89, 20);
            this.lstereoEffect.TabIndex = 11;
            this.lstereoEffect.Text = "Stereo (%):";
            this.toolTip1.SetToolTip(this.lstereoEffect, "Adjust the \'stereo-ness\' of the sound with this option. The \r\ndemo can only produ" +
        "ce 25% of stereo, whilst the Silver \r\nversion can produce 50% (and the Gold edi" +
        "tion - 100%).");
            this.lstereoEffect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // stereoEffect
            // 
            this.stereoEffect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stereoEffect.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.stereoEffect.Location = new System.Drawing.Point(126, 448);
            this.stereoEffect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.stereoEffect.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.stereoEffect.Name = "stereoEffect";
            this.stereoEffect.Size = new System.Drawing.Size(98, 33);
            this.stereoEffect.TabIndex = 21;
            this.stereoEffect.ValueChanged += new System.EventHandler(this.stereoEffect_ValueChanged);
            // 
            // stereoEffect2
            // 
            this.stereoEffect2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stereoEffect2.AutoSize = false;
            this.stereoEffect2.LargeChange = 1;
            this.stereoEffect2.Location = new System.Drawing.Point(237, 448);
            this.stereoEffect2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.stereoEffect2.Maximum = 100;
            this.stereoEffect2.Name = "stereoEffect2";
            this.stereoEffect2.Size = new System.Drawing.Size(165, 46);
            this.stereoEffect2.TabIndex = 42;
            this.stereoEffect2.TickFrequency = 10;
            this.stereoEffect2.Scroll += new System.EventHandler(this.stereoEffect2_Scroll);
            this.stereoEffect2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.stereoEffect2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // lquality
            // 
            this.lquality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lquality.AutoSize = true;
            this.lquality.Location = new System.Drawing.Point(45, 517);
            this.lquality.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lquality.Name = "lquality";
            this.lquality.Size = new System.Drawing.Size(119, 20);
            this.lquality.TabIndex = 14;
            this.lquality.Text = "Quality (waves):";
            this.toolTip1.SetToolTip(this.lquality, resources.GetString("lquality.ToolTip"));
            this.lquality.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // quality
            // 
            this.quality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.quality.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.quality.Location = new System.Drawing.Point(178, 508);
            this.quality.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.quality.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.quality.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quality.Name = "quality";
            this.quality.Size = new System.Drawing.Size(123, 33);
            this.quality.TabIndex = 24;
            this.quality.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quality.ValueChanged += new System.EventHandler(this.quality_ValueChanged);
            // 
            // quality2
            // 
            this.quality2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.quality2.AutoSize = false;
            this.quality2.LargeChange = 1;
            this.quality2.Location = new System.Drawing.Point(315, 508);
            this.quality2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.quality2.Maximum = 100;
            this.quality2.Minimum = 1;
            this.quality2.Name = "quality2";
            this.quality2.Size = new System.Drawing.Size(489, 46);
            this.quality2.TabIndex = 45;
            this.quality2.TickFrequency = 10;
            this.quality2.Value = 1;
            this.quality2.Scroll += new System.EventHandler(this.quality2_Scroll);
            this.quality2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.quality2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // ltime
            // 
            this.ltime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ltime.AutoSize = true;
            this.ltime.Location = new System.Drawing.Point(42, 563);
            this.ltime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ltime.Name = "ltime";
            this.ltime.Size = new System.Drawing.Size(129, 20);
            this.ltime.TabIndex = 21;
            this.ltime.Text = "Sound time (sec)";
            this.toolTip1.SetToolTip(this.ltime, "Adjust the length of the sound in seconds. The demo can \r\nonly produce around 10-" +
        "20 seconds, so upgrade if you\'d \r\nlike more.");
            this.ltime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // time
            // 
            this.time.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.time.DecimalPlaces = 4;
            this.time.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.time.Location = new System.Drawing.Point(178, 554);
            this.time.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.time.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.time.Name = "time";
            this.time.Size = new System.Drawing.Size(123, 33);
            this.time.TabIndex = 25;
            this.time.ValueChanged += new System.EventHandler(this.time_ValueChanged);
            // 
            // time2
            // 
            this.time2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.time2.AutoSize = false;
            this.time2.LargeChange = 1;
            this.time2.Location = new System.Drawing.Point(315, 552);
            this.time2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.time2.Maximum = 100;
            this.time2.Name = "time2";
            this.time2.Size = new System.Drawing.Size(490, 46);
            this.time2.TabIndex = 46;
            this.time2.TickFrequency = 10;
            this.time2.Scroll += new System.EventHandler(this.time2_Scroll);
            this.time2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.time2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // lhfreq
            // 
            this.lhfreq.AutoSize = true;
            this.lhfreq.Location = new System.Drawing.Point(14, 80);
            this.lhfreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lhfreq.Name = "lhfreq";
            this.lhfreq.Size = new System.Drawing.Size(134, 20);
            this.lhfreq.TabIndex = 26;
            this.lhfreq.Text = "Highest freq (Hz):";
            this.toolTip1.SetToolTip(this.lhfreq, resources.GetString("lhfreq.ToolTip"));
            this.lhfreq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // hfreq
            // 
            this.hfreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.hfreq.Location = new System.Drawing.Point(164, 71);
            this.hfreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hfreq.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.hfreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hfreq.Name = "hfreq";
            this.hfreq.Size = new System.Drawing.Size(108, 33);
            this.hfreq.TabIndex = 27;
            this.hfreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.hfreq.ValueChanged += new System.EventHandler(this.hfreq_ValueChanged);
            // 
            // hfreq2
            // 
            this.hfreq2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hfreq2.AutoSize = false;
            this.hfreq2.LargeChange = 1;
            this.hfreq2.Location = new System.Drawing.Point(285, 71);
            this.hfreq2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hfreq2.Maximum = 100;
            this.hfreq2.Name = "hfreq2";
            this.hfreq2.Size = new System.Drawing.Size(369, 46);
            this.hfreq2.TabIndex = 49;
            this.hfreq2.TickFrequency = 10;
            this.hfreq2.Scroll += new System.EventHandler(this.hfreq2_Scroll);
            this.hfreq2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.hfreq2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // llfreq
            // 
            this.llfreq.AutoSize = true;
            this.llfreq.Location = new System.Drawing.Point(15, 37);
            this.llfreq.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.llfreq.Name = "llfreq";
            this.llfreq.Size = new System.Drawing.Size(130, 20);
            this.llfreq.TabIndex = 29;
            this.llfreq.Text = "Lowest freq (Hz):";
            this.toolTip1.SetToolTip(this.llfreq, resources.GetString("llfreq.ToolTip"));
            this.llfreq.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // lfreq
            // 
            this.lfreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lfreq.Location = new System.Drawing.Point(164, 28);
            this.lfreq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lfreq.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.lfreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lfreq.Name = "lfreq";
            this.lfreq.Size = new System.Drawing.Size(108, 33);
            this.lfreq.TabIndex = 26;
            this.toolTip1.SetToolTip(this.lfreq, "test");
            this.lfreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lfreq.ValueChanged += new System.EventHandler(this.lfreq_ValueChanged);
            // 
            // lfreq2
            // 
            this.lfreq2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lfreq2.AutoSize = false;
            this.lfreq2.LargeChange = 1;
            this.lfreq2.Location = new System.Drawing.Point(285, 28);
            this.lfreq2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lfreq2.Maximum = 100;
            this.lfreq2.Name = "lfreq2";
            this.lfreq2.Size = new System.Drawing.Size(369, 46);
            this.lfreq2.TabIndex = 47;
            this.lfreq2.TickFrequency = 10;
            this.lfreq2.Scroll += new System.EventHandler(this.lfreq2_Scroll);
            this.lfreq2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.lfreq2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // reloadSettings
            // 
            this.reloadSettings.Location = new System.Drawing.Point(766, 255);
            this.reloadSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.reloadSettings.Name = "reloadSettings";
            this.reloadSettings.Size = new System.Drawing.Size(212, 40);
            this.reloadSettings.TabIndex = 38;
            this.reloadSettings.Text = "Reload project";
            this.toolTip1.SetToolTip(this.reloadSettings, "This reloads the previously loaded project without having \r\nto navigate the file " +
        "requester.");
            this.reloadSettings.UseVisualStyleBackColor = true;
            this.reloadSettings.Click += new System.EventHandler(this.reloadSettings_Click);
            // 
            // lfadein
            // 
            this.lfadein.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lfadein.AutoSize = true;
            this.lfadein.Location = new System.Drawing.Point(424, 409);
            this.lfadein.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lfadein.Name = "lfadein";
            this.lfadein.Size = new System.Drawing.Size(101, 20);
            this.lfadein.TabIndex = 38;
            this.lfadein.Text = "Fade in (ms):";
            this.toolTip1.SetToolTip(this.lfadein, resources.GetString("lfadein.ToolTip"));
            this.lfadein.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // fadein
            // 
            this.fadein.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fadein.DecimalPlaces = 2;
            this.fadein.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.fadein.Location = new System.Drawing.Point(528, 402);
            this.fadein.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fadein.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.fadein.Name = "fadein";
            this.fadein.Size = new System.Drawing.Size(99, 33);
            this.fadein.TabIndex = 30;
            this.fadein.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fadein.ValueChanged += new System.EventHandler(this.fadein_ValueChanged);
            // 
            // fadein2
            // 
            this.fadein2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fadein2.AutoSize = false;
            this.fadein2.LargeChange = 1;
            this.fadein2.Location = new System.Drawing.Point(636, 402);
            this.fadein2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fadein2.Maximum = 100;
            this.fadein2.Name = "fadein2";
            this.fadein2.Size = new System.Drawing.Size(165, 46);
            this.fadein2.TabIndex = 43;
            this.fadein2.TickFrequency = 10;
            this.fadein2.Scroll += new System.EventHandler(this.fadein2_Scroll);
            this.fadein2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.fadein2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // lfadeout
            // 
            this.lfadeout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lfadeout.AutoSize = true;
            this.lfadeout.Location = new System.Drawing.Point(414, 454);
            this.lfadeout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lfadeout.Name = "lfadeout";
            this.lfadeout.Size = new System.Drawing.Size(112, 20);
            this.lfadeout.TabIndex = 35;
            this.lfadeout.Text = "Fade out (ms):";
            this.toolTip1.SetToolTip(this.lfadeout, resources.GetString("lfadeout.ToolTip"));
            this.lfadeout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // fadeout
            // 
            this.fadeout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fadeout.DecimalPlaces = 2;
            this.fadeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.fadeout.Location = new System.Drawing.Point(528, 446);
            this.fadeout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fadeout.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.fadeout.Name = "fadeout";
            this.fadeout.Size = new System.Drawing.Size(99, 33);
            this.fadeout.TabIndex = 31;
            this.fadeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.fadeout.ValueChanged += new System.EventHandler(this.fadeout_ValueChanged);
            // 
            // fadeout2
            // 
            this.fadeout2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fadeout2.AutoSize = false;
            this.fadeout2.LargeChange = 1;
            this.fadeout2.Location = new System.Drawing.Point(636, 446);
            this.fadeout2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fadeout2.Maximum = 100;
            this.fadeout2.Name = "fadeout2";
            this.fadeout2.Size = new System.Drawing.Size(165, 46);
            this.fadeout2.TabIndex = 44;
            this.fadeout2.TickFrequency = 10;
            this.fadeout2.Scroll += new System.EventHandler(this.fadeout2_Scroll);
            this.fadeout2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.fadeout2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // reloadPic
            // 
            this.reloadPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.reloadPic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reloadPic.Location = new System.Drawing.Point(27, 151);
            this.reloadPic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.reloadPic.Name = "reloadPic";
            this.reloadPic.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.reloadPic.Size = new System.Drawing.Size(232, 49);
            this.reloadPic.TabIndex = 1;
            this.reloadPic.Text = "   Reload picture";
            this.toolTip1.SetToolTip(this.reloadPic, "If you\'ve altered the picture through your art program (*say \r\nPhotoshop), then \"R" +
        "eload picture\" will update what you\'ve \r\ndone. This saves having to go the \"Lo" +
        "ad picture\" requester.");
            this.reloadPic.UseVisualStyleBackColor = true;
            this.reloadPic.Click += new System.EventHandler(this.reloadPic_Click);
            // 
            // loadPic
            // 
            this.loadPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.loadPic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.loadPic.Location = new System.Drawing.Point(27, 95);
            this.loadPic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.loadPic.Name = "loadPic";
            this.loadPic.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.loadPic.Size = new System.Drawing.Size(232, 49);
            this.loadPic.TabIndex = 0;
            this.loadPic.Text = "   Load picture...";
            this.toolTip1.SetToolTip(this.loadPic, resources.GetString("loadPic.ToolTip"));
            this.loadPic.UseVisualStyleBackColor = true;
            this.loadPic.Click += new System.EventHandler(this.loadPic_Click);
            // 
            // saveSoundAs
            // 
            this.saveSoundAs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.saveSoundAs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveSoundAs.Location = new System.Drawing.Point(267, 95);
            this.saveSoundAs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.saveSoundAs.Name = "saveSoundAs";
            this.saveSoundAs.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.saveSoundAs.Size = new System.Drawing.Size(232, 49);
            this.saveSoundAs.TabIndex = 2;
            this.saveSoundAs.Text = "    Save sound as...";
            this.toolTip1.SetToolTip(this.saveSoundAs, "Once you\'ve clicked \"Create or Play sound\", your sound \r\nwill be ready to save. U" +
        "se the \"Save sound as...\" button to \r\nsave a WAV file to disk (not available i" +
        "n demo version).");
            this.saveSoundAs.UseVisualStyleBackColor = true;
            this.saveSoundAs.Click += new System.EventHandler(this.saveSoundAs_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(532, 280);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 20);
            this.label10.TabIndex = 18;
            this.label10.Text = "ms per pixel:";
            // 
            // soundLength
            // 
            this.soundLength.AutoSize = true;
            this.soundLength.Location = new System.Drawing.Point(630, 280);
            this.soundLength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.soundLength.Name = "soundLength";
            this.soundLength.Size = new System.Drawing.Size(14, 20);
            this.soundLength.TabIndex = 45;
            this.soundLength.Text = "-";
            // 
            // pictureSize
            // 
            this.pictureSize.AutoSize = true;
            this.pictureSize.Location = new System.Drawing.Point(600, 311);
            this.pictureSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pictureSize.Name = "pictureSize";
            this.pictureSize.Size = new System.Drawing.Size(14, 20);
            this.pictureSize.TabIndex = 47;
            this.pictureSize.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(532, 311);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 20);
            this.label12.TabIndex = 19;
            this.label12.Text = "Pic size:";
            // 
            // bgw
            // 
            this.bgw.WorkerReportsProgress = true;
            this.bgw.WorkerSupportsCancellation = true;
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_ProgressChanged);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // bar
            // 
            this.bar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.bar.Location = new System.Drawing.Point(224, 328);
            this.bar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bar.Name = "bar";
            this.bar.Size = new System.Drawing.Size(278, 15);
            this.bar.Step = 1;
            this.bar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.bar.TabIndex = 48;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.ShowItemToolTips = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 34);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(100, 30);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // flipX
            // 
            this.flipX.AutoSize = true;
            this.flipX.Location = new System.Drawing.Point(537, 66);
            this.flipX.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flipX.Name = "flipX";
            this.flipX.Size = new System.Drawing.Size(75, 24);
            this.flipX.TabIndex = 9;
            this.flipX.Text = "Flip X";
            this.toolTip1.SetToolTip(this.flipX, "Reverses the sound picture and therefore the sound.");
            this.flipX.UseVisualStyleBackColor = true;
            this.flipX.CheckedChanged += new System.EventHandler(this.flipX_CheckedChanged);
            // 
            // flipY
            // 
            this.flipY.AutoSize = true;
            this.flipY.Location = new System.Drawing.Point(537, 97);
            this.flipY.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flipY.Name = "flipY";
            this.flipY.Size = new System.Drawing.Size(75, 24);
            this.flipY.TabIndex = 10;
            this.flipY.Text = "Flip Y";
            this.toolTip1.SetToolTip(this.flipY, "Flips the picture vertically. High frequencies become low \r\nand vice versa.");
            this.flipY.UseVisualStyleBackColor = true;
            this.flipY.CheckedChanged += new System.EventHandler(this.flipY_CheckedChanged);
            // 
            // invertColours
            // 
            this.invertColours.AutoSize = true;
            this.invertColours.Location = new System.Drawing.Point(537, 128);
            this.invertColours.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.invertColours.Name = "invertColours";
            this.invertColours.Size = new System.Drawing.Size(130, 24);
            this.invertColours.TabIndex = 11;
            this.invertColours.Text = "Invert colours";
            this.toolTip1.SetToolTip(this.invertColours, "If you have a picture which is very bright, you can use this \r\noption to reverse t" +
        "he colours. This can completely change \r\nthe sound.");
            this.invertColours.UseVisualStyleBackColor = true;
            this.invertColours.CheckedChanged += new System.EventHandler(this.invertColours_CheckedChanged);
            // 
            // lbasePitch
            // 
            this.lbasePitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbasePitch.AutoSize = true;
            this.lbasePitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbasePitch.Location = new System.Drawing.Point(12, 312);
            this.lbasePitch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbasePitch.Name = "lbasePitch";
            this.lbasePitch.Size = new System.Drawing.Size(133, 20);
            this.lbasePitch.TabIndex = 56;
            this.lbasePitch.Text = "Base pitch (Hz):";
            this.toolTip1.SetToolTip(this.lbasePitch, "You can alter the basic pitch of the chord and harmonics \r\ndefined earlier by chan" +
        "ging this value.");
            this.lbasePitch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // basePitch
            // 
            this.basePitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.basePitch.DecimalPlaces = 3;
            this.basePitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.basePitch.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.basePitch.Location = new System.Drawing.Point(190, 302);
            this.basePitch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.basePitch.Maximum = new decimal(new int[] {
            44100,
            0,
            0,
            0});
            this.basePitch.Name = "basePitch";
            this.basePitch.Size = new System.Drawing.Size(112, 33);
            this.basePitch.TabIndex = 6;
            this.basePitch.ValueChanged += new System.EventHandler(this.basePitch_ValueChanged);
            // 
            // basePitch2
            // 
            this.basePitch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.basePitch2.AutoSize = false;
            this.basePitch2.LargeChange = 1;
            this.basePitch2.Location = new System.Drawing.Point(300, 303);
            this.basePitch2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.basePitch2.Maximum = 100;
            this.basePitch2.Name = "basePitch2";
            this.basePitch2.Size = new System.Drawing.Size(196, 46);
            this.basePitch2.TabIndex = 9;
            this.basePitch2.TickFrequency = 10;
            this.basePitch2.Scroll += new System.EventHandler(this.basePitch2_Scroll);
            this.basePitch2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.basePitch2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // lharmonics
            // 
            this.lharmonics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lharmonics.AutoSize = true;
            this.lharmonics.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lharmonics.Location = new System.Drawing.Point(4, 67);
            this.lharmonics.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lharmonics.Name = "lharmonics";
            this.lharmonics.Size = new System.Drawing.Size(132, 20);
            this.lharmonics.TabIndex = 57;
            this.lharmonics.Text = "Note harmonics:";
            this.toolTip1.SetToolTip(this.lharmonics, resources.GetString("lharmonics.ToolTip"));
            this.lharmonics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // lchordNotes
            // 
            this.lchordNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lchordNotes.AutoSize = true;
            this.lchordNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lchordNotes.Location = new System.Drawing.Point(31, 113);
            this.lchordNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lchordNotes.Name = "lchordNotes";
            this.lchordNotes.Size = new System.Drawing.Size(105, 20);
            this.lchordNotes.TabIndex = 58;
            this.lchordNotes.Text = "Chord notes:";
            this.toolTip1.SetToolTip(this.lchordNotes, resources.GetString("lchordNotes.ToolTip"));
            this.lchordNotes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // lquantStrength
            // 
            this.lquantStrength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lquantStrength.AutoSize = true;
            this.lquantStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lquantStrength.Location = new System.Drawing.Point(8, 267);
            this.lquantStrength.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lquantStrength.Name = "lquantStrength";
            this.lquantStrength.Size = new System.Drawing.Size(174, 20);
            this.lquantStrength.TabIndex = 62;
            this.lquantStrength.Text = "Quantization strength:";
            this.toolTip1.SetToolTip(this.lquantStrength, resources.GetString("lquantStrength.ToolTip"));
            this.lquantStrength.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // quantStrength
            // 
            this.quantStrength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.quantStrength.DecimalPlaces = 3;
            this.quantStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.quantStrength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.quantStrength.Location = new System.Drawing.Point(190, 258);
            this.quantStrength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.quantStrength.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.quantStrength.Name = "quantStrength";
            this.quantStrength.Size = new System.Drawing.Size(112, 33);
            this.quantStrength.TabIndex = 5;
            this.quantStrength.ValueChanged += new System.EventHandler(this.quantStrength_ValueChanged);
            // 
            // quantStrength2
            // 
            this.quantStrength2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.quantStrength2.AutoSize = false;
            this.quantStrength2.LargeChange = 1;
            this.quantStrength2.Location = new System.Drawing.Point(300, 258);
            this.quantStrength2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.quantStrength2.Maximum = 100;
            this.quantStrength2.Name = "quantStrength2";
            this.quantStrength2.Size = new System.Drawing.Size(284, 46);
            this.quantStrength2.TabIndex = 8;
            this.quantStrength2.TickFrequency = 10;
            this.quantStrength2.Scroll += new System.EventHandler(this.quantStrength2_Scroll);
            this.quantStrength2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.quantStrength2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // harmonics
            // 
            this.harmonics.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.harmonics.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.harmonics.Location = new System.Drawing.Point(138, 60);
            this.harmonics.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.harmonics.Name = "harmonics";
            this.harmonics.Size = new System.Drawing.Size(308, 30);
            this.harmonics.TabIndex = 0;
            this.harmonics.TextChanged += new System.EventHandler(this.harmonics_TextChanged);
            // 
            // chordNotes
            // 
            this.chordNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chordNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chordNotes.Location = new System.Drawing.Point(138, 108);
            this.chordNotes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chordNotes.Name = "chordNotes";
            this.chordNotes.Size = new System.Drawing.Size(308, 30);
            this.chordNotes.TabIndex = 2;
            this.chordNotes.TextChanged += new System.EventHandler(this.chordNotes_TextChanged);
            // 
            // harmonicsBox
            // 
            this.harmonicsBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.harmonicsBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.harmonicsBox.DropDownWidth = 200;
            this.harmonicsBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.harmonicsBox.FormattingEnabled = true;
            this.harmonicsBox.Location = new System.Drawing.Point(460, 58);
            this.harmonicsBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.harmonicsBox.Name = "harmonicsBox";
            this.harmonicsBox.Size = new System.Drawing.Size(132, 33);
            this.harmonicsBox.TabIndex = 1;
            this.harmonicsBox.SelectedIndexChanged += new System.EventHandler(this.harmonicsBox_SelectedIndexChanged);
            // 
            // chordNotesBox
            // 
            this.chordNotesBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chordNotesBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chordNotesBox.DropDownWidth = 200;
            this.chordNotesBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.chordNotesBox.FormattingEnabled = true;
            this.chordNotesBox.Location = new System.Drawing.Point(460, 106);
            this.chordNotesBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chordNotesBox.Name = "chordNotesBox";
            this.chordNotesBox.Size = new System.Drawing.Size(132, 33);
            this.chordNotesBox.TabIndex = 3;
            this.chordNotesBox.SelectedIndexChanged += new System.EventHandler(this.chordNotesBox_SelectedIndexChanged);
            // 
            // instrument
            // 
            this.instrument.AutoSize = true;
            this.instrument.Location = new System.Drawing.Point(84, 0);
            this.instrument.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.instrument.Name = "instrument";
            this.instrument.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.instrument.Size = new System.Drawing.Size(440, 33);
            this.instrument.TabIndex = 67;
            this.instrument.Text = "Instrument and harmony quantization";
            this.toolTip1.SetToolTip(this.instrument, "This section will allow you to experiment with the vast \r\nharmonic possibilities a" +
        "vailable within SonicPhoto. Make \r\nsure you tick this \"Active\" checkbox to adju" +
        "st them.");
            this.instrument.UseVisualStyleBackColor = true;
            this.instrument.CheckedChanged += new System.EventHandler(this.instrument_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(210)))), ((int)(((byte)(230)))));
            this.groupBox1.Controls.Add(this.harmonyPanel);
            this.groupBox1.Controls.Add(this.instrument);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox1.Location = new System.Drawing.Point(813, 462);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(621, 400);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, "This section will allow you to experiment with the vast \r\nharmonic possibilities a" +
        "vailable within SonicPhoto. Make \r\nsure you tick the \"Active\" checkbox to adjus" +
        "t them.");
            // 
            // harmonyPanel
            // 
            this.harmonyPanel.Controls.Add(this.mapMode);
            this.harmonyPanel.Controls.Add(this.lmapmode);
            this.harmonyPanel.Controls.Add(this.lstretchpartials);
            this.harmonyPanel.Controls.Add(this.stretchPartials);
            this.harmonyPanel.Controls.Add(this.midc);
            this.harmonyPanel.Controls.Add(this.saveChord);
            this.harmonyPanel.Controls.Add(this.lharmonics);
            this.harmonyPanel.Controls.Add(this.loadChord);
            this.harmonyPanel.Controls.Add(this.st5);
            this.harmonyPanel.Controls.Add(this.quantStrength);
            this.harmonyPanel.Controls.Add(this.st3);
            this.harmonyPanel.Controls.Add(this.lquantStrength);
            this.harmonyPanel.Controls.Add(this.st4);
            this.harmonyPanel.Controls.Add(this.quantStrength2);
            this.harmonyPanel.Controls.Add(this.st2);
            this.harmonyPanel.Controls.Add(this.harmonics);
            this.harmonyPanel.Controls.Add(this.st1);
            this.harmonyPanel.Controls.Add(this.lchordNotes);
            this.harmonyPanel.Controls.Add(this.hvol2);
            this.harmonyPanel.Controls.Add(this.chordNotes);
            this.harmonyPanel.Controls.Add(this.hvol);
            this.harmonyPanel.Controls.Add(this.harmonicsBox);
            this.harmonyPanel.Controls.Add(this.lhvol);
            this.harmonyPanel.Controls.Add(this.basePitch);
            this.harmonyPanel.Controls.Add(this.lbasePitch);
            this.harmonyPanel.Controls.Add(this.chordNotesBox);
            this.harmonyPanel.Controls.Add(this.basePitch2);
            this.harmonyPanel.Location = new System.Drawing.Point(9, 38);
            this.harmonyPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.harmonyPanel.Name = "harmonyPanel";
            this.harmonyPanel.Size = new System.Drawing.Size(609, 348);
            this.harmonyPanel.TabIndex = 84;
            // 
            // mapMode
            // 
            this.mapMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mapMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mapMode.FormattingEnabled = true;
            this.mapMode.Items.AddRange(new object[] {
            "Log",
            "Pseudo linear",
            "Linear"});
            this.mapMode.Location = new System.Drawing.Point(316, 20);
            this.mapMode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mapMode.Name = "mapMode";
            this.mapMode.Size = new System.Drawing.Size(130, 28);
            this.mapMode.TabIndex = 89;
            this.mapMode.SelectedIndexChanged += new System.EventHandler(this.mapMode_SelectedIndexChanged);
            // 
            // lmapmode
            // 
            this.lmapmode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lmapmode.AutoSize = true;
            this.lmapmode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lmapmode.Location = new System.Drawing.Point(226, 23);
            this.lmapmode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lmapmode.Name = "lmapmode";
            this.lmapmode.Size = new System.Drawing.Size(92, 20);
            this.lmapmode.TabIndex = 88;
            this.lmapmode.Text = "Map mode:";
            this.toolTip1.SetToolTip(this.lmapmode, resources.GetString("lmapmode.ToolTip"));
            this.lmapmode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // lstretchpartials
            // 
            this.lstretchpartials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lstretchpartials.AutoSize = true;
            this.lstretchpartials.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lstretchpartials.Location = new System.Drawing.Point(8, 23);
            this.lstretchpartials.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lstretchpartials.Name = "lstretchpartials";
            this.lstretchpartials.Size = new System.Drawing.Size(128, 20);
            this.lstretchpartials.TabIndex = 87;
            this.lstretchpartials.Text = "Stretch partials:";
            this.toolTip1.SetToolTip(this.lstretchpartials, resources.GetString("lstretchpartials.ToolTip"));
            this.lstretchpartials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // stretchPartials
            // 
            this.stretchPartials.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stretchPartials.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stretchPartials.FormattingEnabled = true;
            this.stretchPartials.Items.AddRange(new object[] {
            "Yes",
            "Yes -O",
            "No"});
            this.stretchPartials.Location = new System.Drawing.Point(138, 20);
            this.stretchPartials.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.stretchPartials.Name = "stretchPartials";
            this.stretchPartials.Size = new System.Drawing.Size(80, 28);
            this.stretchPartials.TabIndex = 86;
            this.stretchPartials.SelectedIndexChanged += new System.EventHandler(this.stretchPartials_SelectedIndexChanged);
            // 
            // midc
            // 
            this.midc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.midc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.midc.Location = new System.Drawing.Point(506, 303);
            this.midc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.midc.Name = "midc";
            this.midc.Size = new System.Drawing.Size(76, 37);
            this.midc.TabIndex = 83;
            this.midc.Text = "Mid C";
            this.toolTip1.SetToolTip(this.midc, "Sets the \"Base pitch\" (left) to Middle C");
            this.midc.UseVisualStyleBackColor = true;
            this.midc.Click += new System.EventHandler(this.midc_Click);
            // 
            // saveChord
            // 
            this.saveChord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.saveChord.Location = new System.Drawing.Point(525, 12);
            this.saveChord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.saveChord.Name = "saveChord";
            this.saveChord.Size = new System.Drawing.Size(69, 37);
            this.saveChord.TabIndex = 85;
            this.saveChord.Text = "Save..";
            this.toolTip1.SetToolTip(this.saveChord, "Save out instrument and harmony settings");
            this.saveChord.UseVisualStyleBackColor = true;
            this.saveChord.Click += new System.EventHandler(this.saveChord_Click);
            // 
            // loadChord
            // 
            this.loadChord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.loadChord.Location = new System.Drawing.Point(458, 12);
            this.loadChord.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.loadChord.Name = "loadChord";
            this.loadChord.Size = new System.Drawing.Size(68, 37);
            this.loadChord.TabIndex = 84;
            this.loadChord.Text = "Load..";
            this.toolTip1.SetToolTip(this.loadChord, "Load in instrument and harmony settings");
            this.loadChord.UseVisualStyleBackColor = true;
            this.loadChord.Click += new System.EventHandler(this.loadChord_Click);
            // 
            // st5
            // 
            this.st5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.st5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.st5.Location = new System.Drawing.Point(444, 158);
            this.st5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.st5.Name = "st5";
            this.st5.Size = new System.Drawing.Size(117, 37);
            this.st5.TabIndex = 82;
            this.st5.Text = "Middle C";
            this.toolTip1.SetToolTip(this.st5, "Convert the first note in the \"Chord notes\" section to\r\nMiddle C (C4), and then" +
        " arrange any other notes given\r\nrespective to that.");
            this.st5.UseVisualStyleBackColor = true;
            this.st5.Click += new System.EventHandler(this.st5_Click);
            // 
            // st3
            // 
            this.st3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.st3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.st3.Location = new System.Drawing.Point(192, 158);
            this.st3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.st3.Name = "st3";
            this.st3.Size = new System.Drawing.Size(117, 37);
            this.st3.TabIndex = 81;
            this.st3.Text = "-1 octave";
            this.toolTip1.SetToolTip(this.st3, "Decrement all notes in the \"Chord notes\" section by\r\none octave.");
            this.st3.UseVisualStyleBackColor = true;
            this.st3.Click += new System.EventHandler(this.st3_Click);
            // 
            // st4
            // 
            this.st4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.st4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.st4.Location = new System.Drawing.Point(318, 158);
            this.st4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.st4.Name = "st4";
            this.st4.Size = new System.Drawing.Size(117, 37);
            this.st4.TabIndex = 80;
            this.st4.Text = "+1 octave";
            this.toolTip1.SetToolTip(this.st4, "Increment all notes in the \"Chord notes\" section by\r\none octave.");
            this.st4.UseVisualStyleBackColor = true;
            this.st4.Click += new System.EventHandler(this.st4_Click);
            // 
            // st2
            // 
            this.st2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.st2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.st2.Location = new System.Drawing.Point(122, 158);
            this.st2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.st2.Name = "st2";
            this.st2.Size = new System.Drawing.Size(62, 37);
            this.st2.TabIndex = 79;
            this.st2.Text = "+1 semitone";
            this.toolTip1.SetToolTip(this.st2, "Increment all notes in the \"Chord notes\" section by\r\none semitone.");
            this.st2.UseVisualStyleBackColor = true;
            this.st2.Click += new System.EventHandler(this.st2_Click);
            // 
            // st1
            // 
            this.st1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.st1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.st1.Location = new System.Drawing.Point(51, 158);
            this.st1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.st1.Name = "st1";
            this.st1.Size = new System.Drawing.Size(62, 37);
            this.st1.TabIndex = 78;
            this.st1.Text = "-1 semitone";
            this.toolTip1.SetToolTip(this.st1, "Decrement all notes in the \"Chord notes\" section by\r\none semitone.");
            this.st1.UseVisualStyleBackColor = true;
            this.st1.Click += new System.EventHandler(this.st1_Click);
            // 
            // hvol2
            // 
            this.hvol2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hvol2.AutoSize = false;
            this.hvol2.LargeChange = 1;
            this.hvol2.Location = new System.Drawing.Point(300, 214);
            this.hvol2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hvol2.Maximum = 100;
            this.hvol2.Name = "hvol2";
            this.hvol2.Size = new System.Drawing.Size(284, 46);
            this.hvol2.TabIndex = 7;
            this.hvol2.TickFrequency = 10;
            this.hvol2.Scroll += new System.EventHandler(this.hvol2_Scroll);
            this.hvol2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.hvol2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // hvol
            // 
            this.hvol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hvol.DecimalPlaces = 2;
            this.hvol.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.hvol.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.hvol.Location = new System.Drawing.Point(190, 214);
            this.hvol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hvol.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.hvol.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.hvol.Name = "hvol";
            this.hvol.Size = new System.Drawing.Size(112, 33);
            this.hvol.TabIndex = 4;
            this.hvol.Value = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.hvol.ValueChanged += new System.EventHandler(this.hvol_ValueChanged);
            // 
            // lhvol
            // 
            this.lhvol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lhvol.AutoSize = true;
            this.lhvol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lhvol.Location = new System.Drawing.Point(12, 223);
            this.lhvol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lhvol.Name = "lhvol";
            this.lhvol.Size = new System.Drawing.Size(170, 20);
            this.lhvol.TabIndex = 68;
            this.lhvol.Text = "Harmonic brightness:";
            this.toolTip1.SetToolTip(this.lhvol, resources.GetString("lhvol.ToolTip"));
            this.lhvol.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(1194, 352);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 20);
            this.label19.TabIndex = 73;
            this.label19.Text = "Filename:";
            // 
            // lgamma
            // 
            this.lgamma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lgamma.AutoSize = true;
            this.lgamma.Location = new System.Drawing.Point(1094, 403);
            this.lgamma.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lgamma.Name = "lgamma";
            this.lgamma.Size = new System.Drawing.Size(70, 20);
            this.lgamma.TabIndex = 77;
            this.lgamma.Text = "Gamma:";
            this.toolTip1.SetToolTip(this.lgamma, "To being out certain elements in the picture (and reduce \r\ndarker areas), try adju" +
        "sting this control. Raising the value \r\nwill tend to make a sound less \'noisy\' " +
        "and more \'defined\'.");
            this.lgamma.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // gamma
            // 
            this.gamma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gamma.DecimalPlaces = 2;
            this.gamma.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.gamma.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gamma.Location = new System.Drawing.Point(1172, 394);
            this.gamma.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gamma.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.gamma.Name = "gamma";
            this.gamma.Size = new System.Drawing.Size(90, 33);
            this.gamma.TabIndex = 32;
            this.gamma.ValueChanged += new System.EventHandler(this.gamma_ValueChanged);
            // 
            // gamma2
            // 
            this.gamma2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gamma2.AutoSize = false;
            this.gamma2.LargeChange = 1;
            this.gamma2.Location = new System.Drawing.Point(1270, 391);
            this.gamma2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gamma2.Maximum = 100;
            this.gamma2.Name = "gamma2";
            this.gamma2.Size = new System.Drawing.Size(231, 46);
            this.gamma2.TabIndex = 75;
            this.gamma2.TickFrequency = 10;
            this.gamma2.Scroll += new System.EventHandler(this.gamma2_Scroll);
            this.gamma2.SizeChanged += new System.EventHandler(this.gamma2_SizeChanged);
            this.gamma2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            this.gamma2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gamma2_MouseUp);
            // 
            // resetSettings
            // 
            this.resetSettings.Location = new System.Drawing.Point(766, 22);
            this.resetSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.resetSettings.Name = "resetSettings";
            this.resetSettings.Size = new System.Drawing.Size(212, 40);
            this.resetSettings.TabIndex = 33;
            this.resetSettings.Text = "Factory settings";
            this.toolTip1.SetToolTip(this.resetSettings, "Feel free to experiment changing the controls as much as \r\nyou like, since you can" +
        " always set the program back to \r\ndefault settings.");
            this.resetSettings.UseVisualStyleBackColor = true;
            this.resetSettings.Click += new System.EventHandler(this.resetSettings_Click);
            // 
            // saveSettingsAs
            // 
            this.saveSettingsAs.Location = new System.Drawing.Point(766, 102);
            this.saveSettingsAs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.saveSettingsAs.Name = "saveSettingsAs";
            this.saveSettingsAs.Size = new System.Drawing.Size(212, 40);
            this.saveSettingsAs.TabIndex = 35;
            this.saveSettingsAs.Text = "Save project as...";
            this.toolTip1.SetToolTip(this.saveSettingsAs, "If you want to work on a project another time or day, feel \r\nfree to save it to y" +
        "our hard disk (the sound is not saved, \r\nand must be regenerated at that point)" +
        ".");
            this.saveSettingsAs.UseVisualStyleBackColor = true;
            this.saveSettingsAs.Click += new System.EventHandler(this.saveSettingsAs_Click);
            // 
            // saveSettings
            // 
            this.saveSettings.Location = new System.Drawing.Point(766, 148);
            this.saveSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.saveSettings.Name = "saveSettings";
            this.saveSettings.Size = new System.Drawing.Size(212, 40);
            this.saveSettings.TabIndex = 36;
            this.saveSettings.Text = "Save project";
            this.toolTip1.SetToolTip(this.saveSettings, "If you have already saved a project, this will allow you to \r\nsave over it withou" +
        "t having to navigate the file requester.");
            this.saveSettings.UseVisualStyleBackColor = true;
            this.saveSettings.Click += new System.EventHandler(this.saveSettings_Click);
            // 
            // loadSettings
            // 
            this.loadSettings.Location = new System.Drawing.Point(766, 209);
            this.loadSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.loadSettings.Name = "loadSettings";
            this.loadSettings.Size = new System.Drawing.Size(212, 40);
            this.loadSettings.TabIndex = 37;
            this.loadSettings.Text = "Load project...";
            this.toolTip1.SetToolTip(this.loadSettings, "This loads a previously saved project.");
            this.loadSettings.UseVisualStyleBackColor = true;
            this.loadSettings.Click += new System.EventHandler(this.loadSettings_Click);
            // 
            // openSavedPic
            // 
            this.openSavedPic.AutoSize = true;
            this.openSavedPic.Location = new System.Drawing.Point(766, 305);
            this.openSavedPic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.openSavedPic.Name = "openSavedPic";
            this.openSavedPic.Size = new System.Drawing.Size(180, 44);
            this.openSavedPic.TabIndex = 39;
            this.openSavedPic.Text = "Open saved picture\r\nwhen loading project";
            this.toolTip1.SetToolTip(this.openSavedPic, resources.GetString("openSavedPic.ToolTip"));
            this.openSavedPic.UseVisualStyleBackColor = true;
            this.openSavedPic.CheckedChanged += new System.EventHandler(this.openSavedPic_CheckedChanged);
            // 
            // about
            // 
            this.about.Location = new System.Drawing.Point(27, 229);
            this.about.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.about.Name = "about";
            this.about.Size = new System.Drawing.Size(164, 38);
            this.about.TabIndex = 4;
            this.about.Text = "About...";
            this.toolTip1.SetToolTip(this.about, "Click this for info about SonicPhoto.");
            this.about.UseVisualStyleBackColor = true;
            this.about.Click += new System.EventHandler(this.about_Click);
            // 
            // update
            // 
            this.update.Location = new System.Drawing.Point(27, 272);
            this.update.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.update.Name = "update";
            this.update.Size = new System.Drawing.Size(164, 38);
            this.update.TabIndex = 5;
            this.update.Text = "Update from web...";
            this.toolTip1.SetToolTip(this.update, "This allows you to update the demo or order SonicPhoto if \r\nyou have the demo vers" +
        "ion, and update SonicPhoto if you \r\nhave the full version.");
            this.update.UseVisualStyleBackColor = true;
            this.update.Click += new System.EventHandler(this.update_Click);
            // 
            // help
            // 
            this.help.Location = new System.Drawing.Point(27, 318);
            this.help.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(164, 38);
            this.help.TabIndex = 6;
            this.help.Text = "Program help...";
            this.help.UseVisualStyleBackColor = true;
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label21.Location = new System.Drawing.Point(762, 362);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(67, 20);
            this.label21.TabIndex = 86;
            this.label21.Text = "Project:";
            // 
            // rotate90
            // 
            this.rotate90.AutoSize = true;
            this.rotate90.Location = new System.Drawing.Point(537, 35);
            this.rotate90.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rotate90.Name = "rotate90";
            this.rotate90.Size = new System.Drawing.Size(111, 24);
            this.rotate90.TabIndex = 8;
            this.rotate90.Text = "Rotate 90°";
            this.toolTip1.SetToolTip(this.rotate90, "Often a picture will sound completely different when it\'s \r\nrotated 90 degrees, s" +
        "o be sure to try this out.");
            this.rotate90.UseVisualStyleBackColor = true;
            this.rotate90.CheckedChanged += new System.EventHandler(this.rotate90_CheckedChanged);
            // 
            // extraHQ
            // 
            this.extraHQ.AutoSize = true;
            this.extraHQ.Location = new System.Drawing.Point(537, 240);
            this.extraHQ.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.extraHQ.Name = "extraHQ";
            this.extraHQ.Size = new System.Drawing.Size(155, 24);
            this.extraHQ.TabIndex = 14;
            this.extraHQ.Text = "Extra high quality";
            this.toolTip1.SetToolTip(this.extraHQ, "Unticked, SonicPhoto will produce pseudo 12-bit sound \r\n(or better) for previewing " +
        "purposes. With it ticked, full \r\n16-bit quality sound will be produced.");
            this.extraHQ.UseVisualStyleBackColor = true;
            this.extraHQ.CheckedChanged += new System.EventHandler(this.extraHQ_CheckedChanged);
            // 
            // lbrightness
            // 
            this.lbrightness.AutoSize = true;
            this.lbrightness.Location = new System.Drawing.Point(58, 122);
            this.lbrightness.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbrightness.Name = "lbrightness";
            this.lbrightness.Size = new System.Drawing.Size(89, 20);
            this.lbrightness.TabIndex = 92;
            this.lbrightness.Text = "Brightness:";
            this.toolTip1.SetToolTip(this.lbrightness, resources.GetString("lbrightness.ToolTip"));
            this.lbrightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // brightness
            // 
            this.brightness.DecimalPlaces = 2;
            this.brightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.brightness.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.brightness.Location = new System.Drawing.Point(164, 114);
            this.brightness.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.brightness.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            -2147483648});
            this.brightness.Name = "brightness";
            this.brightness.Size = new System.Drawing.Size(108, 33);
            this.brightness.TabIndex = 28;
            this.brightness.ValueChanged += new System.EventHandler(this.brightness_ValueChanged);
            // 
            // brightness2
            // 
            this.brightness2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brightness2.AutoSize = false;
            this.brightness2.LargeChange = 1;
            this.brightness2.Location = new System.Drawing.Point(285, 114);
            this.brightness2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.brightness2.Maximum = 100;
            this.brightness2.Name = "brightness2";
            this.brightness2.Size = new System.Drawing.Size(482, 46);
            this.brightness2.TabIndex = 51;
            this.brightness2.TickFrequency = 10;
            this.brightness2.Scroll += new System.EventHandler(this.brightness2_Scroll);
            this.brightness2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.brightness2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // featherL
            // 
            this.featherL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.featherL.AutoSize = true;
            this.featherL.Location = new System.Drawing.Point(675, 3);
            this.featherL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.featherL.Name = "featherL";
            this.featherL.Size = new System.Drawing.Size(65, 20);
            this.featherL.TabIndex = 93;
            this.featherL.Text = "Feather";
            this.toolTip1.SetToolTip(this.featherL, resources.GetString("featherL.ToolTip"));
            this.featherL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // lfeather
            // 
            this.lfeather.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lfeather.DecimalPlaces = 1;
            this.lfeather.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.lfeather.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.lfeather.Location = new System.Drawing.Point(663, 28);
            this.lfeather.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lfeather.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.lfeather.Name = "lfeather";
            this.lfeather.Size = new System.Drawing.Size(90, 33);
            this.lfeather.TabIndex = 48;
            this.lfeather.ValueChanged += new System.EventHandler(this.lfeather_ValueChanged);
            // 
            // hfeather
            // 
            this.hfeather.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hfeather.DecimalPlaces = 1;
            this.hfeather.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.hfeather.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.hfeather.Location = new System.Drawing.Point(663, 71);
            this.hfeather.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.hfeather.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.hfeather.Name = "hfeather";
            this.hfeather.Size = new System.Drawing.Size(90, 33);
            this.hfeather.TabIndex = 50;
            this.hfeather.ValueChanged += new System.EventHandler(this.hfeather_ValueChanged);
            // 
            // presets
            // 
            this.presets.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(210)))), ((int)(((byte)(235)))));
            this.presets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.presets.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.presets.FormattingEnabled = true;
            this.presets.Items.AddRange(new object[] {
            "Choose a preset!"});
            this.presets.Location = new System.Drawing.Point(27, 28);
            this.presets.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.presets.Name = "presets";
            this.presets.Size = new System.Drawing.Size(468, 37);
            this.presets.TabIndex = 57;
            this.toolTip1.SetToolTip(this.presets, "SonicPhoto comes equipped with dozens of presets.\r\nTry them out by selecting one" +
        " and clicking \"Create or\r\nPlay Sound\" to see a glimpse of what SonicPhoto is\r\ncap" +
        "able of.");
            this.presets.SelectedIndexChanged += new System.EventHandler(this.presets_SelectedIndexChanged);
            this.presets.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.presets_KeyPress);
            // 
            // ltone
            // 
            this.ltone.AutoSize = true;
            this.ltone.Location = new System.Drawing.Point(93, 163);
            this.ltone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ltone.Name = "ltone";
            this.ltone.Size = new System.Drawing.Size(49, 20);
            this.ltone.TabIndex = 99;
            this.ltone.Text = "Tone:";
            this.toolTip1.SetToolTip(this.ltone, resources.GetString("ltone.ToolTip"));
            this.ltone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // tone
            // 
            this.tone.DecimalPlaces = 2;
            this.tone.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.tone.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tone.Location = new System.Drawing.Point(164, 157);
            this.tone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tone.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.tone.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.tone.Name = "tone";
            this.tone.Size = new System.Drawing.Size(108, 33);
            this.tone.TabIndex = 29;
            this.tone.ValueChanged += new System.EventHandler(this.tone_ValueChanged);
            // 
            // tone2
            // 
            this.tone2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tone2.AutoSize = false;
            this.tone2.LargeChange = 1;
            this.tone2.Location = new System.Drawing.Point(285, 157);
            this.tone2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tone2.Maximum = 100;
            this.tone2.Name = "tone2";
            this.tone2.Size = new System.Drawing.Size(184, 46);
            this.tone2.TabIndex = 52;
            this.tone2.TickFrequency = 10;
            this.tone2.Scroll += new System.EventHandler(this.tone2_Scroll);
            this.tone2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.tone2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // btnLinear
            // 
            this.btnLinear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLinear.Location = new System.Drawing.Point(478, 162);
            this.btnLinear.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnLinear.Name = "btnLinear";
            this.btnLinear.Size = new System.Drawing.Size(76, 38);
            this.btnLinear.TabIndex = 53;
            this.btnLinear.Text = "Linear";
            this.toolTip1.SetToolTip(this.btnLinear, "Set the Tone value to a linear distribution.");
            this.btnLinear.UseVisualStyleBackColor = true;
            this.btnLinear.Click += new System.EventHandler(this.btnLinear_Click);
            // 
            // btnLog
            // 
            this.btnLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLog.Location = new System.Drawing.Point(564, 162);
            this.btnLog.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(57, 38);
            this.btnLog.TabIndex = 54;
            this.btnLog.Text = "Log";
            this.toolTip1.SetToolTip(this.btnLog, "Set the Tone value to a logarithmic distribution.");
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // invertFreqs
            // 
            this.invertFreqs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invertFreqs.AutoSize = true;
            this.invertFreqs.Checked = true;
            this.invertFreqs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.invertFreqs.Location = new System.Drawing.Point(651, 169);
            this.invertFreqs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.invertFreqs.Name = "invertFreqs";
            this.invertFreqs.Size = new System.Drawing.Size(115, 24);
            this.invertFreqs.TabIndex = 55;
            this.invertFreqs.Text = "Invert freqs";
            this.toolTip1.SetToolTip(this.invertFreqs, "This inverts the curve of the pitch distribution,\r\nas represented of the \'Tone\' v" +
        "alue on the left.");
            this.invertFreqs.UseVisualStyleBackColor = true;
            this.invertFreqs.CheckedChanged += new System.EventHandler(this.invertFreqs_CheckedChanged);
            // 
            // showPic
            // 
            this.showPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.showPic.Location = new System.Drawing.Point(1048, 348);
            this.showPic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.showPic.Name = "showPic";
            this.showPic.Size = new System.Drawing.Size(64, 31);
            this.showPic.TabIndex = 56;
            this.showPic.Text = "Show picture";
            this.toolTip1.SetToolTip(this.showPic, "Open the image with your default image viewer.");
            this.showPic.UseVisualStyleBackColor = true;
            this.showPic.Click += new System.EventHandler(this.showPic_Click);
            // 
            // savePicCopy
            // 
            this.savePicCopy.AutoSize = true;
            this.savePicCopy.Location = new System.Drawing.Point(766, 71);
            this.savePicCopy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.savePicCopy.Name = "savePicCopy";
            this.savePicCopy.Size = new System.Drawing.Size(179, 24);
            this.savePicCopy.TabIndex = 34;
            this.savePicCopy.Text = "Save pic with project";
            this.toolTip1.SetToolTip(this.savePicCopy, resources.GetString("savePicCopy.ToolTip"));
            this.savePicCopy.UseVisualStyleBackColor = true;
            this.savePicCopy.CheckedChanged += new System.EventHandler(this.savePicCopy_CheckedChanged);
            // 
            // picfiletext
            // 
            this.picfiletext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picfiletext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.picfiletext.Location = new System.Drawing.Point(1270, 349);
            this.picfiletext.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picfiletext.Name = "picfiletext";
            this.picfiletext.ReadOnly = true;
            this.picfiletext.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.picfiletext.Size = new System.Drawing.Size(270, 26);
            this.picfiletext.TabIndex = 105;
            this.picfiletext.Text = "-";
            // 
            // projectNameText
            // 
            this.projectNameText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.projectNameText.Location = new System.Drawing.Point(830, 359);
            this.projectNameText.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.projectNameText.Name = "projectNameText";
            this.projectNameText.ReadOnly = true;
            this.projectNameText.Size = new System.Drawing.Size(151, 26);
            this.projectNameText.TabIndex = 40;
            this.projectNameText.Text = "-";
            // 
            // stopPlayback
            // 
            this.stopPlayback.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.stopPlayback.Location = new System.Drawing.Point(453, 228);
            this.stopPlayback.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.stopPlayback.Name = "stopPlayback";
            this.stopPlayback.Size = new System.Drawing.Size(48, 95);
            this.stopPlayback.TabIndex = 106;
            this.toolTip1.SetToolTip(this.stopPlayback, "This stops the sound from playing, and also stops any \r\ncalculation if it\'s in pro" +
        "gress.");
            this.stopPlayback.UseVisualStyleBackColor = true;
            this.stopPlayback.Click += new System.EventHandler(this.stopPlayback_Click);
            // 
            // htone2
            // 
            this.htone2.AutoSize = false;
            this.htone2.LargeChange = 1;
            this.htone2.Location = new System.Drawing.Point(645, 6);
            this.htone2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.htone2.Maximum = 100;
            this.htone2.Name = "htone2";
            this.htone2.Size = new System.Drawing.Size(129, 46);
            this.htone2.TabIndex = 112;
            this.htone2.TickFrequency = 25;
            this.htone2.Scroll += new System.EventHandler(this.htone2_Scroll);
            this.htone2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.htone2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // lhtone
            // 
            this.lhtone.AutoSize = true;
            this.lhtone.Location = new System.Drawing.Point(488, 18);
            this.lhtone.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lhtone.Name = "lhtone";
            this.lhtone.Size = new System.Drawing.Size(66, 20);
            this.lhtone.TabIndex = 110;
            this.lhtone.Text = "H-Tone:";
            this.toolTip1.SetToolTip(this.lhtone, resources.GetString("lhtone.ToolTip"));
            this.lhtone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // lbaseHarmonics
            // 
            this.lbaseHarmonics.AutoSize = true;
            this.lbaseHarmonics.Location = new System.Drawing.Point(3, 18);
            this.lbaseHarmonics.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbaseHarmonics.Name = "lbaseHarmonics";
            this.lbaseHarmonics.Size = new System.Drawing.Size(89, 20);
            this.lbaseHarmonics.TabIndex = 107;
            this.lbaseHarmonics.Text = "Harmonics:";
            this.toolTip1.SetToolTip(this.lbaseHarmonics, resources.GetString("lbaseHarmonics.ToolTip"));
            this.lbaseHarmonics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // baseHarmonics
            // 
            this.baseHarmonics.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.baseHarmonics.Location = new System.Drawing.Point(100, 9);
            this.baseHarmonics.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.baseHarmonics.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.baseHarmonics.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.baseHarmonics.Name = "baseHarmonics";
            this.baseHarmonics.Size = new System.Drawing.Size(80, 33);
            this.baseHarmonics.TabIndex = 108;
            this.baseHarmonics.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.baseHarmonics.ValueChanged += new System.EventHandler(this.baseHarmonics_ValueChanged);
            // 
            // baseHarmonics2
            // 
            this.baseHarmonics2.AutoSize = false;
            this.baseHarmonics2.LargeChange = 4;
            this.baseHarmonics2.Location = new System.Drawing.Point(186, 6);
            this.baseHarmonics2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.baseHarmonics2.Maximum = 100;
            this.baseHarmonics2.Name = "baseHarmonics2";
            this.baseHarmonics2.Size = new System.Drawing.Size(148, 46);
            this.baseHarmonics2.TabIndex = 111;
            this.baseHarmonics2.TickFrequency = 10;
            this.baseHarmonics2.Scroll += new System.EventHandler(this.baseHarmonics2_Scroll);
            this.baseHarmonics2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            this.baseHarmonics2.MouseEnter += new System.EventHandler(this.focusTrackBar);
            // 
            // htone
            // 
            this.htone.DecimalPlaces = 2;
            this.htone.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.htone.Location = new System.Drawing.Point(556, 9);
            this.htone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.htone.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.htone.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.htone.Name = "htone";
            this.htone.Size = new System.Drawing.Size(86, 33);
            this.htone.TabIndex = 113;
            this.htone.ValueChanged += new System.EventHandler(this.htone_ValueChanged);
            // 
            // step
            // 
            this.step.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.step.Location = new System.Drawing.Point(393, 9);
            this.step.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.step.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.step.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.step.Name = "step";
            this.step.Size = new System.Drawing.Size(62, 33);
            this.step.TabIndex = 115;
            this.step.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.step.ValueChanged += new System.EventHandler(this.step_ValueChanged);
            // 
            // lstep
            // 
            this.lstep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstep.AutoSize = true;
            this.lstep.Location = new System.Drawing.Point(344, 18);
            this.lstep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lstep.Name = "lstep";
            this.lstep.Size = new System.Drawing.Size(47, 20);
            this.lstep.TabIndex = 114;
            this.lstep.Text = "Step:";
            this.toolTip1.SetToolTip(this.lstep, resources.GetString("lstep.ToolTip"));
            this.lstep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resetFactoryDefaults);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lbaseHarmonics);
            this.panel1.Controls.Add(this.baseHarmonics2);
            this.panel1.Controls.Add(this.step);
            this.panel1.Controls.Add(this.baseHarmonics);
            this.panel1.Controls.Add(this.lstep);
            this.panel1.Controls.Add(this.lhtone);
            this.panel1.Controls.Add(this.htone);
            this.panel1.Controls.Add(this.htone2);
            this.panel1.Location = new System.Drawing.Point(30, 814);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(782, 55);
            this.panel1.TabIndex = 117;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.llfreq);
            this.panel2.Controls.Add(this.hfreq2);
            this.panel2.Controls.Add(this.hfreq);
            this.panel2.Controls.Add(this.lhfreq);
            this.panel2.Controls.Add(this.lfreq2);
            this.panel2.Controls.Add(this.lfreq);
            this.panel2.Controls.Add(this.invertFreqs);
            this.panel2.Controls.Add(this.brightness2);
            this.panel2.Controls.Add(this.btnLog);
            this.panel2.Controls.Add(this.brightness);
            this.panel2.Controls.Add(this.btnLinear);
            this.panel2.Controls.Add(this.lbrightness);
            this.panel2.Controls.Add(this.ltone);
            this.panel2.Controls.Add(this.featherL);
            this.panel2.Controls.Add(this.tone);
            this.panel2.Controls.Add(this.lfeather);
            this.panel2.Controls.Add(this.tone2);
            this.panel2.Controls.Add(this.hfeather);
            this.panel2.Location = new System.Drawing.Point(30, 592);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(782, 208);
            this.panel2.TabIndex = 118;
            // 
            // random
            // 
            this.random.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.random.Location = new System.Drawing.Point(1452, 823);
            this.random.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.random.Name = "random";
            this.random.Size = new System.Drawing.Size(90, 40);
            this.random.TabIndex = 119;
            this.random.Text = "Random";
            this.random.UseVisualStyleBackColor = true;
            this.random.Click += new System.EventHandler(this.random_Click);
            this.random.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            // 
            // randomSettings
            // 
            this.randomSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.randomSettings.Location = new System.Drawing.Point(1452, 723);
            this.randomSettings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.randomSettings.Name = "randomSettings";
            this.randomSettings.Size = new System.Drawing.Size(90, 82);
            this.randomSettings.TabIndex = 120;
            this.randomSettings.Text = "Random\r\nsettings...";
            this.randomSettings.UseVisualStyleBackColor = true;
            this.randomSettings.Click += new System.EventHandler(this.randomSettings_Click);
            // 
            // defaults
            // 
            this.defaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.defaults.Location = new System.Drawing.Point(1452, 669);
            this.defaults.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.defaults.Name = "defaults";
            this.defaults.Size = new System.Drawing.Size(90, 40);
            this.defaults.TabIndex = 121;
            this.defaults.Text = "Defaults";
            this.defaults.UseVisualStyleBackColor = true;
            this.defaults.Click += new System.EventHandler(this.defaults_Click);
            this.defaults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            // 
            // loopSound
            // 
            this.loopSound.AutoSize = true;
            this.loopSound.Location = new System.Drawing.Point(224, 352);
            this.loopSound.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.loopSound.Name = "loopSound";
            this.loopSound.Size = new System.Drawing.Size(119, 24);
            this.loopSound.TabIndex = 122;
            this.loopSound.Text = "Loop sound";
            this.toolTip1.SetToolTip(this.loopSound, "Continuously play the sound repetitively.");
            this.loopSound.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // HQpic
            // 
            this.HQpic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HQpic.AutoSize = true;
            this.HQpic.Checked = true;
            this.HQpic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.HQpic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.HQpic.Location = new System.Drawing.Point(1122, 353);
            this.HQpic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.HQpic.Name = "HQpic";
            this.HQpic.Size = new System.Drawing.Size(61, 24);
            this.HQpic.TabIndex = 125;
            this.HQpic.Text = "HQ";
            this.toolTip1.SetToolTip(this.HQpic, resources.GetString("HQpic.ToolTip"));
            this.HQpic.UseVisualStyleBackColor = true;
            this.HQpic.CheckedChanged += new System.EventHandler(this.HQpic_CheckedChanged);
            // 
            // showWaves
            // 
            this.showWaves.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.showWaves.Location = new System.Drawing.Point(1452, 595);
            this.showWaves.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.showWaves.Name = "showWaves";
            this.showWaves.Size = new System.Drawing.Size(90, 58);
            this.showWaves.TabIndex = 126;
            this.showWaves.Text = "Show waves";
            this.toolTip1.SetToolTip(this.showWaves, resources.GetString("showWaves.ToolTip"));
            this.showWaves.UseVisualStyleBackColor = true;
            this.showWaves.Click += new System.EventHandler(this.showWaves_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(1452, 462);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(77, 88);
            this.richTextBox1.TabIndex = 123;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;
            // 
            // tmr
            // 
            this.tmr.Interval = 17;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // customPictureBox1
            // 
            this.customPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customPictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(219)))), ((int)(((byte)(187)))));
            this.customPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.customPictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.customPictureBox1.Location = new System.Drawing.Point(1048, 22);
            this.customPictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.customPictureBox1.Name = "customPictureBox1";
            this.customPictureBox1.Size = new System.Drawing.Size(492, 315);
            this.customPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.customPictureBox1.TabIndex = 124;
            this.customPictureBox1.TabStop = false;
            this.customPictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.customPictureBox1_Paint);
            this.customPictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.customPictureBox1_MouseClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1566, 888);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.showWaves);
            this.Controls.Add(this.HQpic);
            this.Controls.Add(this.customPictureBox1);
            this.Controls.Add(this.loopSound);
            this.Controls.Add(this.defaults);
            this.Controls.Add(this.randomSettings);
            this.Controls.Add(this.random);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fadeout2);
            this.Controls.Add(this.stopPlayback);
            this.Controls.Add(this.showPic);
            this.Controls.Add(this.presets);
            this.Controls.Add(this.savePicCopy);
            this.Controls.Add(this.extraHQ);
            this.Controls.Add(this.rotate90);
            this.Controls.Add(this.help);
            this.Controls.Add(this.update);
            this.Controls.Add(this.about);
            this.Controls.Add(this.projectNameText);
            this.Controls.Add(this.lgamma);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.openSavedPic);
            this.Controls.Add(this.loadSettings);
            this.Controls.Add(this.saveSettings);
            this.Controls.Add(this.saveSettingsAs);
            this.Controls.Add(this.resetSettings);
            this.Controls.Add(this.gamma);
            this.Controls.Add(this.gamma2);
            this.Controls.Add(this.picfiletext);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.invertColours);
            this.Controls.Add(this.flipY);
            this.Controls.Add(this.flipX);
            this.Controls.Add(this.bar);
            this.Controls.Add(this.pictureSize);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.soundLength);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.saveSoundAs);
            this.Controls.Add(this.reloadPic);
            this.Controls.Add(this.loadPic);
            this.Controls.Add(this.lfadein);
            this.Controls.Add(this.fadein);
            this.Controls.Add(this.fadein2);
            this.Controls.Add(this.lfadeout);
            this.Controls.Add(this.fadeout);
            this.Controls.Add(this.ltime);
            this.Controls.Add(this.time);
            this.Controls.Add(this.time2);
            this.Controls.Add(this.reloadSettings);
            this.Controls.Add(this.lquality);
            this.Controls.Add(this.quality);
            this.Controls.Add(this.quality2);
            this.Controls.Add(this.lstereoEffect);
            this.Controls.Add(this.stereoEffect);
            this.Controls.Add(this.stereoEffect2);
            this.Controls.Add(this.lvol);
            this.Controls.Add(this.vol);
            this.Controls.Add(this.vol2);
            this.Controls.Add(this.normalize);
            this.Controls.Add(this.stereo);
            this.Controls.Add(this.saveSound);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.timeTaken);
            this.Controls.Add(this.playSound);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(1579, 916);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.analyseKeys);
            ((System.ComponentModel.ISupportInitialize)(this.vol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stereoEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stereoEffect2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quality2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.time2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hfreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hfreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lfreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lfreq2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadein)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadein2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeout2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basePitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basePitch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantStrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quantStrength2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.harmonyPanel.ResumeLayout(false);
            this.harmonyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hvol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hvol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gamma2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightness2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lfeather)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hfeather)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseHarmonics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseHarmonics2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button playSound;
        private System.Windows.Forms.Label timeTaken;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button saveSound;
        private System.Windows.Forms.CheckBox stereo;
        private System.Windows.Forms.CheckBox normalize;
        private System.Windows.Forms.TrackBar vol2;
        private System.Windows.Forms.NumericUpDown vol;
        private System.Windows.Forms.Label lvol;
        private System.Windows.Forms.Label lstereoEffect;
        private System.Windows.Forms.NumericUpDown stereoEffect;
        private System.Windows.Forms.TrackBar stereoEffect2;
        private System.Windows.Forms.Label lquality;
        private System.Windows.Forms.NumericUpDown quality;
        private System.Windows.Forms.TrackBar quality2;
        private System.Windows.Forms.Label ltime;
        private System.Windows.Forms.NumericUpDown time;
        private System.Windows.Forms.TrackBar time2;
        private System.Windows.Forms.Label lhfreq;
        private System.Windows.Forms.NumericUpDown hfreq;
        private System.Windows.Forms.TrackBar hfreq2;
        private System.Windows.Forms.Label llfreq;
        private System.Windows.Forms.NumericUpDown lfreq;
        private System.Windows.Forms.TrackBar lfreq2;
        private System.Windows.Forms.Button reloadSettings;
        private System.Windows.Forms.Label lfadein;
        private System.Windows.Forms.NumericUpDown fadein;
        private System.Windows.Forms.TrackBar fadein2;
        private System.Windows.Forms.Label lfadeout;
        private System.Windows.Forms.NumericUpDown fadeout;
        private System.Windows.Forms.TrackBar fadeout2;
        private System.Windows.Forms.Button reloadPic;
        private System.Windows.Forms.Button loadPic;
        private System.Windows.Forms.Button saveSoundAs;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label soundLength;
        private System.Windows.Forms.Label pictureSize;
        private System.Windows.Forms.Label label12;
        private System.ComponentModel.BackgroundWorker bgw;
        private System.Windows.Forms.ProgressBar bar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.CheckBox flipX;
        private System.Windows.Forms.CheckBox flipY;
        private System.Windows.Forms.CheckBox invertColours;
        private System.Windows.Forms.Label lbasePitch;
        private System.Windows.Forms.NumericUpDown basePitch;
        private System.Windows.Forms.TrackBar basePitch2;
        private System.Windows.Forms.Label lharmonics;
        private System.Windows.Forms.Label lchordNotes;
        private System.Windows.Forms.Label lquantStrength;
        private System.Windows.Forms.NumericUpDown quantStrength;
        private System.Windows.Forms.TrackBar quantStrength2;
        private System.Windows.Forms.TextBox harmonics;
        private System.Windows.Forms.TextBox chordNotes;
        private System.Windows.Forms.ComboBox harmonicsBox;
        private System.Windows.Forms.ComboBox chordNotesBox;
        private System.Windows.Forms.CheckBox instrument;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel harmonyPanel;
        private System.Windows.Forms.ComboBox mapMode;
        private System.Windows.Forms.Label lmapmode;
        private System.Windows.Forms.Label lstretchpartials;
        private System.Windows.Forms.ComboBox stretchPartials;
        private System.Windows.Forms.Button midc;
        private System.Windows.Forms.Button saveChord;
        private System.Windows.Forms.Button loadChord;
        private System.Windows.Forms.Button st5;
        private System.Windows.Forms.Button st3;
        private System.Windows.Forms.Button st4;
        private System.Windows.Forms.Button st2;
        private System.Windows.Forms.Button st1;
        private System.Windows.Forms.TrackBar hvol2;
        private System.Windows.Forms.NumericUpDown hvol;
        private System.Windows.Forms.Label lhvol;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lgamma;
        private System.Windows.Forms.NumericUpDown gamma;
        private System.Windows.Forms.TrackBar gamma2;
        private System.Windows.Forms.Button resetSettings;
        private System.Windows.Forms.Button saveSettingsAs;
        private System.Windows.Forms.Button saveSettings;
        private System.Windows.Forms.Button loadSettings;
        private System.Windows.Forms.CheckBox openSavedPic;
        private System.Windows.Forms.Button about;
        private System.Windows.Forms.Button update;
        private System.Windows.Forms.Button help;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox rotate90;
        private System.Windows.Forms.CheckBox extraHQ;
        private System.Windows.Forms.Label lbrightness;
        private System.Windows.Forms.NumericUpDown brightness;
        private System.Windows.Forms.TrackBar brightness2;
        private System.Windows.Forms.Label featherL;
        private System.Windows.Forms.NumericUpDown lfeather;
        private System.Windows.Forms.NumericUpDown hfeather;
        private System.Windows.Forms.ComboBox presets;
        private System.Windows.Forms.Label ltone;
        private System.Windows.Forms.NumericUpDown tone;
        private System.Windows.Forms.TrackBar tone2;
        private System.Windows.Forms.Button btnLinear;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.CheckBox invertFreqs;
        private System.Windows.Forms.Button showPic;
        private System.Windows.Forms.CheckBox savePicCopy;
        private System.Windows.Forms.TextBox picfiletext;
        private System.Windows.Forms.TextBox projectNameText;
        private System.Windows.Forms.Button stopPlayback;
        private System.Windows.Forms.TrackBar htone2;
        private System.Windows.Forms.Label lhtone;
        private System.Windows.Forms.Label lbaseHarmonics;
        private System.Windows.Forms.NumericUpDown baseHarmonics;
        private System.Windows.Forms.TrackBar baseHarmonics2;
        private System.Windows.Forms.NumericUpDown htone;
        private System.Windows.Forms.NumericUpDown step;
        private System.Windows.Forms.Label lstep;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button random;
        private System.Windows.Forms.Button randomSettings;
        private System.Windows.Forms.Button defaults;
        private System.Windows.Forms.CheckBox loopSound;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox HQpic;
        private System.Windows.Forms.Button showWaves;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Timer tmr;
        private SonicPhoto.CustomPictureBox customPictureBox1;
    }
}
