using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Config
{
    internal partial class Config : Form
    {
        /// <summary>
        /// All groups start hidden, so only the no-devices label shows at first.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpRotarySwitch = new System.Windows.Forms.GroupBox();
            this.chkRotarySwitch08 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch07 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch06 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch05 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch04 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch32 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch31 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch30 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch29 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch28 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch27 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch26 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch25 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch24 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch23 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch22 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch21 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch20 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch19 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch18 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch17 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch16 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch15 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch14 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch13 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch12 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch11 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch10 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch09 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch03 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch02 = new System.Windows.Forms.CheckBox();
            this.chkRotarySwitch01 = new System.Windows.Forms.CheckBox();
            this.grpRotaryEncoders = new System.Windows.Forms.GroupBox();
            this.chkRotaryEncoders3132 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders2930 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders2728 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders2526 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders2324 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders2122 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders1920 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders1718 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders1516 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders1314 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders1112 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders0910 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders0708 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders0506 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders0304 = new System.Windows.Forms.CheckBox();
            this.chkRotaryEncoders0102 = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.grpProductData = new System.Windows.Forms.GroupBox();
            this.cmbPolling = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDebug = new System.Windows.Forms.Button();
            this.btnSN = new System.Windows.Forms.Button();
            this.lblNoDevices = new System.Windows.Forms.Label();
            this.grpAnalogAxis = new System.Windows.Forms.GroupBox();
            this.chkAnalogAxis6 = new System.Windows.Forms.CheckBox();
            this.chkAnalogAxis5 = new System.Windows.Forms.CheckBox();
            this.chkAnalogAxis4 = new System.Windows.Forms.CheckBox();
            this.chkAnalogAxis3 = new System.Windows.Forms.CheckBox();
            this.chkAnalogAxis2 = new System.Windows.Forms.CheckBox();
            this.chkAnalogAxis1 = new System.Windows.Forms.CheckBox();
            this.grpToggleSwitches = new System.Windows.Forms.GroupBox();
            this.chkToggleSwitch08 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch07 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch06 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch05 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch04 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch32 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch31 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch30 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch29 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch28 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch27 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch26 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch25 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch24 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch23 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch22 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch21 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch20 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch19 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch18 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch17 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch16 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch15 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch14 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch13 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch12 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch11 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch10 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch09 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch03 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch02 = new System.Windows.Forms.CheckBox();
            this.chkToggleSwitch01 = new System.Windows.Forms.CheckBox();
            this.grpRotarySwitch.SuspendLayout();
            this.grpRotaryEncoders.SuspendLayout();
            this.grpProductData.SuspendLayout();
            this.grpAnalogAxis.SuspendLayout();
            this.grpToggleSwitches.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRotarySwitch
            // 
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch08);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch07);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch06);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch05);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch04);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch32);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch31);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch30);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch29);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch28);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch27);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch26);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch25);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch24);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch23);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch22);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch21);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch20);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch19);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch18);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch17);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch16);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch15);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch14);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch13);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch12);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch11);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch10);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch09);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch03);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch02);
            this.grpRotarySwitch.Controls.Add(this.chkRotarySwitch01);
            this.grpRotarySwitch.Location = new System.Drawing.Point(5, 90);
            this.grpRotarySwitch.Name = "grpRotarySwitch";
            this.grpRotarySwitch.Size = new System.Drawing.Size(626, 124);
            this.grpRotarySwitch.TabIndex = 0;
            this.grpRotarySwitch.TabStop = false;
            this.grpRotarySwitch.Text = "Rotary switches";
            this.grpRotarySwitch.Visible = false;
            // 
            // chkRotarySwitch08
            // 
            this.chkRotarySwitch08.AutoSize = true;
            this.chkRotarySwitch08.Location = new System.Drawing.Point(547, 19);
            this.chkRotarySwitch08.Name = "chkRotarySwitch08";
            this.chkRotarySwitch08.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch08.TabIndex = 31;
            this.chkRotarySwitch08.Text = "Button 8";
            this.chkRotarySwitch08.UseVisualStyleBackColor = true;
            this.chkRotarySwitch08.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch07
            // 
            this.chkRotarySwitch07.AutoSize = true;
            this.chkRotarySwitch07.Location = new System.Drawing.Point(469, 19);
            this.chkRotarySwitch07.Name = "chkRotarySwitch07";
            this.chkRotarySwitch07.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch07.TabIndex = 30;
            this.chkRotarySwitch07.Text = "Button 7";
            this.chkRotarySwitch07.UseVisualStyleBackColor = true;
            this.chkRotarySwitch07.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch06
            // 
            this.chkRotarySwitch06.AutoSize = true;
            this.chkRotarySwitch06.Location = new System.Drawing.Point(396, 19);
            this.chkRotarySwitch06.Name = "chkRotarySwitch06";
            this.chkRotarySwitch06.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch06.TabIndex = 29;
            this.chkRotarySwitch06.Text = "Button 6";
            this.chkRotarySwitch06.UseVisualStyleBackColor = true;
            this.chkRotarySwitch06.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch05
            // 
            this.chkRotarySwitch05.AutoSize = true;
            this.chkRotarySwitch05.Location = new System.Drawing.Point(318, 19);
            this.chkRotarySwitch05.Name = "chkRotarySwitch05";
            this.chkRotarySwitch05.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch05.TabIndex = 28;
            this.chkRotarySwitch05.Text = "Button 5";
            this.chkRotarySwitch05.UseVisualStyleBackColor = true;
            this.chkRotarySwitch05.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch04
            // 
            this.chkRotarySwitch04.AutoSize = true;
            this.chkRotarySwitch04.Location = new System.Drawing.Point(240, 19);
            this.chkRotarySwitch04.Name = "chkRotarySwitch04";
            this.chkRotarySwitch04.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch04.TabIndex = 27;
            this.chkRotarySwitch04.Text = "Button 4";
            this.chkRotarySwitch04.UseVisualStyleBackColor = true;
            this.chkRotarySwitch04.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch32
            // 
            this.chkRotarySwitch32.AutoSize = true;
            this.chkRotarySwitch32.Location = new System.Drawing.Point(547, 88);
            this.chkRotarySwitch32.Name = "chkRotarySwitch32";
            this.chkRotarySwitch32.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch32.TabIndex = 26;
            this.chkRotarySwitch32.Text = "Button 32";
            this.chkRotarySwitch32.UseVisualStyleBackColor = true;
            this.chkRotarySwitch32.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch31
            // 
            this.chkRotarySwitch31.AutoSize = true;
            this.chkRotarySwitch31.Location = new System.Drawing.Point(469, 88);
            this.chkRotarySwitch31.Name = "chkRotarySwitch31";
            this.chkRotarySwitch31.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch31.TabIndex = 25;
            this.chkRotarySwitch31.Text = "Button 31";
            this.chkRotarySwitch31.UseVisualStyleBackColor = true;
            this.chkRotarySwitch31.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch30
            // 
            this.chkRotarySwitch30.AutoSize = true;
            this.chkRotarySwitch30.Location = new System.Drawing.Point(396, 88);
            this.chkRotarySwitch30.Name = "chkRotarySwitch30";
            this.chkRotarySwitch30.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch30.TabIndex = 24;
            this.chkRotarySwitch30.Text = "Button 30";
            this.chkRotarySwitch30.UseVisualStyleBackColor = true;
            this.chkRotarySwitch30.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch29
            // 
            this.chkRotarySwitch29.AutoSize = true;
            this.chkRotarySwitch29.Location = new System.Drawing.Point(318, 88);
            this.chkRotarySwitch29.Name = "chkRotarySwitch29";
            this.chkRotarySwitch29.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch29.TabIndex = 23;
            this.chkRotarySwitch29.Text = "Button 29";
            this.chkRotarySwitch29.UseVisualStyleBackColor = true;
            this.chkRotarySwitch29.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch28
            // 
            this.chkRotarySwitch28.AutoSize = true;
            this.chkRotarySwitch28.Location = new System.Drawing.Point(240, 88);
            this.chkRotarySwitch28.Name = "chkRotarySwitch28";
            this.chkRotarySwitch28.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch28.TabIndex = 22;
            this.chkRotarySwitch28.Text = "Button 28";
            this.chkRotarySwitch28.UseVisualStyleBackColor = true;
            this.chkRotarySwitch28.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch27
            // 
            this.chkRotarySwitch27.AutoSize = true;
            this.chkRotarySwitch27.Location = new System.Drawing.Point(162, 88);
            this.chkRotarySwitch27.Name = "chkRotarySwitch27";
            this.chkRotarySwitch27.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch27.TabIndex = 21;
            this.chkRotarySwitch27.Text = "Button 27";
            this.chkRotarySwitch27.UseVisualStyleBackColor = true;
            this.chkRotarySwitch27.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch26
            // 
            this.chkRotarySwitch26.AutoSize = true;
            this.chkRotarySwitch26.Location = new System.Drawing.Point(84, 88);
            this.chkRotarySwitch26.Name = "chkRotarySwitch26";
            this.chkRotarySwitch26.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch26.TabIndex = 20;
            this.chkRotarySwitch26.Text = "Button 26";
            this.chkRotarySwitch26.UseVisualStyleBackColor = true;
            this.chkRotarySwitch26.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch25
            // 
            this.chkRotarySwitch25.AutoSize = true;
            this.chkRotarySwitch25.Location = new System.Drawing.Point(6, 88);
            this.chkRotarySwitch25.Name = "chkRotarySwitch25";
            this.chkRotarySwitch25.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch25.TabIndex = 19;
            this.chkRotarySwitch25.Text = "Button 25";
            this.chkRotarySwitch25.UseVisualStyleBackColor = true;
            this.chkRotarySwitch25.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch24
            // 
            this.chkRotarySwitch24.AutoSize = true;
            this.chkRotarySwitch24.Location = new System.Drawing.Point(547, 65);
            this.chkRotarySwitch24.Name = "chkRotarySwitch24";
            this.chkRotarySwitch24.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch24.TabIndex = 18;
            this.chkRotarySwitch24.Text = "Button 24";
            this.chkRotarySwitch24.UseVisualStyleBackColor = true;
            this.chkRotarySwitch24.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch23
            // 
            this.chkRotarySwitch23.AutoSize = true;
            this.chkRotarySwitch23.Location = new System.Drawing.Point(469, 65);
            this.chkRotarySwitch23.Name = "chkRotarySwitch23";
            this.chkRotarySwitch23.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch23.TabIndex = 17;
            this.chkRotarySwitch23.Text = "Button 23";
            this.chkRotarySwitch23.UseVisualStyleBackColor = true;
            this.chkRotarySwitch23.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch22
            // 
            this.chkRotarySwitch22.AutoSize = true;
            this.chkRotarySwitch22.Location = new System.Drawing.Point(396, 65);
            this.chkRotarySwitch22.Name = "chkRotarySwitch22";
            this.chkRotarySwitch22.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch22.TabIndex = 16;
            this.chkRotarySwitch22.Text = "Button 22";
            this.chkRotarySwitch22.UseVisualStyleBackColor = true;
            this.chkRotarySwitch22.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch21
            // 
            this.chkRotarySwitch21.AutoSize = true;
            this.chkRotarySwitch21.Location = new System.Drawing.Point(318, 65);
            this.chkRotarySwitch21.Name = "chkRotarySwitch21";
            this.chkRotarySwitch21.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch21.TabIndex = 15;
            this.chkRotarySwitch21.Text = "Button 21";
            this.chkRotarySwitch21.UseVisualStyleBackColor = true;
            this.chkRotarySwitch21.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch20
            // 
            this.chkRotarySwitch20.AutoSize = true;
            this.chkRotarySwitch20.Location = new System.Drawing.Point(240, 65);
            this.chkRotarySwitch20.Name = "chkRotarySwitch20";
            this.chkRotarySwitch20.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch20.TabIndex = 14;
            this.chkRotarySwitch20.Text = "Button 20";
            this.chkRotarySwitch20.UseVisualStyleBackColor = true;
            this.chkRotarySwitch20.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch19
            // 
            this.chkRotarySwitch19.AutoSize = true;
            this.chkRotarySwitch19.Location = new System.Drawing.Point(162, 65);
            this.chkRotarySwitch19.Name = "chkRotarySwitch19";
            this.chkRotarySwitch19.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch19.TabIndex = 13;
            this.chkRotarySwitch19.Text = "Button 19";
            this.chkRotarySwitch19.UseVisualStyleBackColor = true;
            this.chkRotarySwitch19.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch18
            // 
            this.chkRotarySwitch18.AutoSize = true;
            this.chkRotarySwitch18.Location = new System.Drawing.Point(84, 65);
            this.chkRotarySwitch18.Name = "chkRotarySwitch18";
            this.chkRotarySwitch18.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch18.TabIndex = 12;
            this.chkRotarySwitch18.Text = "Button 18";
            this.chkRotarySwitch18.UseVisualStyleBackColor = true;
            this.chkRotarySwitch18.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch17
            // 
            this.chkRotarySwitch17.AutoSize = true;
            this.chkRotarySwitch17.Location = new System.Drawing.Point(6, 65);
            this.chkRotarySwitch17.Name = "chkRotarySwitch17";
            this.chkRotarySwitch17.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch17.TabIndex = 11;
            this.chkRotarySwitch17.Text = "Button 17";
            this.chkRotarySwitch17.UseVisualStyleBackColor = true;
            this.chkRotarySwitch17.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch16
            // 
            this.chkRotarySwitch16.AutoSize = true;
            this.chkRotarySwitch16.Location = new System.Drawing.Point(547, 42);
            this.chkRotarySwitch16.Name = "chkRotarySwitch16";
            this.chkRotarySwitch16.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch16.TabIndex = 10;
            this.chkRotarySwitch16.Text = "Button 16";
            this.chkRotarySwitch16.UseVisualStyleBackColor = true;
            this.chkRotarySwitch16.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch15
            // 
            this.chkRotarySwitch15.AutoSize = true;
            this.chkRotarySwitch15.Location = new System.Drawing.Point(469, 42);
            this.chkRotarySwitch15.Name = "chkRotarySwitch15";
            this.chkRotarySwitch15.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch15.TabIndex = 9;
            this.chkRotarySwitch15.Text = "Button 15";
            this.chkRotarySwitch15.UseVisualStyleBackColor = true;
            this.chkRotarySwitch15.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch14
            // 
            this.chkRotarySwitch14.AutoSize = true;
            this.chkRotarySwitch14.Location = new System.Drawing.Point(396, 42);
            this.chkRotarySwitch14.Name = "chkRotarySwitch14";
            this.chkRotarySwitch14.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch14.TabIndex = 8;
            this.chkRotarySwitch14.Text = "Button 14";
            this.chkRotarySwitch14.UseVisualStyleBackColor = true;
            this.chkRotarySwitch14.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch13
            // 
            this.chkRotarySwitch13.AutoSize = true;
            this.chkRotarySwitch13.Location = new System.Drawing.Point(318, 42);
            this.chkRotarySwitch13.Name = "chkRotarySwitch13";
            this.chkRotarySwitch13.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch13.TabIndex = 7;
            this.chkRotarySwitch13.Text = "Button 13";
            this.chkRotarySwitch13.UseVisualStyleBackColor = true;
            this.chkRotarySwitch13.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch12
            // 
            this.chkRotarySwitch12.AutoSize = true;
            this.chkRotarySwitch12.Location = new System.Drawing.Point(240, 42);
            this.chkRotarySwitch12.Name = "chkRotarySwitch12";
            this.chkRotarySwitch12.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch12.TabIndex = 6;
            this.chkRotarySwitch12.Text = "Button 12";
            this.chkRotarySwitch12.UseVisualStyleBackColor = true;
            this.chkRotarySwitch12.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch11
            // 
            this.chkRotarySwitch11.AutoSize = true;
            this.chkRotarySwitch11.Location = new System.Drawing.Point(162, 42);
            this.chkRotarySwitch11.Name = "chkRotarySwitch11";
            this.chkRotarySwitch11.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch11.TabIndex = 5;
            this.chkRotarySwitch11.Text = "Button 11";
            this.chkRotarySwitch11.UseVisualStyleBackColor = true;
            this.chkRotarySwitch11.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch10
            // 
            this.chkRotarySwitch10.AutoSize = true;
            this.chkRotarySwitch10.Location = new System.Drawing.Point(84, 42);
            this.chkRotarySwitch10.Name = "chkRotarySwitch10";
            this.chkRotarySwitch10.Size = new System.Drawing.Size(72, 17);
            this.chkRotarySwitch10.TabIndex = 4;
            this.chkRotarySwitch10.Text = "Button 10";
            this.chkRotarySwitch10.UseVisualStyleBackColor = true;
            this.chkRotarySwitch10.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch09
            // 
            this.chkRotarySwitch09.AutoSize = true;
            this.chkRotarySwitch09.Location = new System.Drawing.Point(6, 42);
            this.chkRotarySwitch09.Name = "chkRotarySwitch09";
            this.chkRotarySwitch09.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch09.TabIndex = 3;
            this.chkRotarySwitch09.Text = "Button 9";
            this.chkRotarySwitch09.UseVisualStyleBackColor = true;
            this.chkRotarySwitch09.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch03
            // 
            this.chkRotarySwitch03.AutoSize = true;
            this.chkRotarySwitch03.Location = new System.Drawing.Point(162, 19);
            this.chkRotarySwitch03.Name = "chkRotarySwitch03";
            this.chkRotarySwitch03.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch03.TabIndex = 2;
            this.chkRotarySwitch03.Text = "Button 3";
            this.chkRotarySwitch03.UseVisualStyleBackColor = true;
            this.chkRotarySwitch03.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch02
            // 
            this.chkRotarySwitch02.AutoSize = true;
            this.chkRotarySwitch02.Location = new System.Drawing.Point(84, 19);
            this.chkRotarySwitch02.Name = "chkRotarySwitch02";
            this.chkRotarySwitch02.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch02.TabIndex = 1;
            this.chkRotarySwitch02.Text = "Button 2";
            this.chkRotarySwitch02.UseVisualStyleBackColor = true;
            this.chkRotarySwitch02.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // chkRotarySwitch01
            // 
            this.chkRotarySwitch01.AutoSize = true;
            this.chkRotarySwitch01.Location = new System.Drawing.Point(6, 19);
            this.chkRotarySwitch01.Name = "chkRotarySwitch01";
            this.chkRotarySwitch01.Size = new System.Drawing.Size(66, 17);
            this.chkRotarySwitch01.TabIndex = 0;
            this.chkRotarySwitch01.Text = "Button 1";
            this.chkRotarySwitch01.UseVisualStyleBackColor = true;
            this.chkRotarySwitch01.CheckedChanged += new System.EventHandler(this.chkRotarySwitch_CheckedChanged);
            // 
            // grpRotaryEncoders
            // 
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders3132);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders2930);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders2728);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders2526);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders2324);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders2122);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders1920);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders1718);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders1516);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders1314);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders1112);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders0910);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders0708);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders0506);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders0304);
            this.grpRotaryEncoders.Controls.Add(this.chkRotaryEncoders0102);
            this.grpRotaryEncoders.Location = new System.Drawing.Point(5, 222);
            this.grpRotaryEncoders.Name = "grpRotaryEncoders";
            this.grpRotaryEncoders.Size = new System.Drawing.Size(626, 98);
            this.grpRotaryEncoders.TabIndex = 1;
            this.grpRotaryEncoders.TabStop = false;
            this.grpRotaryEncoders.Text = "Rotary encoders";
            this.grpRotaryEncoders.Visible = false;
            // 
            // chkRotaryEncoders3132
            // 
            this.chkRotaryEncoders3132.AutoSize = true;
            this.chkRotaryEncoders3132.Location = new System.Drawing.Point(298, 65);
            this.chkRotaryEncoders3132.Name = "chkRotaryEncoders3132";
            this.chkRotaryEncoders3132.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders3132.TabIndex = 15;
            this.chkRotaryEncoders3132.Text = "Buttons 31-32";
            this.chkRotaryEncoders3132.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders3132.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders2930
            // 
            this.chkRotaryEncoders2930.AutoSize = true;
            this.chkRotaryEncoders2930.Location = new System.Drawing.Point(202, 65);
            this.chkRotaryEncoders2930.Name = "chkRotaryEncoders2930";
            this.chkRotaryEncoders2930.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders2930.TabIndex = 14;
            this.chkRotaryEncoders2930.Text = "Buttons 29-30";
            this.chkRotaryEncoders2930.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders2930.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders2728
            // 
            this.chkRotaryEncoders2728.AutoSize = true;
            this.chkRotaryEncoders2728.Location = new System.Drawing.Point(104, 65);
            this.chkRotaryEncoders2728.Name = "chkRotaryEncoders2728";
            this.chkRotaryEncoders2728.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders2728.TabIndex = 13;
            this.chkRotaryEncoders2728.Text = "Buttons 27-28";
            this.chkRotaryEncoders2728.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders2728.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders2526
            // 
            this.chkRotaryEncoders2526.AutoSize = true;
            this.chkRotaryEncoders2526.Location = new System.Drawing.Point(6, 65);
            this.chkRotaryEncoders2526.Name = "chkRotaryEncoders2526";
            this.chkRotaryEncoders2526.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders2526.TabIndex = 12;
            this.chkRotaryEncoders2526.Text = "Buttons 25-26";
            this.chkRotaryEncoders2526.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders2526.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders2324
            // 
            this.chkRotaryEncoders2324.AutoSize = true;
            this.chkRotaryEncoders2324.Location = new System.Drawing.Point(494, 42);
            this.chkRotaryEncoders2324.Name = "chkRotaryEncoders2324";
            this.chkRotaryEncoders2324.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders2324.TabIndex = 11;
            this.chkRotaryEncoders2324.Text = "Buttons 23-24";
            this.chkRotaryEncoders2324.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders2324.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders2122
            // 
            this.chkRotaryEncoders2122.AutoSize = true;
            this.chkRotaryEncoders2122.Location = new System.Drawing.Point(396, 42);
            this.chkRotaryEncoders2122.Name = "chkRotaryEncoders2122";
            this.chkRotaryEncoders2122.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders2122.TabIndex = 10;
            this.chkRotaryEncoders2122.Text = "Buttons 21-22";
            this.chkRotaryEncoders2122.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders2122.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders1920
            // 
            this.chkRotaryEncoders1920.AutoSize = true;
            this.chkRotaryEncoders1920.Location = new System.Drawing.Point(298, 42);
            this.chkRotaryEncoders1920.Name = "chkRotaryEncoders1920";
            this.chkRotaryEncoders1920.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders1920.TabIndex = 9;
            this.chkRotaryEncoders1920.Text = "Buttons 19-20";
            this.chkRotaryEncoders1920.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders1920.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders1718
            // 
            this.chkRotaryEncoders1718.AutoSize = true;
            this.chkRotaryEncoders1718.Location = new System.Drawing.Point(202, 42);
            this.chkRotaryEncoders1718.Name = "chkRotaryEncoders1718";
            this.chkRotaryEncoders1718.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders1718.TabIndex = 8;
            this.chkRotaryEncoders1718.Text = "Buttons 17-18";
            this.chkRotaryEncoders1718.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders1718.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders1516
            // 
            this.chkRotaryEncoders1516.AutoSize = true;
            this.chkRotaryEncoders1516.Location = new System.Drawing.Point(104, 42);
            this.chkRotaryEncoders1516.Name = "chkRotaryEncoders1516";
            this.chkRotaryEncoders1516.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders1516.TabIndex = 7;
            this.chkRotaryEncoders1516.Text = "Buttons 15-16";
            this.chkRotaryEncoders1516.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders1516.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders1314
            // 
            this.chkRotaryEncoders1314.AutoSize = true;
            this.chkRotaryEncoders1314.Location = new System.Drawing.Point(6, 42);
            this.chkRotaryEncoders1314.Name = "chkRotaryEncoders1314";
            this.chkRotaryEncoders1314.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders1314.TabIndex = 6;
            this.chkRotaryEncoders1314.Text = "Buttons 13-14";
            this.chkRotaryEncoders1314.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders1314.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders1112
            // 
            this.chkRotaryEncoders1112.AutoSize = true;
            this.chkRotaryEncoders1112.Location = new System.Drawing.Point(494, 19);
            this.chkRotaryEncoders1112.Name = "chkRotaryEncoders1112";
            this.chkRotaryEncoders1112.Size = new System.Drawing.Size(92, 17);
            this.chkRotaryEncoders1112.TabIndex = 5;
            this.chkRotaryEncoders1112.Text = "Buttons 11-12";
            this.chkRotaryEncoders1112.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders1112.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders0910
            // 
            this.chkRotaryEncoders0910.AutoSize = true;
            this.chkRotaryEncoders0910.Location = new System.Drawing.Point(396, 19);
            this.chkRotaryEncoders0910.Name = "chkRotaryEncoders0910";
            this.chkRotaryEncoders0910.Size = new System.Drawing.Size(86, 17);
            this.chkRotaryEncoders0910.TabIndex = 4;
            this.chkRotaryEncoders0910.Text = "Buttons 9-10";
            this.chkRotaryEncoders0910.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders0910.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders0708
            // 
            this.chkRotaryEncoders0708.AutoSize = true;
            this.chkRotaryEncoders0708.Location = new System.Drawing.Point(298, 19);
            this.chkRotaryEncoders0708.Name = "chkRotaryEncoders0708";
            this.chkRotaryEncoders0708.Size = new System.Drawing.Size(80, 17);
            this.chkRotaryEncoders0708.TabIndex = 3;
            this.chkRotaryEncoders0708.Text = "Buttons 7-8";
            this.chkRotaryEncoders0708.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders0708.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders0506
            // 
            this.chkRotaryEncoders0506.AutoSize = true;
            this.chkRotaryEncoders0506.Location = new System.Drawing.Point(202, 19);
            this.chkRotaryEncoders0506.Name = "chkRotaryEncoders0506";
            this.chkRotaryEncoders0506.Size = new System.Drawing.Size(80, 17);
            this.chkRotaryEncoders0506.TabIndex = 2;
            this.chkRotaryEncoders0506.Text = "Buttons 5-6";
            this.chkRotaryEncoders0506.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders0506.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders0304
            // 
            this.chkRotaryEncoders0304.AutoSize = true;
            this.chkRotaryEncoders0304.Location = new System.Drawing.Point(104, 19);
            this.chkRotaryEncoders0304.Name = "chkRotaryEncoders0304";
            this.chkRotaryEncoders0304.Size = new System.Drawing.Size(80, 17);
            this.chkRotaryEncoders0304.TabIndex = 1;
            this.chkRotaryEncoders0304.Text = "Buttons 3-4";
            this.chkRotaryEncoders0304.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders0304.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // chkRotaryEncoders0102
            // 
            this.chkRotaryEncoders0102.AutoSize = true;
            this.chkRotaryEncoders0102.Location = new System.Drawing.Point(6, 19);
            this.chkRotaryEncoders0102.Name = "chkRotaryEncoders0102";
            this.chkRotaryEncoders0102.Size = new System.Drawing.Size(80, 17);
            this.chkRotaryEncoders0102.TabIndex = 0;
            this.chkRotaryEncoders0102.Text = "Buttons 1-2";
            this.chkRotaryEncoders0102.UseVisualStyleBackColor = true;
            this.chkRotaryEncoders0102.CheckedChanged += new System.EventHandler(this.chkRotaryEncoders_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(473, 561);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Update";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpProductData
            // 
            this.grpProductData.Controls.Add(this.cmbPolling);
            this.grpProductData.Controls.Add(this.label2);
            this.grpProductData.Controls.Add(this.lblFirmwareVersion);
            this.grpProductData.Controls.Add(this.label3);
            this.grpProductData.Controls.Add(this.lblSerialNumber);
            this.grpProductData.Controls.Add(this.label1);
            this.grpProductData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpProductData.Location = new System.Drawing.Point(5, 3);
            this.grpProductData.Name = "grpProductData";
            this.grpProductData.Size = new System.Drawing.Size(626, 78);
            this.grpProductData.TabIndex = 3;
            this.grpProductData.TabStop = false;
            this.grpProductData.Text = "Product data";
            this.grpProductData.Visible = false;
            // 
            // cmbPolling
            // 
            this.cmbPolling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPolling.FormattingEnabled = true;
            this.cmbPolling.Items.AddRange(new object[] {
            "20 ms",
            "15 ms",
            "10 ms",
            "5 ms"});
            this.cmbPolling.Location = new System.Drawing.Point(240, 18);
            this.cmbPolling.Name = "cmbPolling";
            this.cmbPolling.Size = new System.Drawing.Size(88, 21);
            this.cmbPolling.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(159, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "Polling interval:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareVersion.Location = new System.Drawing.Point(107, 39);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(89, 23);
            this.lblFirmwareVersion.TabIndex = 3;
            this.lblFirmwareVersion.Text = "123";
            this.lblFirmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "Firmware version:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(107, 16);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(89, 23);
            this.lblSerialNumber.TabIndex = 1;
            this.lblSerialNumber.Text = "123";
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serian number:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(554, 561);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDebug
            // 
            this.btnDebug.Location = new System.Drawing.Point(392, 561);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(75, 23);
            this.btnDebug.TabIndex = 5;
            this.btnDebug.Text = "Debug...";
            this.btnDebug.UseVisualStyleBackColor = true;
            this.btnDebug.Visible = false;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // btnSN
            // 
            this.btnSN.Location = new System.Drawing.Point(281, 561);
            this.btnSN.Name = "btnSN";
            this.btnSN.Size = new System.Drawing.Size(105, 23);
            this.btnSN.TabIndex = 6;
            this.btnSN.Text = "Set Serial Num.";
            this.btnSN.UseVisualStyleBackColor = true;
            this.btnSN.Visible = false;
            this.btnSN.Click += new System.EventHandler(this.btnSN_Click);
            // 
            // lblNoDevices
            // 
            this.lblNoDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDevices.Location = new System.Drawing.Point(5, 81);
            this.lblNoDevices.Name = "lblNoDevices";
            this.lblNoDevices.Size = new System.Drawing.Size(626, 535);
            this.lblNoDevices.TabIndex = 7;
            this.lblNoDevices.Text = "No devices detected";
            this.lblNoDevices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpAnalogAxis
            // 
            this.grpAnalogAxis.Controls.Add(this.chkAnalogAxis6);
            this.grpAnalogAxis.Controls.Add(this.chkAnalogAxis5);
            this.grpAnalogAxis.Controls.Add(this.chkAnalogAxis4);
            this.grpAnalogAxis.Controls.Add(this.chkAnalogAxis3);
            this.grpAnalogAxis.Controls.Add(this.chkAnalogAxis2);
            this.grpAnalogAxis.Controls.Add(this.chkAnalogAxis1);
            this.grpAnalogAxis.Location = new System.Drawing.Point(5, 328);
            this.grpAnalogAxis.Name = "grpAnalogAxis";
            this.grpAnalogAxis.Size = new System.Drawing.Size(626, 76);
            this.grpAnalogAxis.TabIndex = 7;
            this.grpAnalogAxis.TabStop = false;
            this.grpAnalogAxis.Text = "Analog axis";
            this.grpAnalogAxis.Visible = false;
            // 
            // chkAnalogAxis6
            // 
            this.chkAnalogAxis6.AutoSize = true;
            this.chkAnalogAxis6.Location = new System.Drawing.Point(211, 42);
            this.chkAnalogAxis6.Name = "chkAnalogAxis6";
            this.chkAnalogAxis6.Size = new System.Drawing.Size(95, 17);
            this.chkAnalogAxis6.TabIndex = 6;
            this.chkAnalogAxis6.Text = "Axis 6 enabled";
            this.chkAnalogAxis6.UseVisualStyleBackColor = true;
            // 
            // chkAnalogAxis5
            // 
            this.chkAnalogAxis5.AutoSize = true;
            this.chkAnalogAxis5.Location = new System.Drawing.Point(110, 42);
            this.chkAnalogAxis5.Name = "chkAnalogAxis5";
            this.chkAnalogAxis5.Size = new System.Drawing.Size(95, 17);
            this.chkAnalogAxis5.TabIndex = 5;
            this.chkAnalogAxis5.Text = "Axis 5 enabled";
            this.chkAnalogAxis5.UseVisualStyleBackColor = true;
            // 
            // chkAnalogAxis4
            // 
            this.chkAnalogAxis4.AutoSize = true;
            this.chkAnalogAxis4.Location = new System.Drawing.Point(6, 42);
            this.chkAnalogAxis4.Name = "chkAnalogAxis4";
            this.chkAnalogAxis4.Size = new System.Drawing.Size(95, 17);
            this.chkAnalogAxis4.TabIndex = 4;
            this.chkAnalogAxis4.Text = "Axis 4 enabled";
            this.chkAnalogAxis4.UseVisualStyleBackColor = true;
            // 
            // chkAnalogAxis3
            // 
            this.chkAnalogAxis3.AutoSize = true;
            this.chkAnalogAxis3.Location = new System.Drawing.Point(211, 19);
            this.chkAnalogAxis3.Name = "chkAnalogAxis3";
            this.chkAnalogAxis3.Size = new System.Drawing.Size(95, 17);
            this.chkAnalogAxis3.TabIndex = 3;
            this.chkAnalogAxis3.Text = "Axis 3 enabled";
            this.chkAnalogAxis3.UseVisualStyleBackColor = true;
            // 
            // chkAnalogAxis2
            // 
            this.chkAnalogAxis2.AutoSize = true;
            this.chkAnalogAxis2.Location = new System.Drawing.Point(110, 19);
            this.chkAnalogAxis2.Name = "chkAnalogAxis2";
            this.chkAnalogAxis2.Size = new System.Drawing.Size(95, 17);
            this.chkAnalogAxis2.TabIndex = 2;
            this.chkAnalogAxis2.Text = "Axis 2 enabled";
            this.chkAnalogAxis2.UseVisualStyleBackColor = true;
            // 
            // chkAnalogAxis1
            // 
            this.chkAnalogAxis1.AutoSize = true;
            this.chkAnalogAxis1.Location = new System.Drawing.Point(6, 19);
            this.chkAnalogAxis1.Name = "chkAnalogAxis1";
            this.chkAnalogAxis1.Size = new System.Drawing.Size(95, 17);
            this.chkAnalogAxis1.TabIndex = 1;
            this.chkAnalogAxis1.Text = "Axis 1 enabled";
            this.chkAnalogAxis1.UseVisualStyleBackColor = true;
            // 
            // grpToggleSwitches
            // 
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch08);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch07);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch06);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch05);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch04);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch32);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch31);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch30);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch29);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch28);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch27);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch26);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch25);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch24);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch23);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch22);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch21);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch20);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch19);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch18);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch17);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch16);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch15);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch14);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch13);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch12);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch11);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch10);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch09);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch03);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch02);
            this.grpToggleSwitches.Controls.Add(this.chkToggleSwitch01);
            this.grpToggleSwitches.Location = new System.Drawing.Point(5, 410);
            this.grpToggleSwitches.Name = "grpToggleSwitches";
            this.grpToggleSwitches.Size = new System.Drawing.Size(626, 124);
            this.grpToggleSwitches.TabIndex = 8;
            this.grpToggleSwitches.TabStop = false;
            this.grpToggleSwitches.Text = "Toggle switches";
            this.grpToggleSwitches.Visible = false;
            // 
            // chkToggleSwitch08
            // 
            this.chkToggleSwitch08.AutoSize = true;
            this.chkToggleSwitch08.Location = new System.Drawing.Point(547, 19);
            this.chkToggleSwitch08.Name = "chkToggleSwitch08";
            this.chkToggleSwitch08.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch08.TabIndex = 31;
            this.chkToggleSwitch08.Text = "Button 8";
            this.chkToggleSwitch08.UseVisualStyleBackColor = true;
            this.chkToggleSwitch08.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch07
            // 
            this.chkToggleSwitch07.AutoSize = true;
            this.chkToggleSwitch07.Location = new System.Drawing.Point(469, 19);
            this.chkToggleSwitch07.Name = "chkToggleSwitch07";
            this.chkToggleSwitch07.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch07.TabIndex = 30;
            this.chkToggleSwitch07.Text = "Button 7";
            this.chkToggleSwitch07.UseVisualStyleBackColor = true;
            this.chkToggleSwitch07.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch06
            // 
            this.chkToggleSwitch06.AutoSize = true;
            this.chkToggleSwitch06.Location = new System.Drawing.Point(396, 19);
            this.chkToggleSwitch06.Name = "chkToggleSwitch06";
            this.chkToggleSwitch06.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch06.TabIndex = 29;
            this.chkToggleSwitch06.Text = "Button 6";
            this.chkToggleSwitch06.UseVisualStyleBackColor = true;
            this.chkToggleSwitch06.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch05
            // 
            this.chkToggleSwitch05.AutoSize = true;
            this.chkToggleSwitch05.Location = new System.Drawing.Point(318, 19);
            this.chkToggleSwitch05.Name = "chkToggleSwitch05";
            this.chkToggleSwitch05.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch05.TabIndex = 28;
            this.chkToggleSwitch05.Text = "Button 5";
            this.chkToggleSwitch05.UseVisualStyleBackColor = true;
            this.chkToggleSwitch05.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch04
            // 
            this.chkToggleSwitch04.AutoSize = true;
            this.chkToggleSwitch04.Location = new System.Drawing.Point(240, 19);
            this.chkToggleSwitch04.Name = "chkToggleSwitch04";
            this.chkToggleSwitch04.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch04.TabIndex = 27;
            this.chkToggleSwitch04.Text = "Button 4";
            this.chkToggleSwitch04.UseVisualStyleBackColor = true;
            this.chkToggleSwitch04.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch32
            // 
            this.chkToggleSwitch32.AutoSize = true;
            this.chkToggleSwitch32.Location = new System.Drawing.Point(547, 88);
            this.chkToggleSwitch32.Name = "chkToggleSwitch32";
            this.chkToggleSwitch32.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch32.TabIndex = 26;
            this.chkToggleSwitch32.Text = "Button 32";
            this.chkToggleSwitch32.UseVisualStyleBackColor = true;
            this.chkToggleSwitch32.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch31
            // 
            this.chkToggleSwitch31.AutoSize = true;
            this.chkToggleSwitch31.Location = new System.Drawing.Point(469, 88);
            this.chkToggleSwitch31.Name = "chkToggleSwitch31";
            this.chkToggleSwitch31.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch31.TabIndex = 25;
            this.chkToggleSwitch31.Text = "Button 31";
            this.chkToggleSwitch31.UseVisualStyleBackColor = true;
            this.chkToggleSwitch31.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch30
            // 
            this.chkToggleSwitch30.AutoSize = true;
            this.chkToggleSwitch30.Location = new System.Drawing.Point(396, 88);
            this.chkToggleSwitch30.Name = "chkToggleSwitch30";
            this.chkToggleSwitch30.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch30.TabIndex = 24;
            this.chkToggleSwitch30.Text = "Button 30";
            this.chkToggleSwitch30.UseVisualStyleBackColor = true;
            this.chkToggleSwitch30.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch29
            // 
            this.chkToggleSwitch29.AutoSize = true;
            this.chkToggleSwitch29.Location = new System.Drawing.Point(318, 88);
            this.chkToggleSwitch29.Name = "chkToggleSwitch29";
            this.chkToggleSwitch29.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch29.TabIndex = 23;
            this.chkToggleSwitch29.Text = "Button 29";
            this.chkToggleSwitch29.UseVisualStyleBackColor = true;
            this.chkToggleSwitch29.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch28
            // 
            this.chkToggleSwitch28.AutoSize = true;
            this.chkToggleSwitch28.Location = new System.Drawing.Point(240, 88);
            this.chkToggleSwitch28.Name = "chkToggleSwitch28";
            this.chkToggleSwitch28.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch28.TabIndex = 22;
            this.chkToggleSwitch28.Text = "Button 28";
            this.chkToggleSwitch28.UseVisualStyleBackColor = true;
            this.chkToggleSwitch28.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch27
            // 
            this.chkToggleSwitch27.AutoSize = true;
            this.chkToggleSwitch27.Location = new System.Drawing.Point(162, 88);
            this.chkToggleSwitch27.Name = "chkToggleSwitch27";
            this.chkToggleSwitch27.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch27.TabIndex = 21;
            this.chkToggleSwitch27.Text = "Button 27";
            this.chkToggleSwitch27.UseVisualStyleBackColor = true;
            this.chkToggleSwitch27.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch26
            // 
            this.chkToggleSwitch26.AutoSize = true;
            this.chkToggleSwitch26.Location = new System.Drawing.Point(84, 88);
            this.chkToggleSwitch26.Name = "chkToggleSwitch26";
            this.chkToggleSwitch26.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch26.TabIndex = 20;
            this.chkToggleSwitch26.Text = "Button 26";
            this.chkToggleSwitch26.UseVisualStyleBackColor = true;
            this.chkToggleSwitch26.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch25
            // 
            this.chkToggleSwitch25.AutoSize = true;
            this.chkToggleSwitch25.Location = new System.Drawing.Point(6, 88);
            this.chkToggleSwitch25.Name = "chkToggleSwitch25";
            this.chkToggleSwitch25.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch25.TabIndex = 19;
            this.chkToggleSwitch25.Text = "Button 25";
            this.chkToggleSwitch25.UseVisualStyleBackColor = true;
            this.chkToggleSwitch25.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch24
            // 
            this.chkToggleSwitch24.AutoSize = true;
            this.chkToggleSwitch24.Location = new System.Drawing.Point(547, 65);
            this.chkToggleSwitch24.Name = "chkToggleSwitch24";
            this.chkToggleSwitch24.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch24.TabIndex = 18;
            this.chkToggleSwitch24.Text = "Button 24";
            this.chkToggleSwitch24.UseVisualStyleBackColor = true;
            this.chkToggleSwitch24.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch23
            // 
            this.chkToggleSwitch23.AutoSize = true;
            this.chkToggleSwitch23.Location = new System.Drawing.Point(469, 65);
            this.chkToggleSwitch23.Name = "chkToggleSwitch23";
            this.chkToggleSwitch23.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch23.TabIndex = 17;
            this.chkToggleSwitch23.Text = "Button 23";
            this.chkToggleSwitch23.UseVisualStyleBackColor = true;
            this.chkToggleSwitch23.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch22
            // 
            this.chkToggleSwitch22.AutoSize = true;
            this.chkToggleSwitch22.Location = new System.Drawing.Point(396, 65);
            this.chkToggleSwitch22.Name = "chkToggleSwitch22";
            this.chkToggleSwitch22.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch22.TabIndex = 16;
            this.chkToggleSwitch22.Text = "Button 22";
            this.chkToggleSwitch22.UseVisualStyleBackColor = true;
            this.chkToggleSwitch22.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch21
            // 
            this.chkToggleSwitch21.AutoSize = true;
            this.chkToggleSwitch21.Location = new System.Drawing.Point(318, 65);
            this.chkToggleSwitch21.Name = "chkToggleSwitch21";
            this.chkToggleSwitch21.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch21.TabIndex = 15;
            this.chkToggleSwitch21.Text = "Button 21";
            this.chkToggleSwitch21.UseVisualStyleBackColor = true;
            this.chkToggleSwitch21.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch20
            // 
            this.chkToggleSwitch20.AutoSize = true;
            this.chkToggleSwitch20.Location = new System.Drawing.Point(240, 65);
            this.chkToggleSwitch20.Name = "chkToggleSwitch20";
            this.chkToggleSwitch20.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch20.TabIndex = 14;
            this.chkToggleSwitch20.Text = "Button 20";
            this.chkToggleSwitch20.UseVisualStyleBackColor = true;
            this.chkToggleSwitch20.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch19
            // 
            this.chkToggleSwitch19.AutoSize = true;
            this.chkToggleSwitch19.Location = new System.Drawing.Point(162, 65);
            this.chkToggleSwitch19.Name = "chkToggleSwitch19";
            this.chkToggleSwitch19.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch19.TabIndex = 13;
            this.chkToggleSwitch19.Text = "Button 19";
            this.chkToggleSwitch19.UseVisualStyleBackColor = true;
            this.chkToggleSwitch19.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch18
            // 
            this.chkToggleSwitch18.AutoSize = true;
            this.chkToggleSwitch18.Location = new System.Drawing.Point(84, 65);
            this.chkToggleSwitch18.Name = "chkToggleSwitch18";
            this.chkToggleSwitch18.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch18.TabIndex = 12;
            this.chkToggleSwitch18.Text = "Button 18";
            this.chkToggleSwitch18.UseVisualStyleBackColor = true;
            this.chkToggleSwitch18.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch17
            // 
            this.chkToggleSwitch17.AutoSize = true;
            this.chkToggleSwitch17.Location = new System.Drawing.Point(6, 65);
            this.chkToggleSwitch17.Name = "chkToggleSwitch17";
            this.chkToggleSwitch17.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch17.TabIndex = 11;
            this.chkToggleSwitch17.Text = "Button 17";
            this.chkToggleSwitch17.UseVisualStyleBackColor = true;
            this.chkToggleSwitch17.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch16
            // 
            this.chkToggleSwitch16.AutoSize = true;
            this.chkToggleSwitch16.Location = new System.Drawing.Point(547, 42);
            this.chkToggleSwitch16.Name = "chkToggleSwitch16";
            this.chkToggleSwitch16.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch16.TabIndex = 10;
            this.chkToggleSwitch16.Text = "Button 16";
            this.chkToggleSwitch16.UseVisualStyleBackColor = true;
            this.chkToggleSwitch16.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch15
            // 
            this.chkToggleSwitch15.AutoSize = true;
            this.chkToggleSwitch15.Location = new System.Drawing.Point(469, 42);
            this.chkToggleSwitch15.Name = "chkToggleSwitch15";
            this.chkToggleSwitch15.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch15.TabIndex = 9;
            this.chkToggleSwitch15.Text = "Button 15";
            this.chkToggleSwitch15.UseVisualStyleBackColor = true;
            this.chkToggleSwitch15.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch14
            // 
            this.chkToggleSwitch14.AutoSize = true;
            this.chkToggleSwitch14.Location = new System.Drawing.Point(396, 42);
            this.chkToggleSwitch14.Name = "chkToggleSwitch14";
            this.chkToggleSwitch14.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch14.TabIndex = 8;
            this.chkToggleSwitch14.Text = "Button 14";
            this.chkToggleSwitch14.UseVisualStyleBackColor = true;
            this.chkToggleSwitch14.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch13
            // 
            this.chkToggleSwitch13.AutoSize = true;
            this.chkToggleSwitch13.Location = new System.Drawing.Point(318, 42);
            this.chkToggleSwitch13.Name = "chkToggleSwitch13";
            this.chkToggleSwitch13.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch13.TabIndex = 7;
            this.chkToggleSwitch13.Text = "Button 13";
            this.chkToggleSwitch13.UseVisualStyleBackColor = true;
            this.chkToggleSwitch13.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch12
            // 
            this.chkToggleSwitch12.AutoSize = true;
            this.chkToggleSwitch12.Location = new System.Drawing.Point(240, 42);
            this.chkToggleSwitch12.Name = "chkToggleSwitch12";
            this.chkToggleSwitch12.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch12.TabIndex = 6;
            this.chkToggleSwitch12.Text = "Button 12";
            this.chkToggleSwitch12.UseVisualStyleBackColor = true;
            this.chkToggleSwitch12.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch11
            // 
            this.chkToggleSwitch11.AutoSize = true;
            this.chkToggleSwitch11.Location = new System.Drawing.Point(162, 42);
            this.chkToggleSwitch11.Name = "chkToggleSwitch11";
            this.chkToggleSwitch11.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch11.TabIndex = 5;
            this.chkToggleSwitch11.Text = "Button 11";
            this.chkToggleSwitch11.UseVisualStyleBackColor = true;
            this.chkToggleSwitch11.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch10
            // 
            this.chkToggleSwitch10.AutoSize = true;
            this.chkToggleSwitch10.Location = new System.Drawing.Point(84, 42);
            this.chkToggleSwitch10.Name = "chkToggleSwitch10";
            this.chkToggleSwitch10.Size = new System.Drawing.Size(72, 17);
            this.chkToggleSwitch10.TabIndex = 4;
            this.chkToggleSwitch10.Text = "Button 10";
            this.chkToggleSwitch10.UseVisualStyleBackColor = true;
            this.chkToggleSwitch10.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch09
            // 
            this.chkToggleSwitch09.AutoSize = true;
            this.chkToggleSwitch09.Location = new System.Drawing.Point(6, 42);
            this.chkToggleSwitch09.Name = "chkToggleSwitch09";
            this.chkToggleSwitch09.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch09.TabIndex = 3;
            this.chkToggleSwitch09.Text = "Button 9";
            this.chkToggleSwitch09.UseVisualStyleBackColor = true;
            this.chkToggleSwitch09.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch03
            // 
            this.chkToggleSwitch03.AutoSize = true;
            this.chkToggleSwitch03.Location = new System.Drawing.Point(162, 19);
            this.chkToggleSwitch03.Name = "chkToggleSwitch03";
            this.chkToggleSwitch03.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch03.TabIndex = 2;
            this.chkToggleSwitch03.Text = "Button 3";
            this.chkToggleSwitch03.UseVisualStyleBackColor = true;
            this.chkToggleSwitch03.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch02
            // 
            this.chkToggleSwitch02.AutoSize = true;
            this.chkToggleSwitch02.Location = new System.Drawing.Point(84, 19);
            this.chkToggleSwitch02.Name = "chkToggleSwitch02";
            this.chkToggleSwitch02.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch02.TabIndex = 1;
            this.chkToggleSwitch02.Text = "Button 2";
            this.chkToggleSwitch02.UseVisualStyleBackColor = true;
            this.chkToggleSwitch02.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // chkToggleSwitch01
            // 
            this.chkToggleSwitch01.AutoSize = true;
            this.chkToggleSwitch01.Location = new System.Drawing.Point(6, 19);
            this.chkToggleSwitch01.Name = "chkToggleSwitch01";
            this.chkToggleSwitch01.Size = new System.Drawing.Size(66, 17);
            this.chkToggleSwitch01.TabIndex = 0;
            this.chkToggleSwitch01.Text = "Button 1";
            this.chkToggleSwitch01.UseVisualStyleBackColor = true;
            this.chkToggleSwitch01.CheckedChanged += new System.EventHandler(this.chkToggleSwitch_CheckedChanged);
            // 
            // Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 619);
            this.Controls.Add(this.grpToggleSwitches);
            this.Controls.Add(this.lblNoDevices);
            this.Controls.Add(this.grpAnalogAxis);
            this.Controls.Add(this.btnSN);
            this.Controls.Add(this.btnDebug);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grpProductData);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpRotaryEncoders);
            this.Controls.Add(this.grpRotarySwitch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Config";
            this.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Config_FormClosing);
            this.Load += new System.EventHandler(this.Config_Load);
            this.grpRotarySwitch.ResumeLayout(false);
            this.grpRotarySwitch.PerformLayout();
            this.grpRotaryEncoders.ResumeLayout(false);
            this.grpRotaryEncoders.PerformLayout();
            this.grpProductData.ResumeLayout(false);
            this.grpAnalogAxis.ResumeLayout(false);
            this.grpAnalogAxis.PerformLayout();
            this.grpToggleSwitches.ResumeLayout(false);
            this.grpToggleSwitches.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
