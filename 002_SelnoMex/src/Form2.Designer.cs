/*
 * The form's designer code: creates every control Form2.cs declares, sets the slider ranges from
 * the B1 MIN/MAX/DEFAULT constants in Form2.DefaultsAndLimits.cs, lays the settings out on four
 * tabs with the command buttons below them, attaches each context menu to its slider and LED,
 * wires the handlers of Form2.ButtonsAndSliders.cs. The firmware-version controls sit in a 90 px
 * strip beyond the right edge of the client area, which ExpandFormToShowControls reveals.
 */
namespace SelnoMex
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support. Closing is not wired here: Form2_Load attaches
        /// Form2_Closing itself, as FormFX_Load does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripMenuItemDragBrakeMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDragBrakeMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDragBrakeDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxDragBrake = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuDragBrake = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemReverseTypeDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemReverseType1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReverseType2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReverseType3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuReverseType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemTP6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemTP1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTP5 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuThrottleProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemVCCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemVC1S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC2S = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVC3S = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuVoltageCutoff = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPCMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPCMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPCDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripPushControlComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuPushControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemBSMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBSMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemBSDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrakeStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNeutralWidthMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNeutralWidthMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNeutralWidthDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripNeutralWidthComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuNeutralWidth = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCurrentLimitMax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrentLimitMin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCurrentLimitDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripCurrentLimitComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.contextMenuCurrentLimit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuReverseStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuBrakeProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.labelNeutralWidth = new System.Windows.Forms.Label();
            this.labelNeutralWidthLED = new System.Windows.Forms.Label();
            this.downbutton1 = new System.Windows.Forms.Button();
            this.trackBarNeutralWidth = new System.Windows.Forms.TrackBar();
            this.upbutton1 = new System.Windows.Forms.Button();
            this.labelVoltageCutoff = new System.Windows.Forms.Label();
            this.labelVoltageCutoffLED = new System.Windows.Forms.Label();
            this.downbutton5 = new System.Windows.Forms.Button();
            this.trackBarVoltageCutoff = new System.Windows.Forms.TrackBar();
            this.upbutton5 = new System.Windows.Forms.Button();
            this.labelCurrentLim = new System.Windows.Forms.Label();
            this.labelCurrentLimitLED = new System.Windows.Forms.Label();
            this.downbutton2 = new System.Windows.Forms.Button();
            this.trackBarCurrentLimit = new System.Windows.Forms.TrackBar();
            this.upbutton2 = new System.Windows.Forms.Button();
            this.labelThrottleProfile = new System.Windows.Forms.Label();
            this.labelThrottleProfileLED = new System.Windows.Forms.Label();
            this.downbutton4 = new System.Windows.Forms.Button();
            this.trackBarThrottleProfile = new System.Windows.Forms.TrackBar();
            this.upbutton4 = new System.Windows.Forms.Button();
            this.labelPushControl = new System.Windows.Forms.Label();
            this.labelPushControlLED = new System.Windows.Forms.Label();
            this.downbutton3 = new System.Windows.Forms.Button();
            this.trackBarPushControl = new System.Windows.Forms.TrackBar();
            this.upbutton3 = new System.Windows.Forms.Button();
            this.labelDragBrake = new System.Windows.Forms.Label();
            this.labelDragBrakeLED = new System.Windows.Forms.Label();
            this.downbutton0 = new System.Windows.Forms.Button();
            this.trackBarDragBrake = new System.Windows.Forms.TrackBar();
            this.upbutton0 = new System.Windows.Forms.Button();
            this.labelBrakeStrength = new System.Windows.Forms.Label();
            this.labelBrakeStrengthLED = new System.Windows.Forms.Label();
            this.downbutton8 = new System.Windows.Forms.Button();
            this.trackBarBrakeStrength = new System.Windows.Forms.TrackBar();
            this.upbutton8 = new System.Windows.Forms.Button();
            this.labelBrakeProfile = new System.Windows.Forms.Label();
            this.labelBrakeProfileLED = new System.Windows.Forms.Label();
            this.downbutton7 = new System.Windows.Forms.Button();
            this.trackBarBrakeProfile = new System.Windows.Forms.TrackBar();
            this.upbutton7 = new System.Windows.Forms.Button();
            this.labelReverseType = new System.Windows.Forms.Label();
            this.labelReverseTypeLED = new System.Windows.Forms.Label();
            this.downbutton4b = new System.Windows.Forms.Button();
            this.trackBarReverseType = new System.Windows.Forms.TrackBar();
            this.upbutton4b = new System.Windows.Forms.Button();
            this.labelReverseStrength = new System.Windows.Forms.Label();
            this.labelReverseStrengthLED = new System.Windows.Forms.Label();
            this.downbutton6 = new System.Windows.Forms.Button();
            this.trackBarReverseStrength = new System.Windows.Forms.TrackBar();
            this.upbutton6 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCurrentVersion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.buttonThrottleProfile = new System.Windows.Forms.Button();
            this.panelSetup = new System.Windows.Forms.Panel();
            this.tabPageSetup = new System.Windows.Forms.TabPage();
            this.panelThrottle = new System.Windows.Forms.Panel();
            this.tabPageThrottle = new System.Windows.Forms.TabPage();
            this.panelBrake = new System.Windows.Forms.Panel();
            this.tabPageBrake = new System.Windows.Forms.TabPage();
            this.panelReverse = new System.Windows.Forms.Panel();
            this.tabPageReverse = new System.Windows.Forms.TabPage();
            this.tabControlUserSettings = new System.Windows.Forms.TabControl();
            this.buttonCurrentValues = new System.Windows.Forms.Button();
            this.buttonUpdateUserSettings = new System.Windows.Forms.Button();
            this.buttonDisplayDefaults = new System.Windows.Forms.Button();
            this.buttonLoadProfile = new System.Windows.Forms.Button();
            this.buttonSaveProfile = new System.Windows.Forms.Button();
            this.buttonViewAllVersions = new System.Windows.Forms.Button();
            this.buttonUpdateUserDefinedProfilesInDb = new System.Windows.Forms.Button();
            this.smoothProgressBar1 = new SmoothProgressBar.SmoothProgressBar();
            this.smoothProgressBar2 = new SmoothProgressBar.SmoothProgressBar();
            this.smoothProgressBar3 = new SmoothProgressBar.SmoothProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFirmwareVersions = new System.Windows.Forms.ComboBox();
            this.textBoxUploadData = new System.Windows.Forms.TextBox();
            this.buttonDoUpdate = new System.Windows.Forms.Button();
            this.textBoxData1 = new System.Windows.Forms.TextBox();
            this.textBoxData2 = new System.Windows.Forms.TextBox();
            this.textBoxData3 = new System.Windows.Forms.TextBox();
            this.textBoxDefaultKey = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.tmrProgressBar = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerPinger = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // toolStripMenuItemDragBrakeMax
            // 
            this.toolStripMenuItemDragBrakeMax.Name = "toolStripMenuItemDragBrakeMax";
            this.toolStripMenuItemDragBrakeMax.Text = "Maximum";
            this.toolStripMenuItemDragBrakeMax.Click += new System.EventHandler(this.maximumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeMin
            // 
            this.toolStripMenuItemDragBrakeMin.Name = "toolStripMenuItemDragBrakeMin";
            this.toolStripMenuItemDragBrakeMin.Text = "Minimum (Off)";
            this.toolStripMenuItemDragBrakeMin.Click += new System.EventHandler(this.minimumToolStripMenuItem_Click);
            // 
            // toolStripMenuItemDragBrakeDefault
            // 
            this.toolStripMenuItemDragBrakeDefault.Name = "toolStripMenuItemDragBrakeDefault";
            this.toolStripMenuItemDragBrakeDefault.Text = "Default";
            this.toolStripMenuItemDragBrakeDefault.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripComboBoxDragBrake
            // 
            this.toolStripComboBoxDragBrake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxDragBrake.Items.AddRange(new object[] {
            "LED 1",
            "LED 1&2",
            "LED 2",
            "LED 2&3",
            "LED 3",
            "LED 3&4",
            "LED 4",
            "LED 4&5",
            "LED 5",
            "LED 5&6",
            "LED 6"});
            this.toolStripComboBoxDragBrake.Name = "toolStripComboBoxDragBrake";
            this.toolStripComboBoxDragBrake.SelectedIndexChanged += new System.EventHandler(this.toolStripDragBrakeComboBox_Changed);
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
            // 
            // toolStripMenuItemReverseTypeDefault
            // 
            this.toolStripMenuItemReverseTypeDefault.Name = "toolStripMenuItemReverseTypeDefault";
            this.toolStripMenuItemReverseTypeDefault.Text = "Default";
            this.toolStripMenuItemReverseTypeDefault.Click += new System.EventHandler(this.ReverseTypeDefaultToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripMenuItemReverseType1
            // 
            this.toolStripMenuItemReverseType1.Name = "toolStripMenuItemReverseType1";
            this.toolStripMenuItemReverseType1.Text = "FWD";
            this.toolStripMenuItemReverseType1.Click += new System.EventHandler(this.ReverseType1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemReverseType2
            // 
            this.toolStripMenuItemReverseType2.Name = "toolStripMenuItemReverseType2";
            this.toolStripMenuItemReverseType2.Text = "F/R";
            this.toolStripMenuItemReverseType2.Click += new System.EventHandler(this.ReverseType2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemReverseType3
            // 
            this.toolStripMenuItemReverseType3.Name = "toolStripMenuItemReverseType3";
            this.toolStripMenuItemReverseType3.Text = "DLY";
            this.toolStripMenuItemReverseType3.Click += new System.EventHandler(this.ReverseType3ToolStripMenuItem_Click);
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
            // 
            // toolStripMenuItemTP6
            // 
            this.toolStripMenuItemTP6.Name = "toolStripMenuItemTP6";
            this.toolStripMenuItemTP6.Text = "CST";
            this.toolStripMenuItemTP6.Click += new System.EventHandler(this.TP6ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripMenuItemTP1
            // 
            this.toolStripMenuItemTP1.Name = "toolStripMenuItemTP1";
            this.toolStripMenuItemTP1.Text = "Profile 1";
            this.toolStripMenuItemTP1.Click += new System.EventHandler(this.TP1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP2
            // 
            this.toolStripMenuItemTP2.Name = "toolStripMenuItemTP2";
            this.toolStripMenuItemTP2.Text = "Profile 2";
            this.toolStripMenuItemTP2.Click += new System.EventHandler(this.TP2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP3
            // 
            this.toolStripMenuItemTP3.Name = "toolStripMenuItemTP3";
            this.toolStripMenuItemTP3.Text = "Profile 3";
            this.toolStripMenuItemTP3.Click += new System.EventHandler(this.TP3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP4
            // 
            this.toolStripMenuItemTP4.Name = "toolStripMenuItemTP4";
            this.toolStripMenuItemTP4.Text = "Profile 4";
            this.toolStripMenuItemTP4.Click += new System.EventHandler(this.TP4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTP5
            // 
            this.toolStripMenuItemTP5.Name = "toolStripMenuItemTP5";
            this.toolStripMenuItemTP5.Text = "Profile 5";
            this.toolStripMenuItemTP5.Click += new System.EventHandler(this.TP5ToolStripMenuItem_Click);
            // 
            // contextMenuThrottleProfile
            // 
            this.contextMenuThrottleProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTP6,
            this.toolStripSeparator6,
            this.toolStripMenuItemTP1,
            this.toolStripMenuItemTP2,
            this.toolStripMenuItemTP3,
            this.toolStripMenuItemTP4,
            this.toolStripMenuItemTP5});
            this.contextMenuThrottleProfile.Name = "contextMenuThrottleProfile";
            // 
            // toolStripMenuItemVCCustom
            // 
            this.toolStripMenuItemVCCustom.Name = "toolStripMenuItemVCCustom";
            this.toolStripMenuItemVCCustom.Text = "Custom";
            this.toolStripMenuItemVCCustom.Click += new System.EventHandler(this.VC4ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripMenuItemVC1S
            // 
            this.toolStripMenuItemVC1S.Name = "toolStripMenuItemVC1S";
            this.toolStripMenuItemVC1S.Text = "Off";
            this.toolStripMenuItemVC1S.Click += new System.EventHandler(this.VC1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC2S
            // 
            this.toolStripMenuItemVC2S.Name = "toolStripMenuItemVC2S";
            this.toolStripMenuItemVC2S.Text = "2";
            this.toolStripMenuItemVC2S.Click += new System.EventHandler(this.VC2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItemVC3S
            // 
            this.toolStripMenuItemVC3S.Name = "toolStripMenuItemVC3S";
            this.toolStripMenuItemVC3S.Text = "3";
            this.toolStripMenuItemVC3S.Click += new System.EventHandler(this.VC3ToolStripMenuItem_Click);
            // 
            // contextMenuVoltageCutoff
            // 
            this.contextMenuVoltageCutoff.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVCCustom,
            this.toolStripSeparator7,
            this.toolStripMenuItemVC1S,
            this.toolStripMenuItemVC2S,
            this.toolStripMenuItemVC3S});
            this.contextMenuVoltageCutoff.Name = "contextMenuVoltageCutoff";
            // 
            // toolStripMenuItemPCMax
            // 
            this.toolStripMenuItemPCMax.Name = "toolStripMenuItemPCMax";
            this.toolStripMenuItemPCMax.Text = "Maximum";
            this.toolStripMenuItemPCMax.Click += new System.EventHandler(this.toolStripMenuItemPushControlMax_Click);
            // 
            // toolStripMenuItemPCMin
            // 
            this.toolStripMenuItemPCMin.Name = "toolStripMenuItemPCMin";
            this.toolStripMenuItemPCMin.Text = "Minimum (Off)";
            this.toolStripMenuItemPCMin.Click += new System.EventHandler(this.toolStripMenuItemPushControlMin_Click);
            // 
            // toolStripMenuItemPCDefault
            // 
            this.toolStripMenuItemPCDefault.Name = "toolStripMenuItemPCDefault";
            this.toolStripMenuItemPCDefault.Text = "Default";
            this.toolStripMenuItemPCDefault.Click += new System.EventHandler(this.toolStripMenuItemPushControlDefault_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripPushControlComboBox
            // 
            this.toolStripPushControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripPushControlComboBox.Items.AddRange(new object[] {
            "LED 1",
            "LED 1&2",
            "LED 2",
            "LED 2&3",
            "LED 3",
            "LED 3&4",
            "LED 4",
            "LED 4&5",
            "LED 5",
            "LED 5&6",
            "LED 6"});
            this.toolStripPushControlComboBox.Name = "toolStripPushControlComboBox";
            this.toolStripPushControlComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripPushControlComboBox_Changed);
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
            // 
            // toolStripMenuItemBSMax
            // 
            this.toolStripMenuItemBSMax.Name = "toolStripMenuItemBSMax";
            this.toolStripMenuItemBSMax.Text = "Maximum";
            this.toolStripMenuItemBSMax.Click += new System.EventHandler(this.maximumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSMin
            // 
            this.toolStripMenuItemBSMin.Name = "toolStripMenuItemBSMin";
            this.toolStripMenuItemBSMin.Text = "Minimum";
            this.toolStripMenuItemBSMin.Click += new System.EventHandler(this.minimumBSToolStripMenuItem_Click);
            // 
            // toolStripMenuItemBSDefault
            // 
            this.toolStripMenuItemBSDefault.Name = "toolStripMenuItemBSDefault";
            this.toolStripMenuItemBSDefault.Text = "Default";
            this.toolStripMenuItemBSDefault.Click += new System.EventHandler(this.defaultBSToolStripMenuItem_Click);
            // 
            // contextMenuBrakeStrength
            // 
            this.contextMenuBrakeStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBSMax,
            this.toolStripMenuItemBSMin,
            this.toolStripMenuItemBSDefault});
            this.contextMenuBrakeStrength.Name = "contextMenuBrakeStrength";
            // 
            // toolStripMenuItemNeutralWidthMax
            // 
            this.toolStripMenuItemNeutralWidthMax.Name = "toolStripMenuItemNeutralWidthMax";
            this.toolStripMenuItemNeutralWidthMax.Text = "Maximum";
            this.toolStripMenuItemNeutralWidthMax.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMax_Click);
            // 
            // toolStripMenuItemNeutralWidthMin
            // 
            this.toolStripMenuItemNeutralWidthMin.Name = "toolStripMenuItemNeutralWidthMin";
            this.toolStripMenuItemNeutralWidthMin.Text = "Minimum";
            this.toolStripMenuItemNeutralWidthMin.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthMin_Click);
            // 
            // toolStripMenuItemNeutralWidthDefault
            // 
            this.toolStripMenuItemNeutralWidthDefault.Name = "toolStripMenuItemNeutralWidthDefault";
            this.toolStripMenuItemNeutralWidthDefault.Text = "Default";
            this.toolStripMenuItemNeutralWidthDefault.Click += new System.EventHandler(this.toolStripMenuItemNeutralWidthDefault_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripNeutralWidthComboBox
            // 
            this.toolStripNeutralWidthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripNeutralWidthComboBox.Items.AddRange(new object[] {
            "LED 1",
            "LED 1&2",
            "LED 2",
            "LED 2&3",
            "LED 3",
            "LED 3&4",
            "LED 4",
            "LED 4&5",
            "LED 5",
            "LED 5&6",
            "LED 6"});
            this.toolStripNeutralWidthComboBox.Name = "toolStripNeutralWidthComboBox";
            this.toolStripNeutralWidthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripNeutralWidthComboBox_Changed);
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
            // 
            // toolStripMenuItemCurrentLimitMax
            // 
            this.toolStripMenuItemCurrentLimitMax.Name = "toolStripMenuItemCurrentLimitMax";
            this.toolStripMenuItemCurrentLimitMax.Text = "Maximum (Off)";
            this.toolStripMenuItemCurrentLimitMax.Click += new System.EventHandler(this.maximumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitMin
            // 
            this.toolStripMenuItemCurrentLimitMin.Name = "toolStripMenuItemCurrentLimitMin";
            this.toolStripMenuItemCurrentLimitMin.Text = "Minimum";
            this.toolStripMenuItemCurrentLimitMin.Click += new System.EventHandler(this.minimumCLToolStripMenuItem_Click);
            // 
            // toolStripMenuItemCurrentLimitDefault
            // 
            this.toolStripMenuItemCurrentLimitDefault.Name = "toolStripMenuItemCurrentLimitDefault";
            this.toolStripMenuItemCurrentLimitDefault.Text = "Default";
            this.toolStripMenuItemCurrentLimitDefault.Click += new System.EventHandler(this.defaultCLToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripCurrentLimitComboBox
            // 
            this.toolStripCurrentLimitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripCurrentLimitComboBox.Items.AddRange(new object[] {
            "LED 1",
            "LED 1&2",
            "LED 2",
            "LED 2&3",
            "LED 3",
            "LED 3&4",
            "LED 4",
            "LED 4&5",
            "LED 5",
            "LED 5&6",
            "LED 6"});
            this.toolStripCurrentLimitComboBox.Name = "toolStripCurrentLimitComboBox";
            this.toolStripCurrentLimitComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripCurrentLimitComboBox_Changed);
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
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Maximum";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthMax_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Minimum";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthMin_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Default";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItemReverseStrengthDefault_Click);
            // 
            // contextMenuReverseStrength
            // 
            this.contextMenuReverseStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuReverseStrength.Name = "contextMenuReverseStrength";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Profile 1";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.BP1ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Profile 2";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.BP2ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Profile 3";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.BP3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "Profile 4";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.BP4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "Profile 5";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.BP5ToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "CST";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.BP6ToolStripMenuItem_Click);
            // 
            // contextMenuBrakeProfile
            // 
            this.contextMenuBrakeProfile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripSeparator9,
            this.toolStripMenuItem9});
            this.contextMenuBrakeProfile.Name = "contextMenuBrakeProfile";
            // 
            // labelNeutralWidth
            // 
            this.labelNeutralWidth.AutoSize = true;
            this.labelNeutralWidth.Location = new System.Drawing.Point(8, 8);
            this.labelNeutralWidth.Name = "labelNeutralWidth";
            this.labelNeutralWidth.Text = "Neutral Width";
            // 
            // labelNeutralWidthLED
            // 
            this.labelNeutralWidthLED.BackColor = System.Drawing.Color.DimGray;
            this.labelNeutralWidthLED.ContextMenuStrip = this.contextMenuNeutralWidth;
            this.labelNeutralWidthLED.ForeColor = System.Drawing.Color.White;
            this.labelNeutralWidthLED.Location = new System.Drawing.Point(346, 28);
            this.labelNeutralWidthLED.Name = "labelNeutralWidthLED";
            this.labelNeutralWidthLED.Size = new System.Drawing.Size(44, 24);
            this.labelNeutralWidthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton1
            // 
            this.downbutton1.Location = new System.Drawing.Point(8, 28);
            this.downbutton1.Name = "downbutton1";
            this.downbutton1.Size = new System.Drawing.Size(24, 24);
            this.downbutton1.TabIndex = 1;
            this.downbutton1.Text = "-";
            this.downbutton1.Click += new System.EventHandler(this.downbutton1_Click);
            // 
            // trackBarNeutralWidth
            // 
            this.trackBarNeutralWidth.ContextMenuStrip = this.contextMenuNeutralWidth;
            this.trackBarNeutralWidth.Location = new System.Drawing.Point(36, 26);
            this.trackBarNeutralWidth.Maximum = NWMAX;
            this.trackBarNeutralWidth.Minimum = NWMIN;
            this.trackBarNeutralWidth.Name = "trackBarNeutralWidth";
            this.trackBarNeutralWidth.Size = new System.Drawing.Size(272, 45);
            this.trackBarNeutralWidth.TabIndex = 2;
            this.trackBarNeutralWidth.TickFrequency = 10;
            this.trackBarNeutralWidth.Value = NWDEFAULT;
            // 
            // upbutton1
            // 
            this.upbutton1.Location = new System.Drawing.Point(312, 28);
            this.upbutton1.Name = "upbutton1";
            this.upbutton1.Size = new System.Drawing.Size(24, 24);
            this.upbutton1.TabIndex = 3;
            this.upbutton1.Text = "+";
            this.upbutton1.Click += new System.EventHandler(this.upbutton1_Click);
            // 
            // labelVoltageCutoff
            // 
            this.labelVoltageCutoff.AutoSize = true;
            this.labelVoltageCutoff.Location = new System.Drawing.Point(8, 76);
            this.labelVoltageCutoff.Name = "labelVoltageCutoff";
            this.labelVoltageCutoff.Text = "Voltage Cutoff";
            // 
            // labelVoltageCutoffLED
            // 
            this.labelVoltageCutoffLED.BackColor = System.Drawing.Color.DimGray;
            this.labelVoltageCutoffLED.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.labelVoltageCutoffLED.ForeColor = System.Drawing.Color.White;
            this.labelVoltageCutoffLED.Location = new System.Drawing.Point(346, 96);
            this.labelVoltageCutoffLED.Name = "labelVoltageCutoffLED";
            this.labelVoltageCutoffLED.Size = new System.Drawing.Size(44, 24);
            this.labelVoltageCutoffLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton5
            // 
            this.downbutton5.Location = new System.Drawing.Point(8, 96);
            this.downbutton5.Name = "downbutton5";
            this.downbutton5.Size = new System.Drawing.Size(24, 24);
            this.downbutton5.TabIndex = 4;
            this.downbutton5.Text = "-";
            this.downbutton5.Click += new System.EventHandler(this.downbutton5_Click);
            // 
            // trackBarVoltageCutoff
            // 
            this.trackBarVoltageCutoff.ContextMenuStrip = this.contextMenuVoltageCutoff;
            this.trackBarVoltageCutoff.Location = new System.Drawing.Point(36, 94);
            this.trackBarVoltageCutoff.Maximum = VCMAX;
            this.trackBarVoltageCutoff.Minimum = VCMIN;
            this.trackBarVoltageCutoff.Name = "trackBarVoltageCutoff";
            this.trackBarVoltageCutoff.Size = new System.Drawing.Size(272, 45);
            this.trackBarVoltageCutoff.TabIndex = 5;
            this.trackBarVoltageCutoff.TickFrequency = 1;
            this.trackBarVoltageCutoff.Value = VCDEFAULT;
            this.trackBarVoltageCutoff.Scroll += new System.EventHandler(this.trackBarVoltageCutoff_Scroll);
            // 
            // upbutton5
            // 
            this.upbutton5.Location = new System.Drawing.Point(312, 96);
            this.upbutton5.Name = "upbutton5";
            this.upbutton5.Size = new System.Drawing.Size(24, 24);
            this.upbutton5.TabIndex = 6;
            this.upbutton5.Text = "+";
            this.upbutton5.Click += new System.EventHandler(this.upbutton5_Click);
            // 
            // labelCurrentLim
            // 
            this.labelCurrentLim.AutoSize = true;
            this.labelCurrentLim.Location = new System.Drawing.Point(8, 144);
            this.labelCurrentLim.Name = "labelCurrentLim";
            this.labelCurrentLim.Text = "Current Limit";
            // 
            // labelCurrentLimitLED
            // 
            this.labelCurrentLimitLED.BackColor = System.Drawing.Color.DimGray;
            this.labelCurrentLimitLED.ContextMenuStrip = this.contextMenuCurrentLimit;
            this.labelCurrentLimitLED.ForeColor = System.Drawing.Color.White;
            this.labelCurrentLimitLED.Location = new System.Drawing.Point(346, 164);
            this.labelCurrentLimitLED.Name = "labelCurrentLimitLED";
            this.labelCurrentLimitLED.Size = new System.Drawing.Size(44, 24);
            this.labelCurrentLimitLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton2
            // 
            this.downbutton2.Location = new System.Drawing.Point(8, 164);
            this.downbutton2.Name = "downbutton2";
            this.downbutton2.Size = new System.Drawing.Size(24, 24);
            this.downbutton2.TabIndex = 7;
            this.downbutton2.Text = "-";
            this.downbutton2.Click += new System.EventHandler(this.downbutton2_Click);
            // 
            // trackBarCurrentLimit
            // 
            this.trackBarCurrentLimit.ContextMenuStrip = this.contextMenuCurrentLimit;
            this.trackBarCurrentLimit.Location = new System.Drawing.Point(36, 162);
            this.trackBarCurrentLimit.Maximum = CLMAX;
            this.trackBarCurrentLimit.Minimum = CLMIN;
            this.trackBarCurrentLimit.Name = "trackBarCurrentLimit";
            this.trackBarCurrentLimit.Size = new System.Drawing.Size(272, 45);
            this.trackBarCurrentLimit.TabIndex = 8;
            this.trackBarCurrentLimit.TickFrequency = 10;
            this.trackBarCurrentLimit.Value = CLDEFAULT;
            // 
            // upbutton2
            // 
            this.upbutton2.Location = new System.Drawing.Point(312, 164);
            this.upbutton2.Name = "upbutton2";
            this.upbutton2.Size = new System.Drawing.Size(24, 24);
            this.upbutton2.TabIndex = 9;
            this.upbutton2.Text = "+";
            this.upbutton2.Click += new System.EventHandler(this.upbutton2_Click);
            // 
            // labelThrottleProfile
            // 
            this.labelThrottleProfile.AutoSize = true;
            this.labelThrottleProfile.Location = new System.Drawing.Point(8, 8);
            this.labelThrottleProfile.Name = "labelThrottleProfile";
            this.labelThrottleProfile.Text = "Throttle Profile";
            // 
            // labelThrottleProfileLED
            // 
            this.labelThrottleProfileLED.BackColor = System.Drawing.Color.DimGray;
            this.labelThrottleProfileLED.ContextMenuStrip = this.contextMenuThrottleProfile;
            this.labelThrottleProfileLED.ForeColor = System.Drawing.Color.White;
            this.labelThrottleProfileLED.Location = new System.Drawing.Point(346, 28);
            this.labelThrottleProfileLED.Name = "labelThrottleProfileLED";
            this.labelThrottleProfileLED.Size = new System.Drawing.Size(44, 24);
            this.labelThrottleProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton4
            // 
            this.downbutton4.Location = new System.Drawing.Point(8, 28);
            this.downbutton4.Name = "downbutton4";
            this.downbutton4.Size = new System.Drawing.Size(24, 24);
            this.downbutton4.TabIndex = 10;
            this.downbutton4.Text = "-";
            this.downbutton4.Click += new System.EventHandler(this.downbutton4_Click);
            // 
            // trackBarThrottleProfile
            // 
            this.trackBarThrottleProfile.ContextMenuStrip = this.contextMenuThrottleProfile;
            this.trackBarThrottleProfile.Location = new System.Drawing.Point(36, 26);
            this.trackBarThrottleProfile.Maximum = TPMAX;
            this.trackBarThrottleProfile.Minimum = TPMIN;
            this.trackBarThrottleProfile.Name = "trackBarThrottleProfile";
            this.trackBarThrottleProfile.Size = new System.Drawing.Size(272, 45);
            this.trackBarThrottleProfile.TabIndex = 11;
            this.trackBarThrottleProfile.TickFrequency = 1;
            this.trackBarThrottleProfile.Value = TPDEFAULT;
            this.trackBarThrottleProfile.Scroll += new System.EventHandler(this.trackBarThrottleProfile_Scroll);
            // 
            // upbutton4
            // 
            this.upbutton4.Location = new System.Drawing.Point(312, 28);
            this.upbutton4.Name = "upbutton4";
            this.upbutton4.Size = new System.Drawing.Size(24, 24);
            this.upbutton4.TabIndex = 12;
            this.upbutton4.Text = "+";
            this.upbutton4.Click += new System.EventHandler(this.upbutton4_Click);
            // 
            // labelPushControl
            // 
            this.labelPushControl.AutoSize = true;
            this.labelPushControl.Location = new System.Drawing.Point(8, 76);
            this.labelPushControl.Name = "labelPushControl";
            this.labelPushControl.Text = "Push Control";
            // 
            // labelPushControlLED
            // 
            this.labelPushControlLED.BackColor = System.Drawing.Color.DimGray;
            this.labelPushControlLED.ContextMenuStrip = this.contextMenuPushControl;
            this.labelPushControlLED.ForeColor = System.Drawing.Color.White;
            this.labelPushControlLED.Location = new System.Drawing.Point(346, 96);
            this.labelPushControlLED.Name = "labelPushControlLED";
            this.labelPushControlLED.Size = new System.Drawing.Size(44, 24);
            this.labelPushControlLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton3
            // 
            this.downbutton3.Location = new System.Drawing.Point(8, 96);
            this.downbutton3.Name = "downbutton3";
            this.downbutton3.Size = new System.Drawing.Size(24, 24);
            this.downbutton3.TabIndex = 13;
            this.downbutton3.Text = "-";
            this.downbutton3.Click += new System.EventHandler(this.downbutton3_Click);
            // 
            // trackBarPushControl
            // 
            this.trackBarPushControl.ContextMenuStrip = this.contextMenuPushControl;
            this.trackBarPushControl.Location = new System.Drawing.Point(36, 94);
            this.trackBarPushControl.Maximum = PCMAX;
            this.trackBarPushControl.Minimum = PCMIN;
            this.trackBarPushControl.Name = "trackBarPushControl";
            this.trackBarPushControl.Size = new System.Drawing.Size(272, 45);
            this.trackBarPushControl.TabIndex = 14;
            this.trackBarPushControl.TickFrequency = 10;
            this.trackBarPushControl.Value = PCDEFAULT;
            this.trackBarPushControl.Scroll += new System.EventHandler(this.trackBarPushControl_Scroll);
            // 
            // upbutton3
            // 
            this.upbutton3.Location = new System.Drawing.Point(312, 96);
            this.upbutton3.Name = "upbutton3";
            this.upbutton3.Size = new System.Drawing.Size(24, 24);
            this.upbutton3.TabIndex = 15;
            this.upbutton3.Text = "+";
            this.upbutton3.Click += new System.EventHandler(this.upbutton3_Click);
            // 
            // labelDragBrake
            // 
            this.labelDragBrake.AutoSize = true;
            this.labelDragBrake.Location = new System.Drawing.Point(8, 8);
            this.labelDragBrake.Name = "labelDragBrake";
            this.labelDragBrake.Text = "Drag Brake";
            // 
            // labelDragBrakeLED
            // 
            this.labelDragBrakeLED.BackColor = System.Drawing.Color.DimGray;
            this.labelDragBrakeLED.ContextMenuStrip = this.contextMenuDragBrake;
            this.labelDragBrakeLED.ForeColor = System.Drawing.Color.White;
            this.labelDragBrakeLED.Location = new System.Drawing.Point(346, 28);
            this.labelDragBrakeLED.Name = "labelDragBrakeLED";
            this.labelDragBrakeLED.Size = new System.Drawing.Size(44, 24);
            this.labelDragBrakeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton0
            // 
            this.downbutton0.Location = new System.Drawing.Point(8, 28);
            this.downbutton0.Name = "downbutton0";
            this.downbutton0.Size = new System.Drawing.Size(24, 24);
            this.downbutton0.TabIndex = 16;
            this.downbutton0.Text = "-";
            this.downbutton0.Click += new System.EventHandler(this.downbutton0_Click);
            // 
            // trackBarDragBrake
            // 
            this.trackBarDragBrake.ContextMenuStrip = this.contextMenuDragBrake;
            this.trackBarDragBrake.Location = new System.Drawing.Point(36, 26);
            this.trackBarDragBrake.Maximum = DBMAX;
            this.trackBarDragBrake.Minimum = DBMIN;
            this.trackBarDragBrake.Name = "trackBarDragBrake";
            this.trackBarDragBrake.Size = new System.Drawing.Size(272, 45);
            this.trackBarDragBrake.TabIndex = 17;
            this.trackBarDragBrake.TickFrequency = 10;
            this.trackBarDragBrake.Value = DBDEFAULT;
            // 
            // upbutton0
            // 
            this.upbutton0.Location = new System.Drawing.Point(312, 28);
            this.upbutton0.Name = "upbutton0";
            this.upbutton0.Size = new System.Drawing.Size(24, 24);
            this.upbutton0.TabIndex = 18;
            this.upbutton0.Text = "+";
            this.upbutton0.Click += new System.EventHandler(this.upbutton0_Click);
            // 
            // labelBrakeStrength
            // 
            this.labelBrakeStrength.AutoSize = true;
            this.labelBrakeStrength.Location = new System.Drawing.Point(8, 76);
            this.labelBrakeStrength.Name = "labelBrakeStrength";
            this.labelBrakeStrength.Text = "Brake Strength";
            // 
            // labelBrakeStrengthLED
            // 
            this.labelBrakeStrengthLED.BackColor = System.Drawing.Color.DimGray;
            this.labelBrakeStrengthLED.ContextMenuStrip = this.contextMenuBrakeStrength;
            this.labelBrakeStrengthLED.ForeColor = System.Drawing.Color.White;
            this.labelBrakeStrengthLED.Location = new System.Drawing.Point(346, 96);
            this.labelBrakeStrengthLED.Name = "labelBrakeStrengthLED";
            this.labelBrakeStrengthLED.Size = new System.Drawing.Size(44, 24);
            this.labelBrakeStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton8
            // 
            this.downbutton8.Location = new System.Drawing.Point(8, 96);
            this.downbutton8.Name = "downbutton8";
            this.downbutton8.Size = new System.Drawing.Size(24, 24);
            this.downbutton8.TabIndex = 19;
            this.downbutton8.Text = "-";
            this.downbutton8.Click += new System.EventHandler(this.downbutton8_Click);
            // 
            // trackBarBrakeStrength
            // 
            this.trackBarBrakeStrength.ContextMenuStrip = this.contextMenuBrakeStrength;
            this.trackBarBrakeStrength.Location = new System.Drawing.Point(36, 94);
            this.trackBarBrakeStrength.Maximum = BSMAX;
            this.trackBarBrakeStrength.Minimum = BSMIN;
            this.trackBarBrakeStrength.Name = "trackBarBrakeStrength";
            this.trackBarBrakeStrength.Size = new System.Drawing.Size(272, 45);
            this.trackBarBrakeStrength.TabIndex = 20;
            this.trackBarBrakeStrength.TickFrequency = 10;
            this.trackBarBrakeStrength.Value = BSDEFAULT;
            this.trackBarBrakeStrength.Scroll += new System.EventHandler(this.trackBarBrakeStrength_Scroll);
            // 
            // upbutton8
            // 
            this.upbutton8.Location = new System.Drawing.Point(312, 96);
            this.upbutton8.Name = "upbutton8";
            this.upbutton8.Size = new System.Drawing.Size(24, 24);
            this.upbutton8.TabIndex = 21;
            this.upbutton8.Text = "+";
            this.upbutton8.Click += new System.EventHandler(this.upbutton8_Click);
            // 
            // labelBrakeProfile
            // 
            this.labelBrakeProfile.AutoSize = true;
            this.labelBrakeProfile.Location = new System.Drawing.Point(8, 144);
            this.labelBrakeProfile.Name = "labelBrakeProfile";
            this.labelBrakeProfile.Text = "Brake Profile";
            // 
            // labelBrakeProfileLED
            // 
            this.labelBrakeProfileLED.BackColor = System.Drawing.Color.DimGray;
            this.labelBrakeProfileLED.ContextMenuStrip = this.contextMenuBrakeProfile;
            this.labelBrakeProfileLED.ForeColor = System.Drawing.Color.White;
            this.labelBrakeProfileLED.Location = new System.Drawing.Point(346, 164);
            this.labelBrakeProfileLED.Name = "labelBrakeProfileLED";
            this.labelBrakeProfileLED.Size = new System.Drawing.Size(44, 24);
            this.labelBrakeProfileLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton7
            // 
            this.downbutton7.Location = new System.Drawing.Point(8, 164);
            this.downbutton7.Name = "downbutton7";
            this.downbutton7.Size = new System.Drawing.Size(24, 24);
            this.downbutton7.TabIndex = 22;
            this.downbutton7.Text = "-";
            this.downbutton7.Click += new System.EventHandler(this.downbutton7_Click);
            // 
            // trackBarBrakeProfile
            // 
            this.trackBarBrakeProfile.ContextMenuStrip = this.contextMenuBrakeProfile;
            this.trackBarBrakeProfile.Location = new System.Drawing.Point(36, 162);
            this.trackBarBrakeProfile.Maximum = BPMAX;
            this.trackBarBrakeProfile.Minimum = BPMIN;
            this.trackBarBrakeProfile.Name = "trackBarBrakeProfile";
            this.trackBarBrakeProfile.Size = new System.Drawing.Size(272, 45);
            this.trackBarBrakeProfile.TabIndex = 23;
            this.trackBarBrakeProfile.TickFrequency = 1;
            this.trackBarBrakeProfile.Value = BPDEFAULT;
            this.trackBarBrakeProfile.Scroll += new System.EventHandler(this.trackBarBrakeProfile_Scroll);
            // 
            // upbutton7
            // 
            this.upbutton7.Location = new System.Drawing.Point(312, 164);
            this.upbutton7.Name = "upbutton7";
            this.upbutton7.Size = new System.Drawing.Size(24, 24);
            this.upbutton7.TabIndex = 24;
            this.upbutton7.Text = "+";
            this.upbutton7.Click += new System.EventHandler(this.upbutton7_Click);
            // 
            // labelReverseType
            // 
            this.labelReverseType.AutoSize = true;
            this.labelReverseType.Location = new System.Drawing.Point(8, 8);
            this.labelReverseType.Name = "labelReverseType";
            this.labelReverseType.Text = "Reverse Type";
            // 
            // labelReverseTypeLED
            // 
            this.labelReverseTypeLED.BackColor = System.Drawing.Color.DimGray;
            this.labelReverseTypeLED.ContextMenuStrip = this.contextMenuReverseType;
            this.labelReverseTypeLED.ForeColor = System.Drawing.Color.White;
            this.labelReverseTypeLED.Location = new System.Drawing.Point(346, 28);
            this.labelReverseTypeLED.Name = "labelReverseTypeLED";
            this.labelReverseTypeLED.Size = new System.Drawing.Size(44, 24);
            this.labelReverseTypeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton4b
            // 
            this.downbutton4b.Location = new System.Drawing.Point(8, 28);
            this.downbutton4b.Name = "downbutton4b";
            this.downbutton4b.Size = new System.Drawing.Size(24, 24);
            this.downbutton4b.TabIndex = 25;
            this.downbutton4b.Text = "-";
            this.downbutton4b.Click += new System.EventHandler(this.downbutton4b_Click);
            // 
            // trackBarReverseType
            // 
            this.trackBarReverseType.ContextMenuStrip = this.contextMenuReverseType;
            this.trackBarReverseType.Location = new System.Drawing.Point(36, 26);
            this.trackBarReverseType.Maximum = RTMAX;
            this.trackBarReverseType.Minimum = RTMIN;
            this.trackBarReverseType.Name = "trackBarReverseType";
            this.trackBarReverseType.Size = new System.Drawing.Size(272, 45);
            this.trackBarReverseType.TabIndex = 26;
            this.trackBarReverseType.TickFrequency = 1;
            this.trackBarReverseType.Value = RTDEFAULT;
            this.trackBarReverseType.Scroll += new System.EventHandler(this.trackBarReverseType_Scroll);
            // 
            // upbutton4b
            // 
            this.upbutton4b.Location = new System.Drawing.Point(312, 28);
            this.upbutton4b.Name = "upbutton4b";
            this.upbutton4b.Size = new System.Drawing.Size(24, 24);
            this.upbutton4b.TabIndex = 27;
            this.upbutton4b.Text = "+";
            this.upbutton4b.Click += new System.EventHandler(this.upbutton4b_Click);
            // 
            // labelReverseStrength
            // 
            this.labelReverseStrength.AutoSize = true;
            this.labelReverseStrength.Location = new System.Drawing.Point(8, 76);
            this.labelReverseStrength.Name = "labelReverseStrength";
            this.labelReverseStrength.Text = "Reverse Strength";
            // 
            // labelReverseStrengthLED
            // 
            this.labelReverseStrengthLED.BackColor = System.Drawing.Color.DimGray;
            this.labelReverseStrengthLED.ContextMenuStrip = this.contextMenuReverseStrength;
            this.labelReverseStrengthLED.ForeColor = System.Drawing.Color.White;
            this.labelReverseStrengthLED.Location = new System.Drawing.Point(346, 96);
            this.labelReverseStrengthLED.Name = "labelReverseStrengthLED";
            this.labelReverseStrengthLED.Size = new System.Drawing.Size(44, 24);
            this.labelReverseStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // downbutton6
            // 
            this.downbutton6.Location = new System.Drawing.Point(8, 96);
            this.downbutton6.Name = "downbutton6";
            this.downbutton6.Size = new System.Drawing.Size(24, 24);
            this.downbutton6.TabIndex = 28;
            this.downbutton6.Text = "-";
            this.downbutton6.Click += new System.EventHandler(this.downbutton6_Click);
            // 
            // trackBarReverseStrength
            // 
            this.trackBarReverseStrength.ContextMenuStrip = this.contextMenuReverseStrength;
            this.trackBarReverseStrength.Location = new System.Drawing.Point(36, 94);
            this.trackBarReverseStrength.Maximum = RSMAX;
            this.trackBarReverseStrength.Minimum = RSMIN;
            this.trackBarReverseStrength.Name = "trackBarReverseStrength";
            this.trackBarReverseStrength.Size = new System.Drawing.Size(272, 45);
            this.trackBarReverseStrength.TabIndex = 29;
            this.trackBarReverseStrength.TickFrequency = 10;
            this.trackBarReverseStrength.Value = RSDEFAULT;
            this.trackBarReverseStrength.Scroll += new System.EventHandler(this.trackBarReverseStrength_Scroll);
            // 
            // upbutton6
            // 
            this.upbutton6.Location = new System.Drawing.Point(312, 96);
            this.upbutton6.Name = "upbutton6";
            this.upbutton6.Size = new System.Drawing.Size(24, 24);
            this.upbutton6.TabIndex = 30;
            this.upbutton6.Text = "+";
            this.upbutton6.Click += new System.EventHandler(this.upbutton6_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Software Version";
            // 
            // textBoxCurrentVersion
            // 
            this.textBoxCurrentVersion.Location = new System.Drawing.Point(104, 7);
            this.textBoxCurrentVersion.Name = "textBoxCurrentVersion";
            this.textBoxCurrentVersion.ReadOnly = true;
            this.textBoxCurrentVersion.Size = new System.Drawing.Size(40, 20);
            this.textBoxCurrentVersion.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(156, 10);
            this.label2.Name = "label2";
            this.label2.Text = "Right-click a setting for more choices";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DecimalPlaces = 3;
            this.numericUpDown1.Increment = new decimal(new int[] {75, 0, 0, 196608});
            this.numericUpDown1.Location = new System.Drawing.Point(120, 74);
            this.numericUpDown1.Maximum = new decimal(new int[] {12, 0, 0, 0});
            this.numericUpDown1.Minimum = new decimal(new int[] {3, 0, 0, 0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(64, 20);
            this.numericUpDown1.TabIndex = 32;
            this.numericUpDown1.Value = new decimal(new int[] {3, 0, 0, 0});
            this.numericUpDown1.Visible = false;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // buttonThrottleProfile
            // 
            this.buttonThrottleProfile.Location = new System.Drawing.Point(8, 150);
            this.buttonThrottleProfile.Name = "buttonThrottleProfile";
            this.buttonThrottleProfile.Size = new System.Drawing.Size(120, 25);
            this.buttonThrottleProfile.TabIndex = 33;
            this.buttonThrottleProfile.Text = "Throttle Profile";
            this.buttonThrottleProfile.Click += new System.EventHandler(this.buttonThrottleProfile_Click);
            // 
            // panelSetup
            // 
            this.panelSetup.Controls.Add(this.labelNeutralWidth);
            this.panelSetup.Controls.Add(this.labelNeutralWidthLED);
            this.panelSetup.Controls.Add(this.downbutton1);
            this.panelSetup.Controls.Add(this.trackBarNeutralWidth);
            this.panelSetup.Controls.Add(this.upbutton1);
            this.panelSetup.Controls.Add(this.labelVoltageCutoff);
            this.panelSetup.Controls.Add(this.labelVoltageCutoffLED);
            this.panelSetup.Controls.Add(this.downbutton5);
            this.panelSetup.Controls.Add(this.trackBarVoltageCutoff);
            this.panelSetup.Controls.Add(this.upbutton5);
            this.panelSetup.Controls.Add(this.labelCurrentLim);
            this.panelSetup.Controls.Add(this.labelCurrentLimitLED);
            this.panelSetup.Controls.Add(this.downbutton2);
            this.panelSetup.Controls.Add(this.trackBarCurrentLimit);
            this.panelSetup.Controls.Add(this.upbutton2);
            this.panelSetup.Controls.Add(this.numericUpDown1);
            this.panelSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSetup.Name = "panelSetup";
            // 
            // tabPageSetup
            // 
            this.tabPageSetup.Controls.Add(this.panelSetup);
            this.tabPageSetup.Name = "tabPageSetup";
            this.tabPageSetup.Text = "Setup";
            // 
            // panelThrottle
            // 
            this.panelThrottle.Controls.Add(this.labelThrottleProfile);
            this.panelThrottle.Controls.Add(this.labelThrottleProfileLED);
            this.panelThrottle.Controls.Add(this.downbutton4);
            this.panelThrottle.Controls.Add(this.trackBarThrottleProfile);
            this.panelThrottle.Controls.Add(this.upbutton4);
            this.panelThrottle.Controls.Add(this.labelPushControl);
            this.panelThrottle.Controls.Add(this.labelPushControlLED);
            this.panelThrottle.Controls.Add(this.downbutton3);
            this.panelThrottle.Controls.Add(this.trackBarPushControl);
            this.panelThrottle.Controls.Add(this.upbutton3);
            this.panelThrottle.Controls.Add(this.buttonThrottleProfile);
            this.panelThrottle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelThrottle.Name = "panelThrottle";
            // 
            // tabPageThrottle
            // 
            this.tabPageThrottle.Controls.Add(this.panelThrottle);
            this.tabPageThrottle.Name = "tabPageThrottle";
            this.tabPageThrottle.Text = "Throttle";
            // 
            // panelBrake
            // 
            this.panelBrake.Controls.Add(this.labelDragBrake);
            this.panelBrake.Controls.Add(this.labelDragBrakeLED);
            this.panelBrake.Controls.Add(this.downbutton0);
            this.panelBrake.Controls.Add(this.trackBarDragBrake);
            this.panelBrake.Controls.Add(this.upbutton0);
            this.panelBrake.Controls.Add(this.labelBrakeStrength);
            this.panelBrake.Controls.Add(this.labelBrakeStrengthLED);
            this.panelBrake.Controls.Add(this.downbutton8);
            this.panelBrake.Controls.Add(this.trackBarBrakeStrength);
            this.panelBrake.Controls.Add(this.upbutton8);
            this.panelBrake.Controls.Add(this.labelBrakeProfile);
            this.panelBrake.Controls.Add(this.labelBrakeProfileLED);
            this.panelBrake.Controls.Add(this.downbutton7);
            this.panelBrake.Controls.Add(this.trackBarBrakeProfile);
            this.panelBrake.Controls.Add(this.upbutton7);
            this.panelBrake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBrake.Name = "panelBrake";
            // 
            // tabPageBrake
            // 
            this.tabPageBrake.Controls.Add(this.panelBrake);
            this.tabPageBrake.Name = "tabPageBrake";
            this.tabPageBrake.Text = "Brake";
            // 
            // panelReverse
            // 
            this.panelReverse.Controls.Add(this.labelReverseType);
            this.panelReverse.Controls.Add(this.labelReverseTypeLED);
            this.panelReverse.Controls.Add(this.downbutton4b);
            this.panelReverse.Controls.Add(this.trackBarReverseType);
            this.panelReverse.Controls.Add(this.upbutton4b);
            this.panelReverse.Controls.Add(this.labelReverseStrength);
            this.panelReverse.Controls.Add(this.labelReverseStrengthLED);
            this.panelReverse.Controls.Add(this.downbutton6);
            this.panelReverse.Controls.Add(this.trackBarReverseStrength);
            this.panelReverse.Controls.Add(this.upbutton6);
            this.panelReverse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReverse.Name = "panelReverse";
            // 
            // tabPageReverse
            // 
            this.tabPageReverse.Controls.Add(this.panelReverse);
            this.tabPageReverse.Name = "tabPageReverse";
            this.tabPageReverse.Text = "Reverse";
            // 
            // tabControlUserSettings
            // 
            this.tabControlUserSettings.Controls.Add(this.tabPageSetup);
            this.tabControlUserSettings.Controls.Add(this.tabPageThrottle);
            this.tabControlUserSettings.Controls.Add(this.tabPageBrake);
            this.tabControlUserSettings.Controls.Add(this.tabPageReverse);
            this.tabControlUserSettings.Location = new System.Drawing.Point(8, 34);
            this.tabControlUserSettings.Name = "tabControlUserSettings";
            this.tabControlUserSettings.SelectedIndex = 0;
            this.tabControlUserSettings.Size = new System.Drawing.Size(408, 238);
            this.tabControlUserSettings.TabIndex = 34;
            // 
            // buttonCurrentValues
            // 
            this.buttonCurrentValues.Location = new System.Drawing.Point(8, 280);
            this.buttonCurrentValues.Name = "buttonCurrentValues";
            this.buttonCurrentValues.Size = new System.Drawing.Size(132, 25);
            this.buttonCurrentValues.TabIndex = 35;
            this.buttonCurrentValues.Text = "Current Values";
            this.buttonCurrentValues.Click += new System.EventHandler(this.buttonGetCurrentValues_Click);
            // 
            // buttonUpdateUserSettings
            // 
            this.buttonUpdateUserSettings.Location = new System.Drawing.Point(146, 280);
            this.buttonUpdateUserSettings.Name = "buttonUpdateUserSettings";
            this.buttonUpdateUserSettings.Size = new System.Drawing.Size(132, 25);
            this.buttonUpdateUserSettings.TabIndex = 36;
            this.buttonUpdateUserSettings.Text = "Write Settings";
            this.buttonUpdateUserSettings.Click += new System.EventHandler(this.buttonUpdateUserSettings_Click);
            // 
            // buttonDisplayDefaults
            // 
            this.buttonDisplayDefaults.Location = new System.Drawing.Point(284, 280);
            this.buttonDisplayDefaults.Name = "buttonDisplayDefaults";
            this.buttonDisplayDefaults.Size = new System.Drawing.Size(132, 25);
            this.buttonDisplayDefaults.TabIndex = 37;
            this.buttonDisplayDefaults.Text = "Defaults";
            this.buttonDisplayDefaults.Click += new System.EventHandler(this.buttonDisplayDefaults_Click);
            // 
            // buttonLoadProfile
            // 
            this.buttonLoadProfile.Location = new System.Drawing.Point(8, 310);
            this.buttonLoadProfile.Name = "buttonLoadProfile";
            this.buttonLoadProfile.Size = new System.Drawing.Size(132, 25);
            this.buttonLoadProfile.TabIndex = 38;
            this.buttonLoadProfile.Text = "Load Profile";
            this.buttonLoadProfile.Click += new System.EventHandler(this.buttonLoadProfile_Click);
            // 
            // buttonSaveProfile
            // 
            this.buttonSaveProfile.Location = new System.Drawing.Point(146, 310);
            this.buttonSaveProfile.Name = "buttonSaveProfile";
            this.buttonSaveProfile.Size = new System.Drawing.Size(132, 25);
            this.buttonSaveProfile.TabIndex = 39;
            this.buttonSaveProfile.Text = "Save Profile";
            this.buttonSaveProfile.Click += new System.EventHandler(this.buttonSaveProfile_Click);
            // 
            // buttonViewAllVersions
            // 
            this.buttonViewAllVersions.Location = new System.Drawing.Point(284, 310);
            this.buttonViewAllVersions.Name = "buttonViewAllVersions";
            this.buttonViewAllVersions.Size = new System.Drawing.Size(132, 25);
            this.buttonViewAllVersions.TabIndex = 40;
            this.buttonViewAllVersions.Text = "View Versions";
            this.buttonViewAllVersions.Click += new System.EventHandler(this.buttonViewAllVersions_Click);
            // 
            // buttonUpdateUserDefinedProfilesInDb
            // 
            this.buttonUpdateUserDefinedProfilesInDb.Location = new System.Drawing.Point(8, 340);
            this.buttonUpdateUserDefinedProfilesInDb.Name = "buttonUpdateUserDefinedProfilesInDb";
            this.buttonUpdateUserDefinedProfilesInDb.Size = new System.Drawing.Size(132, 25);
            this.buttonUpdateUserDefinedProfilesInDb.TabIndex = 41;
            this.buttonUpdateUserDefinedProfilesInDb.Text = "Update Profiles";
            this.buttonUpdateUserDefinedProfilesInDb.Visible = false;
            // 
            // smoothProgressBar1
            // 
            this.smoothProgressBar1.Location = new System.Drawing.Point(8, 340);
            this.smoothProgressBar1.Name = "smoothProgressBar1";
            this.smoothProgressBar1.Size = new System.Drawing.Size(408, 10);
            this.smoothProgressBar1.Visible = false;
            // 
            // smoothProgressBar2
            // 
            this.smoothProgressBar2.Location = new System.Drawing.Point(8, 340);
            this.smoothProgressBar2.Name = "smoothProgressBar2";
            this.smoothProgressBar2.Size = new System.Drawing.Size(408, 10);
            this.smoothProgressBar2.Visible = false;
            // 
            // smoothProgressBar3
            // 
            this.smoothProgressBar3.Location = new System.Drawing.Point(8, 340);
            this.smoothProgressBar3.Name = "smoothProgressBar3";
            this.smoothProgressBar3.Size = new System.Drawing.Size(408, 10);
            this.smoothProgressBar3.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(430, 38);
            this.label3.Name = "label3";
            this.label3.Text = "Versions";
            // 
            // comboBoxFirmwareVersions
            // 
            this.comboBoxFirmwareVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirmwareVersions.Location = new System.Drawing.Point(430, 56);
            this.comboBoxFirmwareVersions.Name = "comboBoxFirmwareVersions";
            this.comboBoxFirmwareVersions.Size = new System.Drawing.Size(80, 21);
            this.comboBoxFirmwareVersions.TabIndex = 42;
            // 
            // textBoxUploadData
            // 
            this.textBoxUploadData.Location = new System.Drawing.Point(430, 84);
            this.textBoxUploadData.Name = "textBoxUploadData";
            this.textBoxUploadData.ReadOnly = true;
            this.textBoxUploadData.Size = new System.Drawing.Size(80, 20);
            this.textBoxUploadData.TabIndex = 43;
            // 
            // buttonDoUpdate
            // 
            this.buttonDoUpdate.Location = new System.Drawing.Point(430, 110);
            this.buttonDoUpdate.Name = "buttonDoUpdate";
            this.buttonDoUpdate.Size = new System.Drawing.Size(80, 25);
            this.buttonDoUpdate.TabIndex = 44;
            this.buttonDoUpdate.Text = "Update";
            this.buttonDoUpdate.Enabled = false;
            this.buttonDoUpdate.Click += new System.EventHandler(this.buttonDoUpdate_Click);
            // 
            // textBoxData1
            // 
            this.textBoxData1.Location = new System.Drawing.Point(430, 140);
            this.textBoxData1.Name = "textBoxData1";
            this.textBoxData1.Size = new System.Drawing.Size(80, 20);
            this.textBoxData1.Visible = false;
            // 
            // textBoxData2
            // 
            this.textBoxData2.Location = new System.Drawing.Point(430, 164);
            this.textBoxData2.Name = "textBoxData2";
            this.textBoxData2.Size = new System.Drawing.Size(80, 20);
            this.textBoxData2.Visible = false;
            // 
            // textBoxData3
            // 
            this.textBoxData3.Location = new System.Drawing.Point(430, 188);
            this.textBoxData3.Name = "textBoxData3";
            this.textBoxData3.Size = new System.Drawing.Size(80, 20);
            this.textBoxData3.Visible = false;
            // 
            // textBoxDefaultKey
            // 
            this.textBoxDefaultKey.Location = new System.Drawing.Point(430, 212);
            this.textBoxDefaultKey.Name = "textBoxDefaultKey";
            this.textBoxDefaultKey.Size = new System.Drawing.Size(80, 20);
            this.textBoxDefaultKey.Visible = false;
            // 
            // openFileDialog1
            // 
            // 
            // tmrProgressBar
            // 
            this.tmrProgressBar.Tick += new System.EventHandler(this.tmrProgressBar_Tick);
            // 
            // backgroundWorkerPinger
            // 
            this.backgroundWorkerPinger.WorkerSupportsCancellation = true;
            this.backgroundWorkerPinger.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPinger_DoWork);
            this.backgroundWorkerPinger.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPinger_RunWorkerCompleted);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 344);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCurrentVersion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tabControlUserSettings);
            this.Controls.Add(this.buttonCurrentValues);
            this.Controls.Add(this.buttonUpdateUserSettings);
            this.Controls.Add(this.buttonDisplayDefaults);
            this.Controls.Add(this.buttonLoadProfile);
            this.Controls.Add(this.buttonSaveProfile);
            this.Controls.Add(this.buttonViewAllVersions);
            this.Controls.Add(this.buttonUpdateUserDefinedProfilesInDb);
            this.Controls.Add(this.smoothProgressBar1);
            this.Controls.Add(this.smoothProgressBar2);
            this.Controls.Add(this.smoothProgressBar3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxFirmwareVersions);
            this.Controls.Add(this.textBoxUploadData);
            this.Controls.Add(this.buttonDoUpdate);
            this.Controls.Add(this.textBoxData1);
            this.Controls.Add(this.textBoxData2);
            this.Controls.Add(this.textBoxData3);
            this.Controls.Add(this.textBoxDefaultKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.Text = "Lanravan HotWire B1";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
