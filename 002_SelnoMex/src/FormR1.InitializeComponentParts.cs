/*
 * The rest of FormR1's designer code, run from the end of InitializeComponent (FormR1.cs): every
 * control is configured, parented and wired here. The tab control holds six pages (dash, setup,
 * brake, throttle, timing, throttle profile), each with one black panel of slider columns (up
 * button, LED, slider, caption, down button) and groups; the slider ranges come from the MIN/MAX
 * constants in FormR1.DefaultsAndLimits.cs. The command buttons sit right of the tabs, and the
 * firmware version controls in an 80 px strip beyond the right edge that ExpandFormToShowControls
 * reveals.
 * Controls that no code uses are parented but hidden. The context menus configured here share the
 * dark background image of contextMenuBrakeStrength, under their white items.
 */
namespace SelnoMex
{
  public partial class FormR1 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Finishes the brake panel (drag brake and brake strength columns and their menus) and builds
    /// the throttle panel: throttle profile, neutral width, reverse strength, current limit and
    /// throttle minimum columns, the hidden timing mix column and their context menus.
    /// </summary>
    private void InitializeComponentPart2()
    {
      // labelDragBrakeLED is configured from where InitializeComponent stops.
      this.labelDragBrakeLED.Size = new System.Drawing.Size(40, 24);
      this.labelDragBrakeLED.TabIndex = 89;
      this.labelDragBrakeLED.Text = "DB";
      this.labelDragBrakeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // The push control slider is configured in InitializeComponent; its key handler is wired here.
      this.trackBarPushControl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBarPushControl_KeyUp);
      // 
      // upbutton0
      // 
      this.upbutton0.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbutton0.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbutton0.Location = new System.Drawing.Point(5, 12);
      this.upbutton0.Name = "upbutton0";
      this.upbutton0.Size = new System.Drawing.Size(32, 32);
      this.upbutton0.TabIndex = 90;
      this.upbutton0.TabStop = false;
      this.upbutton0.Text = "^";
      this.upbutton0.UseVisualStyleBackColor = true;
      this.upbutton0.Click += new System.EventHandler(this.upbuttonDragBrake_Click);
      // 
      // trackBarDragBrake
      // 
      this.trackBarDragBrake.ContextMenuStrip = this.contextMenuDragBrake;
      this.trackBarDragBrake.Location = new System.Drawing.Point(6, 72);
      this.trackBarDragBrake.Maximum = DBMAX;
      this.trackBarDragBrake.Minimum = DBMIN;
      this.trackBarDragBrake.Name = "trackBarDragBrake";
      this.trackBarDragBrake.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarDragBrake.Size = new System.Drawing.Size(45, 105);
      this.trackBarDragBrake.SmallChange = 5;
      this.trackBarDragBrake.TabIndex = 91;
      this.trackBarDragBrake.TabStop = false;
      this.trackBarDragBrake.TickFrequency = 10;
      this.toolTip1.SetToolTip(this.trackBarDragBrake, "Right Click Sliders\r\nfor more options!");
      this.trackBarDragBrake.Scroll += new System.EventHandler(this.trackBarDragBrake_Scroll);
      // 
      // contextMenuDragBrake
      // 
      this.contextMenuDragBrake.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuDragBrake.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuDragBrake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuDragBrake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDragBrakeMax,
            this.toolStripMenuItemDragBrakeMin,
            this.toolStripMenuItemDragBrakeDefault,
            this.toolStripSeparator1,
            this.toolStripDragBrakeComboBox});
      this.contextMenuDragBrake.Name = "contextMenuDragBrake";
      this.contextMenuDragBrake.ShowImageMargin = false;
      this.contextMenuDragBrake.Size = new System.Drawing.Size(146, 160);
      // 
      // toolStripMenuItemDragBrakeMax
      // 
      this.toolStripMenuItemDragBrakeMax.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemDragBrakeMax.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemDragBrakeMax.Name = "toolStripMenuItemDragBrakeMax";
      this.toolStripMenuItemDragBrakeMax.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemDragBrakeMax.Text = "&Maximum";
      this.toolStripMenuItemDragBrakeMax.Click += new System.EventHandler(this.maximumToolStripMenuItem_Click);
      // 
      // toolStripMenuItemDragBrakeMin
      // 
      this.toolStripMenuItemDragBrakeMin.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemDragBrakeMin.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemDragBrakeMin.Name = "toolStripMenuItemDragBrakeMin";
      this.toolStripMenuItemDragBrakeMin.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemDragBrakeMin.Text = "Mi&nimum";
      this.toolStripMenuItemDragBrakeMin.Click += new System.EventHandler(this.minimumToolStripMenuItem_Click);
      // 
      // toolStripMenuItemDragBrakeDefault
      // 
      this.toolStripMenuItemDragBrakeDefault.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemDragBrakeDefault.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemDragBrakeDefault.Name = "toolStripMenuItemDragBrakeDefault";
      this.toolStripMenuItemDragBrakeDefault.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemDragBrakeDefault.Text = "&Default";
      this.toolStripMenuItemDragBrakeDefault.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripDragBrakeComboBox
      // 
      this.toolStripDragBrakeComboBox.AutoSize = false;
      this.toolStripDragBrakeComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStripDragBrakeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.toolStripDragBrakeComboBox.DropDownWidth = 80;
      this.toolStripDragBrakeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.toolStripDragBrakeComboBox.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripDragBrakeComboBox.IntegralHeight = false;
      this.toolStripDragBrakeComboBox.Items.AddRange(new object[] {
            "LED 7",
            "LED 6&7",
            "LED 6",
            "LED 5&6",
            "LED 5",
            "LED 4&5",
            "LED 4",
            "LED 3&4",
            "LED 3",
            "LED 2&3",
            "LED 2",
            "LED 1&2",
            "LED 1"});
      this.toolStripDragBrakeComboBox.MaxDropDownItems = 13;
      this.toolStripDragBrakeComboBox.Name = "toolStripDragBrakeComboBox";
      this.toolStripDragBrakeComboBox.Size = new System.Drawing.Size(110, 80);
      this.toolStripDragBrakeComboBox.Text = "On Board DB LEDs";
      this.toolStripDragBrakeComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripDragBrakeComboBox_Changed);
      // 
      // downbutton0
      // 
      this.downbutton0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbutton0.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbutton0.Location = new System.Drawing.Point(6, 205);
      this.downbutton0.Name = "downbutton0";
      this.downbutton0.Size = new System.Drawing.Size(32, 32);
      this.downbutton0.TabIndex = 92;
      this.downbutton0.TabStop = false;
      this.downbutton0.Text = "v";
      this.downbutton0.UseVisualStyleBackColor = true;
      this.downbutton0.Click += new System.EventHandler(this.downbuttonDragBrake_Click);
      // 
      // upbutton7
      // 
      this.upbutton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbutton7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbutton7.Location = new System.Drawing.Point(57, 12);
      this.upbutton7.Name = "upbutton7";
      this.upbutton7.Size = new System.Drawing.Size(32, 32);
      this.upbutton7.TabIndex = 93;
      this.upbutton7.TabStop = false;
      this.upbutton7.Text = "^";
      this.upbutton7.UseVisualStyleBackColor = true;
      this.upbutton7.Click += new System.EventHandler(this.upbuttonBrakeStrength_Click);
      // 
      // downbutton7
      // 
      this.downbutton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbutton7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbutton7.Location = new System.Drawing.Point(58, 205);
      this.downbutton7.Name = "downbutton7";
      this.downbutton7.Size = new System.Drawing.Size(32, 32);
      this.downbutton7.TabIndex = 94;
      this.downbutton7.TabStop = false;
      this.downbutton7.Text = "v";
      this.downbutton7.UseVisualStyleBackColor = true;
      this.downbutton7.Click += new System.EventHandler(this.downbuttonBrakeStrength_Click);
      // 
      // contextMenuBrakeMinimum
      // 
      this.contextMenuBrakeMinimum.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuBrakeMinimum.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuBrakeMinimum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuBrakeMinimum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBrakeMinimumMax,
            this.toolStripMenuItemBrakeMinimumMin,
            this.toolStripMenuItemBrakeMinimumDefault});
      this.contextMenuBrakeMinimum.Name = "contextMenuBrakeMinimum";
      this.contextMenuBrakeMinimum.ShowImageMargin = false;
      this.contextMenuBrakeMinimum.Size = new System.Drawing.Size(146, 70);
      this.trackBarBrakeMinimum.ContextMenuStrip = this.contextMenuBrakeMinimum;
      this.toolTip1.SetToolTip(this.trackBarBrakeMinimum, "Right Click Sliders\r\nfor more options!");
      // 
      // toolStripMenuItemBrakeMinimumMax
      // 
      this.toolStripMenuItemBrakeMinimumMax.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemBrakeMinimumMax.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemBrakeMinimumMax.Name = "toolStripMenuItemBrakeMinimumMax";
      this.toolStripMenuItemBrakeMinimumMax.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemBrakeMinimumMax.Text = "&Maximum";
      this.toolStripMenuItemBrakeMinimumMax.Click += new System.EventHandler(this.toolStripMenuItemBrakeMinimumMax_Click);
      // 
      // toolStripMenuItemBrakeMinimumMin
      // 
      this.toolStripMenuItemBrakeMinimumMin.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemBrakeMinimumMin.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemBrakeMinimumMin.Name = "toolStripMenuItemBrakeMinimumMin";
      this.toolStripMenuItemBrakeMinimumMin.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemBrakeMinimumMin.Text = "Mi&nimum";
      this.toolStripMenuItemBrakeMinimumMin.Click += new System.EventHandler(this.toolStripMenuItemBrakeMinimumMin_Click);
      // 
      // toolStripMenuItemBrakeMinimumDefault
      // 
      this.toolStripMenuItemBrakeMinimumDefault.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemBrakeMinimumDefault.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemBrakeMinimumDefault.Name = "toolStripMenuItemBrakeMinimumDefault";
      this.toolStripMenuItemBrakeMinimumDefault.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemBrakeMinimumDefault.Text = "&Default";
      this.toolStripMenuItemBrakeMinimumDefault.Click += new System.EventHandler(this.toolStripMenuItemBrakeMinimumDefault_Click);
      // 
      // panelThrottle
      // 
      this.panelThrottle.BackColor = System.Drawing.Color.Black;
      this.panelThrottle.Controls.Add(this.upbutton4);
      this.panelThrottle.Controls.Add(this.labelThrottleProfileLED);
      this.panelThrottle.Controls.Add(this.trackBarThrottleProfile);
      this.panelThrottle.Controls.Add(this.labelThrottleProfile);
      this.panelThrottle.Controls.Add(this.downbutton4);
      this.panelThrottle.Controls.Add(this.upbutton2);
      this.panelThrottle.Controls.Add(this.labelNeutralWidthLED);
      this.panelThrottle.Controls.Add(this.trackBarNeutralWidth);
      this.panelThrottle.Controls.Add(this.labelNeutralWidth);
      this.panelThrottle.Controls.Add(this.downbutton2);
      this.panelThrottle.Controls.Add(this.upbutton3);
      this.panelThrottle.Controls.Add(this.labelReverseStrengthLED);
      this.panelThrottle.Controls.Add(this.trackBarReverseStrength);
      this.panelThrottle.Controls.Add(this.labelReverseStrength);
      this.panelThrottle.Controls.Add(this.downbutton3);
      this.panelThrottle.Controls.Add(this.upbutton6);
      this.panelThrottle.Controls.Add(this.labelCurrentLimitLED);
      this.panelThrottle.Controls.Add(this.trackBarCurrentLimit);
      this.panelThrottle.Controls.Add(this.labelCurrentLimit);
      this.panelThrottle.Controls.Add(this.downbutton6);
      this.panelThrottle.Controls.Add(this.upbuttonThrottleMinimum);
      this.panelThrottle.Controls.Add(this.labelThrottleMinimumLED);
      this.panelThrottle.Controls.Add(this.trackBarThrottleMinimum);
      this.panelThrottle.Controls.Add(this.labelThrottleMinimum);
      this.panelThrottle.Controls.Add(this.downbuttonThrottleMinimum);
      this.panelThrottle.Controls.Add(this.upbuttonTimingMix);
      this.panelThrottle.Controls.Add(this.labelTimingMixLED);
      this.panelThrottle.Controls.Add(this.trackBarTimingMix);
      this.panelThrottle.Controls.Add(this.labelTimingMix);
      this.panelThrottle.Controls.Add(this.downbuttonTimingMix);
      this.panelThrottle.Controls.Add(this.trackBar1);
      this.panelThrottle.Controls.Add(this.trackBar2);
      this.panelThrottle.Controls.Add(this.trackBar3);
      this.panelThrottle.Controls.Add(this.trackBar4);
      this.panelThrottle.Location = new System.Drawing.Point(0, 0);
      this.panelThrottle.Name = "panelThrottle";
      this.panelThrottle.Size = new System.Drawing.Size(424, 275);
      this.panelThrottle.TabIndex = 0;
      // 
      // upbutton4
      // 
      this.upbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbutton4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbutton4.Location = new System.Drawing.Point(14, 12);
      this.upbutton4.Name = "upbutton4";
      this.upbutton4.Size = new System.Drawing.Size(32, 32);
      this.upbutton4.TabIndex = 0;
      this.upbutton4.TabStop = false;
      this.upbutton4.Text = "^";
      this.upbutton4.UseVisualStyleBackColor = true;
      this.upbutton4.Click += new System.EventHandler(this.upbuttonThrottleProfile_Click);
      // 
      // labelThrottleProfileLED
      // 
      this.labelThrottleProfileLED.BackColor = System.Drawing.Color.Black;
      this.labelThrottleProfileLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelThrottleProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelThrottleProfileLED.Location = new System.Drawing.Point(12, 47);
      this.labelThrottleProfileLED.Name = "labelThrottleProfileLED";
      this.labelThrottleProfileLED.Size = new System.Drawing.Size(36, 22);
      this.labelThrottleProfileLED.TabIndex = 1;
      this.labelThrottleProfileLED.Text = "TP";
      this.labelThrottleProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarThrottleProfile
      // 
      this.trackBarThrottleProfile.ContextMenuStrip = this.contextMenuThrottleProfile;
      this.trackBarThrottleProfile.Location = new System.Drawing.Point(15, 72);
      this.trackBarThrottleProfile.Maximum = TPMAX;
      this.trackBarThrottleProfile.Minimum = TPMIN;
      this.trackBarThrottleProfile.Name = "trackBarThrottleProfile";
      this.trackBarThrottleProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarThrottleProfile.Size = new System.Drawing.Size(45, 105);
      this.trackBarThrottleProfile.SmallChange = 1;
      this.trackBarThrottleProfile.TabIndex = 2;
      this.trackBarThrottleProfile.TabStop = false;
      this.toolTip1.SetToolTip(this.trackBarThrottleProfile, "Right Click Sliders\r\nfor more options!");
      this.trackBarThrottleProfile.Scroll += new System.EventHandler(this.trackBarThrottleProfile_Scroll);
      // 
      // labelThrottleProfile
      // 
      this.labelThrottleProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelThrottleProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelThrottleProfile.Location = new System.Drawing.Point(6, 178);
      this.labelThrottleProfile.Name = "labelThrottleProfile";
      this.labelThrottleProfile.Size = new System.Drawing.Size(48, 24);
      this.labelThrottleProfile.TabIndex = 3;
      this.labelThrottleProfile.Text = "Throttle\r\nProfile";
      this.labelThrottleProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelThrottleProfile, "Throttle Profile sets how fast the\r\nthrottle comes on.  Profiles 1 to 5\r\nare fixed curves; C1 and C2 use the\r\ncurves set on the Throttle Profile page.");
      // 
      // downbutton4
      // 
      this.downbutton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbutton4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbutton4.Location = new System.Drawing.Point(14, 205);
      this.downbutton4.Name = "downbutton4";
      this.downbutton4.Size = new System.Drawing.Size(32, 32);
      this.downbutton4.TabIndex = 4;
      this.downbutton4.TabStop = false;
      this.downbutton4.Text = "v";
      this.downbutton4.UseVisualStyleBackColor = true;
      this.downbutton4.Click += new System.EventHandler(this.downbuttonThrottleProfile_Click);
      // 
      // contextMenuThrottleProfile
      // 
      this.contextMenuThrottleProfile.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuThrottleProfile.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuThrottleProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuThrottleProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTP7,
            this.toolStripMenuItemTP6,
            this.toolStripSeparator6,
            this.toolStripMenuItemTP5,
            this.toolStripMenuItemTP4,
            this.toolStripMenuItemTP3,
            this.toolStripMenuItemTP2,
            this.toolStripMenuItemTP1});
      this.contextMenuThrottleProfile.Name = "contextMenuThrottleProfile";
      this.contextMenuThrottleProfile.ShowImageMargin = false;
      this.contextMenuThrottleProfile.Size = new System.Drawing.Size(146, 164);
      // 
      // toolStripMenuItemTP7
      // 
      this.toolStripMenuItemTP7.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemTP7.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemTP7.Name = "toolStripMenuItemTP7";
      this.toolStripMenuItemTP7.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemTP7.Text = "Custom 2 (C2)";
      this.toolStripMenuItemTP7.Click += new System.EventHandler(this.TP7ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemTP6
      // 
      this.toolStripMenuItemTP6.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemTP6.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemTP6.Name = "toolStripMenuItemTP6";
      this.toolStripMenuItemTP6.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemTP6.Text = "Custom 1 (C1)";
      this.toolStripMenuItemTP6.Click += new System.EventHandler(this.TP6ToolStripMenuItem_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripMenuItemTP5
      // 
      this.toolStripMenuItemTP5.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemTP5.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemTP5.Name = "toolStripMenuItemTP5";
      this.toolStripMenuItemTP5.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemTP5.Text = "Profile 5";
      this.toolStripMenuItemTP5.Click += new System.EventHandler(this.TP5ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemTP4
      // 
      this.toolStripMenuItemTP4.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemTP4.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemTP4.Name = "toolStripMenuItemTP4";
      this.toolStripMenuItemTP4.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemTP4.Text = "Profile 4";
      this.toolStripMenuItemTP4.Click += new System.EventHandler(this.TP4ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemTP3
      // 
      this.toolStripMenuItemTP3.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemTP3.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemTP3.Name = "toolStripMenuItemTP3";
      this.toolStripMenuItemTP3.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemTP3.Text = "Profile 3";
      this.toolStripMenuItemTP3.Click += new System.EventHandler(this.TP3ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemTP2
      // 
      this.toolStripMenuItemTP2.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemTP2.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemTP2.Name = "toolStripMenuItemTP2";
      this.toolStripMenuItemTP2.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemTP2.Text = "Profile 2";
      this.toolStripMenuItemTP2.Click += new System.EventHandler(this.TP2ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemTP1
      // 
      this.toolStripMenuItemTP1.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemTP1.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemTP1.Name = "toolStripMenuItemTP1";
      this.toolStripMenuItemTP1.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemTP1.Text = "Profile 1";
      this.toolStripMenuItemTP1.Click += new System.EventHandler(this.TP1ToolStripMenuItem_Click);
      // 
      // upbutton2
      // 
      this.upbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbutton2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbutton2.Location = new System.Drawing.Point(66, 12);
      this.upbutton2.Name = "upbutton2";
      this.upbutton2.Size = new System.Drawing.Size(32, 32);
      this.upbutton2.TabIndex = 5;
      this.upbutton2.TabStop = false;
      this.upbutton2.Text = "^";
      this.upbutton2.UseVisualStyleBackColor = true;
      this.upbutton2.Click += new System.EventHandler(this.upbuttonNeutralWidth_Click);
      // 
      // labelNeutralWidthLED
      // 
      this.labelNeutralWidthLED.BackColor = System.Drawing.Color.Black;
      this.labelNeutralWidthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelNeutralWidthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelNeutralWidthLED.Location = new System.Drawing.Point(64, 47);
      this.labelNeutralWidthLED.Name = "labelNeutralWidthLED";
      this.labelNeutralWidthLED.Size = new System.Drawing.Size(36, 22);
      this.labelNeutralWidthLED.TabIndex = 6;
      this.labelNeutralWidthLED.Text = "NW";
      this.labelNeutralWidthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarNeutralWidth
      // 
      this.trackBarNeutralWidth.ContextMenuStrip = this.contextMenuNeutralWidth;
      this.trackBarNeutralWidth.Location = new System.Drawing.Point(67, 72);
      this.trackBarNeutralWidth.Maximum = NWMAX;
      this.trackBarNeutralWidth.Minimum = NWMIN;
      this.trackBarNeutralWidth.Name = "trackBarNeutralWidth";
      this.trackBarNeutralWidth.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarNeutralWidth.Size = new System.Drawing.Size(45, 105);
      this.trackBarNeutralWidth.SmallChange = 5;
      this.trackBarNeutralWidth.TabIndex = 7;
      this.trackBarNeutralWidth.TabStop = false;
      this.trackBarNeutralWidth.TickFrequency = 10;
      this.toolTip1.SetToolTip(this.trackBarNeutralWidth, "Right Click Sliders\r\nfor more options!");
      this.trackBarNeutralWidth.Scroll += new System.EventHandler(this.trackBarNeutralWidth_Scroll);
      // 
      // labelNeutralWidth
      // 
      this.labelNeutralWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelNeutralWidth.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelNeutralWidth.Location = new System.Drawing.Point(58, 178);
      this.labelNeutralWidth.Name = "labelNeutralWidth";
      this.labelNeutralWidth.Size = new System.Drawing.Size(48, 24);
      this.labelNeutralWidth.TabIndex = 8;
      this.labelNeutralWidth.Text = "Neutral\r\nWidth";
      this.labelNeutralWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelNeutralWidth, "Neutral Width sets how far the\r\ntrigger moves around neutral before\r\nthrottle or brake starts.");
      // 
      // downbutton2
      // 
      this.downbutton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbutton2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbutton2.Location = new System.Drawing.Point(66, 205);
      this.downbutton2.Name = "downbutton2";
      this.downbutton2.Size = new System.Drawing.Size(32, 32);
      this.downbutton2.TabIndex = 9;
      this.downbutton2.TabStop = false;
      this.downbutton2.Text = "v";
      this.downbutton2.UseVisualStyleBackColor = true;
      this.downbutton2.Click += new System.EventHandler(this.downbuttonNeutralWidth_Click);
      // 
      // contextMenuNeutralWidth
      // 
      this.contextMenuNeutralWidth.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuNeutralWidth.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuNeutralWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuNeutralWidth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNeutralWidthMax,
            this.toolStripMenuItemNeutralWidthMin,
            this.toolStripMenuItemNeutralWidthDefault,
            this.toolStripSeparator5,
            this.toolStripNeutralWidthComboBox});
      this.contextMenuNeutralWidth.Name = "contextMenuNeutralWidth";
      this.contextMenuNeutralWidth.ShowImageMargin = false;
      this.contextMenuNeutralWidth.Size = new System.Drawing.Size(146, 160);
      // 
      // toolStripMenuItemNeutralWidthMax
      // 
      this.toolStripMenuItemNeutralWidthMax.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemNeutralWidthMax.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemNeutralWidthMax.Name = "toolStripMenuItemNeutralWidthMax";
      this.toolStripMenuItemNeutralWidthMax.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemNeutralWidthMax.Text = "&Maximum";
      this.toolStripMenuItemNeutralWidthMax.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMax_Click);
      // 
      // toolStripMenuItemNeutralWidthMin
      // 
      this.toolStripMenuItemNeutralWidthMin.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemNeutralWidthMin.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemNeutralWidthMin.Name = "toolStripMenuItemNeutralWidthMin";
      this.toolStripMenuItemNeutralWidthMin.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemNeutralWidthMin.Text = "Mi&nimum";
      this.toolStripMenuItemNeutralWidthMin.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMin_Click);
      // 
      // toolStripMenuItemNeutralWidthDefault
      // 
      this.toolStripMenuItemNeutralWidthDefault.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemNeutralWidthDefault.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemNeutralWidthDefault.Name = "toolStripMenuItemNeutralWidthDefault";
      this.toolStripMenuItemNeutralWidthDefault.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemNeutralWidthDefault.Text = "&Default";
      this.toolStripMenuItemNeutralWidthDefault.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthDefault_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripNeutralWidthComboBox
      // 
      this.toolStripNeutralWidthComboBox.AutoSize = false;
      this.toolStripNeutralWidthComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStripNeutralWidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.toolStripNeutralWidthComboBox.DropDownWidth = 80;
      this.toolStripNeutralWidthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.toolStripNeutralWidthComboBox.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripNeutralWidthComboBox.IntegralHeight = false;
      this.toolStripNeutralWidthComboBox.Items.AddRange(new object[] {
            "LED 7",
            "LED 6&7",
            "LED 6",
            "LED 5&6",
            "LED 5",
            "LED 4&5",
            "LED 4",
            "LED 3&4",
            "LED 3",
            "LED 2&3",
            "LED 2",
            "LED 1&2",
            "LED 1"});
      this.toolStripNeutralWidthComboBox.MaxDropDownItems = 13;
      this.toolStripNeutralWidthComboBox.Name = "toolStripNeutralWidthComboBox";
      this.toolStripNeutralWidthComboBox.Size = new System.Drawing.Size(110, 80);
      this.toolStripNeutralWidthComboBox.Text = "On Board NW LEDs";
      this.toolStripNeutralWidthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripNeutralWidthComboBox_Changed);
      // 
      // upbutton3
      // 
      this.upbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbutton3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbutton3.Location = new System.Drawing.Point(118, 12);
      this.upbutton3.Name = "upbutton3";
      this.upbutton3.Size = new System.Drawing.Size(32, 32);
      this.upbutton3.TabIndex = 10;
      this.upbutton3.TabStop = false;
      this.upbutton3.Text = "^";
      this.upbutton3.UseVisualStyleBackColor = true;
      this.upbutton3.Click += new System.EventHandler(this.upbuttonReverseSpeed_Click);
      // 
      // labelReverseStrengthLED
      // 
      this.labelReverseStrengthLED.BackColor = System.Drawing.Color.Black;
      this.labelReverseStrengthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelReverseStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelReverseStrengthLED.Location = new System.Drawing.Point(116, 47);
      this.labelReverseStrengthLED.Name = "labelReverseStrengthLED";
      this.labelReverseStrengthLED.Size = new System.Drawing.Size(36, 22);
      this.labelReverseStrengthLED.TabIndex = 11;
      this.labelReverseStrengthLED.Text = "RS";
      this.labelReverseStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarReverseStrength
      // 
      this.trackBarReverseStrength.ContextMenuStrip = this.contextMenuReverseStrength;
      this.trackBarReverseStrength.Location = new System.Drawing.Point(119, 72);
      this.trackBarReverseStrength.Maximum = RSMAX;
      this.trackBarReverseStrength.Minimum = RSMIN;
      this.trackBarReverseStrength.Name = "trackBarReverseStrength";
      this.trackBarReverseStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarReverseStrength.Size = new System.Drawing.Size(45, 105);
      this.trackBarReverseStrength.SmallChange = 5;
      this.trackBarReverseStrength.TabIndex = 12;
      this.trackBarReverseStrength.TabStop = false;
      this.trackBarReverseStrength.TickFrequency = 10;
      this.toolTip1.SetToolTip(this.trackBarReverseStrength, "Right Click Sliders\r\nfor more options!");
      this.trackBarReverseStrength.Scroll += new System.EventHandler(this.trackBarReverseStrength_Scroll);
      // 
      // labelReverseStrength
      // 
      this.labelReverseStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelReverseStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelReverseStrength.Location = new System.Drawing.Point(110, 178);
      this.labelReverseStrength.Name = "labelReverseStrength";
      this.labelReverseStrength.Size = new System.Drawing.Size(48, 24);
      this.labelReverseStrength.TabIndex = 13;
      this.labelReverseStrength.Text = "Reverse\r\nStrength";
      this.labelReverseStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelReverseStrength, "Reverse Strength sets the top\r\nspeed in reverse.  Higher values\r\ngive more reverse speed.");
      // 
      // downbutton3
      // 
      this.downbutton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbutton3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbutton3.Location = new System.Drawing.Point(118, 205);
      this.downbutton3.Name = "downbutton3";
      this.downbutton3.Size = new System.Drawing.Size(32, 32);
      this.downbutton3.TabIndex = 14;
      this.downbutton3.TabStop = false;
      this.downbutton3.Text = "v";
      this.downbutton3.UseVisualStyleBackColor = true;
      this.downbutton3.Click += new System.EventHandler(this.downbuttonReverseSpeed_Click);
      // 
      // contextMenuReverseStrength
      // 
      this.contextMenuReverseStrength.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuReverseStrength.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuReverseStrength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuReverseStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRSMax,
            this.toolStripMenuItemRSMin,
            this.toolStripMenuItemRSDef,
            this.toolStripSeparator10,
            this.toolStripReverseStrengthComboBox});
      this.contextMenuReverseStrength.Name = "contextMenuReverseStrength";
      this.contextMenuReverseStrength.ShowImageMargin = false;
      this.contextMenuReverseStrength.Size = new System.Drawing.Size(146, 160);
      // 
      // toolStripMenuItemRSMax
      // 
      this.toolStripMenuItemRSMax.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemRSMax.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemRSMax.Name = "toolStripMenuItemRSMax";
      this.toolStripMenuItemRSMax.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemRSMax.Text = "&Maximum";
      this.toolStripMenuItemRSMax.Click += new System.EventHandler(this.maximumRSToolStripMenuItem_Click);
      // 
      // toolStripMenuItemRSMin
      // 
      this.toolStripMenuItemRSMin.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemRSMin.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemRSMin.Name = "toolStripMenuItemRSMin";
      this.toolStripMenuItemRSMin.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemRSMin.Text = "Mi&nimum";
      this.toolStripMenuItemRSMin.Click += new System.EventHandler(this.minimumRSToolStripMenuItem_Click);
      // 
      // toolStripMenuItemRSDef
      // 
      this.toolStripMenuItemRSDef.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemRSDef.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemRSDef.Name = "toolStripMenuItemRSDef";
      this.toolStripMenuItemRSDef.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemRSDef.Text = "&Default";
      this.toolStripMenuItemRSDef.Click += new System.EventHandler(this.defaultRSToolStripMenuItem_Click);
      // 
      // toolStripSeparator10
      // 
      this.toolStripSeparator10.Name = "toolStripSeparator10";
      this.toolStripSeparator10.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripReverseStrengthComboBox
      // 
      this.toolStripReverseStrengthComboBox.AutoSize = false;
      this.toolStripReverseStrengthComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStripReverseStrengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.toolStripReverseStrengthComboBox.DropDownWidth = 80;
      this.toolStripReverseStrengthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.toolStripReverseStrengthComboBox.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripReverseStrengthComboBox.IntegralHeight = false;
      this.toolStripReverseStrengthComboBox.Items.AddRange(new object[] {
            "LED 7",
            "LED 6&7",
            "LED 6",
            "LED 5&6",
            "LED 5",
            "LED 4&5",
            "LED 4",
            "LED 3&4",
            "LED 3",
            "LED 2&3",
            "LED 2",
            "LED 1&2",
            "LED 1"});
      this.toolStripReverseStrengthComboBox.MaxDropDownItems = 13;
      this.toolStripReverseStrengthComboBox.Name = "toolStripReverseStrengthComboBox";
      this.toolStripReverseStrengthComboBox.Size = new System.Drawing.Size(110, 80);
      this.toolStripReverseStrengthComboBox.Text = "On Board RS LEDs";
      this.toolStripReverseStrengthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripReverseStrengthComboBox_Changed);
      // 
      // upbutton6
      // 
      this.upbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbutton6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbutton6.Location = new System.Drawing.Point(170, 12);
      this.upbutton6.Name = "upbutton6";
      this.upbutton6.Size = new System.Drawing.Size(32, 32);
      this.upbutton6.TabIndex = 15;
      this.upbutton6.TabStop = false;
      this.upbutton6.Text = "^";
      this.upbutton6.UseVisualStyleBackColor = true;
      this.upbutton6.Click += new System.EventHandler(this.upbuttonCurrentLimit_Click);
      // 
      // labelCurrentLimitLED
      // 
      this.labelCurrentLimitLED.BackColor = System.Drawing.Color.Black;
      this.labelCurrentLimitLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelCurrentLimitLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCurrentLimitLED.Location = new System.Drawing.Point(168, 47);
      this.labelCurrentLimitLED.Name = "labelCurrentLimitLED";
      this.labelCurrentLimitLED.Size = new System.Drawing.Size(36, 22);
      this.labelCurrentLimitLED.TabIndex = 16;
      this.labelCurrentLimitLED.Text = "CL";
      this.labelCurrentLimitLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarCurrentLimit
      // 
      this.trackBarCurrentLimit.ContextMenuStrip = this.contextMenuCurrentLimit;
      this.trackBarCurrentLimit.Location = new System.Drawing.Point(171, 72);
      this.trackBarCurrentLimit.Maximum = CLMAX;
      this.trackBarCurrentLimit.Minimum = CLMIN;
      this.trackBarCurrentLimit.Name = "trackBarCurrentLimit";
      this.trackBarCurrentLimit.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarCurrentLimit.Size = new System.Drawing.Size(45, 105);
      this.trackBarCurrentLimit.SmallChange = 4;
      this.trackBarCurrentLimit.TabIndex = 17;
      this.trackBarCurrentLimit.TabStop = false;
      this.trackBarCurrentLimit.TickFrequency = 10;
      this.toolTip1.SetToolTip(this.trackBarCurrentLimit, "Right Click Sliders\r\nfor more options!");
      this.trackBarCurrentLimit.Scroll += new System.EventHandler(this.trackBarCurrentLimit_Scroll);
      // 
      // labelCurrentLimit
      // 
      this.labelCurrentLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelCurrentLimit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelCurrentLimit.Location = new System.Drawing.Point(162, 178);
      this.labelCurrentLimit.Name = "labelCurrentLimit";
      this.labelCurrentLimit.Size = new System.Drawing.Size(48, 24);
      this.labelCurrentLimit.TabIndex = 18;
      this.labelCurrentLimit.Text = "Current\r\nLimit";
      this.labelCurrentLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelCurrentLimit, "Current Limit caps the motor\r\ncurrent.  The top position turns\r\nthe limit off.");
      // 
      // downbutton6
      // 
      this.downbutton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbutton6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbutton6.Location = new System.Drawing.Point(170, 205);
      this.downbutton6.Name = "downbutton6";
      this.downbutton6.Size = new System.Drawing.Size(32, 32);
      this.downbutton6.TabIndex = 19;
      this.downbutton6.TabStop = false;
      this.downbutton6.Text = "v";
      this.downbutton6.UseVisualStyleBackColor = true;
      this.downbutton6.Click += new System.EventHandler(this.downbuttonCurrentLimit_Click);
      // 
      // contextMenuCurrentLimit
      // 
      this.contextMenuCurrentLimit.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuCurrentLimit.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuCurrentLimit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuCurrentLimit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCurrentLimitMax,
            this.toolStripMenuItemCurrentLimitMin,
            this.toolStripMenuItemCurrentLimitDefault,
            this.toolStripSeparator3,
            this.toolStripCurrentLimitComboBox});
      this.contextMenuCurrentLimit.Name = "contextMenuCurrentLimit";
      this.contextMenuCurrentLimit.ShowImageMargin = false;
      this.contextMenuCurrentLimit.Size = new System.Drawing.Size(146, 160);
      // 
      // toolStripMenuItemCurrentLimitMax
      // 
      this.toolStripMenuItemCurrentLimitMax.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemCurrentLimitMax.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemCurrentLimitMax.Name = "toolStripMenuItemCurrentLimitMax";
      this.toolStripMenuItemCurrentLimitMax.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemCurrentLimitMax.Text = "&Maximum";
      this.toolStripMenuItemCurrentLimitMax.Click += new System.EventHandler(this.maximumCLToolStripMenuItem_Click);
      // 
      // toolStripMenuItemCurrentLimitMin
      // 
      this.toolStripMenuItemCurrentLimitMin.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemCurrentLimitMin.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemCurrentLimitMin.Name = "toolStripMenuItemCurrentLimitMin";
      this.toolStripMenuItemCurrentLimitMin.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemCurrentLimitMin.Text = "Mi&nimum";
      this.toolStripMenuItemCurrentLimitMin.Click += new System.EventHandler(this.minimumCLToolStripMenuItem_Click);
      // 
      // toolStripMenuItemCurrentLimitDefault
      // 
      this.toolStripMenuItemCurrentLimitDefault.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemCurrentLimitDefault.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemCurrentLimitDefault.Name = "toolStripMenuItemCurrentLimitDefault";
      this.toolStripMenuItemCurrentLimitDefault.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemCurrentLimitDefault.Text = "&Default";
      this.toolStripMenuItemCurrentLimitDefault.Click += new System.EventHandler(this.defaultCLToolStripMenuItem_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripCurrentLimitComboBox
      // 
      this.toolStripCurrentLimitComboBox.AutoSize = false;
      this.toolStripCurrentLimitComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStripCurrentLimitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.toolStripCurrentLimitComboBox.DropDownWidth = 80;
      this.toolStripCurrentLimitComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.toolStripCurrentLimitComboBox.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripCurrentLimitComboBox.IntegralHeight = false;
      this.toolStripCurrentLimitComboBox.Items.AddRange(new object[] {
            "LED 7",
            "LED 6&7",
            "LED 6",
            "LED 5&6",
            "LED 5",
            "LED 4&5",
            "LED 4",
            "LED 3&4",
            "LED 3",
            "LED 2&3",
            "LED 2",
            "LED 1&2",
            "LED 1"});
      this.toolStripCurrentLimitComboBox.MaxDropDownItems = 13;
      this.toolStripCurrentLimitComboBox.Name = "toolStripCurrentLimitComboBox";
      this.toolStripCurrentLimitComboBox.Size = new System.Drawing.Size(110, 80);
      this.toolStripCurrentLimitComboBox.Text = "On Board CL LEDs";
      this.toolStripCurrentLimitComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripCurrentLimitComboBox_Changed);
      // 
      // upbuttonThrottleMinimum
      // 
      this.upbuttonThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonThrottleMinimum.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonThrottleMinimum.Location = new System.Drawing.Point(222, 12);
      this.upbuttonThrottleMinimum.Name = "upbuttonThrottleMinimum";
      this.upbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 32);
      this.upbuttonThrottleMinimum.TabIndex = 20;
      this.upbuttonThrottleMinimum.TabStop = false;
      this.upbuttonThrottleMinimum.Text = "^";
      this.upbuttonThrottleMinimum.UseVisualStyleBackColor = true;
      this.upbuttonThrottleMinimum.Click += new System.EventHandler(this.upbuttonThrottleMinimum_Click);
      // 
      // labelThrottleMinimumLED
      // 
      this.labelThrottleMinimumLED.BackColor = System.Drawing.Color.Black;
      this.labelThrottleMinimumLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelThrottleMinimumLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelThrottleMinimumLED.Location = new System.Drawing.Point(220, 47);
      this.labelThrottleMinimumLED.Name = "labelThrottleMinimumLED";
      this.labelThrottleMinimumLED.Size = new System.Drawing.Size(36, 22);
      this.labelThrottleMinimumLED.TabIndex = 21;
      this.labelThrottleMinimumLED.Text = "THM";
      this.labelThrottleMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarThrottleMinimum
      // 
      this.trackBarThrottleMinimum.ContextMenuStrip = this.contextMenuThrottleMinimum;
      this.trackBarThrottleMinimum.Location = new System.Drawing.Point(223, 72);
      this.trackBarThrottleMinimum.Maximum = TMINMAX;
      this.trackBarThrottleMinimum.Minimum = TMINMIN;
      this.trackBarThrottleMinimum.Name = "trackBarThrottleMinimum";
      this.trackBarThrottleMinimum.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarThrottleMinimum.Size = new System.Drawing.Size(45, 105);
      this.trackBarThrottleMinimum.SmallChange = 1;
      this.trackBarThrottleMinimum.TabIndex = 22;
      this.trackBarThrottleMinimum.TabStop = false;
      this.trackBarThrottleMinimum.TickFrequency = 2;
      this.toolTip1.SetToolTip(this.trackBarThrottleMinimum, "Right Click Sliders\r\nfor more options!");
      this.trackBarThrottleMinimum.Scroll += new System.EventHandler(this.trackBarThrottleMinimum_Scroll);
      // 
      // labelThrottleMinimum
      // 
      this.labelThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelThrottleMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelThrottleMinimum.Location = new System.Drawing.Point(214, 178);
      this.labelThrottleMinimum.Name = "labelThrottleMinimum";
      this.labelThrottleMinimum.Size = new System.Drawing.Size(48, 24);
      this.labelThrottleMinimum.TabIndex = 23;
      this.labelThrottleMinimum.Text = "Throttle\r\nMinimum";
      this.labelThrottleMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelThrottleMinimum, "Throttle Minimum sets the power\r\ngiven at the first movement of\r\nthe trigger.");
      // 
      // downbuttonThrottleMinimum
      // 
      this.downbuttonThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonThrottleMinimum.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonThrottleMinimum.Location = new System.Drawing.Point(222, 205);
      this.downbuttonThrottleMinimum.Name = "downbuttonThrottleMinimum";
      this.downbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 32);
      this.downbuttonThrottleMinimum.TabIndex = 24;
      this.downbuttonThrottleMinimum.TabStop = false;
      this.downbuttonThrottleMinimum.Text = "v";
      this.downbuttonThrottleMinimum.UseVisualStyleBackColor = true;
      this.downbuttonThrottleMinimum.Click += new System.EventHandler(this.downbuttonThrottleMinimum_Click);
      // 
      // contextMenuThrottleMinimum
      // 
      this.contextMenuThrottleMinimum.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuThrottleMinimum.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuThrottleMinimum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuThrottleMinimum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemThrottleMinimumMax,
            this.toolStripMenuItemThrottleMinimumMin,
            this.toolStripMenuItemThrottleMinimumDefault});
      this.contextMenuThrottleMinimum.Name = "contextMenuThrottleMinimum";
      this.contextMenuThrottleMinimum.ShowImageMargin = false;
      this.contextMenuThrottleMinimum.Size = new System.Drawing.Size(146, 70);
      // 
      // toolStripMenuItemThrottleMinimumMax
      // 
      this.toolStripMenuItemThrottleMinimumMax.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemThrottleMinimumMax.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemThrottleMinimumMax.Name = "toolStripMenuItemThrottleMinimumMax";
      this.toolStripMenuItemThrottleMinimumMax.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemThrottleMinimumMax.Text = "&Maximum";
      this.toolStripMenuItemThrottleMinimumMax.Click += new System.EventHandler(this.toolStripMenuItemThrottleMinimumMax_Click_1);
      // 
      // toolStripMenuItemThrottleMinimumMin
      // 
      this.toolStripMenuItemThrottleMinimumMin.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemThrottleMinimumMin.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemThrottleMinimumMin.Name = "toolStripMenuItemThrottleMinimumMin";
      this.toolStripMenuItemThrottleMinimumMin.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemThrottleMinimumMin.Text = "Mi&nimum";
      this.toolStripMenuItemThrottleMinimumMin.Click += new System.EventHandler(this.toolStripMenuItemThrottleMinimumMin_Click_1);
      // 
      // toolStripMenuItemThrottleMinimumDefault
      // 
      this.toolStripMenuItemThrottleMinimumDefault.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemThrottleMinimumDefault.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemThrottleMinimumDefault.Name = "toolStripMenuItemThrottleMinimumDefault";
      this.toolStripMenuItemThrottleMinimumDefault.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemThrottleMinimumDefault.Text = "&Default";
      this.toolStripMenuItemThrottleMinimumDefault.Click += new System.EventHandler(this.toolStripMenuItemThrottleMinimumDefault_Click_1);
      // The timing mix column is hidden; UpdateTrackbarsToShowNewValues keeps it hidden for every version.
      // 
      // upbuttonTimingMix
      // 
      this.upbuttonTimingMix.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonTimingMix.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonTimingMix.Location = new System.Drawing.Point(274, 12);
      this.upbuttonTimingMix.Name = "upbuttonTimingMix";
      this.upbuttonTimingMix.Size = new System.Drawing.Size(32, 32);
      this.upbuttonTimingMix.TabIndex = 25;
      this.upbuttonTimingMix.TabStop = false;
      this.upbuttonTimingMix.Text = "^";
      this.upbuttonTimingMix.UseVisualStyleBackColor = true;
      this.upbuttonTimingMix.Visible = false;
      this.upbuttonTimingMix.Click += new System.EventHandler(this.upbuttonTimingMix_Click);
      // 
      // labelTimingMixLED
      // 
      this.labelTimingMixLED.BackColor = System.Drawing.Color.Black;
      this.labelTimingMixLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTimingMixLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTimingMixLED.Location = new System.Drawing.Point(272, 47);
      this.labelTimingMixLED.Name = "labelTimingMixLED";
      this.labelTimingMixLED.Size = new System.Drawing.Size(36, 22);
      this.labelTimingMixLED.TabIndex = 26;
      this.labelTimingMixLED.Text = "TM";
      this.labelTimingMixLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelTimingMixLED.Visible = false;
      // 
      // trackBarTimingMix
      // 
      this.trackBarTimingMix.Location = new System.Drawing.Point(275, 72);
      this.trackBarTimingMix.Maximum = TMMAX;
      this.trackBarTimingMix.Minimum = TMMIN;
      this.trackBarTimingMix.Name = "trackBarTimingMix";
      this.trackBarTimingMix.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarTimingMix.Size = new System.Drawing.Size(45, 105);
      this.trackBarTimingMix.SmallChange = 5;
      this.trackBarTimingMix.TabIndex = 27;
      this.trackBarTimingMix.TabStop = false;
      this.trackBarTimingMix.TickFrequency = 10;
      this.trackBarTimingMix.Visible = false;
      this.trackBarTimingMix.Scroll += new System.EventHandler(this.trackBarMix_Scroll);
      // 
      // labelTimingMix
      // 
      this.labelTimingMix.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTimingMix.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTimingMix.Location = new System.Drawing.Point(266, 178);
      this.labelTimingMix.Name = "labelTimingMix";
      this.labelTimingMix.Size = new System.Drawing.Size(48, 24);
      this.labelTimingMix.TabIndex = 28;
      this.labelTimingMix.Text = "Timing\r\nMix";
      this.labelTimingMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelTimingMix.Visible = false;
      // 
      // downbuttonTimingMix
      // 
      this.downbuttonTimingMix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonTimingMix.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonTimingMix.Location = new System.Drawing.Point(274, 205);
      this.downbuttonTimingMix.Name = "downbuttonTimingMix";
      this.downbuttonTimingMix.Size = new System.Drawing.Size(32, 32);
      this.downbuttonTimingMix.TabIndex = 29;
      this.downbuttonTimingMix.TabStop = false;
      this.downbuttonTimingMix.Text = "v";
      this.downbuttonTimingMix.UseVisualStyleBackColor = true;
      this.downbuttonTimingMix.Visible = false;
      this.downbuttonTimingMix.Click += new System.EventHandler(this.downbuttonTimingMix_Click);
      // trackBar1 to trackBar4 are not used by the form and stay hidden.
      // 
      // trackBar1
      // 
      this.trackBar1.Location = new System.Drawing.Point(346, 72);
      this.trackBar1.Maximum = 10;
      this.trackBar1.Minimum = 0;
      this.trackBar1.Name = "trackBar1";
      this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar1.Size = new System.Drawing.Size(45, 105);
      this.trackBar1.SmallChange = 1;
      this.trackBar1.TabIndex = 30;
      this.trackBar1.TabStop = false;
      this.trackBar1.Visible = false;
      // 
      // trackBar2
      // 
      this.trackBar2.Location = new System.Drawing.Point(366, 72);
      this.trackBar2.Maximum = 10;
      this.trackBar2.Minimum = 0;
      this.trackBar2.Name = "trackBar2";
      this.trackBar2.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar2.Size = new System.Drawing.Size(45, 105);
      this.trackBar2.SmallChange = 1;
      this.trackBar2.TabIndex = 31;
      this.trackBar2.TabStop = false;
      this.trackBar2.Visible = false;
      // 
      // trackBar3
      // 
      this.trackBar3.Location = new System.Drawing.Point(386, 72);
      this.trackBar3.Maximum = 10;
      this.trackBar3.Minimum = 0;
      this.trackBar3.Name = "trackBar3";
      this.trackBar3.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar3.Size = new System.Drawing.Size(45, 105);
      this.trackBar3.SmallChange = 1;
      this.trackBar3.TabIndex = 32;
      this.trackBar3.TabStop = false;
      this.trackBar3.Visible = false;
      // 
      // trackBar4
      // 
      this.trackBar4.Location = new System.Drawing.Point(406, 72);
      this.trackBar4.Maximum = 10;
      this.trackBar4.Minimum = 0;
      this.trackBar4.Name = "trackBar4";
      this.trackBar4.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBar4.Size = new System.Drawing.Size(45, 105);
      this.trackBar4.SmallChange = 1;
      this.trackBar4.TabIndex = 33;
      this.trackBar4.TabStop = false;
      this.trackBar4.Visible = false;
    }

    /// <summary>
    /// Builds the setup panel: motor type and voltage cutoff columns (the RX8 cutoff slider and
    /// buttons share the place of the standard ones, and the custom cutoff boxes sit below them),
    /// the custom setup group with its buttons, the BEC and fan choices and the direction and
    /// 1S LiPo checkboxes. The old-firmware LiPo boxes are kept hidden.
    /// </summary>
    private void InitializeComponentPart3()
    {
      // 
      // panelSetup
      // 
      this.panelSetup.BackColor = System.Drawing.Color.Black;
      this.panelSetup.Controls.Add(this.upbuttonMT);
      this.panelSetup.Controls.Add(this.labelMotorTypeLED);
      this.panelSetup.Controls.Add(this.trackBarMotorType);
      this.panelSetup.Controls.Add(this.labelMotorType);
      this.panelSetup.Controls.Add(this.downbuttonMT);
      this.panelSetup.Controls.Add(this.upbuttonVoltageCutoff);
      this.panelSetup.Controls.Add(this.upbuttonVoltageCutoffRX8);
      this.panelSetup.Controls.Add(this.labelVoltageCutoffLED);
      this.panelSetup.Controls.Add(this.trackBarVoltageCutoff);
      this.panelSetup.Controls.Add(this.trackBarVoltageCutoffRX8);
      this.panelSetup.Controls.Add(this.labelVoltageCutoff);
      this.panelSetup.Controls.Add(this.downbuttonVoltageCutoff);
      this.panelSetup.Controls.Add(this.downbuttonVoltageCutoffRX8);
      this.panelSetup.Controls.Add(this.numericUpDown1);
      this.panelSetup.Controls.Add(this.numericUpDown2);
      this.panelSetup.Controls.Add(this.groupBoxCustomSetup);
      this.panelSetup.Controls.Add(this.buttonLoadSetup);
      this.panelSetup.Controls.Add(this.buttonSaveSetup);
      this.panelSetup.Controls.Add(this.buttonExportSetup);
      this.panelSetup.Controls.Add(this.buttonOnlineSetups);
      this.panelSetup.Controls.Add(this.panelBEC);
      this.panelSetup.Controls.Add(this.panelFan);
      this.panelSetup.Controls.Add(this.checkBoxMotorReverse);
      this.panelSetup.Controls.Add(this.checkBox1SLipo);
      this.panelSetup.Controls.Add(this.label4);
      this.panelSetup.Controls.Add(this.textBox1);
      this.panelSetup.Controls.Add(this.label5);
      this.panelSetup.Controls.Add(this.textBox2);
      this.panelSetup.Controls.Add(this.label6);
      this.panelSetup.Controls.Add(this.textBox3);
      this.panelSetup.Controls.Add(this.label7);
      this.panelSetup.Controls.Add(this.textBox4);
      this.panelSetup.Controls.Add(this.label8);
      this.panelSetup.Location = new System.Drawing.Point(0, 0);
      this.panelSetup.Name = "panelSetup";
      this.panelSetup.Size = new System.Drawing.Size(424, 338);
      this.panelSetup.TabIndex = 0;
      // 
      // upbuttonMT
      // 
      this.upbuttonMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonMT.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonMT.Location = new System.Drawing.Point(16, 12);
      this.upbuttonMT.Name = "upbuttonMT";
      this.upbuttonMT.Size = new System.Drawing.Size(32, 32);
      this.upbuttonMT.TabIndex = 0;
      this.upbuttonMT.TabStop = false;
      this.upbuttonMT.Text = "^";
      this.upbuttonMT.UseVisualStyleBackColor = true;
      this.upbuttonMT.Click += new System.EventHandler(this.upbuttonMT_Click);
      // 
      // labelMotorTypeLED
      // 
      this.labelMotorTypeLED.BackColor = System.Drawing.Color.Black;
      this.labelMotorTypeLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelMotorTypeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelMotorTypeLED.Location = new System.Drawing.Point(8, 47);
      this.labelMotorTypeLED.Name = "labelMotorTypeLED";
      this.labelMotorTypeLED.Size = new System.Drawing.Size(36, 22);
      this.labelMotorTypeLED.TabIndex = 1;
      this.labelMotorTypeLED.Text = "MT";
      this.labelMotorTypeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelMotorTypeLED.Size = new System.Drawing.Size(48, 22);
      // 
      // trackBarMotorType
      // 
      this.trackBarMotorType.ContextMenuStrip = this.contextMenuMotorType;
      this.trackBarMotorType.Location = new System.Drawing.Point(17, 72);
      this.trackBarMotorType.Maximum = MTMAX;
      this.trackBarMotorType.Minimum = MTMIN;
      this.trackBarMotorType.Name = "trackBarMotorType";
      this.trackBarMotorType.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarMotorType.Size = new System.Drawing.Size(45, 105);
      this.trackBarMotorType.SmallChange = 1;
      this.trackBarMotorType.TabIndex = 2;
      this.trackBarMotorType.TabStop = false;
      this.toolTip1.SetToolTip(this.trackBarMotorType, "Right Click Sliders\r\nfor more options!");
      this.trackBarMotorType.Scroll += new System.EventHandler(this.trackBarMotorType_Scroll);
      // 
      // contextMenuMotorType
      // 
      this.contextMenuMotorType.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuMotorType.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuMotorType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuMotorType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMotorType6,
            this.toolStripMenuItemMotorType5,
            this.toolStripMenuItemMotorType4,
            this.toolStripSeparator4,
            this.toolStripMenuItemMotorType3,
            this.toolStripMenuItemMotorType2,
            this.toolStripMenuItemMotorType1});
      this.contextMenuMotorType.Name = "contextMenuMotorType";
      this.contextMenuMotorType.ShowImageMargin = false;
      this.contextMenuMotorType.Size = new System.Drawing.Size(236, 142);
      // 
      // toolStripMenuItemMotorType6
      // 
      this.toolStripMenuItemMotorType6.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemMotorType6.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemMotorType6.Name = "toolStripMenuItemMotorType6";
      this.toolStripMenuItemMotorType6.Size = new System.Drawing.Size(235, 22);
      this.toolStripMenuItemMotorType6.Text = "Brushed Forward With Immediate Reverse";
      this.toolStripMenuItemMotorType6.Click += new System.EventHandler(this.MotorType6ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemMotorType5
      // 
      this.toolStripMenuItemMotorType5.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemMotorType5.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemMotorType5.Name = "toolStripMenuItemMotorType5";
      this.toolStripMenuItemMotorType5.Size = new System.Drawing.Size(235, 22);
      this.toolStripMenuItemMotorType5.Text = "Brushed Forward/Brake With Reverse Delay";
      this.toolStripMenuItemMotorType5.Click += new System.EventHandler(this.MotorType5ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemMotorType4
      // 
      this.toolStripMenuItemMotorType4.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemMotorType4.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemMotorType4.Name = "toolStripMenuItemMotorType4";
      this.toolStripMenuItemMotorType4.Size = new System.Drawing.Size(235, 22);
      this.toolStripMenuItemMotorType4.Text = "Brushed Forward Only With Brake";
      this.toolStripMenuItemMotorType4.Click += new System.EventHandler(this.MotorType4ToolStripMenuItem_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripMenuItemMotorType3
      // 
      this.toolStripMenuItemMotorType3.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemMotorType3.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemMotorType3.Name = "toolStripMenuItemMotorType3";
      this.toolStripMenuItemMotorType3.Size = new System.Drawing.Size(235, 22);
      this.toolStripMenuItemMotorType3.Text = "Brushless Forward/Brake With Reverse Delay";
      this.toolStripMenuItemMotorType3.Click += new System.EventHandler(this.MotorType3ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemMotorType2
      // 
      this.toolStripMenuItemMotorType2.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemMotorType2.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemMotorType2.Name = "toolStripMenuItemMotorType2";
      this.toolStripMenuItemMotorType2.Size = new System.Drawing.Size(235, 22);
      this.toolStripMenuItemMotorType2.Text = "Brushless Forward With Immediate Reverse";
      this.toolStripMenuItemMotorType2.Click += new System.EventHandler(this.MotorType2ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemMotorType1
      // 
      this.toolStripMenuItemMotorType1.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemMotorType1.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemMotorType1.Name = "toolStripMenuItemMotorType1";
      this.toolStripMenuItemMotorType1.Size = new System.Drawing.Size(235, 22);
      this.toolStripMenuItemMotorType1.Text = "Brushless Forward Only With Brake";
      this.toolStripMenuItemMotorType1.Click += new System.EventHandler(this.MotorType1ToolStripMenuItem_Click);
      // 
      // labelMotorType
      // 
      this.labelMotorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelMotorType.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelMotorType.Location = new System.Drawing.Point(8, 178);
      this.labelMotorType.Name = "labelMotorType";
      this.labelMotorType.Size = new System.Drawing.Size(48, 24);
      this.labelMotorType.TabIndex = 3;
      this.labelMotorType.Text = "Motor\r\nType";
      this.labelMotorType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelMotorType, "Motor Type chooses brushless or\r\nbrushed and how the speed control\r\ngoes from forward to reverse.");
      // 
      // downbuttonMT
      // 
      this.downbuttonMT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonMT.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonMT.Location = new System.Drawing.Point(16, 205);
      this.downbuttonMT.Name = "downbuttonMT";
      this.downbuttonMT.Size = new System.Drawing.Size(32, 32);
      this.downbuttonMT.TabIndex = 4;
      this.downbuttonMT.TabStop = false;
      this.downbuttonMT.Text = "v";
      this.downbuttonMT.UseVisualStyleBackColor = true;
      this.downbuttonMT.Click += new System.EventHandler(this.downbuttonMotorType);
      // The standard and the RX8 voltage cutoff controls share one place; the model decides which is shown.
      // 
      // upbuttonVoltageCutoff
      // 
      this.upbuttonVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonVoltageCutoff.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonVoltageCutoff.Location = new System.Drawing.Point(72, 12);
      this.upbuttonVoltageCutoff.Name = "upbuttonVoltageCutoff";
      this.upbuttonVoltageCutoff.Size = new System.Drawing.Size(32, 32);
      this.upbuttonVoltageCutoff.TabIndex = 5;
      this.upbuttonVoltageCutoff.TabStop = false;
      this.upbuttonVoltageCutoff.Text = "^";
      this.upbuttonVoltageCutoff.UseVisualStyleBackColor = true;
      this.upbuttonVoltageCutoff.Click += new System.EventHandler(this.upbuttonVoltageCutoff_Click);
      // 
      // upbuttonVoltageCutoffRX8
      // 
      this.upbuttonVoltageCutoffRX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonVoltageCutoffRX8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonVoltageCutoffRX8.Location = new System.Drawing.Point(72, 12);
      this.upbuttonVoltageCutoffRX8.Name = "upbuttonVoltageCutoffRX8";
      this.upbuttonVoltageCutoffRX8.Size = new System.Drawing.Size(32, 32);
      this.upbuttonVoltageCutoffRX8.TabIndex = 6;
      this.upbuttonVoltageCutoffRX8.TabStop = false;
      this.upbuttonVoltageCutoffRX8.Text = "^";
      this.upbuttonVoltageCutoffRX8.UseVisualStyleBackColor = true;
      this.upbuttonVoltageCutoffRX8.Click += new System.EventHandler(this.upbuttonVoltageCutoffRX8_Click);
      // 
      // labelVoltageCutoffLED
      // 
      this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.Black;
      this.labelVoltageCutoffLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelVoltageCutoffLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelVoltageCutoffLED.Location = new System.Drawing.Point(70, 47);
      this.labelVoltageCutoffLED.Name = "labelVoltageCutoffLED";
      this.labelVoltageCutoffLED.Size = new System.Drawing.Size(36, 22);
      this.labelVoltageCutoffLED.TabIndex = 7;
      this.labelVoltageCutoffLED.Text = "VC";
      this.labelVoltageCutoffLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarVoltageCutoff
      // 
      this.trackBarVoltageCutoff.ContextMenuStrip = this.contextMenuVoltageCutoff;
      this.trackBarVoltageCutoff.Location = new System.Drawing.Point(73, 72);
      this.trackBarVoltageCutoff.Maximum = VCMAX;
      this.trackBarVoltageCutoff.Minimum = VCMIN;
      this.trackBarVoltageCutoff.Name = "trackBarVoltageCutoff";
      this.trackBarVoltageCutoff.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarVoltageCutoff.Size = new System.Drawing.Size(45, 105);
      this.trackBarVoltageCutoff.SmallChange = 1;
      this.trackBarVoltageCutoff.TabIndex = 8;
      this.trackBarVoltageCutoff.TabStop = false;
      this.toolTip1.SetToolTip(this.trackBarVoltageCutoff, "Right Click Sliders\r\nfor more options!");
      this.trackBarVoltageCutoff.Scroll += new System.EventHandler(this.trackBarVoltageCutoff_Scroll);
      // 
      // contextMenuVoltageCutoff
      // 
      this.contextMenuVoltageCutoff.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuVoltageCutoff.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuVoltageCutoff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuVoltageCutoff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVCCustom,
            this.toolStripSeparator7,
            this.toolStripMenuItemVC3S,
            this.toolStripMenuItemVC2S,
            this.toolStripMenuItemVC1S});
      this.contextMenuVoltageCutoff.Name = "contextMenuVoltageCutoff";
      this.contextMenuVoltageCutoff.ShowImageMargin = false;
      this.contextMenuVoltageCutoff.Size = new System.Drawing.Size(146, 98);
      // 
      // toolStripMenuItemVCCustom
      // 
      this.toolStripMenuItemVCCustom.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemVCCustom.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemVCCustom.Name = "toolStripMenuItemVCCustom";
      this.toolStripMenuItemVCCustom.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemVCCustom.Text = "&Custom";
      this.toolStripMenuItemVCCustom.Click += new System.EventHandler(this.VC4ToolStripMenuItem_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripMenuItemVC3S
      // 
      this.toolStripMenuItemVC3S.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemVC3S.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemVC3S.Name = "toolStripMenuItemVC3S";
      this.toolStripMenuItemVC3S.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemVC3S.Text = "3S";
      this.toolStripMenuItemVC3S.Click += new System.EventHandler(this.VC3ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemVC2S
      // 
      this.toolStripMenuItemVC2S.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemVC2S.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemVC2S.Name = "toolStripMenuItemVC2S";
      this.toolStripMenuItemVC2S.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemVC2S.Text = "2S";
      this.toolStripMenuItemVC2S.Click += new System.EventHandler(this.VC2ToolStripMenuItem_Click);
      // 
      // toolStripMenuItemVC1S
      // 
      this.toolStripMenuItemVC1S.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemVC1S.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemVC1S.Name = "toolStripMenuItemVC1S";
      this.toolStripMenuItemVC1S.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemVC1S.Text = "1S";
      this.toolStripMenuItemVC1S.Click += new System.EventHandler(this.VC1ToolStripMenuItem_Click);
      // 
      // trackBarVoltageCutoffRX8
      // 
      this.trackBarVoltageCutoffRX8.ContextMenuStrip = this.contextMenuVoltageCutoffRX8;
      this.trackBarVoltageCutoffRX8.Location = new System.Drawing.Point(73, 72);
      this.trackBarVoltageCutoffRX8.Maximum = VCMAX_RX8;
      this.trackBarVoltageCutoffRX8.Minimum = VCMIN;
      this.trackBarVoltageCutoffRX8.Name = "trackBarVoltageCutoffRX8";
      this.trackBarVoltageCutoffRX8.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarVoltageCutoffRX8.Size = new System.Drawing.Size(45, 105);
      this.trackBarVoltageCutoffRX8.SmallChange = 1;
      this.trackBarVoltageCutoffRX8.TabIndex = 9;
      this.trackBarVoltageCutoffRX8.TabStop = false;
      this.toolTip1.SetToolTip(this.trackBarVoltageCutoffRX8, "Right Click Sliders\r\nfor more options!");
      this.trackBarVoltageCutoffRX8.Scroll += new System.EventHandler(this.trackBarVoltageCutoffRX8_Scroll);
      // 
      // contextMenuVoltageCutoffRX8
      // 
      this.contextMenuVoltageCutoffRX8.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuVoltageCutoffRX8.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuVoltageCutoffRX8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuVoltageCutoffRX8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripSeparator11,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10});
      this.contextMenuVoltageCutoffRX8.Name = "contextMenuVoltageCutoffRX8";
      this.contextMenuVoltageCutoffRX8.ShowImageMargin = false;
      this.contextMenuVoltageCutoffRX8.Size = new System.Drawing.Size(146, 164);
      // 
      // toolStripMenuItem4
      // 
      this.toolStripMenuItem4.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem4.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem4.Text = "&Custom";
      this.toolStripMenuItem4.Click += new System.EventHandler(this.VC7_RX8ToolStripMenuItem_Click);
      // 
      // toolStripSeparator11
      // 
      this.toolStripSeparator11.Name = "toolStripSeparator11";
      this.toolStripSeparator11.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripMenuItem11
      // 
      this.toolStripMenuItem11.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem11.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem11.Name = "toolStripMenuItem11";
      this.toolStripMenuItem11.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem11.Text = "6S";
      this.toolStripMenuItem11.Click += new System.EventHandler(this.VC6_RX8ToolStripMenuItem_Click);
      // 
      // toolStripMenuItem12
      // 
      this.toolStripMenuItem12.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem12.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem12.Name = "toolStripMenuItem12";
      this.toolStripMenuItem12.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem12.Text = "5S";
      this.toolStripMenuItem12.Click += new System.EventHandler(this.VC5_RX8ToolStripMenuItem_Click);
      // 
      // toolStripMenuItem13
      // 
      this.toolStripMenuItem13.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem13.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem13.Name = "toolStripMenuItem13";
      this.toolStripMenuItem13.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem13.Text = "4S";
      this.toolStripMenuItem13.Click += new System.EventHandler(this.VC4_RX8ToolStripMenuItem_Click);
      // 
      // toolStripMenuItem8
      // 
      this.toolStripMenuItem8.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem8.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem8.Name = "toolStripMenuItem8";
      this.toolStripMenuItem8.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem8.Text = "3S";
      this.toolStripMenuItem8.Click += new System.EventHandler(this.VC3_RX8ToolStripMenuItem_Click);
      // 
      // toolStripMenuItem9
      // 
      this.toolStripMenuItem9.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem9.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem9.Name = "toolStripMenuItem9";
      this.toolStripMenuItem9.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem9.Text = "2S";
      this.toolStripMenuItem9.Click += new System.EventHandler(this.VC2_RX8ToolStripMenuItem_Click);
      // 
      // toolStripMenuItem10
      // 
      this.toolStripMenuItem10.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem10.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem10.Name = "toolStripMenuItem10";
      this.toolStripMenuItem10.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem10.Text = "Off";
      this.toolStripMenuItem10.Click += new System.EventHandler(this.VC1_RX8ToolStripMenuItem_Click);
      // 
      // labelVoltageCutoff
      // 
      this.labelVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelVoltageCutoff.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelVoltageCutoff.Location = new System.Drawing.Point(64, 178);
      this.labelVoltageCutoff.Name = "labelVoltageCutoff";
      this.labelVoltageCutoff.Size = new System.Drawing.Size(48, 24);
      this.labelVoltageCutoff.TabIndex = 10;
      this.labelVoltageCutoff.Text = "Voltage\r\nCutoff";
      this.labelVoltageCutoff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelVoltageCutoff, "Voltage Cutoff sets the battery\r\nvoltage at which the speed control\r\ncuts power.  The top position\r\nuses the custom value in the box\r\nbelow.");
      // 
      // downbuttonVoltageCutoff
      // 
      this.downbuttonVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonVoltageCutoff.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonVoltageCutoff.Location = new System.Drawing.Point(72, 205);
      this.downbuttonVoltageCutoff.Name = "downbuttonVoltageCutoff";
      this.downbuttonVoltageCutoff.Size = new System.Drawing.Size(32, 32);
      this.downbuttonVoltageCutoff.TabIndex = 11;
      this.downbuttonVoltageCutoff.TabStop = false;
      this.downbuttonVoltageCutoff.Text = "v";
      this.downbuttonVoltageCutoff.UseVisualStyleBackColor = true;
      this.downbuttonVoltageCutoff.Click += new System.EventHandler(this.downbuttonVoltageCutoff_Click);
      // 
      // downbuttonVoltageCutoffRX8
      // 
      this.downbuttonVoltageCutoffRX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonVoltageCutoffRX8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonVoltageCutoffRX8.Location = new System.Drawing.Point(72, 205);
      this.downbuttonVoltageCutoffRX8.Name = "downbuttonVoltageCutoffRX8";
      this.downbuttonVoltageCutoffRX8.Size = new System.Drawing.Size(32, 32);
      this.downbuttonVoltageCutoffRX8.TabIndex = 12;
      this.downbuttonVoltageCutoffRX8.TabStop = false;
      this.downbuttonVoltageCutoffRX8.Text = "v";
      this.downbuttonVoltageCutoffRX8.UseVisualStyleBackColor = true;
      this.downbuttonVoltageCutoffRX8.Click += new System.EventHandler(this.downbuttonVoltageCutoffRX8_Click);
      // 
      // numericUpDown1
      // 
      this.numericUpDown1.DecimalPlaces = 2;
      this.numericUpDown1.Increment = new decimal(new int[] {
            7,
            0,
            0,
            131072});
      this.numericUpDown1.Location = new System.Drawing.Point(60, 243);
      this.numericUpDown1.Maximum = new decimal(new int[] {
            179,
            0,
            0,
            65536});
      this.numericUpDown1.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            65536});
      this.numericUpDown1.Name = "numericUpDown1";
      this.numericUpDown1.Size = new System.Drawing.Size(56, 20);
      this.numericUpDown1.TabIndex = 13;
      this.numericUpDown1.TabStop = false;
      this.toolTip2.SetToolTip(this.numericUpDown1, "Custom voltage cutoff in volts.");
      this.numericUpDown1.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
      this.numericUpDown1.Visible = false;
      // 
      // numericUpDown2
      // 
      this.numericUpDown2.DecimalPlaces = 3;
      this.numericUpDown2.Increment = new decimal(new int[] {
            115,
            0,
            0,
            196608});
      this.numericUpDown2.Location = new System.Drawing.Point(60, 243);
      this.numericUpDown2.Maximum = new decimal(new int[] {
            21055,
            0,
            0,
            196608});
      this.numericUpDown2.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            65536});
      this.numericUpDown2.Name = "numericUpDown2";
      this.numericUpDown2.Size = new System.Drawing.Size(56, 20);
      this.numericUpDown2.TabIndex = 14;
      this.numericUpDown2.TabStop = false;
      this.toolTip2.SetToolTip(this.numericUpDown2, "Custom voltage cutoff in volts.");
      this.numericUpDown2.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
      this.numericUpDown2.Visible = false;
      // 
      // groupBoxCustomSetup
      // 
      this.groupBoxCustomSetup.BackColor = System.Drawing.Color.Black;
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupVersion);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupVersion);
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupDriver);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupDriver);
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupVehicle);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupVehicle);
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupTrack);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupTrackSurface);
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupBattery);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupBattery);
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupMotor);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupMotor);
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupEndbellTiming);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupEndbellTiming);
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupRotor);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupRotor);
      this.groupBoxCustomSetup.Controls.Add(this.labelSetupGearing);
      this.groupBoxCustomSetup.Controls.Add(this.textBoxSetupGearing);
      this.groupBoxCustomSetup.ForeColor = System.Drawing.Color.White;
      this.groupBoxCustomSetup.Location = new System.Drawing.Point(128, 4);
      this.groupBoxCustomSetup.Name = "groupBoxCustomSetup";
      this.groupBoxCustomSetup.Size = new System.Drawing.Size(292, 228);
      this.groupBoxCustomSetup.TabIndex = 15;
      this.groupBoxCustomSetup.Text = "Custom Setup";
      // 
      // labelSetupVersion
      // 
      this.labelSetupVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupVersion.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupVersion.Location = new System.Drawing.Point(6, 21);
      this.labelSetupVersion.Name = "labelSetupVersion";
      this.labelSetupVersion.Size = new System.Drawing.Size(90, 16);
      this.labelSetupVersion.TabIndex = 0;
      this.labelSetupVersion.Text = "Version:";
      this.labelSetupVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupVersion
      // 
      this.textBoxSetupVersion.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupVersion.Location = new System.Drawing.Point(100, 19);
      this.textBoxSetupVersion.MaxLength = 40;
      this.textBoxSetupVersion.Name = "textBoxSetupVersion";
      this.textBoxSetupVersion.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupVersion.TabIndex = 1;
      this.textBoxSetupVersion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // labelSetupDriver
      // 
      this.labelSetupDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupDriver.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupDriver.Location = new System.Drawing.Point(6, 43);
      this.labelSetupDriver.Name = "labelSetupDriver";
      this.labelSetupDriver.Size = new System.Drawing.Size(90, 16);
      this.labelSetupDriver.TabIndex = 2;
      this.labelSetupDriver.Text = "Driver:";
      this.labelSetupDriver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupDriver
      // 
      this.textBoxSetupDriver.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupDriver.Location = new System.Drawing.Point(100, 41);
      this.textBoxSetupDriver.MaxLength = 40;
      this.textBoxSetupDriver.Name = "textBoxSetupDriver";
      this.textBoxSetupDriver.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupDriver.TabIndex = 3;
      this.textBoxSetupDriver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // labelSetupVehicle
      // 
      this.labelSetupVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupVehicle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupVehicle.Location = new System.Drawing.Point(6, 65);
      this.labelSetupVehicle.Name = "labelSetupVehicle";
      this.labelSetupVehicle.Size = new System.Drawing.Size(90, 16);
      this.labelSetupVehicle.TabIndex = 4;
      this.labelSetupVehicle.Text = "Vehicle:";
      this.labelSetupVehicle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupVehicle
      // 
      this.textBoxSetupVehicle.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupVehicle.Location = new System.Drawing.Point(100, 63);
      this.textBoxSetupVehicle.MaxLength = 40;
      this.textBoxSetupVehicle.Name = "textBoxSetupVehicle";
      this.textBoxSetupVehicle.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupVehicle.TabIndex = 5;
      this.textBoxSetupVehicle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // labelSetupTrack
      // 
      this.labelSetupTrack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupTrack.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupTrack.Location = new System.Drawing.Point(6, 87);
      this.labelSetupTrack.Name = "labelSetupTrack";
      this.labelSetupTrack.Size = new System.Drawing.Size(90, 16);
      this.labelSetupTrack.TabIndex = 6;
      this.labelSetupTrack.Text = "Track Surface:";
      this.labelSetupTrack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupTrackSurface
      // 
      this.textBoxSetupTrackSurface.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupTrackSurface.Location = new System.Drawing.Point(100, 85);
      this.textBoxSetupTrackSurface.MaxLength = 40;
      this.textBoxSetupTrackSurface.Name = "textBoxSetupTrackSurface";
      this.textBoxSetupTrackSurface.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupTrackSurface.TabIndex = 7;
      this.textBoxSetupTrackSurface.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // labelSetupBattery
      // 
      this.labelSetupBattery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupBattery.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupBattery.Location = new System.Drawing.Point(6, 109);
      this.labelSetupBattery.Name = "labelSetupBattery";
      this.labelSetupBattery.Size = new System.Drawing.Size(90, 16);
      this.labelSetupBattery.TabIndex = 8;
      this.labelSetupBattery.Text = "Battery:";
      this.labelSetupBattery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupBattery
      // 
      this.textBoxSetupBattery.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupBattery.Location = new System.Drawing.Point(100, 107);
      this.textBoxSetupBattery.MaxLength = 40;
      this.textBoxSetupBattery.Name = "textBoxSetupBattery";
      this.textBoxSetupBattery.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupBattery.TabIndex = 9;
      this.textBoxSetupBattery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // labelSetupMotor
      // 
      this.labelSetupMotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupMotor.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupMotor.Location = new System.Drawing.Point(6, 131);
      this.labelSetupMotor.Name = "labelSetupMotor";
      this.labelSetupMotor.Size = new System.Drawing.Size(90, 16);
      this.labelSetupMotor.TabIndex = 10;
      this.labelSetupMotor.Text = "Motor:";
      this.labelSetupMotor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupMotor
      // 
      this.textBoxSetupMotor.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupMotor.Location = new System.Drawing.Point(100, 129);
      this.textBoxSetupMotor.MaxLength = 40;
      this.textBoxSetupMotor.Name = "textBoxSetupMotor";
      this.textBoxSetupMotor.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupMotor.TabIndex = 11;
      this.textBoxSetupMotor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // labelSetupEndbellTiming
      // 
      this.labelSetupEndbellTiming.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupEndbellTiming.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupEndbellTiming.Location = new System.Drawing.Point(6, 153);
      this.labelSetupEndbellTiming.Name = "labelSetupEndbellTiming";
      this.labelSetupEndbellTiming.Size = new System.Drawing.Size(90, 16);
      this.labelSetupEndbellTiming.TabIndex = 12;
      this.labelSetupEndbellTiming.Text = "Endbell Timing:";
      this.labelSetupEndbellTiming.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupEndbellTiming
      // 
      this.textBoxSetupEndbellTiming.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupEndbellTiming.Location = new System.Drawing.Point(100, 151);
      this.textBoxSetupEndbellTiming.MaxLength = 40;
      this.textBoxSetupEndbellTiming.Name = "textBoxSetupEndbellTiming";
      this.textBoxSetupEndbellTiming.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupEndbellTiming.TabIndex = 13;
      this.textBoxSetupEndbellTiming.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // labelSetupRotor
      // 
      this.labelSetupRotor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupRotor.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupRotor.Location = new System.Drawing.Point(6, 175);
      this.labelSetupRotor.Name = "labelSetupRotor";
      this.labelSetupRotor.Size = new System.Drawing.Size(90, 16);
      this.labelSetupRotor.TabIndex = 14;
      this.labelSetupRotor.Text = "Rotor:";
      this.labelSetupRotor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupRotor
      // 
      this.textBoxSetupRotor.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupRotor.Location = new System.Drawing.Point(100, 173);
      this.textBoxSetupRotor.MaxLength = 40;
      this.textBoxSetupRotor.Name = "textBoxSetupRotor";
      this.textBoxSetupRotor.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupRotor.TabIndex = 15;
      this.textBoxSetupRotor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // labelSetupGearing
      // 
      this.labelSetupGearing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSetupGearing.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelSetupGearing.Location = new System.Drawing.Point(6, 197);
      this.labelSetupGearing.Name = "labelSetupGearing";
      this.labelSetupGearing.Size = new System.Drawing.Size(90, 16);
      this.labelSetupGearing.TabIndex = 16;
      this.labelSetupGearing.Text = "Gearing:";
      this.labelSetupGearing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textBoxSetupGearing
      // 
      this.textBoxSetupGearing.ContextMenuStrip = this.contextMenuDummyPaste;
      this.textBoxSetupGearing.Location = new System.Drawing.Point(100, 195);
      this.textBoxSetupGearing.MaxLength = 40;
      this.textBoxSetupGearing.Name = "textBoxSetupGearing";
      this.textBoxSetupGearing.Size = new System.Drawing.Size(184, 20);
      this.textBoxSetupGearing.TabIndex = 17;
      this.textBoxSetupGearing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUserProfile_KeyPress);
      // 
      // contextMenuDummyPaste
      // 
      // Has no items: it stands in for the text boxes' own menu, so nothing can be pasted into the setup text.
      this.contextMenuDummyPaste.Name = "contextMenuDummyPaste";
      this.contextMenuDummyPaste.Size = new System.Drawing.Size(61, 4);
      // 
      // buttonLoadSetup
      // 
      this.buttonLoadSetup.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonLoadSetup.Location = new System.Drawing.Point(128, 238);
      this.buttonLoadSetup.Name = "buttonLoadSetup";
      this.buttonLoadSetup.Size = new System.Drawing.Size(70, 26);
      this.buttonLoadSetup.TabIndex = 16;
      this.buttonLoadSetup.Text = "Load Setup";
      this.toolTip2.SetToolTip(this.buttonLoadSetup, "Loads a saved setup file.  A setup\r\nfile can also be dropped on the window.");
      this.buttonLoadSetup.UseVisualStyleBackColor = true;
      this.buttonLoadSetup.Click += new System.EventHandler(this.buttonLoadUserProfile_Click);
      // 
      // buttonSaveSetup
      // 
      this.buttonSaveSetup.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonSaveSetup.Location = new System.Drawing.Point(202, 238);
      this.buttonSaveSetup.Name = "buttonSaveSetup";
      this.buttonSaveSetup.Size = new System.Drawing.Size(70, 26);
      this.buttonSaveSetup.TabIndex = 17;
      this.buttonSaveSetup.Text = "Save Setup";
      this.buttonSaveSetup.UseVisualStyleBackColor = true;
      this.buttonSaveSetup.Click += new System.EventHandler(this.buttonSaveProfile_Click);
      // 
      // buttonExportSetup
      // 
      this.buttonExportSetup.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonExportSetup.Location = new System.Drawing.Point(276, 238);
      this.buttonExportSetup.Name = "buttonExportSetup";
      this.buttonExportSetup.Size = new System.Drawing.Size(70, 26);
      this.buttonExportSetup.TabIndex = 18;
      this.buttonExportSetup.Text = "Export";
      this.buttonExportSetup.UseVisualStyleBackColor = true;
      this.buttonExportSetup.Click += new System.EventHandler(this.buttonExportSetup_Click);
      // 
      // buttonOnlineSetups
      // 
      this.buttonOnlineSetups.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonOnlineSetups.Location = new System.Drawing.Point(350, 238);
      this.buttonOnlineSetups.Name = "buttonOnlineSetups";
      this.buttonOnlineSetups.Size = new System.Drawing.Size(70, 26);
      this.buttonOnlineSetups.TabIndex = 19;
      this.buttonOnlineSetups.Text = "Online";
      this.toolTip2.SetToolTip(this.buttonOnlineSetups, "Opens the setups web page.");
      this.buttonOnlineSetups.UseVisualStyleBackColor = true;
      this.buttonOnlineSetups.Click += new System.EventHandler(this.buttonUserProfiles_Click);
      // 
      // panelBEC
      // 
      this.panelBEC.BackColor = System.Drawing.Color.Black;
      this.panelBEC.Controls.Add(this.radioButtonBEC8V);
      this.panelBEC.Controls.Add(this.radioButtonBEC6V);
      this.panelBEC.Location = new System.Drawing.Point(126, 272);
      this.panelBEC.Name = "panelBEC";
      this.panelBEC.Size = new System.Drawing.Size(146, 24);
      this.panelBEC.TabIndex = 20;
      // 
      // radioButtonBEC6V
      // 
      this.radioButtonBEC6V.Checked = true;
      this.radioButtonBEC6V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonBEC6V.ForeColor = System.Drawing.Color.White;
      this.radioButtonBEC6V.Location = new System.Drawing.Point(2, 2);
      this.radioButtonBEC6V.Name = "radioButtonBEC6V";
      this.radioButtonBEC6V.Size = new System.Drawing.Size(70, 20);
      this.radioButtonBEC6V.TabIndex = 0;
      this.radioButtonBEC6V.TabStop = true;
      this.radioButtonBEC6V.Text = "6V BEC";
      this.radioButtonBEC6V.UseVisualStyleBackColor = false;
      this.radioButtonBEC6V.CheckedChanged += new System.EventHandler(this.radioButtonBEC6V_CheckedChanged);
      // 
      // radioButtonBEC8V
      // 
      this.radioButtonBEC8V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonBEC8V.ForeColor = System.Drawing.Color.White;
      this.radioButtonBEC8V.Location = new System.Drawing.Point(74, 2);
      this.radioButtonBEC8V.Name = "radioButtonBEC8V";
      this.radioButtonBEC8V.Size = new System.Drawing.Size(70, 20);
      this.radioButtonBEC8V.TabIndex = 1;
      this.radioButtonBEC8V.TabStop = false;
      this.radioButtonBEC8V.Text = "8V BEC";
      this.radioButtonBEC8V.UseVisualStyleBackColor = false;
      this.radioButtonBEC8V.CheckedChanged += new System.EventHandler(this.radioButtonBEC8V_CheckedChanged_1);
      // 
      // panelFan
      // 
      this.panelFan.BackColor = System.Drawing.Color.Black;
      this.panelFan.Controls.Add(this.radioButtonFanTempAuto);
      this.panelFan.Controls.Add(this.radioButtonFanTempOn);
      this.panelFan.Location = new System.Drawing.Point(274, 272);
      this.panelFan.Name = "panelFan";
      this.panelFan.Size = new System.Drawing.Size(146, 24);
      this.panelFan.TabIndex = 21;
      // 
      // radioButtonFanTempAuto
      // 
      this.radioButtonFanTempAuto.Checked = true;
      this.radioButtonFanTempAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonFanTempAuto.ForeColor = System.Drawing.Color.White;
      this.radioButtonFanTempAuto.Location = new System.Drawing.Point(2, 2);
      this.radioButtonFanTempAuto.Name = "radioButtonFanTempAuto";
      this.radioButtonFanTempAuto.Size = new System.Drawing.Size(78, 20);
      this.radioButtonFanTempAuto.TabIndex = 0;
      this.radioButtonFanTempAuto.TabStop = true;
      this.radioButtonFanTempAuto.Text = "Fan Auto";
      this.radioButtonFanTempAuto.UseVisualStyleBackColor = false;
      this.radioButtonFanTempAuto.CheckedChanged += new System.EventHandler(this.radioButtonFanTempAuto_CheckedChanged);
      // 
      // radioButtonFanTempOn
      // 
      this.radioButtonFanTempOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.radioButtonFanTempOn.ForeColor = System.Drawing.Color.White;
      this.radioButtonFanTempOn.Location = new System.Drawing.Point(82, 2);
      this.radioButtonFanTempOn.Name = "radioButtonFanTempOn";
      this.radioButtonFanTempOn.Size = new System.Drawing.Size(62, 20);
      this.radioButtonFanTempOn.TabIndex = 1;
      this.radioButtonFanTempOn.TabStop = false;
      this.radioButtonFanTempOn.Text = "Fan On";
      this.radioButtonFanTempOn.UseVisualStyleBackColor = false;
      this.radioButtonFanTempOn.CheckedChanged += new System.EventHandler(this.radioButtonFanTempOn_CheckedChanged);
      // 
      // checkBoxMotorReverse
      // 
      this.checkBoxMotorReverse.ContextMenuStrip = this.contextMenuMotorDirection;
      this.checkBoxMotorReverse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxMotorReverse.ForeColor = System.Drawing.Color.White;
      this.checkBoxMotorReverse.Location = new System.Drawing.Point(130, 302);
      this.checkBoxMotorReverse.Name = "checkBoxMotorReverse";
      this.checkBoxMotorReverse.Size = new System.Drawing.Size(140, 20);
      this.checkBoxMotorReverse.TabIndex = 22;
      this.checkBoxMotorReverse.TabStop = false;
      this.checkBoxMotorReverse.Text = "Reverse Direction";
      this.toolTip2.SetToolTip(this.checkBoxMotorReverse, "Reverses the motor's direction\r\nof rotation.");
      this.checkBoxMotorReverse.UseVisualStyleBackColor = false;
      this.checkBoxMotorReverse.CheckedChanged += new System.EventHandler(this.checkBoxMotorReverse_CheckedChanged);
      // 
      // checkBox1SLipo
      // 
      this.checkBox1SLipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBox1SLipo.ForeColor = System.Drawing.Color.White;
      this.checkBox1SLipo.Location = new System.Drawing.Point(278, 302);
      this.checkBox1SLipo.Name = "checkBox1SLipo";
      this.checkBox1SLipo.Size = new System.Drawing.Size(140, 20);
      this.checkBox1SLipo.TabIndex = 23;
      this.checkBox1SLipo.TabStop = false;
      this.checkBox1SLipo.Text = "1S LiPo";
      this.toolTip2.SetToolTip(this.checkBox1SLipo, "Sets the speed control up for a\r\none-cell LiPo battery.");
      this.checkBox1SLipo.UseVisualStyleBackColor = false;
      this.checkBox1SLipo.CheckedChanged += new System.EventHandler(this.checkBox1SLipo_CheckedChanged);
      // The LiPo values of firmware before custom profiles; kept hidden.
      // 
      // label4
      // 
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label4.Location = new System.Drawing.Point(4, 316);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(96, 14);
      this.label4.TabIndex = 24;
      this.label4.Text = "Throttle Reduce";
      this.label4.Visible = false;
      // 
      // textBox1
      // 
      this.textBox1.Location = new System.Drawing.Point(4, 330);
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(40, 20);
      this.textBox1.TabIndex = 25;
      this.textBox1.Visible = false;
      // 
      // label5
      // 
      this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label5.Location = new System.Drawing.Point(104, 316);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(96, 14);
      this.label5.TabIndex = 26;
      this.label5.Text = "10V Boost";
      this.label5.Visible = false;
      // 
      // textBox2
      // 
      this.textBox2.Location = new System.Drawing.Point(104, 330);
      this.textBox2.Name = "textBox2";
      this.textBox2.Size = new System.Drawing.Size(40, 20);
      this.textBox2.TabIndex = 27;
      this.textBox2.Visible = false;
      // 
      // label6
      // 
      this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label6.Location = new System.Drawing.Point(204, 316);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(96, 14);
      this.label6.TabIndex = 28;
      this.label6.Text = "Pulse Skip Volts";
      this.label6.Visible = false;
      // 
      // textBox3
      // 
      this.textBox3.Location = new System.Drawing.Point(204, 330);
      this.textBox3.Name = "textBox3";
      this.textBox3.Size = new System.Drawing.Size(40, 20);
      this.textBox3.TabIndex = 29;
      this.textBox3.Visible = false;
      // 
      // label7
      // 
      this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label7.Location = new System.Drawing.Point(304, 316);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(96, 14);
      this.label7.TabIndex = 30;
      this.label7.Text = "Pulse Skip Count";
      this.label7.Visible = false;
      // 
      // textBox4
      // 
      this.textBox4.Location = new System.Drawing.Point(304, 330);
      this.textBox4.Name = "textBox4";
      this.textBox4.Size = new System.Drawing.Size(40, 20);
      this.textBox4.TabIndex = 31;
      this.textBox4.Visible = false;
      // 
      // label8
      // 
      this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label8.Location = new System.Drawing.Point(404, 316);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(16, 14);
      this.label8.TabIndex = 32;
      this.label8.Text = "";
      this.label8.Visible = false;
    }

    /// <summary>
    /// Builds the timing panel (timing profile group, timing advance column, the boost group that
    /// also holds the RPM fields, the turbo group and the drive mode checkboxes) and the dash page
    /// (the motion picture with its numbers, and one line per setting below it).
    /// </summary>
    private void InitializeComponentPart4()
    {
      // 
      // panelTiming
      // 
      this.panelTiming.BackColor = System.Drawing.Color.Black;
      this.panelTiming.Controls.Add(this.groupBoxTiming);
      this.panelTiming.Controls.Add(this.upbuttonTimingAdvance);
      this.panelTiming.Controls.Add(this.labelTimingAdvanceLED);
      this.panelTiming.Controls.Add(this.trackBarTimingAdvance);
      this.panelTiming.Controls.Add(this.labelTimingAdvance);
      this.panelTiming.Controls.Add(this.downbuttonTimingAdvance);
      this.panelTiming.Controls.Add(this.groupBoxBoost);
      this.panelTiming.Controls.Add(this.groupBoxTurbo);
      this.panelTiming.Controls.Add(this.checkBoxSensoredOnly);
      this.panelTiming.Controls.Add(this.checkBoxDualDriveMode);
      this.panelTiming.Controls.Add(this.checkBoxRX8sensored);
      this.panelTiming.Controls.Add(this.checkBoxSpecMode);
      this.panelTiming.Location = new System.Drawing.Point(0, 0);
      this.panelTiming.Name = "panelTiming";
      this.panelTiming.Size = new System.Drawing.Size(424, 338);
      this.panelTiming.TabIndex = 0;
      // 
      // groupBoxTiming
      // 
      this.groupBoxTiming.BackColor = System.Drawing.Color.Black;
      this.groupBoxTiming.Controls.Add(this.upbuttonTimingProfile);
      this.groupBoxTiming.Controls.Add(this.labelTimingProfileLED);
      this.groupBoxTiming.Controls.Add(this.trackBarTimingProfile);
      this.groupBoxTiming.Controls.Add(this.labelTimingProfile);
      this.groupBoxTiming.Controls.Add(this.downbuttonTimingProfile);
      this.groupBoxTiming.ForeColor = System.Drawing.Color.White;
      this.groupBoxTiming.Location = new System.Drawing.Point(4, 2);
      this.groupBoxTiming.Name = "groupBoxTiming";
      this.groupBoxTiming.Size = new System.Drawing.Size(62, 250);
      this.groupBoxTiming.TabIndex = 0;
      this.groupBoxTiming.Text = "Profile";
      // 
      // upbuttonTimingProfile
      // 
      this.upbuttonTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonTimingProfile.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonTimingProfile.Location = new System.Drawing.Point(15, 18);
      this.upbuttonTimingProfile.Name = "upbuttonTimingProfile";
      this.upbuttonTimingProfile.Size = new System.Drawing.Size(32, 32);
      this.upbuttonTimingProfile.TabIndex = 0;
      this.upbuttonTimingProfile.TabStop = false;
      this.upbuttonTimingProfile.Text = "^";
      this.upbuttonTimingProfile.UseVisualStyleBackColor = true;
      this.upbuttonTimingProfile.Click += new System.EventHandler(this.upbuttonTimingProfile_Click);
      // 
      // labelTimingProfileLED
      // 
      this.labelTimingProfileLED.BackColor = System.Drawing.Color.Black;
      this.labelTimingProfileLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTimingProfileLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTimingProfileLED.Location = new System.Drawing.Point(13, 53);
      this.labelTimingProfileLED.Name = "labelTimingProfileLED";
      this.labelTimingProfileLED.Size = new System.Drawing.Size(36, 22);
      this.labelTimingProfileLED.TabIndex = 1;
      this.labelTimingProfileLED.Text = "TP";
      this.labelTimingProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarTimingProfile
      // 
      this.trackBarTimingProfile.Location = new System.Drawing.Point(16, 78);
      this.trackBarTimingProfile.Maximum = TPROMAX;
      this.trackBarTimingProfile.Minimum = TPROMIN;
      this.trackBarTimingProfile.Name = "trackBarTimingProfile";
      this.trackBarTimingProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarTimingProfile.Size = new System.Drawing.Size(45, 105);
      this.trackBarTimingProfile.SmallChange = 1;
      this.trackBarTimingProfile.TabIndex = 2;
      this.trackBarTimingProfile.TabStop = false;
      this.trackBarTimingProfile.Scroll += new System.EventHandler(this.trackBarTimingProfile_Scroll);
      // 
      // labelTimingProfile
      // 
      this.labelTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTimingProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTimingProfile.Location = new System.Drawing.Point(7, 184);
      this.labelTimingProfile.Name = "labelTimingProfile";
      this.labelTimingProfile.Size = new System.Drawing.Size(48, 24);
      this.labelTimingProfile.TabIndex = 3;
      this.labelTimingProfile.Text = "Timing\r\nProfile";
      this.labelTimingProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelTimingProfile, "Profiles 1 to 5 are fixed timing\r\nsettings.  C1 and C2 are custom\r\nprofiles: their advance, boost,\r\nturbo and RPM values are set on\r\nthis page and kept apart.");
      // 
      // downbuttonTimingProfile
      // 
      this.downbuttonTimingProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonTimingProfile.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonTimingProfile.Location = new System.Drawing.Point(15, 211);
      this.downbuttonTimingProfile.Name = "downbuttonTimingProfile";
      this.downbuttonTimingProfile.Size = new System.Drawing.Size(32, 32);
      this.downbuttonTimingProfile.TabIndex = 4;
      this.downbuttonTimingProfile.TabStop = false;
      this.downbuttonTimingProfile.Text = "v";
      this.downbuttonTimingProfile.UseVisualStyleBackColor = true;
      this.downbuttonTimingProfile.Click += new System.EventHandler(this.downbuttonTimingProfile_Click);
      // 
      // upbuttonTimingAdvance
      // 
      this.upbuttonTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonTimingAdvance.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonTimingAdvance.Location = new System.Drawing.Point(84, 20);
      this.upbuttonTimingAdvance.Name = "upbuttonTimingAdvance";
      this.upbuttonTimingAdvance.Size = new System.Drawing.Size(32, 32);
      this.upbuttonTimingAdvance.TabIndex = 1;
      this.upbuttonTimingAdvance.TabStop = false;
      this.upbuttonTimingAdvance.Text = "^";
      this.upbuttonTimingAdvance.UseVisualStyleBackColor = true;
      this.upbuttonTimingAdvance.Click += new System.EventHandler(this.upbuttonTimingAdvance_Click);
      // 
      // labelTimingAdvanceLED
      // 
      this.labelTimingAdvanceLED.BackColor = System.Drawing.Color.Black;
      this.labelTimingAdvanceLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTimingAdvanceLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTimingAdvanceLED.Location = new System.Drawing.Point(82, 55);
      this.labelTimingAdvanceLED.Name = "labelTimingAdvanceLED";
      this.labelTimingAdvanceLED.Size = new System.Drawing.Size(36, 22);
      this.labelTimingAdvanceLED.TabIndex = 2;
      this.labelTimingAdvanceLED.Text = "TA";
      this.labelTimingAdvanceLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarTimingAdvance
      // 
      this.trackBarTimingAdvance.ContextMenuStrip = this.contextMenuTimingAdvance;
      this.trackBarTimingAdvance.Location = new System.Drawing.Point(85, 80);
      this.trackBarTimingAdvance.Maximum = TAMAX;
      this.trackBarTimingAdvance.Minimum = TAMIN;
      this.trackBarTimingAdvance.Name = "trackBarTimingAdvance";
      this.trackBarTimingAdvance.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarTimingAdvance.Size = new System.Drawing.Size(45, 105);
      this.trackBarTimingAdvance.SmallChange = 5;
      this.trackBarTimingAdvance.TabIndex = 3;
      this.trackBarTimingAdvance.TabStop = false;
      this.trackBarTimingAdvance.TickFrequency = 10;
      this.toolTip1.SetToolTip(this.trackBarTimingAdvance, "Right Click Sliders\r\nfor more options!");
      this.trackBarTimingAdvance.Scroll += new System.EventHandler(this.trackBarTimingAdvance_Scroll);
      // 
      // labelTimingAdvance
      // 
      this.labelTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTimingAdvance.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTimingAdvance.Location = new System.Drawing.Point(76, 186);
      this.labelTimingAdvance.Name = "labelTimingAdvance";
      this.labelTimingAdvance.Size = new System.Drawing.Size(48, 24);
      this.labelTimingAdvance.TabIndex = 4;
      this.labelTimingAdvance.Text = "Timing\r\nAdvance";
      this.labelTimingAdvance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelTimingAdvance, "Timing Advance adds motor timing.\r\nHigher values give more top speed\r\nand more heat.");
      // 
      // downbuttonTimingAdvance
      // 
      this.downbuttonTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonTimingAdvance.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonTimingAdvance.Location = new System.Drawing.Point(84, 213);
      this.downbuttonTimingAdvance.Name = "downbuttonTimingAdvance";
      this.downbuttonTimingAdvance.Size = new System.Drawing.Size(32, 32);
      this.downbuttonTimingAdvance.TabIndex = 5;
      this.downbuttonTimingAdvance.TabStop = false;
      this.downbuttonTimingAdvance.Text = "v";
      this.downbuttonTimingAdvance.UseVisualStyleBackColor = true;
      this.downbuttonTimingAdvance.Click += new System.EventHandler(this.downbuttonTimingAdvance_Click);
      // 
      // contextMenuTimingAdvance
      // 
      this.contextMenuTimingAdvance.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuTimingAdvance.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuTimingAdvance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuTimingAdvance.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator9,
            this.toolStripTimingAdvanceComboBox});
      this.contextMenuTimingAdvance.Name = "contextMenuTimingAdvance";
      this.contextMenuTimingAdvance.ShowImageMargin = false;
      this.contextMenuTimingAdvance.Size = new System.Drawing.Size(146, 160);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem1.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem1.Text = "&Maximum";
      this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItemTimingAdvanceMax_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem2.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem2.Text = "Mi&nimum";
      this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItemTimingAdvanceMin_Click);
      // 
      // toolStripMenuItem3
      // 
      this.toolStripMenuItem3.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem3.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      this.toolStripMenuItem3.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItem3.Text = "&Default";
      this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItemTimingAdvanceDefault_Click);
      // 
      // toolStripSeparator9
      // 
      this.toolStripSeparator9.Name = "toolStripSeparator9";
      this.toolStripSeparator9.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripTimingAdvanceComboBox
      // 
      this.toolStripTimingAdvanceComboBox.AutoSize = false;
      this.toolStripTimingAdvanceComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStripTimingAdvanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.toolStripTimingAdvanceComboBox.DropDownWidth = 80;
      this.toolStripTimingAdvanceComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.toolStripTimingAdvanceComboBox.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripTimingAdvanceComboBox.IntegralHeight = false;
      this.toolStripTimingAdvanceComboBox.Items.AddRange(new object[] {
            "21.5T",
            "17.5T",
            "13.5T",
            "10.5T",
            "9.5T",
            "8.5T",
            "7.5T",
            "6.5T",
            "5.5T",
            "4.5T",
            "3.5T",
            "2.5T",
            "Neutral"});
      this.toolStripTimingAdvanceComboBox.MaxDropDownItems = 13;
      this.toolStripTimingAdvanceComboBox.Name = "toolStripTimingAdvanceComboBox";
      this.toolStripTimingAdvanceComboBox.Size = new System.Drawing.Size(110, 80);
      this.toolStripTimingAdvanceComboBox.Text = "Motor Turns";
      this.toolStripTimingAdvanceComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripTimingAdvanceComboBox_Changed);
      // 
      // groupBoxBoost
      // 
      this.groupBoxBoost.BackColor = System.Drawing.Color.Black;
      this.groupBoxBoost.Controls.Add(this.upbuttonBoost);
      this.groupBoxBoost.Controls.Add(this.labelBoostLED);
      this.groupBoxBoost.Controls.Add(this.trackBarBoost);
      this.groupBoxBoost.Controls.Add(this.labelBoost);
      this.groupBoxBoost.Controls.Add(this.downbuttonBoost);
      this.groupBoxBoost.Controls.Add(this.labelEndRPM);
      this.groupBoxBoost.Controls.Add(this.textBoxEndRPM);
      this.groupBoxBoost.Controls.Add(this.buttonCalcRPM);
      this.groupBoxBoost.Controls.Add(this.labelStartRPM);
      this.groupBoxBoost.Controls.Add(this.listBoxStartRPM);
      this.groupBoxBoost.Controls.Add(this.listBoxEndRPM);
      this.groupBoxBoost.ForeColor = System.Drawing.Color.White;
      this.groupBoxBoost.Location = new System.Drawing.Point(128, 2);
      this.groupBoxBoost.Name = "groupBoxBoost";
      this.groupBoxBoost.Size = new System.Drawing.Size(146, 250);
      this.groupBoxBoost.TabIndex = 6;
      this.groupBoxBoost.Text = "Boost";
      // 
      // upbuttonBoost
      // 
      this.upbuttonBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonBoost.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonBoost.Location = new System.Drawing.Point(15, 18);
      this.upbuttonBoost.Name = "upbuttonBoost";
      this.upbuttonBoost.Size = new System.Drawing.Size(32, 32);
      this.upbuttonBoost.TabIndex = 0;
      this.upbuttonBoost.TabStop = false;
      this.upbuttonBoost.Text = "^";
      this.upbuttonBoost.UseVisualStyleBackColor = true;
      this.upbuttonBoost.Click += new System.EventHandler(this.upbuttonBoost_Click);
      // 
      // labelBoostLED
      // 
      this.labelBoostLED.BackColor = System.Drawing.Color.Black;
      this.labelBoostLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBoostLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelBoostLED.Location = new System.Drawing.Point(13, 53);
      this.labelBoostLED.Name = "labelBoostLED";
      this.labelBoostLED.Size = new System.Drawing.Size(36, 22);
      this.labelBoostLED.TabIndex = 1;
      this.labelBoostLED.Text = "BST";
      this.labelBoostLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarBoost
      // 
      this.trackBarBoost.Location = new System.Drawing.Point(16, 78);
      this.trackBarBoost.Maximum = BSTMAX;
      this.trackBarBoost.Minimum = BSTMIN;
      this.trackBarBoost.Name = "trackBarBoost";
      this.trackBarBoost.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarBoost.Size = new System.Drawing.Size(45, 105);
      this.trackBarBoost.SmallChange = 5;
      this.trackBarBoost.TabIndex = 2;
      this.trackBarBoost.TabStop = false;
      this.trackBarBoost.TickFrequency = 5;
      this.trackBarBoost.Scroll += new System.EventHandler(this.trackBarBoost_Scroll);
      // 
      // labelBoost
      // 
      this.labelBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelBoost.Location = new System.Drawing.Point(7, 184);
      this.labelBoost.Name = "labelBoost";
      this.labelBoost.Size = new System.Drawing.Size(48, 24);
      this.labelBoost.TabIndex = 3;
      this.labelBoost.Text = "Boost";
      this.labelBoost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelBoost, "Boost adds timing between the\r\nstart and end RPM.");
      // 
      // downbuttonBoost
      // 
      this.downbuttonBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonBoost.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonBoost.Location = new System.Drawing.Point(15, 211);
      this.downbuttonBoost.Name = "downbuttonBoost";
      this.downbuttonBoost.Size = new System.Drawing.Size(32, 32);
      this.downbuttonBoost.TabIndex = 4;
      this.downbuttonBoost.TabStop = false;
      this.downbuttonBoost.Text = "v";
      this.downbuttonBoost.UseVisualStyleBackColor = true;
      this.downbuttonBoost.Click += new System.EventHandler(this.downbuttonBoost_Click);
      // 
      // labelEndRPM
      // 
      this.labelEndRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelEndRPM.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelEndRPM.Location = new System.Drawing.Point(62, 18);
      this.labelEndRPM.Name = "labelEndRPM";
      this.labelEndRPM.Size = new System.Drawing.Size(78, 14);
      this.labelEndRPM.TabIndex = 5;
      this.labelEndRPM.Text = "End RPM";
      this.toolTip2.SetToolTip(this.labelEndRPM, "The RPM at which boost is fully\r\napplied.  Right click for presets.");
      // 
      // textBoxEndRPM
      // 
      this.textBoxEndRPM.ContextMenuStrip = this.contextMenuEndRPMs;
      this.textBoxEndRPM.Location = new System.Drawing.Point(62, 34);
      this.textBoxEndRPM.MaxLength = 6;
      this.textBoxEndRPM.Name = "textBoxEndRPM";
      this.textBoxEndRPM.Size = new System.Drawing.Size(78, 20);
      this.textBoxEndRPM.TabIndex = 6;
      this.textBoxEndRPM.TextChanged += new System.EventHandler(this.updateStartRPMValuesWhenEndRPMChanges);
      this.textBoxEndRPM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEndRPM_KeyPress);
      this.textBoxEndRPM.Leave += new System.EventHandler(this.textBoxEndRPM_Leave);
      // 
      // contextMenuEndRPMs
      // 
      this.contextMenuEndRPMs.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuEndRPMs.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuEndRPMs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuEndRPMs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripSeparator12,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20});
      this.contextMenuEndRPMs.Name = "contextMenuEndRPMs";
      this.contextMenuEndRPMs.ShowImageMargin = false;
      this.contextMenuEndRPMs.Size = new System.Drawing.Size(110, 164);
      // 
      // toolStripMenuItem14
      // 
      this.toolStripMenuItem14.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem14.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem14.Name = "toolStripMenuItem14";
      this.toolStripMenuItem14.Size = new System.Drawing.Size(109, 22);
      this.toolStripMenuItem14.Text = "3500 RPM";
      this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
      // 
      // toolStripMenuItem15
      // 
      this.toolStripMenuItem15.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem15.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem15.Name = "toolStripMenuItem15";
      this.toolStripMenuItem15.Size = new System.Drawing.Size(109, 22);
      this.toolStripMenuItem15.Text = "4000 RPM";
      this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
      // 
      // toolStripMenuItem16
      // 
      this.toolStripMenuItem16.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem16.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem16.Name = "toolStripMenuItem16";
      this.toolStripMenuItem16.Size = new System.Drawing.Size(109, 22);
      this.toolStripMenuItem16.Text = "4500 RPM";
      this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
      // 
      // toolStripSeparator12
      // 
      this.toolStripSeparator12.Name = "toolStripSeparator12";
      this.toolStripSeparator12.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripMenuItem17
      // 
      this.toolStripMenuItem17.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem17.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem17.Name = "toolStripMenuItem17";
      this.toolStripMenuItem17.Size = new System.Drawing.Size(109, 22);
      this.toolStripMenuItem17.Text = "4000 RPM";
      this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
      // 
      // toolStripMenuItem18
      // 
      this.toolStripMenuItem18.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem18.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem18.Name = "toolStripMenuItem18";
      this.toolStripMenuItem18.Size = new System.Drawing.Size(109, 22);
      this.toolStripMenuItem18.Text = "4500 RPM";
      this.toolStripMenuItem18.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
      // 
      // toolStripMenuItem19
      // 
      this.toolStripMenuItem19.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem19.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem19.Name = "toolStripMenuItem19";
      this.toolStripMenuItem19.Size = new System.Drawing.Size(109, 22);
      this.toolStripMenuItem19.Text = "5000 RPM";
      this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
      // 
      // toolStripMenuItem20
      // 
      this.toolStripMenuItem20.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItem20.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItem20.Name = "toolStripMenuItem20";
      this.toolStripMenuItem20.Size = new System.Drawing.Size(109, 22);
      this.toolStripMenuItem20.Text = "5500 RPM";
      this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
      // 
      // buttonCalcRPM
      // 
      this.buttonCalcRPM.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonCalcRPM.Location = new System.Drawing.Point(62, 58);
      this.buttonCalcRPM.Name = "buttonCalcRPM";
      this.buttonCalcRPM.Size = new System.Drawing.Size(78, 24);
      this.buttonCalcRPM.TabIndex = 7;
      this.buttonCalcRPM.Text = "Calc RPM";
      this.toolTip2.SetToolTip(this.buttonCalcRPM, "Checks the End RPM and fills the\r\nStart RPM list from it.");
      this.buttonCalcRPM.UseVisualStyleBackColor = true;
      this.buttonCalcRPM.Click += new System.EventHandler(this.buttonCalcRPM_Click);
      // 
      // labelStartRPM
      // 
      this.labelStartRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelStartRPM.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelStartRPM.Location = new System.Drawing.Point(62, 90);
      this.labelStartRPM.Name = "labelStartRPM";
      this.labelStartRPM.Size = new System.Drawing.Size(78, 14);
      this.labelStartRPM.TabIndex = 8;
      this.labelStartRPM.Text = "Start RPM";
      // 
      // listBoxStartRPM
      // 
      this.listBoxStartRPM.FormattingEnabled = true;
      this.listBoxStartRPM.Location = new System.Drawing.Point(62, 106);
      this.listBoxStartRPM.Name = "listBoxStartRPM";
      this.listBoxStartRPM.Size = new System.Drawing.Size(78, 69);
      this.listBoxStartRPM.TabIndex = 9;
      this.listBoxStartRPM.SelectedValueChanged += new System.EventHandler(this.listBoxStartRPM_SelectedValueChanged);
      // 
      // listBoxEndRPM
      // 
      // Not used by the form; hidden.
      this.listBoxEndRPM.FormattingEnabled = true;
      this.listBoxEndRPM.Location = new System.Drawing.Point(62, 180);
      this.listBoxEndRPM.Name = "listBoxEndRPM";
      this.listBoxEndRPM.Size = new System.Drawing.Size(78, 30);
      this.listBoxEndRPM.TabIndex = 10;
      this.listBoxEndRPM.Visible = false;
      // 
      // groupBoxTurbo
      // 
      this.groupBoxTurbo.BackColor = System.Drawing.Color.Black;
      this.groupBoxTurbo.Controls.Add(this.upbuttonTurbo);
      this.groupBoxTurbo.Controls.Add(this.labelTurboBoostLED);
      this.groupBoxTurbo.Controls.Add(this.trackBarTurboBoost);
      this.groupBoxTurbo.Controls.Add(this.labelTurboBoost);
      this.groupBoxTurbo.Controls.Add(this.downbuttonTurbo);
      this.groupBoxTurbo.Controls.Add(this.labelTurboDelay);
      this.groupBoxTurbo.Controls.Add(this.numericUpDown3);
      this.groupBoxTurbo.Controls.Add(this.labelTurboRamp);
      this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboRamp);
      this.groupBoxTurbo.Controls.Add(this.labelTurboDecay);
      this.groupBoxTurbo.Controls.Add(this.numericUpDownTurboDecay);
      this.groupBoxTurbo.Controls.Add(this.labelTurboControls);
      this.groupBoxTurbo.ForeColor = System.Drawing.Color.White;
      this.groupBoxTurbo.Location = new System.Drawing.Point(278, 2);
      this.groupBoxTurbo.Name = "groupBoxTurbo";
      this.groupBoxTurbo.Size = new System.Drawing.Size(144, 250);
      this.groupBoxTurbo.TabIndex = 7;
      this.groupBoxTurbo.Text = "Turbo";
      // 
      // upbuttonTurbo
      // 
      this.upbuttonTurbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonTurbo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.upbuttonTurbo.Location = new System.Drawing.Point(15, 18);
      this.upbuttonTurbo.Name = "upbuttonTurbo";
      this.upbuttonTurbo.Size = new System.Drawing.Size(32, 32);
      this.upbuttonTurbo.TabIndex = 0;
      this.upbuttonTurbo.TabStop = false;
      this.upbuttonTurbo.Text = "^";
      this.upbuttonTurbo.UseVisualStyleBackColor = true;
      this.upbuttonTurbo.Click += new System.EventHandler(this.upbuttonTurbo_Click);
      // 
      // labelTurboBoostLED
      // 
      this.labelTurboBoostLED.BackColor = System.Drawing.Color.Black;
      this.labelTurboBoostLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTurboBoostLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTurboBoostLED.Location = new System.Drawing.Point(13, 53);
      this.labelTurboBoostLED.Name = "labelTurboBoostLED";
      this.labelTurboBoostLED.Size = new System.Drawing.Size(36, 22);
      this.labelTurboBoostLED.TabIndex = 1;
      this.labelTurboBoostLED.Text = "TB";
      this.labelTurboBoostLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarTurboBoost
      // 
      this.trackBarTurboBoost.Location = new System.Drawing.Point(16, 78);
      this.trackBarTurboBoost.Maximum = TBMAX;
      this.trackBarTurboBoost.Minimum = TBMIN;
      this.trackBarTurboBoost.Name = "trackBarTurboBoost";
      this.trackBarTurboBoost.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarTurboBoost.Size = new System.Drawing.Size(45, 105);
      this.trackBarTurboBoost.SmallChange = 1;
      this.trackBarTurboBoost.TabIndex = 2;
      this.trackBarTurboBoost.TabStop = false;
      this.trackBarTurboBoost.TickFrequency = 2;
      this.trackBarTurboBoost.Scroll += new System.EventHandler(this.trackBarTurboBoost_Scroll);
      // 
      // labelTurboBoost
      // 
      this.labelTurboBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTurboBoost.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTurboBoost.Location = new System.Drawing.Point(7, 184);
      this.labelTurboBoost.Name = "labelTurboBoost";
      this.labelTurboBoost.Size = new System.Drawing.Size(48, 24);
      this.labelTurboBoost.TabIndex = 3;
      this.labelTurboBoost.Text = "Turbo\r\nBoost";
      this.labelTurboBoost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelTurboBoost, "Turbo adds timing at full throttle\r\nafter the turbo delay.");
      // 
      // downbuttonTurbo
      // 
      this.downbuttonTurbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonTurbo.ForeColor = System.Drawing.SystemColors.ControlText;
      this.downbuttonTurbo.Location = new System.Drawing.Point(15, 211);
      this.downbuttonTurbo.Name = "downbuttonTurbo";
      this.downbuttonTurbo.Size = new System.Drawing.Size(32, 32);
      this.downbuttonTurbo.TabIndex = 4;
      this.downbuttonTurbo.TabStop = false;
      this.downbuttonTurbo.Text = "v";
      this.downbuttonTurbo.UseVisualStyleBackColor = true;
      this.downbuttonTurbo.Click += new System.EventHandler(this.downbuttonTurbo_Click);
      // 
      // labelTurboDelay
      // 
      this.labelTurboDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTurboDelay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTurboDelay.Location = new System.Drawing.Point(62, 18);
      this.labelTurboDelay.Name = "labelTurboDelay";
      this.labelTurboDelay.Size = new System.Drawing.Size(78, 14);
      this.labelTurboDelay.TabIndex = 5;
      this.labelTurboDelay.Text = "Turbo Delay";
      this.toolTip2.SetToolTip(this.labelTurboDelay, "Seconds at full throttle before\r\nturbo comes in.");
      // 
      // numericUpDown3
      // 
      this.numericUpDown3.DecimalPlaces = 2;
      this.numericUpDown3.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
      this.numericUpDown3.Location = new System.Drawing.Point(62, 34);
      this.numericUpDown3.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
      this.numericUpDown3.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            131072});
      this.numericUpDown3.Name = "numericUpDown3";
      this.numericUpDown3.Size = new System.Drawing.Size(70, 20);
      this.numericUpDown3.TabIndex = 6;
      this.numericUpDown3.TabStop = false;
      this.numericUpDown3.Value = new decimal(new int[] {
            2,
            0,
            0,
            131072});
      this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
      // 
      // labelTurboRamp
      // 
      this.labelTurboRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTurboRamp.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTurboRamp.Location = new System.Drawing.Point(62, 62);
      this.labelTurboRamp.Name = "labelTurboRamp";
      this.labelTurboRamp.Size = new System.Drawing.Size(78, 14);
      this.labelTurboRamp.TabIndex = 7;
      this.labelTurboRamp.Text = "Turbo Ramp";
      this.toolTip2.SetToolTip(this.labelTurboRamp, "How quickly turbo is added.");
      // 
      // numericUpDownTurboRamp
      // 
      this.numericUpDownTurboRamp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownTurboRamp.Location = new System.Drawing.Point(62, 78);
      this.numericUpDownTurboRamp.Maximum = MAX_TURBO_RAMP;
      this.numericUpDownTurboRamp.Minimum = MIN_TURBO_RAMP;
      this.numericUpDownTurboRamp.Name = "numericUpDownTurboRamp";
      this.numericUpDownTurboRamp.Size = new System.Drawing.Size(70, 20);
      this.numericUpDownTurboRamp.TabIndex = 8;
      this.numericUpDownTurboRamp.TabStop = false;
      this.numericUpDownTurboRamp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownTurboRamp.ValueChanged += new System.EventHandler(this.numericUpDownTurboRamp_ValueChanged);
      // Turbo decay and the turbo note are not used by the form and stay hidden.
      // 
      // labelTurboDecay
      // 
      this.labelTurboDecay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTurboDecay.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTurboDecay.Location = new System.Drawing.Point(62, 106);
      this.labelTurboDecay.Name = "labelTurboDecay";
      this.labelTurboDecay.Size = new System.Drawing.Size(78, 14);
      this.labelTurboDecay.TabIndex = 9;
      this.labelTurboDecay.Text = "Turbo Decay";
      this.labelTurboDecay.Visible = false;
      // 
      // numericUpDownTurboDecay
      // 
      this.numericUpDownTurboDecay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numericUpDownTurboDecay.Location = new System.Drawing.Point(62, 122);
      this.numericUpDownTurboDecay.Maximum = MAX_TURBO_DECAY;
      this.numericUpDownTurboDecay.Minimum = MIN_TURBO_DECAY;
      this.numericUpDownTurboDecay.Name = "numericUpDownTurboDecay";
      this.numericUpDownTurboDecay.Size = new System.Drawing.Size(70, 20);
      this.numericUpDownTurboDecay.TabIndex = 10;
      this.numericUpDownTurboDecay.TabStop = false;
      this.numericUpDownTurboDecay.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
      this.numericUpDownTurboDecay.Visible = false;
      // 
      // labelTurboControls
      // 
      this.labelTurboControls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTurboControls.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTurboControls.Location = new System.Drawing.Point(62, 150);
      this.labelTurboControls.Name = "labelTurboControls";
      this.labelTurboControls.Size = new System.Drawing.Size(78, 40);
      this.labelTurboControls.TabIndex = 11;
      this.labelTurboControls.Text = "Turbo needs a custom profile.";
      this.labelTurboControls.Visible = false;
      // 
      // checkBoxSensoredOnly
      // 
      this.checkBoxSensoredOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxSensoredOnly.ForeColor = System.Drawing.Color.White;
      this.checkBoxSensoredOnly.Location = new System.Drawing.Point(8, 258);
      this.checkBoxSensoredOnly.Name = "checkBoxSensoredOnly";
      this.checkBoxSensoredOnly.Size = new System.Drawing.Size(130, 20);
      this.checkBoxSensoredOnly.TabIndex = 8;
      this.checkBoxSensoredOnly.TabStop = false;
      this.checkBoxSensoredOnly.Text = "Sensored Only";
      this.toolTip2.SetToolTip(this.checkBoxSensoredOnly, "Runs the motor in sensored mode\r\nonly; boost and turbo become\r\navailable.");
      this.checkBoxSensoredOnly.UseVisualStyleBackColor = false;
      this.checkBoxSensoredOnly.CheckedChanged += new System.EventHandler(this.checkBoxSensoredOnly_CheckedChanged);
      // 
      // checkBoxDualDriveMode
      // 
      this.checkBoxDualDriveMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxDualDriveMode.ForeColor = System.Drawing.Color.White;
      this.checkBoxDualDriveMode.Location = new System.Drawing.Point(142, 258);
      this.checkBoxDualDriveMode.Name = "checkBoxDualDriveMode";
      this.checkBoxDualDriveMode.Size = new System.Drawing.Size(130, 20);
      this.checkBoxDualDriveMode.TabIndex = 9;
      this.checkBoxDualDriveMode.TabStop = false;
      this.checkBoxDualDriveMode.Text = "Dual Drive";
      this.toolTip2.SetToolTip(this.checkBoxDualDriveMode, "Sensored at low speed and\r\nsensorless above it.");
      this.checkBoxDualDriveMode.UseVisualStyleBackColor = false;
      this.checkBoxDualDriveMode.CheckedChanged += new System.EventHandler(this.checkBoxDualDriveMode_CheckedChanged);
      // 
      // checkBoxRX8sensored
      // 
      this.checkBoxRX8sensored.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxRX8sensored.ForeColor = System.Drawing.Color.White;
      this.checkBoxRX8sensored.Location = new System.Drawing.Point(276, 258);
      this.checkBoxRX8sensored.Name = "checkBoxRX8sensored";
      this.checkBoxRX8sensored.Size = new System.Drawing.Size(140, 20);
      this.checkBoxRX8sensored.TabIndex = 10;
      this.checkBoxRX8sensored.TabStop = false;
      this.checkBoxRX8sensored.Text = "Sensored";
      this.checkBoxRX8sensored.UseVisualStyleBackColor = false;
      this.checkBoxRX8sensored.CheckedChanged += new System.EventHandler(this.checkBoxRX8sensored_CheckedChanged);
      // 
      // checkBoxSpecMode
      // 
      this.checkBoxSpecMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxSpecMode.ForeColor = System.Drawing.Color.White;
      this.checkBoxSpecMode.Location = new System.Drawing.Point(8, 282);
      this.checkBoxSpecMode.Name = "checkBoxSpecMode";
      this.checkBoxSpecMode.Size = new System.Drawing.Size(200, 20);
      this.checkBoxSpecMode.TabIndex = 11;
      this.checkBoxSpecMode.TabStop = false;
      this.checkBoxSpecMode.Text = "Spec Mode (locks profile 1)";
      this.toolTip2.SetToolTip(this.checkBoxSpecMode, "Locks the timing profile to 1 for\r\nspec racing.");
      this.checkBoxSpecMode.UseVisualStyleBackColor = false;
      this.checkBoxSpecMode.CheckedChanged += new System.EventHandler(this.checkBoxSpecMode_CheckedChanged);
      // 
      // panelMotion
      // 
      this.panelMotion.BackColor = System.Drawing.Color.Black;
      this.panelMotion.Controls.Add(this.labelDashStartRPM);
      this.panelMotion.Controls.Add(this.labelDashEndRPM);
      this.panelMotion.Controls.Add(this.labelDashTimingAdvance);
      this.panelMotion.Controls.Add(this.labelDashBoost);
      this.panelMotion.Controls.Add(this.labelDashTurbo);
      this.panelMotion.Controls.Add(this.labelDashTurboDelay);
      this.panelMotion.Controls.Add(this.labelDashTurboRamp);
      this.panelMotion.Controls.Add(this.label10);
      this.panelMotion.Controls.Add(this.label12);
      this.panelMotion.Controls.Add(this.label14);
      this.panelMotion.Controls.Add(this.label15);
      this.panelMotion.Controls.Add(this.pictureBoxMotion);
      this.panelMotion.Location = new System.Drawing.Point(0, 0);
      this.panelMotion.Name = "panelMotion";
      this.panelMotion.Size = new System.Drawing.Size(424, 165);
      this.panelMotion.TabIndex = 0;
      // 
      // labelDashStartRPM
      // 
      this.labelDashStartRPM.AutoSize = true;
      this.labelDashStartRPM.BackColor = System.Drawing.Color.Black;
      this.labelDashStartRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashStartRPM.ForeColor = System.Drawing.Color.White;
      this.labelDashStartRPM.Location = new System.Drawing.Point(22, 42);
      this.labelDashStartRPM.Name = "labelDashStartRPM";
      this.labelDashStartRPM.Size = new System.Drawing.Size(40, 13);
      this.labelDashStartRPM.TabIndex = 0;
      this.labelDashStartRPM.Text = "0";
      this.toolTip2.SetToolTip(this.labelDashStartRPM, "Start RPM");
      // 
      // labelDashEndRPM
      // 
      this.labelDashEndRPM.AutoSize = true;
      this.labelDashEndRPM.BackColor = System.Drawing.Color.Black;
      this.labelDashEndRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashEndRPM.ForeColor = System.Drawing.Color.White;
      this.labelDashEndRPM.Location = new System.Drawing.Point(207, 42);
      this.labelDashEndRPM.Name = "labelDashEndRPM";
      this.labelDashEndRPM.Size = new System.Drawing.Size(40, 13);
      this.labelDashEndRPM.TabIndex = 1;
      this.labelDashEndRPM.Text = "0";
      this.toolTip2.SetToolTip(this.labelDashEndRPM, "End RPM");
      // 
      // labelDashTimingAdvance
      // 
      this.labelDashTimingAdvance.AutoSize = true;
      this.labelDashTimingAdvance.BackColor = System.Drawing.Color.Black;
      this.labelDashTimingAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashTimingAdvance.ForeColor = System.Drawing.Color.White;
      this.labelDashTimingAdvance.Location = new System.Drawing.Point(115, 42);
      this.labelDashTimingAdvance.Name = "labelDashTimingAdvance";
      this.labelDashTimingAdvance.Size = new System.Drawing.Size(40, 13);
      this.labelDashTimingAdvance.TabIndex = 2;
      this.labelDashTimingAdvance.Text = "0";
      this.toolTip2.SetToolTip(this.labelDashTimingAdvance, "Timing Advance");
      // 
      // labelDashBoost
      // 
      this.labelDashBoost.AutoSize = true;
      this.labelDashBoost.BackColor = System.Drawing.Color.Black;
      this.labelDashBoost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashBoost.ForeColor = System.Drawing.Color.White;
      this.labelDashBoost.Location = new System.Drawing.Point(104, 138);
      this.labelDashBoost.Name = "labelDashBoost";
      this.labelDashBoost.Size = new System.Drawing.Size(40, 13);
      this.labelDashBoost.TabIndex = 3;
      this.labelDashBoost.Text = "0";
      this.toolTip2.SetToolTip(this.labelDashBoost, "Boost");
      // 
      // labelDashTurbo
      // 
      this.labelDashTurbo.AutoSize = true;
      this.labelDashTurbo.BackColor = System.Drawing.Color.Black;
      this.labelDashTurbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashTurbo.ForeColor = System.Drawing.Color.White;
      this.labelDashTurbo.Location = new System.Drawing.Point(150, 138);
      this.labelDashTurbo.Name = "labelDashTurbo";
      this.labelDashTurbo.Size = new System.Drawing.Size(40, 13);
      this.labelDashTurbo.TabIndex = 4;
      this.labelDashTurbo.Text = "0";
      this.toolTip2.SetToolTip(this.labelDashTurbo, "Turbo");
      // 
      // labelDashTurboDelay
      // 
      this.labelDashTurboDelay.AutoSize = true;
      this.labelDashTurboDelay.BackColor = System.Drawing.Color.Black;
      this.labelDashTurboDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashTurboDelay.ForeColor = System.Drawing.Color.White;
      this.labelDashTurboDelay.Location = new System.Drawing.Point(196, 138);
      this.labelDashTurboDelay.Name = "labelDashTurboDelay";
      this.labelDashTurboDelay.Size = new System.Drawing.Size(40, 13);
      this.labelDashTurboDelay.TabIndex = 5;
      this.labelDashTurboDelay.Text = "0";
      this.toolTip2.SetToolTip(this.labelDashTurboDelay, "Turbo Delay");
      // 
      // labelDashTurboRamp
      // 
      this.labelDashTurboRamp.AutoSize = true;
      this.labelDashTurboRamp.BackColor = System.Drawing.Color.Black;
      this.labelDashTurboRamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashTurboRamp.ForeColor = System.Drawing.Color.White;
      this.labelDashTurboRamp.Location = new System.Drawing.Point(242, 138);
      this.labelDashTurboRamp.Name = "labelDashTurboRamp";
      this.labelDashTurboRamp.Size = new System.Drawing.Size(40, 13);
      this.labelDashTurboRamp.TabIndex = 6;
      this.labelDashTurboRamp.Text = "0";
      this.toolTip2.SetToolTip(this.labelDashTurboRamp, "Turbo Ramp");
      // label10, label12, label14 and label15 are not used by the form and stay hidden.
      // 
      // label10
      // 
      this.label10.BackColor = System.Drawing.Color.Black;
      this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label10.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label10.Location = new System.Drawing.Point(104, 124);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(40, 13);
      this.label10.TabIndex = 7;
      this.label10.Text = "Boost";
      this.label10.Visible = false;
      // 
      // label12
      // 
      this.label12.BackColor = System.Drawing.Color.Black;
      this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label12.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label12.Location = new System.Drawing.Point(150, 124);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(40, 13);
      this.label12.TabIndex = 8;
      this.label12.Text = "Turbo";
      this.label12.Visible = false;
      // 
      // label14
      // 
      this.label14.BackColor = System.Drawing.Color.Black;
      this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label14.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label14.Location = new System.Drawing.Point(196, 124);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(40, 13);
      this.label14.TabIndex = 9;
      this.label14.Text = "Delay";
      this.label14.Visible = false;
      // 
      // label15
      // 
      this.label15.BackColor = System.Drawing.Color.Black;
      this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label15.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label15.Location = new System.Drawing.Point(242, 124);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(40, 13);
      this.label15.TabIndex = 10;
      this.label15.Text = "Ramp";
      this.label15.Visible = false;
      // 
      // pictureBoxMotion
      // 
      this.pictureBoxMotion.BackColor = System.Drawing.Color.Black;
      this.pictureBoxMotion.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pictureBoxMotion.Location = new System.Drawing.Point(0, 0);
      this.pictureBoxMotion.Name = "pictureBoxMotion";
      this.pictureBoxMotion.Size = new System.Drawing.Size(424, 165);
      this.pictureBoxMotion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxMotion.TabIndex = 11;
      this.pictureBoxMotion.TabStop = false;
      // 
      // labelDashMotorType
      // 
      this.labelDashMotorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashMotorType.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashMotorType.Location = new System.Drawing.Point(6, 170);
      this.labelDashMotorType.Name = "labelDashMotorType";
      this.labelDashMotorType.Size = new System.Drawing.Size(410, 16);
      this.labelDashMotorType.TabIndex = 1;
      this.labelDashMotorType.Text = "Motor Type:";
      // 
      // labelDashVoltageCutoff
      // 
      this.labelDashVoltageCutoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashVoltageCutoff.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashVoltageCutoff.Location = new System.Drawing.Point(6, 190);
      this.labelDashVoltageCutoff.Name = "labelDashVoltageCutoff";
      this.labelDashVoltageCutoff.Size = new System.Drawing.Size(204, 16);
      this.labelDashVoltageCutoff.TabIndex = 2;
      this.labelDashVoltageCutoff.Text = "Voltage Cutoff:";
      // 
      // labelDashVoltageCutoffRX8
      // 
      this.labelDashVoltageCutoffRX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashVoltageCutoffRX8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashVoltageCutoffRX8.Location = new System.Drawing.Point(6, 190);
      this.labelDashVoltageCutoffRX8.Name = "labelDashVoltageCutoffRX8";
      this.labelDashVoltageCutoffRX8.Size = new System.Drawing.Size(204, 16);
      this.labelDashVoltageCutoffRX8.TabIndex = 3;
      this.labelDashVoltageCutoffRX8.Text = "Voltage Cutoff:";
      // 
      // labelDashMotorDirection
      // 
      this.labelDashMotorDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashMotorDirection.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashMotorDirection.Location = new System.Drawing.Point(6, 207);
      this.labelDashMotorDirection.Name = "labelDashMotorDirection";
      this.labelDashMotorDirection.Size = new System.Drawing.Size(204, 16);
      this.labelDashMotorDirection.TabIndex = 4;
      this.labelDashMotorDirection.Text = "Motor Direction: Normal";
      this.labelDashMotorDirection.ContextMenuStrip = this.contextMenuMotorDirection;
      // 
      // labelDashSensoredOnly
      // 
      this.labelDashSensoredOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashSensoredOnly.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashSensoredOnly.Location = new System.Drawing.Point(6, 224);
      this.labelDashSensoredOnly.Name = "labelDashSensoredOnly";
      this.labelDashSensoredOnly.Size = new System.Drawing.Size(204, 16);
      this.labelDashSensoredOnly.TabIndex = 5;
      this.labelDashSensoredOnly.Text = "Drive Mode: Sensorless";
      // 
      // labelDashSpecMode
      // 
      this.labelDashSpecMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashSpecMode.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashSpecMode.Location = new System.Drawing.Point(6, 241);
      this.labelDashSpecMode.Name = "labelDashSpecMode";
      this.labelDashSpecMode.Size = new System.Drawing.Size(204, 16);
      this.labelDashSpecMode.TabIndex = 6;
      this.labelDashSpecMode.Text = "Spec Stock Mode: Off";
      // 
      // labelDashThrottleProfile
      // 
      this.labelDashThrottleProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashThrottleProfile.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashThrottleProfile.Location = new System.Drawing.Point(6, 258);
      this.labelDashThrottleProfile.Name = "labelDashThrottleProfile";
      this.labelDashThrottleProfile.Size = new System.Drawing.Size(204, 16);
      this.labelDashThrottleProfile.TabIndex = 7;
      this.labelDashThrottleProfile.Text = "Throttle Profile:";
      // 
      // labelDashThrottleMinimum
      // 
      this.labelDashThrottleMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashThrottleMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashThrottleMinimum.Location = new System.Drawing.Point(6, 275);
      this.labelDashThrottleMinimum.Name = "labelDashThrottleMinimum";
      this.labelDashThrottleMinimum.Size = new System.Drawing.Size(204, 16);
      this.labelDashThrottleMinimum.TabIndex = 8;
      this.labelDashThrottleMinimum.Text = "Throttle Minimum:";
      // 
      // labelDashNeutralWidth
      // 
      this.labelDashNeutralWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashNeutralWidth.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashNeutralWidth.Location = new System.Drawing.Point(6, 292);
      this.labelDashNeutralWidth.Name = "labelDashNeutralWidth";
      this.labelDashNeutralWidth.Size = new System.Drawing.Size(204, 16);
      this.labelDashNeutralWidth.TabIndex = 9;
      this.labelDashNeutralWidth.Text = "Neutral Width:";
      // 
      // labelDashCurrentLimit
      // 
      this.labelDashCurrentLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashCurrentLimit.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashCurrentLimit.Location = new System.Drawing.Point(6, 309);
      this.labelDashCurrentLimit.Name = "labelDashCurrentLimit";
      this.labelDashCurrentLimit.Size = new System.Drawing.Size(204, 16);
      this.labelDashCurrentLimit.TabIndex = 10;
      this.labelDashCurrentLimit.Text = "Current Limit:";
      // 
      // labelDashDragBrake
      // 
      this.labelDashDragBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashDragBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashDragBrake.Location = new System.Drawing.Point(216, 190);
      this.labelDashDragBrake.Name = "labelDashDragBrake";
      this.labelDashDragBrake.Size = new System.Drawing.Size(204, 16);
      this.labelDashDragBrake.TabIndex = 11;
      this.labelDashDragBrake.Text = "Drag Brake:";
      // 
      // labelDashBrakeStrength
      // 
      this.labelDashBrakeStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashBrakeStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashBrakeStrength.Location = new System.Drawing.Point(216, 207);
      this.labelDashBrakeStrength.Name = "labelDashBrakeStrength";
      this.labelDashBrakeStrength.Size = new System.Drawing.Size(204, 16);
      this.labelDashBrakeStrength.TabIndex = 12;
      this.labelDashBrakeStrength.Text = "Brake Strength:";
      // 
      // labelDashReverseStrength
      // 
      this.labelDashReverseStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashReverseStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashReverseStrength.Location = new System.Drawing.Point(216, 224);
      this.labelDashReverseStrength.Name = "labelDashReverseStrength";
      this.labelDashReverseStrength.Size = new System.Drawing.Size(204, 16);
      this.labelDashReverseStrength.TabIndex = 13;
      this.labelDashReverseStrength.Text = "Reverse Speed:";
      // 
      // labelDashPushControl
      // 
      this.labelDashPushControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashPushControl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashPushControl.Location = new System.Drawing.Point(216, 241);
      this.labelDashPushControl.Name = "labelDashPushControl";
      this.labelDashPushControl.Size = new System.Drawing.Size(204, 16);
      this.labelDashPushControl.TabIndex = 14;
      this.labelDashPushControl.Text = "Push Control:";
      // 
      // labelDashBrakeMinimum
      // 
      this.labelDashBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashBrakeMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashBrakeMinimum.Location = new System.Drawing.Point(216, 258);
      this.labelDashBrakeMinimum.Name = "labelDashBrakeMinimum";
      this.labelDashBrakeMinimum.Size = new System.Drawing.Size(204, 16);
      this.labelDashBrakeMinimum.TabIndex = 15;
      this.labelDashBrakeMinimum.Text = "Brake Minimum:";
      // 
      // labelDashActiveBrake
      // 
      this.labelDashActiveBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDashActiveBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDashActiveBrake.Location = new System.Drawing.Point(216, 275);
      this.labelDashActiveBrake.Name = "labelDashActiveBrake";
      this.labelDashActiveBrake.Size = new System.Drawing.Size(204, 16);
      this.labelDashActiveBrake.TabIndex = 16;
      this.labelDashActiveBrake.Text = "Active Brake:";
      // 
      // contextMenuMotorDirection
      // 
      this.contextMenuMotorDirection.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuMotorDirection.BackgroundImage = this.contextMenuBrakeStrength.BackgroundImage;
      this.contextMenuMotorDirection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuMotorDirection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMotorDirectionNormal,
            this.toolStripMotorDirectionRev});
      this.contextMenuMotorDirection.Name = "contextMenuMotorDirection";
      this.contextMenuMotorDirection.ShowImageMargin = false;
      this.contextMenuMotorDirection.Size = new System.Drawing.Size(146, 48);
      // 
      // toolStripMotorDirectionNormal
      // 
      this.toolStripMotorDirectionNormal.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMotorDirectionNormal.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMotorDirectionNormal.Name = "toolStripMotorDirectionNormal";
      this.toolStripMotorDirectionNormal.Size = new System.Drawing.Size(145, 22);
      this.toolStripMotorDirectionNormal.Text = "Normal";
      this.toolStripMotorDirectionNormal.Click += new System.EventHandler(this.toolStripMotorDirectionNormal_Click);
      // 
      // toolStripMotorDirectionRev
      // 
      this.toolStripMotorDirectionRev.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMotorDirectionRev.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMotorDirectionRev.Name = "toolStripMotorDirectionRev";
      this.toolStripMotorDirectionRev.Size = new System.Drawing.Size(145, 22);
      this.toolStripMotorDirectionRev.Text = "Reverse";
      this.toolStripMotorDirectionRev.Click += new System.EventHandler(this.toolStripMotorDirectionRev_Click);
    }

    /// <summary>
    /// Puts the panels on the tab pages, the command buttons in the column right of the tabs and the
    /// firmware version controls in the strip beyond the client area's right edge, which
    /// ExpandFormToShowControls reveals by widening the form by expandWidth. Then the pinger, the tool
    /// tips and the form itself are set up, and layout resumes.
    /// </summary>
    private void InitializeComponentPart5()
    {
      // 
      // tabControlPublicFeatures
      // 
      this.tabControlPublicFeatures.Controls.Add(this.tabPageDash);
      this.tabControlPublicFeatures.Controls.Add(this.tabPageSetup);
      this.tabControlPublicFeatures.Controls.Add(this.tabPageBrake);
      this.tabControlPublicFeatures.Controls.Add(this.tabPageThrott);
      this.tabControlPublicFeatures.Controls.Add(this.tabPageTiming);
      this.tabControlPublicFeatures.Controls.Add(this.tabPageTP);
      this.tabControlPublicFeatures.Location = new System.Drawing.Point(4, 4);
      this.tabControlPublicFeatures.Name = "tabControlPublicFeatures";
      this.tabControlPublicFeatures.Size = new System.Drawing.Size(432, 364);
      this.tabControlPublicFeatures.TabIndex = 0;
      this.tabControlPublicFeatures.SelectedIndex = 0;
      // 
      // tabPageDash
      // 
      this.tabPageDash.BackColor = System.Drawing.Color.Black;
      this.tabPageDash.Controls.Add(this.panelMotion);
      this.tabPageDash.Controls.Add(this.labelDashMotorType);
      this.tabPageDash.Controls.Add(this.labelDashVoltageCutoff);
      this.tabPageDash.Controls.Add(this.labelDashVoltageCutoffRX8);
      this.tabPageDash.Controls.Add(this.labelDashMotorDirection);
      this.tabPageDash.Controls.Add(this.labelDashSensoredOnly);
      this.tabPageDash.Controls.Add(this.labelDashSpecMode);
      this.tabPageDash.Controls.Add(this.labelDashThrottleProfile);
      this.tabPageDash.Controls.Add(this.labelDashThrottleMinimum);
      this.tabPageDash.Controls.Add(this.labelDashNeutralWidth);
      this.tabPageDash.Controls.Add(this.labelDashCurrentLimit);
      this.tabPageDash.Controls.Add(this.labelDashDragBrake);
      this.tabPageDash.Controls.Add(this.labelDashBrakeStrength);
      this.tabPageDash.Controls.Add(this.labelDashReverseStrength);
      this.tabPageDash.Controls.Add(this.labelDashPushControl);
      this.tabPageDash.Controls.Add(this.labelDashBrakeMinimum);
      this.tabPageDash.Controls.Add(this.labelDashActiveBrake);
      this.tabPageDash.Location = new System.Drawing.Point(4, 22);
      this.tabPageDash.Name = "tabPageDash";
      this.tabPageDash.Size = new System.Drawing.Size(424, 338);
      this.tabPageDash.TabIndex = 0;
      this.tabPageDash.Text = "Dash";
      // 
      // tabPageSetup
      // 
      this.tabPageSetup.BackColor = System.Drawing.Color.Black;
      this.tabPageSetup.Controls.Add(this.panelSetup);
      this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
      this.tabPageSetup.Name = "tabPageSetup";
      this.tabPageSetup.Size = new System.Drawing.Size(424, 338);
      this.tabPageSetup.TabIndex = 1;
      this.tabPageSetup.Text = "Setup";
      // 
      // tabPageBrake
      // 
      this.tabPageBrake.BackColor = System.Drawing.Color.Black;
      this.tabPageBrake.Controls.Add(this.panelBrake);
      this.tabPageBrake.Location = new System.Drawing.Point(4, 22);
      this.tabPageBrake.Name = "tabPageBrake";
      this.tabPageBrake.Size = new System.Drawing.Size(424, 338);
      this.tabPageBrake.TabIndex = 2;
      this.tabPageBrake.Text = "Brake";
      // 
      // tabPageThrott
      // 
      this.tabPageThrott.BackColor = System.Drawing.Color.Black;
      this.tabPageThrott.Controls.Add(this.panelThrottle);
      this.tabPageThrott.Location = new System.Drawing.Point(4, 22);
      this.tabPageThrott.Name = "tabPageThrott";
      this.tabPageThrott.Size = new System.Drawing.Size(424, 338);
      this.tabPageThrott.TabIndex = 3;
      this.tabPageThrott.Text = "Throttle";
      // 
      // tabPageTiming
      // 
      this.tabPageTiming.BackColor = System.Drawing.Color.Black;
      this.tabPageTiming.Controls.Add(this.panelTiming);
      this.tabPageTiming.Location = new System.Drawing.Point(4, 22);
      this.tabPageTiming.Name = "tabPageTiming";
      this.tabPageTiming.Size = new System.Drawing.Size(424, 338);
      this.tabPageTiming.TabIndex = 4;
      this.tabPageTiming.Text = "Timing";
      // 
      // tabPageTP
      // 
      this.tabPageTP.BackColor = System.Drawing.Color.Black;
      this.tabPageTP.Controls.Add(this.labelTPdisabled);
      this.tabPageTP.Controls.Add(this.button1);
      this.tabPageTP.Controls.Add(this.label9);
      this.tabPageTP.Controls.Add(this.button2);
      this.tabPageTP.Controls.Add(this.button3);
      this.tabPageTP.Controls.Add(this.label11);
      this.tabPageTP.Controls.Add(this.button4);
      this.tabPageTP.Controls.Add(this.label13);
      this.tabPageTP.Controls.Add(this.button5);
      this.tabPageTP.Controls.Add(this.button6);
      this.tabPageTP.Controls.Add(this.button7);
      this.tabPageTP.Controls.Add(this.button8);
      this.tabPageTP.Controls.Add(this.label16);
      this.tabPageTP.Location = new System.Drawing.Point(4, 22);
      this.tabPageTP.Name = "tabPageTP";
      this.tabPageTP.Size = new System.Drawing.Size(424, 338);
      this.tabPageTP.TabIndex = 5;
      this.tabPageTP.Text = "Throttle Profile";
      // 
      // labelTPdisabled
      // 
      this.labelTPdisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelTPdisabled.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelTPdisabled.Location = new System.Drawing.Point(10, 10);
      this.labelTPdisabled.Name = "labelTPdisabled";
      this.labelTPdisabled.Size = new System.Drawing.Size(400, 40);
      this.labelTPdisabled.TabIndex = 0;
      this.labelTPdisabled.Text = "Throttle profiles need speed control software 2.14 or newer.";
      this.labelTPdisabled.Visible = false;
      // button1 to button8 and label9, label11, label13 and label16 are not used by the form and stay hidden.
      // 
      // button1
      // 
      this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button1.Location = new System.Drawing.Point(10, 60);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(46, 26);
      this.button1.TabIndex = 1;
      this.button1.Text = "";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Visible = false;
      // 
      // button2
      // 
      this.button2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button2.Location = new System.Drawing.Point(60, 60);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(46, 26);
      this.button2.TabIndex = 2;
      this.button2.Text = "";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Visible = false;
      // 
      // button3
      // 
      this.button3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button3.Location = new System.Drawing.Point(110, 60);
      this.button3.Name = "button3";
      this.button3.Size = new System.Drawing.Size(46, 26);
      this.button3.TabIndex = 3;
      this.button3.Text = "";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Visible = false;
      // 
      // button4
      // 
      this.button4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button4.Location = new System.Drawing.Point(160, 60);
      this.button4.Name = "button4";
      this.button4.Size = new System.Drawing.Size(46, 26);
      this.button4.TabIndex = 4;
      this.button4.Text = "";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Visible = false;
      // 
      // button5
      // 
      this.button5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button5.Location = new System.Drawing.Point(10, 90);
      this.button5.Name = "button5";
      this.button5.Size = new System.Drawing.Size(46, 26);
      this.button5.TabIndex = 5;
      this.button5.Text = "";
      this.button5.UseVisualStyleBackColor = true;
      this.button5.Visible = false;
      // 
      // button6
      // 
      this.button6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button6.Location = new System.Drawing.Point(60, 90);
      this.button6.Name = "button6";
      this.button6.Size = new System.Drawing.Size(46, 26);
      this.button6.TabIndex = 6;
      this.button6.Text = "";
      this.button6.UseVisualStyleBackColor = true;
      this.button6.Visible = false;
      // 
      // button7
      // 
      this.button7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button7.Location = new System.Drawing.Point(110, 90);
      this.button7.Name = "button7";
      this.button7.Size = new System.Drawing.Size(46, 26);
      this.button7.TabIndex = 7;
      this.button7.Text = "";
      this.button7.UseVisualStyleBackColor = true;
      this.button7.Visible = false;
      // 
      // button8
      // 
      this.button8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.button8.Location = new System.Drawing.Point(160, 90);
      this.button8.Name = "button8";
      this.button8.Size = new System.Drawing.Size(46, 26);
      this.button8.TabIndex = 8;
      this.button8.Text = "";
      this.button8.UseVisualStyleBackColor = true;
      this.button8.Visible = false;
      // 
      // label9
      // 
      this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label9.Location = new System.Drawing.Point(220, 60);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(60, 14);
      this.label9.TabIndex = 9;
      this.label9.Text = "";
      this.label9.Visible = false;
      // 
      // label11
      // 
      this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label11.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label11.Location = new System.Drawing.Point(220, 76);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(60, 14);
      this.label11.TabIndex = 10;
      this.label11.Text = "";
      this.label11.Visible = false;
      // 
      // label13
      // 
      this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label13.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label13.Location = new System.Drawing.Point(220, 92);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(60, 14);
      this.label13.TabIndex = 11;
      this.label13.Text = "";
      this.label13.Visible = false;
      // 
      // label16
      // 
      this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label16.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.label16.Location = new System.Drawing.Point(220, 108);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(60, 14);
      this.label16.TabIndex = 12;
      this.label16.Text = "";
      this.label16.Visible = false;
      // The command column right of the tabs.
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label1.Location = new System.Drawing.Point(442, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(112, 14);
      this.label1.TabIndex = 1;
      this.label1.Text = "Current Version";
      // 
      // textBoxCurrentVersion
      // 
      this.textBoxCurrentVersion.Location = new System.Drawing.Point(442, 24);
      this.textBoxCurrentVersion.Name = "textBoxCurrentVersion";
      this.textBoxCurrentVersion.ReadOnly = true;
      this.textBoxCurrentVersion.Size = new System.Drawing.Size(112, 20);
      this.textBoxCurrentVersion.TabIndex = 2;
      // 
      // buttonCurrentValues
      // 
      this.buttonCurrentValues.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonCurrentValues.Location = new System.Drawing.Point(442, 56);
      this.buttonCurrentValues.Name = "buttonCurrentValues";
      this.buttonCurrentValues.Size = new System.Drawing.Size(112, 30);
      this.buttonCurrentValues.TabIndex = 3;
      this.buttonCurrentValues.Text = "Read Settings";
      this.toolTip2.SetToolTip(this.buttonCurrentValues, "Reads the settings now in the\r\nspeed control.");
      this.buttonCurrentValues.UseVisualStyleBackColor = true;
      this.buttonCurrentValues.Click += new System.EventHandler(this.buttonGetCurrentValues_Click);
      // 
      // buttonUpdateUserSettings
      // 
      this.buttonUpdateUserSettings.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonUpdateUserSettings.Location = new System.Drawing.Point(442, 92);
      this.buttonUpdateUserSettings.Name = "buttonUpdateUserSettings";
      this.buttonUpdateUserSettings.Size = new System.Drawing.Size(112, 30);
      this.buttonUpdateUserSettings.TabIndex = 4;
      this.buttonUpdateUserSettings.Text = "Write Settings";
      this.toolTip2.SetToolTip(this.buttonUpdateUserSettings, "Writes the settings shown to the\r\nspeed control.");
      this.buttonUpdateUserSettings.UseVisualStyleBackColor = true;
      this.buttonUpdateUserSettings.Click += new System.EventHandler(this.buttonUpdateUserSettings_Click);
      // 
      // buttonDisplayDefaults
      // 
      this.buttonDisplayDefaults.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonDisplayDefaults.Location = new System.Drawing.Point(442, 128);
      this.buttonDisplayDefaults.Name = "buttonDisplayDefaults";
      this.buttonDisplayDefaults.Size = new System.Drawing.Size(112, 30);
      this.buttonDisplayDefaults.TabIndex = 5;
      this.buttonDisplayDefaults.Text = "Show Defaults";
      this.toolTip2.SetToolTip(this.buttonDisplayDefaults, "Shows the factory settings for this\r\nsoftware version; Write Settings\r\nstores them.");
      this.buttonDisplayDefaults.UseVisualStyleBackColor = true;
      this.buttonDisplayDefaults.Click += new System.EventHandler(this.buttonDisplayDefaults_Click);
      // 
      // buttonViewAllVersions
      // 
      this.buttonViewAllVersions.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonViewAllVersions.Location = new System.Drawing.Point(442, 164);
      this.buttonViewAllVersions.Name = "buttonViewAllVersions";
      this.buttonViewAllVersions.Size = new System.Drawing.Size(112, 30);
      this.buttonViewAllVersions.TabIndex = 6;
      this.buttonViewAllVersions.Text = "All Versions";
      this.toolTip2.SetToolTip(this.buttonViewAllVersions, "Shows every software version for\r\nthis speed control.");
      this.buttonViewAllVersions.UseVisualStyleBackColor = true;
      this.buttonViewAllVersions.Click += new System.EventHandler(this.buttonViewAllVersions_Click);
      this.buttonViewAllVersions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonViewAllVersions_KeyUp);
      // 
      // buttonDataLog
      // 
      this.buttonDataLog.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonDataLog.Location = new System.Drawing.Point(442, 200);
      this.buttonDataLog.Name = "buttonDataLog";
      this.buttonDataLog.Size = new System.Drawing.Size(112, 30);
      this.buttonDataLog.TabIndex = 7;
      this.buttonDataLog.Text = "Data Log";
      this.buttonDataLog.UseVisualStyleBackColor = true;
      this.buttonDataLog.Visible = false;
      this.buttonDataLog.Click += new System.EventHandler(this.buttonDataLog_Click);
      // 
      // buttonLoadProfile
      // 
      this.buttonLoadProfile.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonLoadProfile.Location = new System.Drawing.Point(442, 236);
      this.buttonLoadProfile.Name = "buttonLoadProfile";
      this.buttonLoadProfile.Size = new System.Drawing.Size(112, 30);
      this.buttonLoadProfile.TabIndex = 8;
      this.buttonLoadProfile.Text = "";
      this.buttonLoadProfile.UseVisualStyleBackColor = true;
      this.buttonLoadProfile.Visible = false;
      // The firmware version strip beyond the right edge.
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label2.Location = new System.Drawing.Point(562, 8);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(76, 14);
      this.label2.TabIndex = 9;
      this.label2.Text = "Versions";
      // 
      // listBox1
      // 
      this.listBox1.FormattingEnabled = true;
      this.listBox1.Location = new System.Drawing.Point(562, 24);
      this.listBox1.Name = "listBox1";
      this.listBox1.Size = new System.Drawing.Size(76, 160);
      this.listBox1.TabIndex = 10;
      this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
      // 
      // buttonDoUpdate
      // 
      this.buttonDoUpdate.Enabled = false;
      this.buttonDoUpdate.ForeColor = System.Drawing.SystemColors.ControlText;
      this.buttonDoUpdate.Location = new System.Drawing.Point(562, 190);
      this.buttonDoUpdate.Name = "buttonDoUpdate";
      this.buttonDoUpdate.Size = new System.Drawing.Size(76, 28);
      this.buttonDoUpdate.TabIndex = 11;
      this.buttonDoUpdate.Text = "Update";
      this.toolTip2.SetToolTip(this.buttonDoUpdate, "Puts the selected software version\r\ninto the speed control.");
      this.buttonDoUpdate.UseVisualStyleBackColor = true;
      this.buttonDoUpdate.Visible = false;
      this.buttonDoUpdate.Click += new System.EventHandler(this.buttonDoUpdate_Click);
      // 
      // label3
      // 
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label3.Location = new System.Drawing.Point(562, 224);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(76, 14);
      this.label3.TabIndex = 12;
      this.label3.Text = "Software";
      // 
      // textBoxUploadData
      // 
      this.textBoxUploadData.Location = new System.Drawing.Point(562, 240);
      this.textBoxUploadData.Name = "textBoxUploadData";
      this.textBoxUploadData.ReadOnly = true;
      this.textBoxUploadData.Size = new System.Drawing.Size(76, 20);
      this.textBoxUploadData.TabIndex = 13;
      // 
      // comboBoxFirmwareVersions
      // 
      // Not filled by the form; hidden.
      this.comboBoxFirmwareVersions.FormattingEnabled = true;
      this.comboBoxFirmwareVersions.Location = new System.Drawing.Point(562, 266);
      this.comboBoxFirmwareVersions.Name = "comboBoxFirmwareVersions";
      this.comboBoxFirmwareVersions.Size = new System.Drawing.Size(76, 21);
      this.comboBoxFirmwareVersions.TabIndex = 14;
      this.comboBoxFirmwareVersions.Visible = false;
      this.comboBoxFirmwareVersions.MouseEnter += new System.EventHandler(this.mouseoverFirmwareUpdateComboBox);
      // The bound hex texts and default key of the selected version; never shown.
      // 
      // textBoxData1
      // 
      this.textBoxData1.Location = new System.Drawing.Point(562, 292);
      this.textBoxData1.Name = "textBoxData1";
      this.textBoxData1.Size = new System.Drawing.Size(18, 20);
      this.textBoxData1.TabIndex = 15;
      this.textBoxData1.Visible = false;
      // 
      // textBoxData2
      // 
      this.textBoxData2.Location = new System.Drawing.Point(581, 292);
      this.textBoxData2.Name = "textBoxData2";
      this.textBoxData2.Size = new System.Drawing.Size(18, 20);
      this.textBoxData2.TabIndex = 16;
      this.textBoxData2.Visible = false;
      // 
      // textBoxData3
      // 
      this.textBoxData3.Location = new System.Drawing.Point(600, 292);
      this.textBoxData3.Name = "textBoxData3";
      this.textBoxData3.Size = new System.Drawing.Size(18, 20);
      this.textBoxData3.TabIndex = 17;
      this.textBoxData3.Visible = false;
      // 
      // textBoxDefaultKey
      // 
      this.textBoxDefaultKey.Location = new System.Drawing.Point(619, 292);
      this.textBoxDefaultKey.Name = "textBoxDefaultKey";
      this.textBoxDefaultKey.Size = new System.Drawing.Size(18, 20);
      this.textBoxDefaultKey.TabIndex = 18;
      this.textBoxDefaultKey.Visible = false;
      // 
      // smoothProgressBar1
      // 
      this.smoothProgressBar1.Location = new System.Drawing.Point(562, 316);
      this.smoothProgressBar1.Name = "smoothProgressBar1";
      this.smoothProgressBar1.Size = new System.Drawing.Size(76, 6);
      this.smoothProgressBar1.TabIndex = 19;
      this.smoothProgressBar1.Visible = false;
      // 
      // smoothProgressBar2
      // 
      this.smoothProgressBar2.Location = new System.Drawing.Point(562, 324);
      this.smoothProgressBar2.Name = "smoothProgressBar2";
      this.smoothProgressBar2.Size = new System.Drawing.Size(76, 6);
      this.smoothProgressBar2.TabIndex = 20;
      this.smoothProgressBar2.Visible = false;
      // 
      // smoothProgressBar3
      // 
      this.smoothProgressBar3.Location = new System.Drawing.Point(562, 332);
      this.smoothProgressBar3.Name = "smoothProgressBar3";
      this.smoothProgressBar3.Size = new System.Drawing.Size(76, 6);
      this.smoothProgressBar3.TabIndex = 21;
      this.smoothProgressBar3.Visible = false;
      // 
      // backgroundWorkerPinger
      // 
      this.backgroundWorkerPinger.WorkerSupportsCancellation = true;
      this.backgroundWorkerPinger.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPinger_DoWork);
      this.backgroundWorkerPinger.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPinger_RunWorkerCompleted);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // toolTip2
      // 
      this.toolTip2.AutoPopDelay = 20000;
      this.toolTip2.InitialDelay = 500;
      this.toolTip2.ReshowDelay = 100;
      // 
      // FormR1
      // 
      this.AllowDrop = true;
      this.ClientSize = new System.Drawing.Size(560, 372);
      this.Controls.Add(this.tabControlPublicFeatures);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.textBoxCurrentVersion);
      this.Controls.Add(this.buttonCurrentValues);
      this.Controls.Add(this.buttonUpdateUserSettings);
      this.Controls.Add(this.buttonDisplayDefaults);
      this.Controls.Add(this.buttonViewAllVersions);
      this.Controls.Add(this.buttonDataLog);
      this.Controls.Add(this.buttonLoadProfile);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.listBox1);
      this.Controls.Add(this.buttonDoUpdate);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.textBoxUploadData);
      this.Controls.Add(this.comboBoxFirmwareVersions);
      this.Controls.Add(this.textBoxData1);
      this.Controls.Add(this.textBoxData2);
      this.Controls.Add(this.textBoxData3);
      this.Controls.Add(this.textBoxDefaultKey);
      this.Controls.Add(this.smoothProgressBar1);
      this.Controls.Add(this.smoothProgressBar2);
      this.Controls.Add(this.smoothProgressBar3);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.Name = "FormR1";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "R1/R1 Pro";
      this.Load += new System.EventHandler(this.FormR1_Load);
      this.panelBrake.ResumeLayout(false);
      this.panelBrake.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeDuration)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarActiveBrake)).EndInit();
      this.contextMenuActivebrake.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeMinimum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).EndInit();
      this.contextMenuPushControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).EndInit();
      this.contextMenuBrakeStrength.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).EndInit();
      this.contextMenuDragBrake.ResumeLayout(false);
      this.contextMenuReverseStrength.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).EndInit();
      this.contextMenuVoltageCutoff.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingAdvance)).EndInit();
      this.contextMenuTimingAdvance.ResumeLayout(false);
      this.panelThrottle.ResumeLayout(false);
      this.panelThrottle.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingMix)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).EndInit();
      this.contextMenuThrottleProfile.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).EndInit();
      this.contextMenuCurrentLimit.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).EndInit();
      this.contextMenuNeutralWidth.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarMotorType)).EndInit();
      this.contextMenuMotorType.ResumeLayout(false);
      this.panelSetup.ResumeLayout(false);
      this.panelSetup.PerformLayout();
      this.panelFan.ResumeLayout(false);
      this.panelFan.PerformLayout();
      this.panelBEC.ResumeLayout(false);
      this.panelBEC.PerformLayout();
      this.groupBoxCustomSetup.ResumeLayout(false);
      this.groupBoxCustomSetup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoffRX8)).EndInit();
      this.contextMenuVoltageCutoffRX8.ResumeLayout(false);
      this.panelTiming.ResumeLayout(false);
      this.panelTiming.PerformLayout();
      this.groupBoxTiming.ResumeLayout(false);
      this.groupBoxTiming.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingProfile)).EndInit();
      this.groupBoxBoost.ResumeLayout(false);
      this.groupBoxBoost.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBoost)).EndInit();
      this.groupBoxTurbo.ResumeLayout(false);
      this.groupBoxTurbo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboRamp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboDecay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTurboBoost)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
      this.contextMenuMotorDirection.ResumeLayout(false);
      this.contextMenuThrottleMinimum.ResumeLayout(false);
      this.contextMenuBrakeMinimum.ResumeLayout(false);
      this.contextMenuEndRPMs.ResumeLayout(false);
      this.tabControlPublicFeatures.ResumeLayout(false);
      this.tabPageDash.ResumeLayout(false);
      this.tabPageDash.PerformLayout();
      this.panelMotion.ResumeLayout(false);
      this.panelMotion.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotion)).EndInit();
      this.tabPageSetup.ResumeLayout(false);
      this.tabPageSetup.PerformLayout();
      this.tabPageBrake.ResumeLayout(false);
      this.tabPageBrake.PerformLayout();
      this.tabPageThrott.ResumeLayout(false);
      this.tabPageThrott.PerformLayout();
      this.tabPageTiming.ResumeLayout(false);
      this.tabPageTiming.PerformLayout();
      this.tabPageTP.ResumeLayout(false);
      this.tabPageTP.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
