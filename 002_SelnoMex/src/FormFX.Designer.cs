/*
 * The form's designer code: creates every control FormFX.cs declares, sets the slider ranges from
 * the MIN/MAX constants in FormFX.DefaultsAndMenus.cs, lays the groups out on four tabs with the
 * command buttons at the right, and wires the handlers. The firmware-version controls sit in a
 * 90 px strip beyond the right edge of the client area, which ExpandFormToShowControls reveals.
 */
namespace SelnoMex
{
	public partial class FormFX : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support. Closing is not wired here: FormFX_Load attaches
		/// FormFX_Closing itself.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxCurrentVersion = new System.Windows.Forms.TextBox();
			this.tabControlUserSettings = new System.Windows.Forms.TabControl();
			this.tabPageSetup = new System.Windows.Forms.TabPage();
			this.panelSetup = new System.Windows.Forms.Panel();
			this.tabPageThrottle = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tabPageBrake = new System.Windows.Forms.TabPage();
			this.panelBrakeSettings = new System.Windows.Forms.Panel();
			this.tabPageReverse = new System.Windows.Forms.TabPage();
			this.panelReverse = new System.Windows.Forms.Panel();
			this.labelNeutralWidth = new System.Windows.Forms.Label();
			this.labelNeutralWidthLED = new System.Windows.Forms.Label();
			this.upbutton1 = new System.Windows.Forms.Button();
			this.trackBarNeutralWidth = new System.Windows.Forms.TrackBar();
			this.downbutton1 = new System.Windows.Forms.Button();
			this.labelVoltageCutoff = new System.Windows.Forms.Label();
			this.labelVoltageCutoffLED = new System.Windows.Forms.Label();
			this.upbutton5 = new System.Windows.Forms.Button();
			this.trackBarVoltageCutoff = new System.Windows.Forms.TrackBar();
			this.downbutton5 = new System.Windows.Forms.Button();
			this.labelCurrentLim = new System.Windows.Forms.Label();
			this.labelCurrentLimitLED = new System.Windows.Forms.Label();
			this.upbutton2 = new System.Windows.Forms.Button();
			this.trackBarCurrentLimit = new System.Windows.Forms.TrackBar();
			this.downbutton2 = new System.Windows.Forms.Button();
			this.labelThrottleProfile = new System.Windows.Forms.Label();
			this.labelThrottleProfileLED = new System.Windows.Forms.Label();
			this.upbutton4 = new System.Windows.Forms.Button();
			this.trackBarThrottleProfile = new System.Windows.Forms.TrackBar();
			this.downbutton4 = new System.Windows.Forms.Button();
			this.labelPushControl = new System.Windows.Forms.Label();
			this.labelPushControlLED = new System.Windows.Forms.Label();
			this.upbutton3 = new System.Windows.Forms.Button();
			this.trackBarPushControl = new System.Windows.Forms.TrackBar();
			this.downbutton3 = new System.Windows.Forms.Button();
			this.labelThrottleMinimum = new System.Windows.Forms.Label();
			this.labelThrottleMinimumLED = new System.Windows.Forms.Label();
			this.upbuttonThrottleMinimum = new System.Windows.Forms.Button();
			this.trackBarThrottleMinimum = new System.Windows.Forms.TrackBar();
			this.downbuttonThrottleMinimum = new System.Windows.Forms.Button();
			this.labelDragBrake = new System.Windows.Forms.Label();
			this.labelDragBrakeLED = new System.Windows.Forms.Label();
			this.upbutton0 = new System.Windows.Forms.Button();
			this.trackBarDragBrake = new System.Windows.Forms.TrackBar();
			this.downbutton0 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.labelBrakeStrengthLED = new System.Windows.Forms.Label();
			this.upbutton7 = new System.Windows.Forms.Button();
			this.trackBarBrakeStrength = new System.Windows.Forms.TrackBar();
			this.downbutton7 = new System.Windows.Forms.Button();
			this.labelBrakeProfile = new System.Windows.Forms.Label();
			this.labelBrakeProfileLED = new System.Windows.Forms.Label();
			this.upbutton6 = new System.Windows.Forms.Button();
			this.trackBarBrakeProfile = new System.Windows.Forms.TrackBar();
			this.downbutton6 = new System.Windows.Forms.Button();
			this.labelReverseType = new System.Windows.Forms.Label();
			this.labelReverseTypeLED = new System.Windows.Forms.Label();
			this.upbutton4b = new System.Windows.Forms.Button();
			this.trackBarReverseType = new System.Windows.Forms.TrackBar();
			this.downbutton4b = new System.Windows.Forms.Button();
			this.labelReverseStrength = new System.Windows.Forms.Label();
			this.labelReverseStrengthLED = new System.Windows.Forms.Label();
			this.upbutton1b = new System.Windows.Forms.Button();
			this.trackBarReverseStrength = new System.Windows.Forms.TrackBar();
			this.downbutton1b = new System.Windows.Forms.Button();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.buttonThrottleProfile = new System.Windows.Forms.Button();
			this.contextMenuDragBrake = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemDragBrakeMax = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDragBrakeMin = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDragBrakeDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripComboBoxDragBrake = new System.Windows.Forms.ToolStripComboBox();
			this.contextMenuNeutralWidth = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemNeutralWidthMax = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemNeutralWidthMin = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemNeutralWidthDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripNeutralWidthComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.contextMenuCurrentLimit = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemCurrentLimitMax = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemCurrentLimitMin = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemCurrentLimitDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripCurrentLimitComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.contextMenuPushControl = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemPCMax = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPCMin = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPCDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripPushControlComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.contextMenuReverseStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemRSMax = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRSMin = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRSDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripReverseStrengthComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.contextMenuBrakeStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemMaximumBS = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemMinimumBS = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemDefaultBS = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripBrakeStrengthComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.contextMenuReverseType = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemReverseTypeDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemReverseType1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemReverseType2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemReverseType3 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuThrottleProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemTP6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemTP5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemTP4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemTP3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemTP2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemTP1 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuVoltageCutoff = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemVCCustom = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemVC3S = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemVC2S = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemVC1S = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuBrakeProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonCurrentValues = new System.Windows.Forms.Button();
			this.buttonUpdateUserSettings = new System.Windows.Forms.Button();
			this.buttonDisplayDefaults = new System.Windows.Forms.Button();
			this.buttonLoadProfile = new System.Windows.Forms.Button();
			this.buttonSaveProfile = new System.Windows.Forms.Button();
			this.buttonViewAllVersions = new System.Windows.Forms.Button();
			this.buttonExit = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxFirmwareVersions = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxUploadData = new System.Windows.Forms.TextBox();
			this.buttonDoUpdate = new System.Windows.Forms.Button();
			this.textBoxData1 = new System.Windows.Forms.TextBox();
			this.textBoxData2 = new System.Windows.Forms.TextBox();
			this.textBoxData3 = new System.Windows.Forms.TextBox();
			this.textBoxDefaultKey = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tmrProgressBar = new System.Windows.Forms.Timer(this.components);
			this.backgroundWorkerPinger = new System.ComponentModel.BackgroundWorker();
			this.tabControlUserSettings.SuspendLayout();
			this.tabPageSetup.SuspendLayout();
			this.panelSetup.SuspendLayout();
			this.tabPageThrottle.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPageBrake.SuspendLayout();
			this.panelBrakeSettings.SuspendLayout();
			this.tabPageReverse.SuspendLayout();
			this.panelReverse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeProfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarReverseType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.contextMenuDragBrake.SuspendLayout();
			this.contextMenuNeutralWidth.SuspendLayout();
			this.contextMenuCurrentLimit.SuspendLayout();
			this.contextMenuPushControl.SuspendLayout();
			this.contextMenuReverseStrength.SuspendLayout();
			this.contextMenuBrakeStrength.SuspendLayout();
			this.contextMenuReverseType.SuspendLayout();
			this.contextMenuThrottleProfile.SuspendLayout();
			this.contextMenuVoltageCutoff.SuspendLayout();
			this.contextMenuBrakeProfile.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(118, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Speed Control Software";
			// 
			// textBoxCurrentVersion
			// 
			this.textBoxCurrentVersion.Location = new System.Drawing.Point(132, 8);
			this.textBoxCurrentVersion.Name = "textBoxCurrentVersion";
			this.textBoxCurrentVersion.ReadOnly = true;
			this.textBoxCurrentVersion.Size = new System.Drawing.Size(48, 20);
			this.textBoxCurrentVersion.TabIndex = 2;
			this.textBoxCurrentVersion.TabStop = false;
			// 
			// tabControlUserSettings
			// 
			this.tabControlUserSettings.Controls.Add(this.tabPageSetup);
			this.tabControlUserSettings.Controls.Add(this.tabPageThrottle);
			this.tabControlUserSettings.Controls.Add(this.tabPageBrake);
			this.tabControlUserSettings.Controls.Add(this.tabPageReverse);
			this.tabControlUserSettings.Location = new System.Drawing.Point(8, 36);
			this.tabControlUserSettings.Name = "tabControlUserSettings";
			this.tabControlUserSettings.SelectedIndex = 0;
			this.tabControlUserSettings.Size = new System.Drawing.Size(336, 276);
			this.tabControlUserSettings.TabIndex = 3;
			// 
			// tabPageSetup
			// 
			this.tabPageSetup.Controls.Add(this.panelSetup);
			this.tabPageSetup.Location = new System.Drawing.Point(4, 22);
			this.tabPageSetup.Name = "tabPageSetup";
			this.tabPageSetup.Size = new System.Drawing.Size(328, 250);
			this.tabPageSetup.TabIndex = 4;
			this.tabPageSetup.Text = "Setup";
			this.tabPageSetup.UseVisualStyleBackColor = true;
			// 
			// panelSetup
			// 
			this.panelSetup.Controls.Add(this.labelNeutralWidth);
			this.panelSetup.Controls.Add(this.labelNeutralWidthLED);
			this.panelSetup.Controls.Add(this.upbutton1);
			this.panelSetup.Controls.Add(this.trackBarNeutralWidth);
			this.panelSetup.Controls.Add(this.downbutton1);
			this.panelSetup.Controls.Add(this.labelVoltageCutoff);
			this.panelSetup.Controls.Add(this.labelVoltageCutoffLED);
			this.panelSetup.Controls.Add(this.upbutton5);
			this.panelSetup.Controls.Add(this.trackBarVoltageCutoff);
			this.panelSetup.Controls.Add(this.downbutton5);
			this.panelSetup.Controls.Add(this.labelCurrentLim);
			this.panelSetup.Controls.Add(this.labelCurrentLimitLED);
			this.panelSetup.Controls.Add(this.upbutton2);
			this.panelSetup.Controls.Add(this.trackBarCurrentLimit);
			this.panelSetup.Controls.Add(this.downbutton2);
			this.panelSetup.Controls.Add(this.numericUpDown1);
			this.panelSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelSetup.Location = new System.Drawing.Point(0, 0);
			this.panelSetup.Name = "panelSetup";
			this.panelSetup.Size = new System.Drawing.Size(328, 250);
			this.panelSetup.TabIndex = 0;
			// 
			// labelNeutralWidth
			// 
			this.labelNeutralWidth.Location = new System.Drawing.Point(4, 4);
			this.labelNeutralWidth.Name = "labelNeutralWidth";
			this.labelNeutralWidth.Size = new System.Drawing.Size(76, 28);
			this.labelNeutralWidth.TabIndex = 5;
			this.labelNeutralWidth.Text = "Neutral\r\nWidth";
			this.labelNeutralWidth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelNeutralWidthLED
			// 
			this.labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
			this.labelNeutralWidthLED.ForeColor = System.Drawing.Color.White;
			this.labelNeutralWidthLED.Location = new System.Drawing.Point(22, 34);
			this.labelNeutralWidthLED.Name = "labelNeutralWidthLED";
			this.labelNeutralWidthLED.Size = new System.Drawing.Size(40, 20);
			this.labelNeutralWidthLED.TabIndex = 6;
			this.labelNeutralWidthLED.Text = "NW";
			this.labelNeutralWidthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton1
			// 
			this.upbutton1.Location = new System.Drawing.Point(26, 58);
			this.upbutton1.Name = "upbutton1";
			this.upbutton1.Size = new System.Drawing.Size(32, 24);
			this.upbutton1.TabIndex = 7;
			this.upbutton1.Text = "^";
			this.upbutton1.UseVisualStyleBackColor = true;
			this.upbutton1.Click += new System.EventHandler(this.upbutton1_Click);
			// 
			// trackBarNeutralWidth
			// 
			this.trackBarNeutralWidth.ContextMenuStrip = this.contextMenuNeutralWidth;
			this.trackBarNeutralWidth.LargeChange = 10;
			this.trackBarNeutralWidth.Location = new System.Drawing.Point(20, 84);
			this.trackBarNeutralWidth.Maximum = NWMAX;
			this.trackBarNeutralWidth.Minimum = NWMIN;
			this.trackBarNeutralWidth.Name = "trackBarNeutralWidth";
			this.trackBarNeutralWidth.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarNeutralWidth.Size = new System.Drawing.Size(45, 120);
			this.trackBarNeutralWidth.TabIndex = 8;
			this.trackBarNeutralWidth.TickFrequency = 10;
			this.trackBarNeutralWidth.Value = NWDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarNeutralWidth, "Right Click Sliders\r\nfor more options!");
			this.trackBarNeutralWidth.Scroll += new System.EventHandler(this.trackBarNeutralWidth_Scroll);
			// 
			// downbutton1
			// 
			this.downbutton1.Location = new System.Drawing.Point(26, 208);
			this.downbutton1.Name = "downbutton1";
			this.downbutton1.Size = new System.Drawing.Size(32, 24);
			this.downbutton1.TabIndex = 9;
			this.downbutton1.Text = "v";
			this.downbutton1.UseVisualStyleBackColor = true;
			this.downbutton1.Click += new System.EventHandler(this.downbutton1_Click);
			// 
			// labelVoltageCutoff
			// 
			this.labelVoltageCutoff.Location = new System.Drawing.Point(84, 4);
			this.labelVoltageCutoff.Name = "labelVoltageCutoff";
			this.labelVoltageCutoff.Size = new System.Drawing.Size(76, 28);
			this.labelVoltageCutoff.TabIndex = 10;
			this.labelVoltageCutoff.Text = "Voltage\r\nCutoff";
			this.labelVoltageCutoff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelVoltageCutoffLED
			// 
			this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
			this.labelVoltageCutoffLED.ForeColor = System.Drawing.Color.White;
			this.labelVoltageCutoffLED.Location = new System.Drawing.Point(102, 34);
			this.labelVoltageCutoffLED.Name = "labelVoltageCutoffLED";
			this.labelVoltageCutoffLED.Size = new System.Drawing.Size(40, 20);
			this.labelVoltageCutoffLED.TabIndex = 11;
			this.labelVoltageCutoffLED.Text = "VC";
			this.labelVoltageCutoffLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton5
			// 
			this.upbutton5.Location = new System.Drawing.Point(106, 58);
			this.upbutton5.Name = "upbutton5";
			this.upbutton5.Size = new System.Drawing.Size(32, 24);
			this.upbutton5.TabIndex = 12;
			this.upbutton5.Text = "^";
			this.upbutton5.UseVisualStyleBackColor = true;
			this.upbutton5.Click += new System.EventHandler(this.upbutton5_Click);
			// 
			// trackBarVoltageCutoff
			// 
			this.trackBarVoltageCutoff.ContextMenuStrip = this.contextMenuVoltageCutoff;
			this.trackBarVoltageCutoff.LargeChange = 1;
			this.trackBarVoltageCutoff.Location = new System.Drawing.Point(100, 84);
			this.trackBarVoltageCutoff.Maximum = VCMAX;
			this.trackBarVoltageCutoff.Minimum = VCMIN;
			this.trackBarVoltageCutoff.Name = "trackBarVoltageCutoff";
			this.trackBarVoltageCutoff.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarVoltageCutoff.Size = new System.Drawing.Size(45, 120);
			this.trackBarVoltageCutoff.TabIndex = 13;
			this.trackBarVoltageCutoff.TickFrequency = 1;
			this.trackBarVoltageCutoff.Value = VCDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarVoltageCutoff, "Right Click Sliders\r\nfor more options!");
			this.trackBarVoltageCutoff.Scroll += new System.EventHandler(this.trackBarVoltageCutoff_Scroll);
			// 
			// downbutton5
			// 
			this.downbutton5.Location = new System.Drawing.Point(106, 208);
			this.downbutton5.Name = "downbutton5";
			this.downbutton5.Size = new System.Drawing.Size(32, 24);
			this.downbutton5.TabIndex = 14;
			this.downbutton5.Text = "v";
			this.downbutton5.UseVisualStyleBackColor = true;
			this.downbutton5.Click += new System.EventHandler(this.downbutton5_Click);
			// 
			// labelCurrentLim
			// 
			this.labelCurrentLim.Location = new System.Drawing.Point(164, 4);
			this.labelCurrentLim.Name = "labelCurrentLim";
			this.labelCurrentLim.Size = new System.Drawing.Size(76, 28);
			this.labelCurrentLim.TabIndex = 15;
			this.labelCurrentLim.Text = "Current\r\nLimit";
			this.labelCurrentLim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelCurrentLimitLED
			// 
			this.labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
			this.labelCurrentLimitLED.ForeColor = System.Drawing.Color.White;
			this.labelCurrentLimitLED.Location = new System.Drawing.Point(182, 34);
			this.labelCurrentLimitLED.Name = "labelCurrentLimitLED";
			this.labelCurrentLimitLED.Size = new System.Drawing.Size(40, 20);
			this.labelCurrentLimitLED.TabIndex = 16;
			this.labelCurrentLimitLED.Text = "CL";
			this.labelCurrentLimitLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton2
			// 
			this.upbutton2.Location = new System.Drawing.Point(186, 58);
			this.upbutton2.Name = "upbutton2";
			this.upbutton2.Size = new System.Drawing.Size(32, 24);
			this.upbutton2.TabIndex = 17;
			this.upbutton2.Text = "^";
			this.upbutton2.UseVisualStyleBackColor = true;
			this.upbutton2.Click += new System.EventHandler(this.upbutton2_Click);
			// 
			// trackBarCurrentLimit
			// 
			this.trackBarCurrentLimit.ContextMenuStrip = this.contextMenuCurrentLimit;
			this.trackBarCurrentLimit.LargeChange = 10;
			this.trackBarCurrentLimit.Location = new System.Drawing.Point(180, 84);
			this.trackBarCurrentLimit.Maximum = CLMAX;
			this.trackBarCurrentLimit.Minimum = CLMIN;
			this.trackBarCurrentLimit.Name = "trackBarCurrentLimit";
			this.trackBarCurrentLimit.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarCurrentLimit.Size = new System.Drawing.Size(45, 120);
			this.trackBarCurrentLimit.TabIndex = 18;
			this.trackBarCurrentLimit.TickFrequency = 10;
			this.trackBarCurrentLimit.Value = CLDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarCurrentLimit, "Right Click Sliders\r\nfor more options!");
			this.trackBarCurrentLimit.Scroll += new System.EventHandler(this.trackBarCurrentLimit_Scroll);
			// 
			// downbutton2
			// 
			this.downbutton2.Location = new System.Drawing.Point(186, 208);
			this.downbutton2.Name = "downbutton2";
			this.downbutton2.Size = new System.Drawing.Size(32, 24);
			this.downbutton2.TabIndex = 19;
			this.downbutton2.Text = "v";
			this.downbutton2.UseVisualStyleBackColor = true;
			this.downbutton2.Click += new System.EventHandler(this.downbutton2_Click);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.DecimalPlaces = 3;
			this.numericUpDown1.Increment = new decimal(new int[] {75, 0, 0, 196608});
			this.numericUpDown1.Location = new System.Drawing.Point(248, 134);
			this.numericUpDown1.Maximum = (decimal)VC_VOLT_MAX;
			this.numericUpDown1.Minimum = (decimal)VC_VOLT_MIN;
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(72, 20);
			this.numericUpDown1.TabIndex = 20;
			this.numericUpDown1.Value = (decimal)VC_VOLT_MIN;
			this.numericUpDown1.Visible = false;
			this.toolTip2.SetToolTip(this.numericUpDown1, "Custom voltage cutoff in volts");
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// tabPageThrottle
			// 
			this.tabPageThrottle.Controls.Add(this.panel1);
			this.tabPageThrottle.Location = new System.Drawing.Point(4, 22);
			this.tabPageThrottle.Name = "tabPageThrottle";
			this.tabPageThrottle.Size = new System.Drawing.Size(328, 250);
			this.tabPageThrottle.TabIndex = 21;
			this.tabPageThrottle.Text = "Throttle";
			this.tabPageThrottle.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.labelThrottleProfile);
			this.panel1.Controls.Add(this.labelThrottleProfileLED);
			this.panel1.Controls.Add(this.upbutton4);
			this.panel1.Controls.Add(this.trackBarThrottleProfile);
			this.panel1.Controls.Add(this.downbutton4);
			this.panel1.Controls.Add(this.labelPushControl);
			this.panel1.Controls.Add(this.labelPushControlLED);
			this.panel1.Controls.Add(this.upbutton3);
			this.panel1.Controls.Add(this.trackBarPushControl);
			this.panel1.Controls.Add(this.downbutton3);
			this.panel1.Controls.Add(this.labelThrottleMinimum);
			this.panel1.Controls.Add(this.labelThrottleMinimumLED);
			this.panel1.Controls.Add(this.upbuttonThrottleMinimum);
			this.panel1.Controls.Add(this.trackBarThrottleMinimum);
			this.panel1.Controls.Add(this.downbuttonThrottleMinimum);
			this.panel1.Controls.Add(this.buttonThrottleProfile);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(328, 250);
			this.panel1.TabIndex = 0;
			// 
			// labelThrottleProfile
			// 
			this.labelThrottleProfile.Location = new System.Drawing.Point(4, 4);
			this.labelThrottleProfile.Name = "labelThrottleProfile";
			this.labelThrottleProfile.Size = new System.Drawing.Size(76, 28);
			this.labelThrottleProfile.TabIndex = 22;
			this.labelThrottleProfile.Text = "Throttle\r\nProfile";
			this.labelThrottleProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelThrottleProfileLED
			// 
			this.labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
			this.labelThrottleProfileLED.ForeColor = System.Drawing.Color.White;
			this.labelThrottleProfileLED.Location = new System.Drawing.Point(22, 34);
			this.labelThrottleProfileLED.Name = "labelThrottleProfileLED";
			this.labelThrottleProfileLED.Size = new System.Drawing.Size(40, 20);
			this.labelThrottleProfileLED.TabIndex = 23;
			this.labelThrottleProfileLED.Text = "TP";
			this.labelThrottleProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton4
			// 
			this.upbutton4.Location = new System.Drawing.Point(26, 58);
			this.upbutton4.Name = "upbutton4";
			this.upbutton4.Size = new System.Drawing.Size(32, 24);
			this.upbutton4.TabIndex = 24;
			this.upbutton4.Text = "^";
			this.upbutton4.UseVisualStyleBackColor = true;
			this.upbutton4.Click += new System.EventHandler(this.upbutton4_Click);
			// 
			// trackBarThrottleProfile
			// 
			this.trackBarThrottleProfile.ContextMenuStrip = this.contextMenuThrottleProfile;
			this.trackBarThrottleProfile.LargeChange = 1;
			this.trackBarThrottleProfile.Location = new System.Drawing.Point(20, 84);
			this.trackBarThrottleProfile.Maximum = TPMAX;
			this.trackBarThrottleProfile.Minimum = TPMIN;
			this.trackBarThrottleProfile.Name = "trackBarThrottleProfile";
			this.trackBarThrottleProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarThrottleProfile.Size = new System.Drawing.Size(45, 120);
			this.trackBarThrottleProfile.TabIndex = 25;
			this.trackBarThrottleProfile.TickFrequency = 1;
			this.trackBarThrottleProfile.Value = TPDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarThrottleProfile, "Right Click Sliders\r\nfor more options!");
			this.trackBarThrottleProfile.Scroll += new System.EventHandler(this.trackBarThrottleProfile_Scroll);
			// 
			// downbutton4
			// 
			this.downbutton4.Location = new System.Drawing.Point(26, 208);
			this.downbutton4.Name = "downbutton4";
			this.downbutton4.Size = new System.Drawing.Size(32, 24);
			this.downbutton4.TabIndex = 26;
			this.downbutton4.Text = "v";
			this.downbutton4.UseVisualStyleBackColor = true;
			this.downbutton4.Click += new System.EventHandler(this.downbutton4_Click);
			// 
			// labelPushControl
			// 
			this.labelPushControl.Location = new System.Drawing.Point(84, 4);
			this.labelPushControl.Name = "labelPushControl";
			this.labelPushControl.Size = new System.Drawing.Size(76, 28);
			this.labelPushControl.TabIndex = 27;
			this.labelPushControl.Text = "Push\r\nControl";
			this.labelPushControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelPushControlLED
			// 
			this.labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
			this.labelPushControlLED.ForeColor = System.Drawing.Color.White;
			this.labelPushControlLED.Location = new System.Drawing.Point(102, 34);
			this.labelPushControlLED.Name = "labelPushControlLED";
			this.labelPushControlLED.Size = new System.Drawing.Size(40, 20);
			this.labelPushControlLED.TabIndex = 28;
			this.labelPushControlLED.Text = "PC";
			this.labelPushControlLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton3
			// 
			this.upbutton3.Location = new System.Drawing.Point(106, 58);
			this.upbutton3.Name = "upbutton3";
			this.upbutton3.Size = new System.Drawing.Size(32, 24);
			this.upbutton3.TabIndex = 29;
			this.upbutton3.Text = "^";
			this.upbutton3.UseVisualStyleBackColor = true;
			this.upbutton3.Click += new System.EventHandler(this.upbutton3_Click);
			// 
			// trackBarPushControl
			// 
			this.trackBarPushControl.ContextMenuStrip = this.contextMenuPushControl;
			this.trackBarPushControl.LargeChange = 10;
			this.trackBarPushControl.Location = new System.Drawing.Point(100, 84);
			this.trackBarPushControl.Maximum = PCMAX;
			this.trackBarPushControl.Minimum = PCMIN;
			this.trackBarPushControl.Name = "trackBarPushControl";
			this.trackBarPushControl.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarPushControl.Size = new System.Drawing.Size(45, 120);
			this.trackBarPushControl.TabIndex = 30;
			this.trackBarPushControl.TickFrequency = 10;
			this.trackBarPushControl.Value = PCDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarPushControl, "Right Click Sliders\r\nfor more options!");
			this.trackBarPushControl.Scroll += new System.EventHandler(this.trackBarPushControl_Scroll);
			// 
			// downbutton3
			// 
			this.downbutton3.Location = new System.Drawing.Point(106, 208);
			this.downbutton3.Name = "downbutton3";
			this.downbutton3.Size = new System.Drawing.Size(32, 24);
			this.downbutton3.TabIndex = 31;
			this.downbutton3.Text = "v";
			this.downbutton3.UseVisualStyleBackColor = true;
			this.downbutton3.Click += new System.EventHandler(this.downbutton3_Click);
			// 
			// labelThrottleMinimum
			// 
			this.labelThrottleMinimum.Location = new System.Drawing.Point(164, 4);
			this.labelThrottleMinimum.Name = "labelThrottleMinimum";
			this.labelThrottleMinimum.Size = new System.Drawing.Size(76, 28);
			this.labelThrottleMinimum.TabIndex = 32;
			this.labelThrottleMinimum.Text = "Throttle\r\nMinimum";
			this.labelThrottleMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelThrottleMinimumLED
			// 
			this.labelThrottleMinimumLED.BackColor = System.Drawing.Color.DimGray;
			this.labelThrottleMinimumLED.ForeColor = System.Drawing.Color.White;
			this.labelThrottleMinimumLED.Location = new System.Drawing.Point(182, 34);
			this.labelThrottleMinimumLED.Name = "labelThrottleMinimumLED";
			this.labelThrottleMinimumLED.Size = new System.Drawing.Size(40, 20);
			this.labelThrottleMinimumLED.TabIndex = 33;
			this.labelThrottleMinimumLED.Text = "TM";
			this.labelThrottleMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbuttonThrottleMinimum
			// 
			this.upbuttonThrottleMinimum.Location = new System.Drawing.Point(186, 58);
			this.upbuttonThrottleMinimum.Name = "upbuttonThrottleMinimum";
			this.upbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 24);
			this.upbuttonThrottleMinimum.TabIndex = 34;
			this.upbuttonThrottleMinimum.Text = "^";
			this.upbuttonThrottleMinimum.UseVisualStyleBackColor = true;
			this.upbuttonThrottleMinimum.Click += new System.EventHandler(this.upbuttonThrottleMinimum_Click);
			// 
			// trackBarThrottleMinimum
			// 
			this.trackBarThrottleMinimum.LargeChange = 2;
			this.trackBarThrottleMinimum.Location = new System.Drawing.Point(180, 84);
			this.trackBarThrottleMinimum.Maximum = THMAX;
			this.trackBarThrottleMinimum.Minimum = THMIN;
			this.trackBarThrottleMinimum.Name = "trackBarThrottleMinimum";
			this.trackBarThrottleMinimum.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarThrottleMinimum.Size = new System.Drawing.Size(45, 120);
			this.trackBarThrottleMinimum.TabIndex = 35;
			this.trackBarThrottleMinimum.TickFrequency = 2;
			this.trackBarThrottleMinimum.Value = THMINDEFAULT;
			this.trackBarThrottleMinimum.Scroll += new System.EventHandler(this.trackBarThrottleMinimum_Scroll);
			// 
			// downbuttonThrottleMinimum
			// 
			this.downbuttonThrottleMinimum.Location = new System.Drawing.Point(186, 208);
			this.downbuttonThrottleMinimum.Name = "downbuttonThrottleMinimum";
			this.downbuttonThrottleMinimum.Size = new System.Drawing.Size(32, 24);
			this.downbuttonThrottleMinimum.TabIndex = 36;
			this.downbuttonThrottleMinimum.Text = "v";
			this.downbuttonThrottleMinimum.UseVisualStyleBackColor = true;
			this.downbuttonThrottleMinimum.Click += new System.EventHandler(this.downbuttonThrottleMinimum_Click);
			// 
			// buttonThrottleProfile
			// 
			this.buttonThrottleProfile.Location = new System.Drawing.Point(248, 126);
			this.buttonThrottleProfile.Name = "buttonThrottleProfile";
			this.buttonThrottleProfile.Size = new System.Drawing.Size(72, 36);
			this.buttonThrottleProfile.TabIndex = 37;
			this.buttonThrottleProfile.Text = "Custom\r\nProfile";
			this.buttonThrottleProfile.UseVisualStyleBackColor = true;
			this.buttonThrottleProfile.Click += new System.EventHandler(this.buttonThrottleProfile_Click);
			// 
			// tabPageBrake
			// 
			this.tabPageBrake.Controls.Add(this.panelBrakeSettings);
			this.tabPageBrake.Location = new System.Drawing.Point(4, 22);
			this.tabPageBrake.Name = "tabPageBrake";
			this.tabPageBrake.Size = new System.Drawing.Size(328, 250);
			this.tabPageBrake.TabIndex = 38;
			this.tabPageBrake.Text = "Brake";
			this.tabPageBrake.UseVisualStyleBackColor = true;
			// 
			// panelBrakeSettings
			// 
			this.panelBrakeSettings.Controls.Add(this.labelDragBrake);
			this.panelBrakeSettings.Controls.Add(this.labelDragBrakeLED);
			this.panelBrakeSettings.Controls.Add(this.upbutton0);
			this.panelBrakeSettings.Controls.Add(this.trackBarDragBrake);
			this.panelBrakeSettings.Controls.Add(this.downbutton0);
			this.panelBrakeSettings.Controls.Add(this.label6);
			this.panelBrakeSettings.Controls.Add(this.labelBrakeStrengthLED);
			this.panelBrakeSettings.Controls.Add(this.upbutton7);
			this.panelBrakeSettings.Controls.Add(this.trackBarBrakeStrength);
			this.panelBrakeSettings.Controls.Add(this.downbutton7);
			this.panelBrakeSettings.Controls.Add(this.labelBrakeProfile);
			this.panelBrakeSettings.Controls.Add(this.labelBrakeProfileLED);
			this.panelBrakeSettings.Controls.Add(this.upbutton6);
			this.panelBrakeSettings.Controls.Add(this.trackBarBrakeProfile);
			this.panelBrakeSettings.Controls.Add(this.downbutton6);
			this.panelBrakeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBrakeSettings.Location = new System.Drawing.Point(0, 0);
			this.panelBrakeSettings.Name = "panelBrakeSettings";
			this.panelBrakeSettings.Size = new System.Drawing.Size(328, 250);
			this.panelBrakeSettings.TabIndex = 0;
			// 
			// labelDragBrake
			// 
			this.labelDragBrake.Location = new System.Drawing.Point(4, 4);
			this.labelDragBrake.Name = "labelDragBrake";
			this.labelDragBrake.Size = new System.Drawing.Size(76, 28);
			this.labelDragBrake.TabIndex = 39;
			this.labelDragBrake.Text = "Drag\r\nBrake";
			this.labelDragBrake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelDragBrakeLED
			// 
			this.labelDragBrakeLED.BackColor = System.Drawing.Color.DimGray;
			this.labelDragBrakeLED.ForeColor = System.Drawing.Color.White;
			this.labelDragBrakeLED.Location = new System.Drawing.Point(22, 34);
			this.labelDragBrakeLED.Name = "labelDragBrakeLED";
			this.labelDragBrakeLED.Size = new System.Drawing.Size(40, 20);
			this.labelDragBrakeLED.TabIndex = 40;
			this.labelDragBrakeLED.Text = "DB";
			this.labelDragBrakeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton0
			// 
			this.upbutton0.Location = new System.Drawing.Point(26, 58);
			this.upbutton0.Name = "upbutton0";
			this.upbutton0.Size = new System.Drawing.Size(32, 24);
			this.upbutton0.TabIndex = 41;
			this.upbutton0.Text = "^";
			this.upbutton0.UseVisualStyleBackColor = true;
			this.upbutton0.Click += new System.EventHandler(this.upbutton0_Click);
			// 
			// trackBarDragBrake
			// 
			this.trackBarDragBrake.ContextMenuStrip = this.contextMenuDragBrake;
			this.trackBarDragBrake.LargeChange = 10;
			this.trackBarDragBrake.Location = new System.Drawing.Point(20, 84);
			this.trackBarDragBrake.Maximum = DBMAX;
			this.trackBarDragBrake.Minimum = DBMIN;
			this.trackBarDragBrake.Name = "trackBarDragBrake";
			this.trackBarDragBrake.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarDragBrake.Size = new System.Drawing.Size(45, 120);
			this.trackBarDragBrake.TabIndex = 42;
			this.trackBarDragBrake.TickFrequency = 10;
			this.trackBarDragBrake.Value = DBDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarDragBrake, "Right Click Sliders\r\nfor more options!");
			this.trackBarDragBrake.Scroll += new System.EventHandler(this.trackBarDragBrake_Scroll);
			// 
			// downbutton0
			// 
			this.downbutton0.Location = new System.Drawing.Point(26, 208);
			this.downbutton0.Name = "downbutton0";
			this.downbutton0.Size = new System.Drawing.Size(32, 24);
			this.downbutton0.TabIndex = 43;
			this.downbutton0.Text = "v";
			this.downbutton0.UseVisualStyleBackColor = true;
			this.downbutton0.Click += new System.EventHandler(this.downbutton0_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(84, 4);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(76, 28);
			this.label6.TabIndex = 44;
			this.label6.Text = "Brake\r\nStrength";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelBrakeStrengthLED
			// 
			this.labelBrakeStrengthLED.BackColor = System.Drawing.Color.DimGray;
			this.labelBrakeStrengthLED.ForeColor = System.Drawing.Color.White;
			this.labelBrakeStrengthLED.Location = new System.Drawing.Point(102, 34);
			this.labelBrakeStrengthLED.Name = "labelBrakeStrengthLED";
			this.labelBrakeStrengthLED.Size = new System.Drawing.Size(40, 20);
			this.labelBrakeStrengthLED.TabIndex = 45;
			this.labelBrakeStrengthLED.Text = "BS";
			this.labelBrakeStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton7
			// 
			this.upbutton7.Location = new System.Drawing.Point(106, 58);
			this.upbutton7.Name = "upbutton7";
			this.upbutton7.Size = new System.Drawing.Size(32, 24);
			this.upbutton7.TabIndex = 46;
			this.upbutton7.Text = "^";
			this.upbutton7.UseVisualStyleBackColor = true;
			this.upbutton7.Click += new System.EventHandler(this.upbutton7_Click);
			// 
			// trackBarBrakeStrength
			// 
			this.trackBarBrakeStrength.ContextMenuStrip = this.contextMenuBrakeStrength;
			this.trackBarBrakeStrength.LargeChange = 10;
			this.trackBarBrakeStrength.Location = new System.Drawing.Point(100, 84);
			this.trackBarBrakeStrength.Maximum = BSMAX;
			this.trackBarBrakeStrength.Minimum = BSMIN;
			this.trackBarBrakeStrength.Name = "trackBarBrakeStrength";
			this.trackBarBrakeStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarBrakeStrength.Size = new System.Drawing.Size(45, 120);
			this.trackBarBrakeStrength.TabIndex = 47;
			this.trackBarBrakeStrength.TickFrequency = 10;
			this.trackBarBrakeStrength.Value = BSDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarBrakeStrength, "Right Click Sliders\r\nfor more options!");
			this.trackBarBrakeStrength.Scroll += new System.EventHandler(this.trackBarBrakeStrength_Scroll);
			// 
			// downbutton7
			// 
			this.downbutton7.Location = new System.Drawing.Point(106, 208);
			this.downbutton7.Name = "downbutton7";
			this.downbutton7.Size = new System.Drawing.Size(32, 24);
			this.downbutton7.TabIndex = 48;
			this.downbutton7.Text = "v";
			this.downbutton7.UseVisualStyleBackColor = true;
			this.downbutton7.Click += new System.EventHandler(this.downbutton7_Click);
			// 
			// labelBrakeProfile
			// 
			this.labelBrakeProfile.Location = new System.Drawing.Point(164, 4);
			this.labelBrakeProfile.Name = "labelBrakeProfile";
			this.labelBrakeProfile.Size = new System.Drawing.Size(76, 28);
			this.labelBrakeProfile.TabIndex = 49;
			this.labelBrakeProfile.Text = "Brake\r\nProfile";
			this.labelBrakeProfile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelBrakeProfileLED
			// 
			this.labelBrakeProfileLED.BackColor = System.Drawing.Color.DimGray;
			this.labelBrakeProfileLED.ForeColor = System.Drawing.Color.White;
			this.labelBrakeProfileLED.Location = new System.Drawing.Point(182, 34);
			this.labelBrakeProfileLED.Name = "labelBrakeProfileLED";
			this.labelBrakeProfileLED.Size = new System.Drawing.Size(40, 20);
			this.labelBrakeProfileLED.TabIndex = 50;
			this.labelBrakeProfileLED.Text = "BP";
			this.labelBrakeProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton6
			// 
			this.upbutton6.Location = new System.Drawing.Point(186, 58);
			this.upbutton6.Name = "upbutton6";
			this.upbutton6.Size = new System.Drawing.Size(32, 24);
			this.upbutton6.TabIndex = 51;
			this.upbutton6.Text = "^";
			this.upbutton6.UseVisualStyleBackColor = true;
			this.upbutton6.Click += new System.EventHandler(this.upbutton6_Click);
			// 
			// trackBarBrakeProfile
			// 
			this.trackBarBrakeProfile.ContextMenuStrip = this.contextMenuBrakeProfile;
			this.trackBarBrakeProfile.LargeChange = 1;
			this.trackBarBrakeProfile.Location = new System.Drawing.Point(180, 84);
			this.trackBarBrakeProfile.Maximum = BPMAX;
			this.trackBarBrakeProfile.Minimum = BPMIN;
			this.trackBarBrakeProfile.Name = "trackBarBrakeProfile";
			this.trackBarBrakeProfile.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarBrakeProfile.Size = new System.Drawing.Size(45, 120);
			this.trackBarBrakeProfile.TabIndex = 52;
			this.trackBarBrakeProfile.TickFrequency = 1;
			this.trackBarBrakeProfile.Value = BPDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarBrakeProfile, "Right Click Sliders\r\nfor more options!");
			this.trackBarBrakeProfile.Scroll += new System.EventHandler(this.trackBarBrakeProfile_Scroll);
			// 
			// downbutton6
			// 
			this.downbutton6.Location = new System.Drawing.Point(186, 208);
			this.downbutton6.Name = "downbutton6";
			this.downbutton6.Size = new System.Drawing.Size(32, 24);
			this.downbutton6.TabIndex = 53;
			this.downbutton6.Text = "v";
			this.downbutton6.UseVisualStyleBackColor = true;
			this.downbutton6.Click += new System.EventHandler(this.downbutton6_Click);
			// 
			// tabPageReverse
			// 
			this.tabPageReverse.Controls.Add(this.panelReverse);
			this.tabPageReverse.Location = new System.Drawing.Point(4, 22);
			this.tabPageReverse.Name = "tabPageReverse";
			this.tabPageReverse.Size = new System.Drawing.Size(328, 250);
			this.tabPageReverse.TabIndex = 54;
			this.tabPageReverse.Text = "Reverse";
			this.tabPageReverse.UseVisualStyleBackColor = true;
			// 
			// panelReverse
			// 
			this.panelReverse.Controls.Add(this.labelReverseType);
			this.panelReverse.Controls.Add(this.labelReverseTypeLED);
			this.panelReverse.Controls.Add(this.upbutton4b);
			this.panelReverse.Controls.Add(this.trackBarReverseType);
			this.panelReverse.Controls.Add(this.downbutton4b);
			this.panelReverse.Controls.Add(this.labelReverseStrength);
			this.panelReverse.Controls.Add(this.labelReverseStrengthLED);
			this.panelReverse.Controls.Add(this.upbutton1b);
			this.panelReverse.Controls.Add(this.trackBarReverseStrength);
			this.panelReverse.Controls.Add(this.downbutton1b);
			this.panelReverse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelReverse.Location = new System.Drawing.Point(0, 0);
			this.panelReverse.Name = "panelReverse";
			this.panelReverse.Size = new System.Drawing.Size(328, 250);
			this.panelReverse.TabIndex = 0;
			// 
			// labelReverseType
			// 
			this.labelReverseType.Location = new System.Drawing.Point(4, 4);
			this.labelReverseType.Name = "labelReverseType";
			this.labelReverseType.Size = new System.Drawing.Size(76, 28);
			this.labelReverseType.TabIndex = 55;
			this.labelReverseType.Text = "Reverse\r\nType";
			this.labelReverseType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelReverseTypeLED
			// 
			this.labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;
			this.labelReverseTypeLED.ForeColor = System.Drawing.Color.White;
			this.labelReverseTypeLED.Location = new System.Drawing.Point(22, 34);
			this.labelReverseTypeLED.Name = "labelReverseTypeLED";
			this.labelReverseTypeLED.Size = new System.Drawing.Size(40, 20);
			this.labelReverseTypeLED.TabIndex = 56;
			this.labelReverseTypeLED.Text = "RT";
			this.labelReverseTypeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton4b
			// 
			this.upbutton4b.Location = new System.Drawing.Point(26, 58);
			this.upbutton4b.Name = "upbutton4b";
			this.upbutton4b.Size = new System.Drawing.Size(32, 24);
			this.upbutton4b.TabIndex = 57;
			this.upbutton4b.Text = "^";
			this.upbutton4b.UseVisualStyleBackColor = true;
			this.upbutton4b.Click += new System.EventHandler(this.upbutton4b_Click);
			// 
			// trackBarReverseType
			// 
			this.trackBarReverseType.ContextMenuStrip = this.contextMenuReverseType;
			this.trackBarReverseType.LargeChange = 1;
			this.trackBarReverseType.Location = new System.Drawing.Point(20, 84);
			this.trackBarReverseType.Maximum = RTMAX;
			this.trackBarReverseType.Minimum = RTMIN;
			this.trackBarReverseType.Name = "trackBarReverseType";
			this.trackBarReverseType.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarReverseType.Size = new System.Drawing.Size(45, 120);
			this.trackBarReverseType.TabIndex = 58;
			this.trackBarReverseType.TickFrequency = 1;
			this.trackBarReverseType.Value = RTDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarReverseType, "Right Click Sliders\r\nfor more options!");
			this.trackBarReverseType.Scroll += new System.EventHandler(this.trackBarReverseType_Scroll);
			// 
			// downbutton4b
			// 
			this.downbutton4b.Location = new System.Drawing.Point(26, 208);
			this.downbutton4b.Name = "downbutton4b";
			this.downbutton4b.Size = new System.Drawing.Size(32, 24);
			this.downbutton4b.TabIndex = 59;
			this.downbutton4b.Text = "v";
			this.downbutton4b.UseVisualStyleBackColor = true;
			this.downbutton4b.Click += new System.EventHandler(this.downbutton4b_Click);
			// 
			// labelReverseStrength
			// 
			this.labelReverseStrength.Location = new System.Drawing.Point(84, 4);
			this.labelReverseStrength.Name = "labelReverseStrength";
			this.labelReverseStrength.Size = new System.Drawing.Size(76, 28);
			this.labelReverseStrength.TabIndex = 60;
			this.labelReverseStrength.Text = "Reverse\r\nStrength";
			this.labelReverseStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelReverseStrengthLED
			// 
			this.labelReverseStrengthLED.BackColor = System.Drawing.Color.DimGray;
			this.labelReverseStrengthLED.ForeColor = System.Drawing.Color.White;
			this.labelReverseStrengthLED.Location = new System.Drawing.Point(102, 34);
			this.labelReverseStrengthLED.Name = "labelReverseStrengthLED";
			this.labelReverseStrengthLED.Size = new System.Drawing.Size(40, 20);
			this.labelReverseStrengthLED.TabIndex = 61;
			this.labelReverseStrengthLED.Text = "RS";
			this.labelReverseStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// upbutton1b
			// 
			this.upbutton1b.Location = new System.Drawing.Point(106, 58);
			this.upbutton1b.Name = "upbutton1b";
			this.upbutton1b.Size = new System.Drawing.Size(32, 24);
			this.upbutton1b.TabIndex = 62;
			this.upbutton1b.Text = "^";
			this.upbutton1b.UseVisualStyleBackColor = true;
			this.upbutton1b.Click += new System.EventHandler(this.upbutton1b_Click);
			// 
			// trackBarReverseStrength
			// 
			this.trackBarReverseStrength.ContextMenuStrip = this.contextMenuReverseStrength;
			this.trackBarReverseStrength.LargeChange = 10;
			this.trackBarReverseStrength.Location = new System.Drawing.Point(100, 84);
			this.trackBarReverseStrength.Maximum = RSMAX;
			this.trackBarReverseStrength.Minimum = RSMIN;
			this.trackBarReverseStrength.Name = "trackBarReverseStrength";
			this.trackBarReverseStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarReverseStrength.Size = new System.Drawing.Size(45, 120);
			this.trackBarReverseStrength.TabIndex = 63;
			this.trackBarReverseStrength.TickFrequency = 10;
			this.trackBarReverseStrength.Value = RSDEFAULT;
			this.toolTip1.SetToolTip(this.trackBarReverseStrength, "Right Click Sliders\r\nfor more options!");
			this.trackBarReverseStrength.Scroll += new System.EventHandler(this.trackBarReverseStrength_Scroll);
			// 
			// downbutton1b
			// 
			this.downbutton1b.Location = new System.Drawing.Point(106, 208);
			this.downbutton1b.Name = "downbutton1b";
			this.downbutton1b.Size = new System.Drawing.Size(32, 24);
			this.downbutton1b.TabIndex = 64;
			this.downbutton1b.Text = "v";
			this.downbutton1b.UseVisualStyleBackColor = true;
			this.downbutton1b.Click += new System.EventHandler(this.downbutton1b_Click);
			// 
			// contextMenuDragBrake
			// 
			this.contextMenuDragBrake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemDragBrakeMax,
				this.toolStripMenuItemDragBrakeMin,
				this.toolStripMenuItemDragBrakeDefault,
				this.toolStripSeparator1,
				this.toolStripComboBoxDragBrake});
			this.contextMenuDragBrake.Name = "contextMenuDragBrake";
			this.contextMenuDragBrake.ShowImageMargin = false;
			// 
			// toolStripMenuItemDragBrakeMax
			// 
			this.toolStripMenuItemDragBrakeMax.Name = "toolStripMenuItemDragBrakeMax";
			this.toolStripMenuItemDragBrakeMax.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemDragBrakeMax.Text = "&Maximum";
			this.toolStripMenuItemDragBrakeMax.Click += new System.EventHandler(this.maximumToolStripMenuItem_Click);
			// 
			// toolStripMenuItemDragBrakeMin
			// 
			this.toolStripMenuItemDragBrakeMin.Name = "toolStripMenuItemDragBrakeMin";
			this.toolStripMenuItemDragBrakeMin.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemDragBrakeMin.Text = "Mi&nimum";
			this.toolStripMenuItemDragBrakeMin.Click += new System.EventHandler(this.minimumToolStripMenuItem_Click);
			// 
			// toolStripMenuItemDragBrakeDefault
			// 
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
			// toolStripComboBoxDragBrake
			// 
			this.toolStripComboBoxDragBrake.Name = "toolStripComboBoxDragBrake";
			this.toolStripComboBoxDragBrake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboBoxDragBrake.Items.AddRange(new object[] {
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
			this.toolStripComboBoxDragBrake.MaxDropDownItems = 11;
			this.toolStripComboBoxDragBrake.Size = new System.Drawing.Size(110, 23);
			this.toolStripComboBoxDragBrake.ToolTipText = "On Board LEDs";
			this.toolStripComboBoxDragBrake.SelectedIndexChanged += new System.EventHandler(this.toolStripDragBrakeComboBox_Changed);
			// 
			// contextMenuNeutralWidth
			// 
			this.contextMenuNeutralWidth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemNeutralWidthMax,
				this.toolStripMenuItemNeutralWidthMin,
				this.toolStripMenuItemNeutralWidthDefault,
				this.toolStripSeparator5,
				this.toolStripNeutralWidthComboBox});
			this.contextMenuNeutralWidth.Name = "contextMenuNeutralWidth";
			this.contextMenuNeutralWidth.ShowImageMargin = false;
			// 
			// toolStripMenuItemNeutralWidthMax
			// 
			this.toolStripMenuItemNeutralWidthMax.Name = "toolStripMenuItemNeutralWidthMax";
			this.toolStripMenuItemNeutralWidthMax.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemNeutralWidthMax.Text = "&Maximum";
			this.toolStripMenuItemNeutralWidthMax.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMax_Click);
			// 
			// toolStripMenuItemNeutralWidthMin
			// 
			this.toolStripMenuItemNeutralWidthMin.Name = "toolStripMenuItemNeutralWidthMin";
			this.toolStripMenuItemNeutralWidthMin.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemNeutralWidthMin.Text = "Mi&nimum";
			this.toolStripMenuItemNeutralWidthMin.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMin_Click);
			// 
			// toolStripMenuItemNeutralWidthDefault
			// 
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
			this.toolStripNeutralWidthComboBox.Name = "toolStripNeutralWidthComboBox";
			this.toolStripNeutralWidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripNeutralWidthComboBox.Items.AddRange(new object[] {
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
			this.toolStripNeutralWidthComboBox.MaxDropDownItems = 11;
			this.toolStripNeutralWidthComboBox.Size = new System.Drawing.Size(110, 23);
			this.toolStripNeutralWidthComboBox.ToolTipText = "On Board LEDs";
			this.toolStripNeutralWidthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripNeutralWidthComboBox_Changed);
			// 
			// contextMenuCurrentLimit
			// 
			this.contextMenuCurrentLimit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemCurrentLimitMax,
				this.toolStripMenuItemCurrentLimitMin,
				this.toolStripMenuItemCurrentLimitDefault,
				this.toolStripSeparator3,
				this.toolStripCurrentLimitComboBox});
			this.contextMenuCurrentLimit.Name = "contextMenuCurrentLimit";
			this.contextMenuCurrentLimit.ShowImageMargin = false;
			// 
			// toolStripMenuItemCurrentLimitMax
			// 
			this.toolStripMenuItemCurrentLimitMax.Name = "toolStripMenuItemCurrentLimitMax";
			this.toolStripMenuItemCurrentLimitMax.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemCurrentLimitMax.Text = "&Maximum (Off)";
			this.toolStripMenuItemCurrentLimitMax.Click += new System.EventHandler(this.maximumCLToolStripMenuItem_Click);
			// 
			// toolStripMenuItemCurrentLimitMin
			// 
			this.toolStripMenuItemCurrentLimitMin.Name = "toolStripMenuItemCurrentLimitMin";
			this.toolStripMenuItemCurrentLimitMin.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemCurrentLimitMin.Text = "Mi&nimum";
			this.toolStripMenuItemCurrentLimitMin.Click += new System.EventHandler(this.minimumCLToolStripMenuItem_Click);
			// 
			// toolStripMenuItemCurrentLimitDefault
			// 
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
			this.toolStripCurrentLimitComboBox.Name = "toolStripCurrentLimitComboBox";
			this.toolStripCurrentLimitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripCurrentLimitComboBox.Items.AddRange(new object[] {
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
			this.toolStripCurrentLimitComboBox.MaxDropDownItems = 11;
			this.toolStripCurrentLimitComboBox.Size = new System.Drawing.Size(110, 23);
			this.toolStripCurrentLimitComboBox.ToolTipText = "On Board LEDs";
			this.toolStripCurrentLimitComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripCurrentLimitComboBox_Changed);
			// 
			// contextMenuPushControl
			// 
			this.contextMenuPushControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemPCMax,
				this.toolStripMenuItemPCMin,
				this.toolStripMenuItemPCDefault,
				this.toolStripSeparator8,
				this.toolStripPushControlComboBox});
			this.contextMenuPushControl.Name = "contextMenuPushControl";
			this.contextMenuPushControl.ShowImageMargin = false;
			// 
			// toolStripMenuItemPCMax
			// 
			this.toolStripMenuItemPCMax.Name = "toolStripMenuItemPCMax";
			this.toolStripMenuItemPCMax.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemPCMax.Text = "&Maximum";
			this.toolStripMenuItemPCMax.Click += new System.EventHandler(this.toolStripMenuItemPushControlMax_Click);
			// 
			// toolStripMenuItemPCMin
			// 
			this.toolStripMenuItemPCMin.Name = "toolStripMenuItemPCMin";
			this.toolStripMenuItemPCMin.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemPCMin.Text = "Mi&nimum";
			this.toolStripMenuItemPCMin.Click += new System.EventHandler(this.toolStripMenuItemPushControlMin_Click);
			// 
			// toolStripMenuItemPCDefault
			// 
			this.toolStripMenuItemPCDefault.Name = "toolStripMenuItemPCDefault";
			this.toolStripMenuItemPCDefault.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemPCDefault.Text = "&Default";
			this.toolStripMenuItemPCDefault.Click += new System.EventHandler(this.toolStripMenuItemPushControlDefault_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(142, 6);
			// 
			// toolStripPushControlComboBox
			// 
			this.toolStripPushControlComboBox.Name = "toolStripPushControlComboBox";
			this.toolStripPushControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripPushControlComboBox.Items.AddRange(new object[] {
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
			this.toolStripPushControlComboBox.MaxDropDownItems = 11;
			this.toolStripPushControlComboBox.Size = new System.Drawing.Size(110, 23);
			this.toolStripPushControlComboBox.ToolTipText = "On Board LEDs";
			this.toolStripPushControlComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripPushControlComboBox_Changed);
			// 
			// contextMenuReverseStrength
			// 
			this.contextMenuReverseStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemRSMax,
				this.toolStripMenuItemRSMin,
				this.toolStripMenuItemRSDefault,
				this.toolStripSeparator2,
				this.toolStripReverseStrengthComboBox});
			this.contextMenuReverseStrength.Name = "contextMenuReverseStrength";
			this.contextMenuReverseStrength.ShowImageMargin = false;
			// 
			// toolStripMenuItemRSMax
			// 
			this.toolStripMenuItemRSMax.Name = "toolStripMenuItemRSMax";
			this.toolStripMenuItemRSMax.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemRSMax.Text = "&Maximum";
			this.toolStripMenuItemRSMax.Click += new System.EventHandler(this.maximumRSToolStripMenuItem_Click);
			// 
			// toolStripMenuItemRSMin
			// 
			this.toolStripMenuItemRSMin.Name = "toolStripMenuItemRSMin";
			this.toolStripMenuItemRSMin.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemRSMin.Text = "Mi&nimum";
			this.toolStripMenuItemRSMin.Click += new System.EventHandler(this.minimumRSToolStripMenuItem_Click);
			// 
			// toolStripMenuItemRSDefault
			// 
			this.toolStripMenuItemRSDefault.Name = "toolStripMenuItemRSDefault";
			this.toolStripMenuItemRSDefault.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemRSDefault.Text = "&Default";
			this.toolStripMenuItemRSDefault.Click += new System.EventHandler(this.defaultRSToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(142, 6);
			// 
			// toolStripReverseStrengthComboBox
			// 
			this.toolStripReverseStrengthComboBox.Name = "toolStripReverseStrengthComboBox";
			this.toolStripReverseStrengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripReverseStrengthComboBox.Items.AddRange(new object[] {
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
			this.toolStripReverseStrengthComboBox.MaxDropDownItems = 12;
			this.toolStripReverseStrengthComboBox.Size = new System.Drawing.Size(110, 23);
			this.toolStripReverseStrengthComboBox.ToolTipText = "On Board LEDs";
			this.toolStripReverseStrengthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripReverseStrengthComboBox_Changed);
			// 
			// contextMenuBrakeStrength
			// 
			this.contextMenuBrakeStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemMaximumBS,
				this.toolStripMenuItemMinimumBS,
				this.toolStripMenuItemDefaultBS,
				this.toolStripSeparator9,
				this.toolStripBrakeStrengthComboBox});
			this.contextMenuBrakeStrength.Name = "contextMenuBrakeStrength";
			this.contextMenuBrakeStrength.ShowImageMargin = false;
			// 
			// toolStripMenuItemMaximumBS
			// 
			this.toolStripMenuItemMaximumBS.Name = "toolStripMenuItemMaximumBS";
			this.toolStripMenuItemMaximumBS.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemMaximumBS.Text = "&Maximum";
			this.toolStripMenuItemMaximumBS.Click += new System.EventHandler(this.maximumBSToolStripMenuItem_Click);
			// 
			// toolStripMenuItemMinimumBS
			// 
			this.toolStripMenuItemMinimumBS.Name = "toolStripMenuItemMinimumBS";
			this.toolStripMenuItemMinimumBS.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemMinimumBS.Text = "Mi&nimum";
			this.toolStripMenuItemMinimumBS.Click += new System.EventHandler(this.minimumBSToolStripMenuItem_Click);
			// 
			// toolStripMenuItemDefaultBS
			// 
			this.toolStripMenuItemDefaultBS.Name = "toolStripMenuItemDefaultBS";
			this.toolStripMenuItemDefaultBS.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemDefaultBS.Text = "&Default";
			this.toolStripMenuItemDefaultBS.Click += new System.EventHandler(this.defaultBSToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(142, 6);
			// 
			// toolStripBrakeStrengthComboBox
			// 
			this.toolStripBrakeStrengthComboBox.Name = "toolStripBrakeStrengthComboBox";
			this.toolStripBrakeStrengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripBrakeStrengthComboBox.Items.AddRange(new object[] {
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
			this.toolStripBrakeStrengthComboBox.MaxDropDownItems = 12;
			this.toolStripBrakeStrengthComboBox.Size = new System.Drawing.Size(110, 23);
			this.toolStripBrakeStrengthComboBox.ToolTipText = "On Board LEDs";
			this.toolStripBrakeStrengthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripBrakeStrengthComboBox_Changed);
			// 
			// contextMenuReverseType
			// 
			this.contextMenuReverseType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemReverseTypeDefault,
				this.toolStripSeparator4,
				this.toolStripMenuItemReverseType1,
				this.toolStripMenuItemReverseType2,
				this.toolStripMenuItemReverseType3});
			this.contextMenuReverseType.Name = "contextMenuReverseType";
			this.contextMenuReverseType.ShowImageMargin = false;
			// 
			// toolStripMenuItemReverseTypeDefault
			// 
			this.toolStripMenuItemReverseTypeDefault.Name = "toolStripMenuItemReverseTypeDefault";
			this.toolStripMenuItemReverseTypeDefault.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemReverseTypeDefault.Text = "&Default";
			this.toolStripMenuItemReverseTypeDefault.Click += new System.EventHandler(this.ReverseTypeDefaultToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(142, 6);
			// 
			// toolStripMenuItemReverseType1
			// 
			this.toolStripMenuItemReverseType1.Name = "toolStripMenuItemReverseType1";
			this.toolStripMenuItemReverseType1.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemReverseType1.Text = "Forward Only";
			this.toolStripMenuItemReverseType1.Click += new System.EventHandler(this.ReverseType1ToolStripMenuItem_Click);
			// 
			// toolStripMenuItemReverseType2
			// 
			this.toolStripMenuItemReverseType2.Name = "toolStripMenuItemReverseType2";
			this.toolStripMenuItemReverseType2.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemReverseType2.Text = "Forward/Reverse";
			this.toolStripMenuItemReverseType2.Click += new System.EventHandler(this.ReverseType2ToolStripMenuItem_Click);
			// 
			// toolStripMenuItemReverseType3
			// 
			this.toolStripMenuItemReverseType3.Name = "toolStripMenuItemReverseType3";
			this.toolStripMenuItemReverseType3.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemReverseType3.Text = "Delayed Reverse";
			this.toolStripMenuItemReverseType3.Click += new System.EventHandler(this.ReverseType3ToolStripMenuItem_Click);
			// 
			// contextMenuThrottleProfile
			// 
			this.contextMenuThrottleProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemTP6,
				this.toolStripSeparator6,
				this.toolStripMenuItemTP5,
				this.toolStripMenuItemTP4,
				this.toolStripMenuItemTP3,
				this.toolStripMenuItemTP2,
				this.toolStripMenuItemTP1});
			this.contextMenuThrottleProfile.Name = "contextMenuThrottleProfile";
			this.contextMenuThrottleProfile.ShowImageMargin = false;
			// 
			// toolStripMenuItemTP6
			// 
			this.toolStripMenuItemTP6.Name = "toolStripMenuItemTP6";
			this.toolStripMenuItemTP6.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemTP6.Text = "&Custom";
			this.toolStripMenuItemTP6.Click += new System.EventHandler(this.TP6ToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(142, 6);
			// 
			// toolStripMenuItemTP5
			// 
			this.toolStripMenuItemTP5.Name = "toolStripMenuItemTP5";
			this.toolStripMenuItemTP5.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemTP5.Text = "Profile &5";
			this.toolStripMenuItemTP5.Click += new System.EventHandler(this.TP5ToolStripMenuItem_Click);
			// 
			// toolStripMenuItemTP4
			// 
			this.toolStripMenuItemTP4.Name = "toolStripMenuItemTP4";
			this.toolStripMenuItemTP4.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemTP4.Text = "Profile &4";
			this.toolStripMenuItemTP4.Click += new System.EventHandler(this.TP4ToolStripMenuItem_Click);
			// 
			// toolStripMenuItemTP3
			// 
			this.toolStripMenuItemTP3.Name = "toolStripMenuItemTP3";
			this.toolStripMenuItemTP3.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemTP3.Text = "Profile &3";
			this.toolStripMenuItemTP3.Click += new System.EventHandler(this.TP3ToolStripMenuItem_Click);
			// 
			// toolStripMenuItemTP2
			// 
			this.toolStripMenuItemTP2.Name = "toolStripMenuItemTP2";
			this.toolStripMenuItemTP2.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemTP2.Text = "Profile &2";
			this.toolStripMenuItemTP2.Click += new System.EventHandler(this.TP2ToolStripMenuItem_Click);
			// 
			// toolStripMenuItemTP1
			// 
			this.toolStripMenuItemTP1.Name = "toolStripMenuItemTP1";
			this.toolStripMenuItemTP1.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemTP1.Text = "Profile &1";
			this.toolStripMenuItemTP1.Click += new System.EventHandler(this.TP1ToolStripMenuItem_Click);
			// 
			// contextMenuVoltageCutoff
			// 
			this.contextMenuVoltageCutoff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItemVCCustom,
				this.toolStripSeparator7,
				this.toolStripMenuItemVC3S,
				this.toolStripMenuItemVC2S,
				this.toolStripMenuItemVC1S});
			this.contextMenuVoltageCutoff.Name = "contextMenuVoltageCutoff";
			this.contextMenuVoltageCutoff.ShowImageMargin = false;
			// 
			// toolStripMenuItemVCCustom
			// 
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
			this.toolStripMenuItemVC3S.Name = "toolStripMenuItemVC3S";
			this.toolStripMenuItemVC3S.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemVC3S.Text = "&3S LiPo";
			this.toolStripMenuItemVC3S.Click += new System.EventHandler(this.VC3ToolStripMenuItem_Click);
			// 
			// toolStripMenuItemVC2S
			// 
			this.toolStripMenuItemVC2S.Name = "toolStripMenuItemVC2S";
			this.toolStripMenuItemVC2S.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemVC2S.Text = "&2S LiPo";
			this.toolStripMenuItemVC2S.Click += new System.EventHandler(this.VC2ToolStripMenuItem_Click);
			// 
			// toolStripMenuItemVC1S
			// 
			this.toolStripMenuItemVC1S.Name = "toolStripMenuItemVC1S";
			this.toolStripMenuItemVC1S.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItemVC1S.Text = "&Off";
			this.toolStripMenuItemVC1S.Click += new System.EventHandler(this.VC1ToolStripMenuItem_Click);
			// 
			// contextMenuBrakeProfile
			// 
			this.contextMenuBrakeProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripMenuItem4,
				this.toolStripSeparator10,
				this.toolStripMenuItem5,
				this.toolStripMenuItem6,
				this.toolStripMenuItem7,
				this.toolStripMenuItem8,
				this.toolStripMenuItem9});
			this.contextMenuBrakeProfile.Name = "contextMenuBrakeProfile";
			this.contextMenuBrakeProfile.ShowImageMargin = false;
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItem4.Text = "&Custom";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.BP6ToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(142, 6);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItem5.Text = "Profile &5";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.BP5ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItem6.Text = "Profile &4";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.BP4ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItem7.Text = "Profile &3";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.BP3ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItem8.Text = "Profile &2";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.BP2ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(145, 22);
			this.toolStripMenuItem9.Text = "Profile &1";
			this.toolStripMenuItem9.Click += new System.EventHandler(this.BP1ToolStripMenuItem_Click);
			// 
			// buttonCurrentValues
			// 
			this.buttonCurrentValues.Location = new System.Drawing.Point(352, 36);
			this.buttonCurrentValues.Name = "buttonCurrentValues";
			this.buttonCurrentValues.Size = new System.Drawing.Size(100, 26);
			this.buttonCurrentValues.TabIndex = 65;
			this.buttonCurrentValues.Text = "Current Values";
			this.buttonCurrentValues.UseVisualStyleBackColor = true;
			this.buttonCurrentValues.Click += new System.EventHandler(this.buttonGetCurrentValues_Click);
			// 
			// buttonUpdateUserSettings
			// 
			this.buttonUpdateUserSettings.Location = new System.Drawing.Point(352, 66);
			this.buttonUpdateUserSettings.Name = "buttonUpdateUserSettings";
			this.buttonUpdateUserSettings.Size = new System.Drawing.Size(100, 26);
			this.buttonUpdateUserSettings.TabIndex = 66;
			this.buttonUpdateUserSettings.Text = "Write Settings";
			this.buttonUpdateUserSettings.UseVisualStyleBackColor = true;
			this.buttonUpdateUserSettings.Click += new System.EventHandler(this.buttonUpdateUserSettings_Click);
			// 
			// buttonDisplayDefaults
			// 
			this.buttonDisplayDefaults.Location = new System.Drawing.Point(352, 96);
			this.buttonDisplayDefaults.Name = "buttonDisplayDefaults";
			this.buttonDisplayDefaults.Size = new System.Drawing.Size(100, 26);
			this.buttonDisplayDefaults.TabIndex = 67;
			this.buttonDisplayDefaults.Text = "Defaults";
			this.buttonDisplayDefaults.UseVisualStyleBackColor = true;
			this.buttonDisplayDefaults.Click += new System.EventHandler(this.buttonDisplayDefaults_Click);
			// 
			// buttonLoadProfile
			// 
			this.buttonLoadProfile.Location = new System.Drawing.Point(352, 126);
			this.buttonLoadProfile.Name = "buttonLoadProfile";
			this.buttonLoadProfile.Size = new System.Drawing.Size(100, 26);
			this.buttonLoadProfile.TabIndex = 68;
			this.buttonLoadProfile.Text = "Load Profile";
			this.buttonLoadProfile.UseVisualStyleBackColor = true;
			this.buttonLoadProfile.Click += new System.EventHandler(this.buttonLoadProfile_Click);
			// 
			// buttonSaveProfile
			// 
			this.buttonSaveProfile.Location = new System.Drawing.Point(352, 156);
			this.buttonSaveProfile.Name = "buttonSaveProfile";
			this.buttonSaveProfile.Size = new System.Drawing.Size(100, 26);
			this.buttonSaveProfile.TabIndex = 69;
			this.buttonSaveProfile.Text = "Save Profile";
			this.buttonSaveProfile.UseVisualStyleBackColor = true;
			this.buttonSaveProfile.Click += new System.EventHandler(this.buttonSaveProfile_Click);
			// 
			// buttonViewAllVersions
			// 
			this.buttonViewAllVersions.Location = new System.Drawing.Point(352, 186);
			this.buttonViewAllVersions.Name = "buttonViewAllVersions";
			this.buttonViewAllVersions.Size = new System.Drawing.Size(100, 26);
			this.buttonViewAllVersions.TabIndex = 70;
			this.buttonViewAllVersions.Text = "View Versions";
			this.buttonViewAllVersions.UseVisualStyleBackColor = true;
			this.toolTip2.SetToolTip(this.buttonViewAllVersions, "Show the software versions\r\nthat can be installed");
			this.buttonViewAllVersions.Click += new System.EventHandler(this.buttonViewAllVersions_Click);
			// 
			// buttonExit
			// 
			this.buttonExit.Location = new System.Drawing.Point(352, 216);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(100, 26);
			this.buttonExit.TabIndex = 71;
			this.buttonExit.Text = "Exit";
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(464, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 72;
			this.label2.Text = "Versions";
			// 
			// comboBoxFirmwareVersions
			// 
			this.comboBoxFirmwareVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFirmwareVersions.Location = new System.Drawing.Point(464, 52);
			this.comboBoxFirmwareVersions.Name = "comboBoxFirmwareVersions";
			this.comboBoxFirmwareVersions.Size = new System.Drawing.Size(72, 21);
			this.comboBoxFirmwareVersions.TabIndex = 73;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(464, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 13);
			this.label3.TabIndex = 74;
			this.label3.Text = "Software";
			// 
			// textBoxUploadData
			// 
			this.textBoxUploadData.Location = new System.Drawing.Point(464, 96);
			this.textBoxUploadData.Name = "textBoxUploadData";
			this.textBoxUploadData.ReadOnly = true;
			this.textBoxUploadData.Size = new System.Drawing.Size(72, 20);
			this.textBoxUploadData.TabIndex = 75;
			this.textBoxUploadData.TabStop = false;
			// 
			// buttonDoUpdate
			// 
			this.buttonDoUpdate.Enabled = false;
			this.buttonDoUpdate.Location = new System.Drawing.Point(464, 126);
			this.buttonDoUpdate.Name = "buttonDoUpdate";
			this.buttonDoUpdate.Size = new System.Drawing.Size(72, 26);
			this.buttonDoUpdate.TabIndex = 76;
			this.buttonDoUpdate.Text = "Update";
			this.buttonDoUpdate.UseVisualStyleBackColor = true;
			this.buttonDoUpdate.Click += new System.EventHandler(this.buttonDoUpdate_Click);
			// 
			// textBoxData1
			// 
			this.textBoxData1.Location = new System.Drawing.Point(464, 160);
			this.textBoxData1.Name = "textBoxData1";
			this.textBoxData1.Size = new System.Drawing.Size(72, 20);
			this.textBoxData1.TabIndex = 77;
			this.textBoxData1.TabStop = false;
			this.textBoxData1.Visible = false;
			// 
			// textBoxData2
			// 
			this.textBoxData2.Location = new System.Drawing.Point(464, 184);
			this.textBoxData2.Name = "textBoxData2";
			this.textBoxData2.Size = new System.Drawing.Size(72, 20);
			this.textBoxData2.TabIndex = 78;
			this.textBoxData2.TabStop = false;
			this.textBoxData2.Visible = false;
			// 
			// textBoxData3
			// 
			this.textBoxData3.Location = new System.Drawing.Point(464, 208);
			this.textBoxData3.Name = "textBoxData3";
			this.textBoxData3.Size = new System.Drawing.Size(72, 20);
			this.textBoxData3.TabIndex = 79;
			this.textBoxData3.TabStop = false;
			this.textBoxData3.Visible = false;
			// 
			// textBoxDefaultKey
			// 
			this.textBoxDefaultKey.Location = new System.Drawing.Point(464, 232);
			this.textBoxDefaultKey.Name = "textBoxDefaultKey";
			this.textBoxDefaultKey.Size = new System.Drawing.Size(72, 20);
			this.textBoxDefaultKey.TabIndex = 80;
			this.textBoxDefaultKey.TabStop = false;
			this.textBoxDefaultKey.Visible = false;
			// 
			// tmrProgressBar
			// 
			this.tmrProgressBar.Interval = 1000;
			this.tmrProgressBar.Tick += new System.EventHandler(this.tmrProgressBar_Tick);
			// 
			// backgroundWorkerPinger
			// 
			this.backgroundWorkerPinger.WorkerSupportsCancellation = true;
			this.backgroundWorkerPinger.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPinger_DoWork);
			this.backgroundWorkerPinger.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPinger_RunWorkerCompleted);
			// 
			// FormFX
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 320);
			this.Controls.Add(this.textBoxDefaultKey);
			this.Controls.Add(this.textBoxData3);
			this.Controls.Add(this.textBoxData2);
			this.Controls.Add(this.textBoxData1);
			this.Controls.Add(this.buttonDoUpdate);
			this.Controls.Add(this.textBoxUploadData);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBoxFirmwareVersions);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonViewAllVersions);
			this.Controls.Add(this.buttonSaveProfile);
			this.Controls.Add(this.buttonLoadProfile);
			this.Controls.Add(this.buttonDisplayDefaults);
			this.Controls.Add(this.buttonUpdateUserSettings);
			this.Controls.Add(this.buttonCurrentValues);
			this.Controls.Add(this.tabControlUserSettings);
			this.Controls.Add(this.textBoxCurrentVersion);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormFX";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lanravan HotWire FX";
			this.Load += new System.EventHandler(this.FormFX_Load);
			this.VisibleChanged += new System.EventHandler(this.visible_Changed);
			this.tabControlUserSettings.ResumeLayout(false);
			this.tabPageSetup.ResumeLayout(false);
			this.panelSetup.ResumeLayout(false);
			this.tabPageThrottle.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabPageBrake.ResumeLayout(false);
			this.panelBrakeSettings.ResumeLayout(false);
			this.tabPageReverse.ResumeLayout(false);
			this.panelReverse.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeProfile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarReverseType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.contextMenuDragBrake.ResumeLayout(false);
			this.contextMenuNeutralWidth.ResumeLayout(false);
			this.contextMenuCurrentLimit.ResumeLayout(false);
			this.contextMenuPushControl.ResumeLayout(false);
			this.contextMenuReverseStrength.ResumeLayout(false);
			this.contextMenuBrakeStrength.ResumeLayout(false);
			this.contextMenuReverseType.ResumeLayout(false);
			this.contextMenuThrottleProfile.ResumeLayout(false);
			this.contextMenuVoltageCutoff.ResumeLayout(false);
			this.contextMenuBrakeProfile.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
