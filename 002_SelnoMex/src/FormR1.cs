/*
 * Creates the form's controls, configures the brake panel's sliders, buttons and context menus
 * with their handlers, then continues setup in four further methods.
 */
namespace SelnoMex
{
  #region Using System
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Timers;
  using Microsoft.Win32;
  using System.Data;
  using System.Management;
  using System.Media;
  using System.Drawing.Text;
  #endregion

  public partial class FormR1 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Every control is created and has its layout suspended before any property is set, so layout
    /// isn't recalculated for each change.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormR1));
      this.panelBrake = new Panel();
      labelBrakeDuration = new Label();
      this.downbuttonBrakeDuration = new Button();
      this.upbuttonBrakeDuration = new Button();
      this.labelBrakeDurationLED = new System.Windows.Forms.Label();
      this.trackBarBrakeDuration = new System.Windows.Forms.TrackBar();
      this.labelActiveBrake = new System.Windows.Forms.Label();
      this.downbuttonActiveBrake = new System.Windows.Forms.Button();
      this.upbuttonActiveBrake = new System.Windows.Forms.Button();
      this.labelActiveBrakeLED = new System.Windows.Forms.Label();
      this.trackBarActiveBrake = new System.Windows.Forms.TrackBar();
      this.contextMenuActivebrake = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemActiveBrakeOn = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemActiveBrakeOff = new System.Windows.Forms.ToolStripMenuItem();
      this.checkBoxStockBrakes = new System.Windows.Forms.CheckBox();
      this.downbuttonBrakeMinimum = new System.Windows.Forms.Button();
      this.upbuttonBrakeMinimum = new System.Windows.Forms.Button();
      this.labelBrakeMinimum = new System.Windows.Forms.Label();
      this.labelBrakeMinimumLED = new System.Windows.Forms.Label();
      this.trackBarBrakeMinimum = new System.Windows.Forms.TrackBar();
      this.labelPushControl = new System.Windows.Forms.Label();
      this.labelPushControlLED = new System.Windows.Forms.Label();
      this.upbutton3b = new System.Windows.Forms.Button();
      this.trackBarPushControl = new System.Windows.Forms.TrackBar();
      this.contextMenuPushControl = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemPCMax = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemPCMin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemPCDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripPushControlComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.downbutton3b = new System.Windows.Forms.Button();
      this.labelBrakeStrength = new System.Windows.Forms.Label();
      this.labelBrakeStrengthLED = new System.Windows.Forms.Label();
      this.labelDragBrake = new System.Windows.Forms.Label();
      this.trackBarBrakeStrength = new System.Windows.Forms.TrackBar();
      this.contextMenuBrakeStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemBSMax = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemBSMin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemBSDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripBrakeStrengthComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.labelDragBrakeLED = new System.Windows.Forms.Label();
      this.upbutton0 = new System.Windows.Forms.Button();
      this.trackBarDragBrake = new System.Windows.Forms.TrackBar();
      this.contextMenuDragBrake = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemDragBrakeMax = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemDragBrakeMin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemDragBrakeDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripDragBrakeComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.downbutton0 = new System.Windows.Forms.Button();
      this.upbutton7 = new System.Windows.Forms.Button();
      this.downbutton7 = new System.Windows.Forms.Button();
      this.contextMenuReverseStrength = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemRSMax = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemRSMin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemRSDef = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripReverseStrengthComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.trackBarVoltageCutoff = new System.Windows.Forms.TrackBar();
      this.contextMenuVoltageCutoff = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemVCCustom = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItemVC3S = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemVC2S = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemVC1S = new System.Windows.Forms.ToolStripMenuItem();
      this.labelTimingAdvance = new System.Windows.Forms.Label();
      this.trackBarTimingAdvance = new System.Windows.Forms.TrackBar();
      this.contextMenuTimingAdvance = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripTimingAdvanceComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.labelVoltageCutoff = new System.Windows.Forms.Label();
      this.panelThrottle = new System.Windows.Forms.Panel();
      this.upbuttonTimingMix = new System.Windows.Forms.Button();
      this.labelTimingMixLED = new System.Windows.Forms.Label();
      this.labelTimingMix = new System.Windows.Forms.Label();
      this.trackBarTimingMix = new System.Windows.Forms.TrackBar();
      this.downbuttonTimingMix = new System.Windows.Forms.Button();
      this.downbuttonThrottleMinimum = new System.Windows.Forms.Button();
      this.upbuttonThrottleMinimum = new System.Windows.Forms.Button();
      this.labelThrottleMinimum = new System.Windows.Forms.Label();
      this.labelThrottleMinimumLED = new System.Windows.Forms.Label();
      this.trackBarThrottleMinimum = new System.Windows.Forms.TrackBar();
      this.downbutton4 = new System.Windows.Forms.Button();
      this.upbutton4 = new System.Windows.Forms.Button();
      this.labelThrottleProfile = new System.Windows.Forms.Label();
      this.labelThrottleProfileLED = new System.Windows.Forms.Label();
      this.trackBarThrottleProfile = new System.Windows.Forms.TrackBar();
      this.contextMenuThrottleProfile = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemTP7 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemTP6 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItemTP5 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemTP4 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemTP3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemTP2 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemTP1 = new System.Windows.Forms.ToolStripMenuItem();
      this.upbutton3 = new System.Windows.Forms.Button();
      this.trackBarReverseStrength = new System.Windows.Forms.TrackBar();
      this.labelReverseStrengthLED = new System.Windows.Forms.Label();
      this.labelReverseStrength = new System.Windows.Forms.Label();
      this.downbutton3 = new System.Windows.Forms.Button();
      this.downbutton6 = new System.Windows.Forms.Button();
      this.labelCurrentLimitLED = new System.Windows.Forms.Label();
      this.labelCurrentLimit = new System.Windows.Forms.Label();
      this.trackBarCurrentLimit = new System.Windows.Forms.TrackBar();
      this.contextMenuCurrentLimit = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemCurrentLimitMax = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemCurrentLimitMin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemCurrentLimitDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripCurrentLimitComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.upbutton6 = new System.Windows.Forms.Button();
      this.labelNeutralWidthLED = new System.Windows.Forms.Label();
      this.trackBarNeutralWidth = new System.Windows.Forms.TrackBar();
      this.contextMenuNeutralWidth = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemNeutralWidthMax = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemNeutralWidthMin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemNeutralWidthDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripNeutralWidthComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.labelNeutralWidth = new System.Windows.Forms.Label();
      this.downbutton2 = new System.Windows.Forms.Button();
      this.upbutton2 = new System.Windows.Forms.Button();
      this.labelMotorTypeLED = new System.Windows.Forms.Label();
      this.labelTimingAdvanceLED = new System.Windows.Forms.Label();
      this.labelBoostLED = new System.Windows.Forms.Label();
      this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
      this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
      this.labelVoltageCutoffLED = new System.Windows.Forms.Label();
      this.trackBarMotorType = new System.Windows.Forms.TrackBar();
      this.contextMenuMotorType = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemMotorType6 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemMotorType5 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemMotorType4 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItemMotorType3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemMotorType2 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemMotorType1 = new System.Windows.Forms.ToolStripMenuItem();
      this.labelMotorType = new System.Windows.Forms.Label();
      this.panelSetup = new System.Windows.Forms.Panel();
      this.panelFan = new System.Windows.Forms.Panel();
      this.radioButtonFanTempAuto = new System.Windows.Forms.RadioButton();
      this.radioButtonFanTempOn = new System.Windows.Forms.RadioButton();
      this.panelBEC = new System.Windows.Forms.Panel();
      this.radioButtonBEC8V = new System.Windows.Forms.RadioButton();
      this.radioButtonBEC6V = new System.Windows.Forms.RadioButton();
      this.buttonExportSetup = new System.Windows.Forms.Button();
      this.buttonOnlineSetups = new System.Windows.Forms.Button();
      this.groupBoxCustomSetup = new System.Windows.Forms.GroupBox();
      this.textBoxSetupGearing = new System.Windows.Forms.TextBox();
      this.contextMenuDummyPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.textBoxSetupRotor = new System.Windows.Forms.TextBox();
      this.textBoxSetupEndbellTiming = new System.Windows.Forms.TextBox();
      this.textBoxSetupMotor = new System.Windows.Forms.TextBox();
      this.textBoxSetupBattery = new System.Windows.Forms.TextBox();
      this.textBoxSetupTrackSurface = new System.Windows.Forms.TextBox();
      this.textBoxSetupVehicle = new System.Windows.Forms.TextBox();
      this.textBoxSetupDriver = new System.Windows.Forms.TextBox();
      this.textBoxSetupVersion = new System.Windows.Forms.TextBox();
      this.labelSetupGearing = new System.Windows.Forms.Label();
      this.labelSetupRotor = new System.Windows.Forms.Label();
      this.labelSetupEndbellTiming = new System.Windows.Forms.Label();
      this.labelSetupMotor = new System.Windows.Forms.Label();
      this.labelSetupBattery = new System.Windows.Forms.Label();
      this.labelSetupTrack = new System.Windows.Forms.Label();
      this.labelSetupVehicle = new System.Windows.Forms.Label();
      this.labelSetupDriver = new System.Windows.Forms.Label();
      this.labelSetupVersion = new System.Windows.Forms.Label();
      this.buttonSaveSetup = new System.Windows.Forms.Button();
      this.buttonLoadSetup = new System.Windows.Forms.Button();
      this.checkBoxMotorReverse = new System.Windows.Forms.CheckBox();
      this.checkBox1SLipo = new System.Windows.Forms.CheckBox();
      this.trackBarVoltageCutoffRX8 = new System.Windows.Forms.TrackBar();
      this.contextMenuVoltageCutoffRX8 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
      this.upbuttonVoltageCutoffRX8 = new System.Windows.Forms.Button();
      this.downbuttonVoltageCutoff = new System.Windows.Forms.Button();
      this.downbuttonVoltageCutoffRX8 = new System.Windows.Forms.Button();
      this.upbuttonVoltageCutoff = new System.Windows.Forms.Button();
      this.upbuttonMT = new System.Windows.Forms.Button();
      this.downbuttonMT = new System.Windows.Forms.Button();
      this.buttonLoadProfile = new System.Windows.Forms.Button();
      this.buttonCalcRPM = new System.Windows.Forms.Button();
      this.buttonDisplayDefaults = new System.Windows.Forms.Button();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.buttonViewAllVersions = new System.Windows.Forms.Button();
      this.buttonUpdateUserSettings = new System.Windows.Forms.Button();
      this.buttonCurrentValues = new System.Windows.Forms.Button();
      this.textBoxUploadData = new System.Windows.Forms.TextBox();
      this.buttonDoUpdate = new System.Windows.Forms.Button();
      this.comboBoxFirmwareVersions = new System.Windows.Forms.ComboBox();
      this.textBoxData1 = new System.Windows.Forms.TextBox();
      this.textBoxData2 = new System.Windows.Forms.TextBox();
      this.textBoxData3 = new System.Windows.Forms.TextBox();
      this.downbuttonTimingAdvance = new System.Windows.Forms.Button();
      this.upbuttonTimingAdvance = new System.Windows.Forms.Button();
      this.textBoxDefaultKey = new System.Windows.Forms.TextBox();
      this.smoothProgressBar1 = new SmoothProgressBar.SmoothProgressBar();
      this.smoothProgressBar2 = new SmoothProgressBar.SmoothProgressBar();
      this.smoothProgressBar3 = new SmoothProgressBar.SmoothProgressBar();
      this.panelTiming = new System.Windows.Forms.Panel();
      this.checkBoxSpecMode = new System.Windows.Forms.CheckBox();
      this.checkBoxSensoredOnly = new System.Windows.Forms.CheckBox();
      this.checkBoxDualDriveMode = new System.Windows.Forms.CheckBox();
      this.checkBoxRX8sensored = new System.Windows.Forms.CheckBox();
      this.groupBoxTiming = new System.Windows.Forms.GroupBox();
      this.trackBarTimingProfile = new System.Windows.Forms.TrackBar();
      this.upbuttonTimingProfile = new System.Windows.Forms.Button();
      this.labelTimingProfileLED = new System.Windows.Forms.Label();
      this.labelTimingProfile = new System.Windows.Forms.Label();
      this.downbuttonTimingProfile = new System.Windows.Forms.Button();
      this.groupBoxBoost = new System.Windows.Forms.GroupBox();
      this.labelStartRPM = new System.Windows.Forms.Label();
      this.listBoxStartRPM = new System.Windows.Forms.ListBox();
      this.trackBarBoost = new System.Windows.Forms.TrackBar();
      this.labelBoost = new System.Windows.Forms.Label();
      this.textBoxEndRPM = new System.Windows.Forms.TextBox();
      this.labelEndRPM = new System.Windows.Forms.Label();
      this.upbuttonBoost = new System.Windows.Forms.Button();
      this.downbuttonBoost = new System.Windows.Forms.Button();
      this.groupBoxTurbo = new System.Windows.Forms.GroupBox();
      this.labelTurboControls = new System.Windows.Forms.Label();
      this.numericUpDownTurboRamp = new System.Windows.Forms.NumericUpDown();
      this.labelTurboRamp = new System.Windows.Forms.Label();
      this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
      this.labelTurboDelay = new System.Windows.Forms.Label();
      this.numericUpDownTurboDecay = new System.Windows.Forms.NumericUpDown();
      this.labelTurboDecay = new System.Windows.Forms.Label();
      this.trackBarTurboBoost = new System.Windows.Forms.TrackBar();
      this.downbuttonTurbo = new System.Windows.Forms.Button();
      this.labelTurboBoost = new System.Windows.Forms.Label();
      this.labelTurboBoostLED = new System.Windows.Forms.Label();
      this.upbuttonTurbo = new System.Windows.Forms.Button();
      this.textBoxCurrentVersion = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.textBox2 = new System.Windows.Forms.TextBox();
      this.textBox3 = new System.Windows.Forms.TextBox();
      this.textBox4 = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.listBoxEndRPM = new System.Windows.Forms.ListBox();
      this.labelDashMotorType = new System.Windows.Forms.Label();
      this.trackBar1 = new System.Windows.Forms.TrackBar();
      this.trackBar2 = new System.Windows.Forms.TrackBar();
      this.trackBar3 = new System.Windows.Forms.TrackBar();
      this.trackBar4 = new System.Windows.Forms.TrackBar();
      this.buttonDataLog = new System.Windows.Forms.Button();
      this.labelDashVoltageCutoff = new System.Windows.Forms.Label();
      this.labelDashBoost = new System.Windows.Forms.Label();
      this.labelDashStartRPM = new System.Windows.Forms.Label();
      this.labelDashEndRPM = new System.Windows.Forms.Label();
      this.labelDashTurboDelay = new System.Windows.Forms.Label();
      this.labelDashTurboRamp = new System.Windows.Forms.Label();
      this.labelDashVoltageCutoffRX8 = new System.Windows.Forms.Label();
      this.labelDashMotorDirection = new System.Windows.Forms.Label();
      this.contextMenuMotorDirection = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMotorDirectionNormal = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMotorDirectionRev = new System.Windows.Forms.ToolStripMenuItem();
      this.labelDashSensoredOnly = new System.Windows.Forms.Label();
      this.labelDashPushControl = new System.Windows.Forms.Label();
      this.labelDashDragBrake = new System.Windows.Forms.Label();
      this.labelDashBrakeStrength = new System.Windows.Forms.Label();
      this.labelDashThrottleProfile = new System.Windows.Forms.Label();
      this.labelDashNeutralWidth = new System.Windows.Forms.Label();
      this.labelDashCurrentLimit = new System.Windows.Forms.Label();
      this.labelDashReverseStrength = new System.Windows.Forms.Label();
      this.labelDashTimingAdvance = new System.Windows.Forms.Label();
      this.labelDashThrottleMinimum = new System.Windows.Forms.Label();
      this.contextMenuThrottleMinimum = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemThrottleMinimumDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemThrottleMinimumMin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemThrottleMinimumMax = new System.Windows.Forms.ToolStripMenuItem();
      this.labelDashBrakeMinimum = new System.Windows.Forms.Label();
      this.contextMenuBrakeMinimum = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItemBrakeMinimumDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemBrakeMinimumMin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemBrakeMinimumMax = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuEndRPMs = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
      this.labelDashTurbo = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.labelTPdisabled = new System.Windows.Forms.Label();
      this.labelDashSpecMode = new System.Windows.Forms.Label();
      this.labelDashActiveBrake = new System.Windows.Forms.Label();
      this.listBox1 = new System.Windows.Forms.ListBox();
      this.tabControlPublicFeatures = new System.Windows.Forms.TabControl();
      this.tabPageDash = new System.Windows.Forms.TabPage();
      this.panelMotion = new System.Windows.Forms.Panel();
      this.pictureBoxMotion = new System.Windows.Forms.PictureBox();
      this.tabPageSetup = new System.Windows.Forms.TabPage();
      this.tabPageBrake = new System.Windows.Forms.TabPage();
      this.tabPageThrott = new System.Windows.Forms.TabPage();
      this.tabPageTiming = new System.Windows.Forms.TabPage();
      this.tabPageTP = new System.Windows.Forms.TabPage();
      this.button1 = new System.Windows.Forms.Button();
      this.label9 = new System.Windows.Forms.Label();
      this.button2 = new System.Windows.Forms.Button();
      this.button3 = new System.Windows.Forms.Button();
      this.label11 = new System.Windows.Forms.Label();
      this.button4 = new System.Windows.Forms.Button();
      this.label13 = new System.Windows.Forms.Label();
      this.button5 = new System.Windows.Forms.Button();
      this.button6 = new System.Windows.Forms.Button();
      this.button7 = new System.Windows.Forms.Button();
      this.button8 = new System.Windows.Forms.Button();
      this.label16 = new System.Windows.Forms.Label();
      this.backgroundWorkerPinger = new System.ComponentModel.BackgroundWorker();
      this.panelBrake.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeDuration)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarActiveBrake)).BeginInit();
      this.contextMenuActivebrake.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeMinimum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarPushControl)).BeginInit();
      this.contextMenuPushControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBrakeStrength)).BeginInit();
      this.contextMenuBrakeStrength.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarDragBrake)).BeginInit();
      this.contextMenuDragBrake.SuspendLayout();
      this.contextMenuReverseStrength.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoff)).BeginInit();
      this.contextMenuVoltageCutoff.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingAdvance)).BeginInit();
      this.contextMenuTimingAdvance.SuspendLayout();
      this.panelThrottle.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingMix)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleMinimum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarThrottleProfile)).BeginInit();
      this.contextMenuThrottleProfile.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarReverseStrength)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarCurrentLimit)).BeginInit();
      this.contextMenuCurrentLimit.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarNeutralWidth)).BeginInit();
      this.contextMenuNeutralWidth.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarMotorType)).BeginInit();
      this.contextMenuMotorType.SuspendLayout();
      this.panelSetup.SuspendLayout();
      this.panelFan.SuspendLayout();
      this.panelBEC.SuspendLayout();
      this.groupBoxCustomSetup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarVoltageCutoffRX8)).BeginInit();
      this.contextMenuVoltageCutoffRX8.SuspendLayout();
      this.panelTiming.SuspendLayout();
      this.groupBoxTiming.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTimingProfile)).BeginInit();
      this.groupBoxBoost.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarBoost)).BeginInit();
      this.groupBoxTurbo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboRamp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurboDecay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBarTurboBoost)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
      this.contextMenuMotorDirection.SuspendLayout();
      this.contextMenuThrottleMinimum.SuspendLayout();
      this.contextMenuBrakeMinimum.SuspendLayout();
      this.contextMenuEndRPMs.SuspendLayout();
      this.tabControlPublicFeatures.SuspendLayout();
      this.tabPageDash.SuspendLayout();
      this.panelMotion.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotion)).BeginInit();
      this.tabPageSetup.SuspendLayout();
      this.tabPageBrake.SuspendLayout();
      this.tabPageThrott.SuspendLayout();
      this.tabPageTiming.SuspendLayout();
      this.tabPageTP.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelBrake
      // 
      this.panelBrake.BackColor = System.Drawing.Color.Black;
      this.panelBrake.Controls.Add(this.labelBrakeDuration);
      this.panelBrake.Controls.Add(this.downbuttonBrakeDuration);
      this.panelBrake.Controls.Add(this.upbuttonBrakeDuration);
      this.panelBrake.Controls.Add(this.labelBrakeDurationLED);
      this.panelBrake.Controls.Add(this.trackBarBrakeDuration);
      this.panelBrake.Controls.Add(this.labelActiveBrake);
      this.panelBrake.Controls.Add(this.downbuttonActiveBrake);
      this.panelBrake.Controls.Add(this.upbuttonActiveBrake);
      this.panelBrake.Controls.Add(this.labelActiveBrakeLED);
      this.panelBrake.Controls.Add(this.trackBarActiveBrake);
      this.panelBrake.Controls.Add(this.checkBoxStockBrakes);
      this.panelBrake.Controls.Add(this.downbuttonBrakeMinimum);
      this.panelBrake.Controls.Add(this.upbuttonBrakeMinimum);
      this.panelBrake.Controls.Add(this.labelBrakeMinimum);
      this.panelBrake.Controls.Add(this.labelBrakeMinimumLED);
      this.panelBrake.Controls.Add(this.trackBarBrakeMinimum);
      this.panelBrake.Controls.Add(this.labelPushControl);
      this.panelBrake.Controls.Add(this.labelPushControlLED);
      this.panelBrake.Controls.Add(this.upbutton3b);
      this.panelBrake.Controls.Add(this.trackBarPushControl);
      this.panelBrake.Controls.Add(this.downbutton3b);
      this.panelBrake.Controls.Add(this.labelBrakeStrength);
      this.panelBrake.Controls.Add(this.labelBrakeStrengthLED);
      this.panelBrake.Controls.Add(this.labelDragBrake);
      this.panelBrake.Controls.Add(this.trackBarBrakeStrength);
      this.panelBrake.Controls.Add(this.labelDragBrakeLED);
      this.panelBrake.Controls.Add(this.upbutton0);
      this.panelBrake.Controls.Add(this.trackBarDragBrake);
      this.panelBrake.Controls.Add(this.downbutton0);
      this.panelBrake.Controls.Add(this.upbutton7);
      this.panelBrake.Controls.Add(this.downbutton7);
      this.panelBrake.Location = new System.Drawing.Point(0, 0);
      this.panelBrake.Name = "panelBrake";
      this.panelBrake.Size = new System.Drawing.Size(295, 275);
      this.panelBrake.TabIndex = 0;
      // 
      // labelBrakeDuration
      // 
      this.labelBrakeDuration.AutoSize = true;
      this.labelBrakeDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBrakeDuration.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelBrakeDuration.Location = new System.Drawing.Point(254, 177);
      this.labelBrakeDuration.Name = "labelBrakeDuration";
      this.labelBrakeDuration.Size = new System.Drawing.Size(0, 12);
      this.labelBrakeDuration.TabIndex = 88;
      this.labelBrakeDuration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelBrakeDuration, "Brake Duration controls the\r\nlength of time that Active\r\nBraking force is applied" +
              ".");
      this.labelBrakeDuration.Visible = false;
      // 
      // downbuttonBrakeDuration
      // 
      this.downbuttonBrakeDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonBrakeDuration.Location = new System.Drawing.Point(257, 205);
      this.downbuttonBrakeDuration.Name = "downbuttonBrakeDuration";
      this.downbuttonBrakeDuration.Size = new System.Drawing.Size(32, 32);
      this.downbuttonBrakeDuration.TabIndex = 87;
      this.downbuttonBrakeDuration.TabStop = false;
      this.downbuttonBrakeDuration.Text = "v";
      this.downbuttonBrakeDuration.UseVisualStyleBackColor = true;
      this.downbuttonBrakeDuration.Visible = false;
      this.downbuttonBrakeDuration.Click += new System.EventHandler(this.downbuttonBrakeDuration_Click);
      // 
      // upbuttonBrakeDuration
      // 
      this.upbuttonBrakeDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonBrakeDuration.Location = new System.Drawing.Point(256, 12);
      this.upbuttonBrakeDuration.Name = "upbuttonBrakeDuration";
      this.upbuttonBrakeDuration.Size = new System.Drawing.Size(32, 32);
      this.upbuttonBrakeDuration.TabIndex = 86;
      this.upbuttonBrakeDuration.TabStop = false;
      this.upbuttonBrakeDuration.Text = "^";
      this.upbuttonBrakeDuration.UseVisualStyleBackColor = true;
      this.upbuttonBrakeDuration.Visible = false;
      this.upbuttonBrakeDuration.Click += new System.EventHandler(this.upbuttonBrakeDuration_Click);
      // 
      // labelBrakeDurationLED
      // 
      this.labelBrakeDurationLED.BackColor = System.Drawing.Color.Black;
      this.labelBrakeDurationLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBrakeDurationLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelBrakeDurationLED.Location = new System.Drawing.Point(254, 49);
      this.labelBrakeDurationLED.Name = "labelBrakeDurationLED";
      this.labelBrakeDurationLED.Size = new System.Drawing.Size(32, 20);
      this.labelBrakeDurationLED.TabIndex = 85;
      this.labelBrakeDurationLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelBrakeDurationLED.Visible = false;
      // 
      // trackBarBrakeDuration
      // 
      this.trackBarBrakeDuration.LargeChange = 10;
      this.trackBarBrakeDuration.Location = new System.Drawing.Point(258, 72);
      this.trackBarBrakeDuration.Maximum = BDMAX;
      this.trackBarBrakeDuration.Name = "trackBarBrakeDuration";
      this.trackBarBrakeDuration.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarBrakeDuration.Size = new System.Drawing.Size(45, 105);
      this.trackBarBrakeDuration.SmallChange = 10;
      this.trackBarBrakeDuration.TabIndex = 84;
      this.trackBarBrakeDuration.TabStop = false;
      this.trackBarBrakeDuration.TickFrequency = 20;
      this.trackBarBrakeDuration.Visible = false;
      this.trackBarBrakeDuration.Scroll += new System.EventHandler(this.trackBarBrakeDuration_Scroll);
      // 
      // labelActiveBrake
      // 
      this.labelActiveBrake.AutoSize = true;
      this.labelActiveBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelActiveBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelActiveBrake.Location = new System.Drawing.Point(207, 178);
      this.labelActiveBrake.Name = "labelActiveBrake";
      this.labelActiveBrake.Size = new System.Drawing.Size(36, 24);
      this.labelActiveBrake.TabIndex = 83;
      this.labelActiveBrake.Text = "Active\r\nBraking";
      this.labelActiveBrake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelActiveBrake, "Active Braking increases the\r\nbraking strength in stock\r\nmotors and higher turn mo" +
              "tors.");
      this.labelActiveBrake.Visible = false;
      // 
      // downbuttonActiveBrake
      // 
      this.downbuttonActiveBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonActiveBrake.Location = new System.Drawing.Point(210, 205);
      this.downbuttonActiveBrake.Name = "downbuttonActiveBrake";
      this.downbuttonActiveBrake.Size = new System.Drawing.Size(32, 32);
      this.downbuttonActiveBrake.TabIndex = 82;
      this.downbuttonActiveBrake.TabStop = false;
      this.downbuttonActiveBrake.Text = "v";
      this.downbuttonActiveBrake.UseVisualStyleBackColor = true;
      this.downbuttonActiveBrake.Visible = false;
      this.downbuttonActiveBrake.Click += new System.EventHandler(this.downbuttonStockBrake_Click);
      // 
      // upbuttonActiveBrake
      // 
      this.upbuttonActiveBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonActiveBrake.Location = new System.Drawing.Point(209, 12);
      this.upbuttonActiveBrake.Name = "upbuttonActiveBrake";
      this.upbuttonActiveBrake.Size = new System.Drawing.Size(32, 32);
      this.upbuttonActiveBrake.TabIndex = 81;
      this.upbuttonActiveBrake.TabStop = false;
      this.upbuttonActiveBrake.Text = "^";
      this.upbuttonActiveBrake.UseVisualStyleBackColor = true;
      this.upbuttonActiveBrake.Visible = false;
      this.upbuttonActiveBrake.Click += new System.EventHandler(this.upbuttonStockBrake_Click);
      // 
      // labelActiveBrakeLED
      // 
      this.labelActiveBrakeLED.BackColor = System.Drawing.Color.Black;
      this.labelActiveBrakeLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelActiveBrakeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelActiveBrakeLED.Location = new System.Drawing.Point(207, 49);
      this.labelActiveBrakeLED.Name = "labelActiveBrakeLED";
      this.labelActiveBrakeLED.Size = new System.Drawing.Size(32, 20);
      this.labelActiveBrakeLED.TabIndex = 80;
      this.labelActiveBrakeLED.Text = "AB";
      this.labelActiveBrakeLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelActiveBrakeLED.Visible = false;
      // 
      // trackBarActiveBrake
      // 
      this.trackBarActiveBrake.ContextMenuStrip = this.contextMenuActivebrake;
      this.trackBarActiveBrake.LargeChange = 1;
      this.trackBarActiveBrake.Location = new System.Drawing.Point(211, 72);
      this.trackBarActiveBrake.Maximum = ABMAX;
      this.trackBarActiveBrake.Name = "trackBarActiveBrake";
      this.trackBarActiveBrake.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarActiveBrake.Size = new System.Drawing.Size(45, 105);
      this.trackBarActiveBrake.TabIndex = 79;
      this.trackBarActiveBrake.TabStop = false;
      this.trackBarActiveBrake.TickFrequency = 0;
      this.trackBarActiveBrake.Visible = false;
      this.trackBarActiveBrake.Scroll += new System.EventHandler(this.trackBarActiveBrake_Scroll);
      // 
      // contextMenuActivebrake
      // 
      this.contextMenuActivebrake.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuActivebrake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuActivebrake.BackgroundImage")));
      this.contextMenuActivebrake.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuActivebrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.contextMenuActivebrake.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemActiveBrakeOn,
            this.toolStripMenuItemActiveBrakeOff});
      this.contextMenuActivebrake.Name = "contextMenuDragBrake";
      this.contextMenuActivebrake.ShowImageMargin = false;
      this.contextMenuActivebrake.Size = new System.Drawing.Size(149, 48);
      // 
      // toolStripMenuItemActiveBrakeOn
      // 
      this.toolStripMenuItemActiveBrakeOn.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemActiveBrakeOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStripMenuItemActiveBrakeOn.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemActiveBrakeOn.Name = "toolStripMenuItemActiveBrakeOn";
      this.toolStripMenuItemActiveBrakeOn.Size = new System.Drawing.Size(148, 22);
      this.toolStripMenuItemActiveBrakeOn.Text = "Active Brake - ON";
      this.toolStripMenuItemActiveBrakeOn.Click += new System.EventHandler(this.toolStripMenuItemActiveBrakeOn_Click);
      // 
      // toolStripMenuItemActiveBrakeOff
      // 
      this.toolStripMenuItemActiveBrakeOff.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemActiveBrakeOff.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemActiveBrakeOff.Name = "toolStripMenuItemActiveBrakeOff";
      this.toolStripMenuItemActiveBrakeOff.Size = new System.Drawing.Size(148, 22);
      this.toolStripMenuItemActiveBrakeOff.Text = "Active Brake - OFF";
      this.toolStripMenuItemActiveBrakeOff.Click += new System.EventHandler(this.toolStripMenuItemActiveBrakeOff_Click);
      // 
      // checkBoxStockBrakes
      // 
      this.checkBoxStockBrakes.BackColor = System.Drawing.Color.Red;
      this.checkBoxStockBrakes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxStockBrakes.BackgroundImage")));
      this.checkBoxStockBrakes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxStockBrakes.ForeColor = System.Drawing.Color.White;
      this.checkBoxStockBrakes.Location = new System.Drawing.Point(203, 243);
      this.checkBoxStockBrakes.Name = "checkBoxStockBrakes";
      this.checkBoxStockBrakes.Size = new System.Drawing.Size(50, 29);
      this.checkBoxStockBrakes.TabIndex = 78;
      this.checkBoxStockBrakes.TabStop = false;
      this.checkBoxStockBrakes.Text = "Stock\r\nBrakes";
      this.toolTip2.SetToolTip(this.checkBoxStockBrakes, "Enables stronger brakes\r\nfor use with stock motors.");
      this.checkBoxStockBrakes.UseVisualStyleBackColor = false;
      this.checkBoxStockBrakes.Visible = false;
      this.checkBoxStockBrakes.CheckedChanged += new System.EventHandler(this.checkBoxStockBrakes_CheckedChanged);
      // 
      // downbuttonBrakeMinimum
      // 
      this.downbuttonBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbuttonBrakeMinimum.Location = new System.Drawing.Point(159, 205);
      this.downbuttonBrakeMinimum.Name = "downbuttonBrakeMinimum";
      this.downbuttonBrakeMinimum.Size = new System.Drawing.Size(32, 32);
      this.downbuttonBrakeMinimum.TabIndex = 77;
      this.downbuttonBrakeMinimum.TabStop = false;
      this.downbuttonBrakeMinimum.Text = "v";
      this.downbuttonBrakeMinimum.UseVisualStyleBackColor = true;
      this.downbuttonBrakeMinimum.Click += new System.EventHandler(this.downbuttonBrakeMinimum_Click);
      // 
      // upbuttonBrakeMinimum
      // 
      this.upbuttonBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbuttonBrakeMinimum.Location = new System.Drawing.Point(158, 12);
      this.upbuttonBrakeMinimum.Name = "upbuttonBrakeMinimum";
      this.upbuttonBrakeMinimum.Size = new System.Drawing.Size(32, 32);
      this.upbuttonBrakeMinimum.TabIndex = 76;
      this.upbuttonBrakeMinimum.TabStop = false;
      this.upbuttonBrakeMinimum.Text = "^";
      this.upbuttonBrakeMinimum.UseVisualStyleBackColor = true;
      this.upbuttonBrakeMinimum.Click += new System.EventHandler(this.upbuttonBrakeMinimum_Click);
      // 
      // labelBrakeMinimum
      // 
      this.labelBrakeMinimum.AutoSize = true;
      this.labelBrakeMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBrakeMinimum.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelBrakeMinimum.Location = new System.Drawing.Point(154, 178);
      this.labelBrakeMinimum.Name = "labelBrakeMinimum";
      this.labelBrakeMinimum.Size = new System.Drawing.Size(44, 24);
      this.labelBrakeMinimum.TabIndex = 75;
      this.labelBrakeMinimum.Text = "Brake\r\nMinimum";
      this.labelBrakeMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelBrakeMinimum, "Brake Mimimum adjusts the\r\nminimum amount of brake\r\nthat the speed control will" +
              "\r\nproduce. Higher values cause\r\nthe brakes to come on stronger\r\nat the low end" +
              " of the trigger.");
      // 
      // labelBrakeMinimumLED
      // 
      this.labelBrakeMinimumLED.BackColor = System.Drawing.Color.Black;
      this.labelBrakeMinimumLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBrakeMinimumLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelBrakeMinimumLED.Location = new System.Drawing.Point(156, 49);
      this.labelBrakeMinimumLED.Name = "labelBrakeMinimumLED";
      this.labelBrakeMinimumLED.Size = new System.Drawing.Size(32, 20);
      this.labelBrakeMinimumLED.TabIndex = 74;
      this.labelBrakeMinimumLED.Text = "BM";
      this.labelBrakeMinimumLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // trackBarBrakeMinimum
      // 
      this.trackBarBrakeMinimum.Location = new System.Drawing.Point(160, 72);
      this.trackBarBrakeMinimum.Maximum = BMINMAX;
      this.trackBarBrakeMinimum.Name = "trackBarBrakeMinimum";
      this.trackBarBrakeMinimum.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarBrakeMinimum.Size = new System.Drawing.Size(45, 105);
      this.trackBarBrakeMinimum.SmallChange = 5;
      this.trackBarBrakeMinimum.TabIndex = 4;
      this.trackBarBrakeMinimum.TabStop = false;
      this.trackBarBrakeMinimum.TickFrequency = 10;
      this.trackBarBrakeMinimum.Scroll += new System.EventHandler(this.trackBarBrakeMinimum_Scroll);
      // 
      // labelPushControl
      // 
      this.labelPushControl.AutoSize = true;
      this.labelPushControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPushControl.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelPushControl.Location = new System.Drawing.Point(107, 178);
      this.labelPushControl.Name = "labelPushControl";
      this.labelPushControl.Size = new System.Drawing.Size(35, 24);
      this.labelPushControl.TabIndex = 72;
      this.labelPushControl.Text = "Push\r\nControl";
      this.labelPushControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelPushControl, resources.GetString("labelPushControl.ToolTip"));
      // 
      // labelPushControlLED
      // 
      this.labelPushControlLED.BackColor = System.Drawing.Color.Black;
      this.labelPushControlLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPushControlLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelPushControlLED.Location = new System.Drawing.Point(108, 48);
      this.labelPushControlLED.Name = "labelPushControlLED";
      this.labelPushControlLED.Size = new System.Drawing.Size(32, 20);
      this.labelPushControlLED.TabIndex = 69;
      this.labelPushControlLED.Text = "PC";
      this.labelPushControlLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // upbutton3b
      // 
      this.upbutton3b.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.upbutton3b.Location = new System.Drawing.Point(107, 12);
      this.upbutton3b.Name = "upbutton3b";
      this.upbutton3b.Size = new System.Drawing.Size(32, 32);
      this.upbutton3b.TabIndex = 70;
      this.upbutton3b.TabStop = false;
      this.upbutton3b.Text = "^";
      this.upbutton3b.UseVisualStyleBackColor = true;
      this.upbutton3b.Click += new System.EventHandler(this.upbuttonPushControl_Click);
      // 
      // trackBarPushControl
      // 
      this.trackBarPushControl.ContextMenuStrip = this.contextMenuPushControl;
      this.trackBarPushControl.LargeChange = 1;
      this.trackBarPushControl.Location = new System.Drawing.Point(108, 72);
      this.trackBarPushControl.Maximum = PCMAX;
      this.trackBarPushControl.Name = "trackBarPushControl";
      this.trackBarPushControl.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarPushControl.Size = new System.Drawing.Size(45, 105);
      this.trackBarPushControl.SmallChange = 5;
      this.trackBarPushControl.TabIndex = 3;
      this.trackBarPushControl.TickFrequency = 10;
      this.toolTip1.SetToolTip(this.trackBarPushControl, "Right Click Sliders\r\nfor more options!");
      this.trackBarPushControl.Scroll += new System.EventHandler(this.trackBarPushControl_Scroll);
      // 
      // contextMenuPushControl
      // 
      this.contextMenuPushControl.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuPushControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuPushControl.BackgroundImage")));
      this.contextMenuPushControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuPushControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPCMax,
            this.toolStripMenuItemPCMin,
            this.toolStripMenuItemPCDefault,
            this.toolStripSeparator8,
            this.toolStripPushControlComboBox});
      this.contextMenuPushControl.Name = "contextMenuDragBrake";
      this.contextMenuPushControl.ShowImageMargin = false;
      this.contextMenuPushControl.Size = new System.Drawing.Size(146, 160);
      // 
      // toolStripMenuItemPCMax
      // 
      this.toolStripMenuItemPCMax.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemPCMax.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemPCMax.Name = "toolStripMenuItemPCMax";
      this.toolStripMenuItemPCMax.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemPCMax.Text = "&Maximum";
      this.toolStripMenuItemPCMax.Click += new System.EventHandler(this.toolStripMenuItemPushControlMax_Click);
      // 
      // toolStripMenuItemPCMin
      // 
      this.toolStripMenuItemPCMin.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemPCMin.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemPCMin.Name = "toolStripMenuItemPCMin";
      this.toolStripMenuItemPCMin.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemPCMin.Text = "Mi&nimum";
      this.toolStripMenuItemPCMin.Click += new System.EventHandler(this.toolStripMenuItemPushControlMin_Click);
      // 
      // toolStripMenuItemPCDefault
      // 
      this.toolStripMenuItemPCDefault.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemPCDefault.ForeColor = System.Drawing.SystemColors.Window;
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
      this.toolStripPushControlComboBox.AutoSize = false;
      this.toolStripPushControlComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStripPushControlComboBox.DropDownHeight = 80;
      this.toolStripPushControlComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.toolStripPushControlComboBox.DropDownWidth = 80;
      this.toolStripPushControlComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.toolStripPushControlComboBox.ForeColor = System.Drawing.SystemColors.Menu;
      this.toolStripPushControlComboBox.IntegralHeight = false;
      this.toolStripPushControlComboBox.Items.AddRange(new object[] {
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
      this.toolStripPushControlComboBox.MaxDropDownItems = 13;
      this.toolStripPushControlComboBox.Name = "toolStripPushControlComboBox";
      this.toolStripPushControlComboBox.Size = new System.Drawing.Size(110, 80);
      this.toolStripPushControlComboBox.Text = "On Board PC LEDs";
      this.toolStripPushControlComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripPushControlComboBox_Changed);
      // 
      // downbutton3b
      // 
      this.downbutton3b.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.downbutton3b.Location = new System.Drawing.Point(108, 205);
      this.downbutton3b.Name = "downbutton3b";
      this.downbutton3b.Size = new System.Drawing.Size(32, 32);
      this.downbutton3b.TabIndex = 71;
      this.downbutton3b.TabStop = false;
      this.downbutton3b.Text = "v";
      this.downbutton3b.UseVisualStyleBackColor = true;
      this.downbutton3b.Click += new System.EventHandler(this.downbuttonPushControl_Click);
      // 
      // labelBrakeStrength
      // 
      this.labelBrakeStrength.AutoSize = true;
      this.labelBrakeStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBrakeStrength.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelBrakeStrength.Location = new System.Drawing.Point(55, 178);
      this.labelBrakeStrength.Name = "labelBrakeStrength";
      this.labelBrakeStrength.Size = new System.Drawing.Size(40, 24);
      this.labelBrakeStrength.TabIndex = 17;
      this.labelBrakeStrength.Text = "Brake\r\nStrength";
      this.labelBrakeStrength.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelBrakeStrength, "Brake Strength adjusts maximum \r\nbrake strength.  Higher values\r\nincrease brake s" +
              "trength.  Note\r\nthat adjusting Brake Strength\r\nwith the on-board buttons will" +
              " \r\nalso set Reverse Strength.");
      // 
      // labelBrakeStrengthLED
      // 
      this.labelBrakeStrengthLED.BackColor = System.Drawing.Color.Black;
      this.labelBrakeStrengthLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBrakeStrengthLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelBrakeStrengthLED.Location = new System.Drawing.Point(53, 47);
      this.labelBrakeStrengthLED.Name = "labelBrakeStrengthLED";
      this.labelBrakeStrengthLED.Size = new System.Drawing.Size(40, 24);
      this.labelBrakeStrengthLED.TabIndex = 44;
      this.labelBrakeStrengthLED.Text = "BS";
      this.labelBrakeStrengthLED.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelDragBrake
      // 
      this.labelDragBrake.AutoSize = true;
      this.labelDragBrake.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDragBrake.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDragBrake.Location = new System.Drawing.Point(8, 178);
      this.labelDragBrake.Name = "labelDragBrake";
      this.labelDragBrake.Size = new System.Drawing.Size(29, 24);
      this.labelDragBrake.TabIndex = 14;
      this.labelDragBrake.Text = "Drag\r\nBrake";
      this.labelDragBrake.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip2.SetToolTip(this.labelDragBrake, "Drag Brake provides braking\r\nwhen in Neutral, slowing the\r\ncar down when you let " +
              "off the\r\ntrigger.  Higher values increase\r\nthe amount of Drag Brake.");
      // 
      // trackBarBrakeStrength
      // 
      this.trackBarBrakeStrength.ContextMenuStrip = this.contextMenuBrakeStrength;
      this.trackBarBrakeStrength.Location = new System.Drawing.Point(57, 72);
      this.trackBarBrakeStrength.Maximum = BSMAX;
      this.trackBarBrakeStrength.Name = "trackBarBrakeStrength";
      this.trackBarBrakeStrength.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.trackBarBrakeStrength.Size = new System.Drawing.Size(45, 105);
      this.trackBarBrakeStrength.SmallChange = 5;
      this.trackBarBrakeStrength.TabIndex = 2;
      this.trackBarBrakeStrength.TabStop = false;
      this.trackBarBrakeStrength.TickFrequency = 10;
      this.toolTip1.SetToolTip(this.trackBarBrakeStrength, "Right Click Sliders\r\nfor more options!");
      this.trackBarBrakeStrength.Scroll += new System.EventHandler(this.trackBarBrakeStrength_Scroll);
      // 
      // contextMenuBrakeStrength
      // 
      this.contextMenuBrakeStrength.BackColor = System.Drawing.SystemColors.Desktop;
      this.contextMenuBrakeStrength.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contextMenuBrakeStrength.BackgroundImage")));
      this.contextMenuBrakeStrength.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.contextMenuBrakeStrength.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemBSMax,
            this.toolStripMenuItemBSMin,
            this.toolStripMenuItemBSDefault,
            this.toolStripSeparator2,
            this.toolStripBrakeStrengthComboBox});
      this.contextMenuBrakeStrength.Name = "contextMenuDragBrake";
      this.contextMenuBrakeStrength.ShowImageMargin = false;
      this.contextMenuBrakeStrength.Size = new System.Drawing.Size(146, 160);
      // 
      // toolStripMenuItemBSMax
      // 
      this.toolStripMenuItemBSMax.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemBSMax.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemBSMax.Name = "toolStripMenuItemBSMax";
      this.toolStripMenuItemBSMax.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemBSMax.Text = "&Maximum";
      this.toolStripMenuItemBSMax.Click += new System.EventHandler(this.maximumBSToolStripMenuItem_Click);
      // 
      // toolStripMenuItemBSMin
      // 
      this.toolStripMenuItemBSMin.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemBSMin.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemBSMin.Name = "toolStripMenuItemBSMin";
      this.toolStripMenuItemBSMin.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemBSMin.Text = "Mi&nimum";
      this.toolStripMenuItemBSMin.Click += new System.EventHandler(this.minimumBSToolStripMenuItem_Click);
      // 
      // toolStripMenuItemBSDefault
      // 
      this.toolStripMenuItemBSDefault.BackColor = System.Drawing.Color.Transparent;
      this.toolStripMenuItemBSDefault.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripMenuItemBSDefault.Name = "toolStripMenuItemBSDefault";
      this.toolStripMenuItemBSDefault.Size = new System.Drawing.Size(145, 22);
      this.toolStripMenuItemBSDefault.Text = "&Default";
      this.toolStripMenuItemBSDefault.Click += new System.EventHandler(this.defaultBSToolStripMenuItem_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.BackColor = System.Drawing.SystemColors.ControlText;
      this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(142, 6);
      // 
      // toolStripBrakeStrengthComboBox
      // 
      this.toolStripBrakeStrengthComboBox.AutoSize = false;
      this.toolStripBrakeStrengthComboBox.BackColor = System.Drawing.SystemColors.WindowFrame;
      this.toolStripBrakeStrengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
      this.toolStripBrakeStrengthComboBox.DropDownWidth = 80;
      this.toolStripBrakeStrengthComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.toolStripBrakeStrengthComboBox.ForeColor = System.Drawing.SystemColors.Window;
      this.toolStripBrakeStrengthComboBox.IntegralHeight = false;
      this.toolStripBrakeStrengthComboBox.Items.AddRange(new object[] {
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
      this.toolStripBrakeStrengthComboBox.MaxDropDownItems = 13;
      this.toolStripBrakeStrengthComboBox.MaxLength = 13;
      this.toolStripBrakeStrengthComboBox.Name = "toolStripBrakeStrengthComboBox";
      this.toolStripBrakeStrengthComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.toolStripBrakeStrengthComboBox.Size = new System.Drawing.Size(110, 80);
      this.toolStripBrakeStrengthComboBox.Text = "On Board BS LEDs";
      this.toolStripBrakeStrengthComboBox.SelectedIndexChanged += new System.EventHandler(this.toolStripBrakeStrengthComboBox_Changed);
      // 
      // labelDragBrakeLED
      // 
      this.labelDragBrakeLED.BackColor = System.Drawing.Color.Black;
      this.labelDragBrakeLED.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelDragBrakeLED.ForeColor = System.Drawing.SystemColors.ControlLightLight;
      this.labelDragBrakeLED.Location = new System.Drawing.Point(1, 47);
      this.labelDragBrakeLED.Name = "labelDragBrakeLED";
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
      this.InitializeComponentPart5();
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel panelBrake;
    private System.Windows.Forms.Label labelBrakeDuration;
    private System.Windows.Forms.Button downbuttonBrakeDuration;
    private System.Windows.Forms.Button upbuttonBrakeDuration;
    private System.Windows.Forms.Label labelBrakeDurationLED;
    private System.Windows.Forms.TrackBar trackBarBrakeDuration;
    private System.Windows.Forms.Label labelActiveBrake;
    private System.Windows.Forms.Button downbuttonActiveBrake;
    private System.Windows.Forms.Button upbuttonActiveBrake;
    private System.Windows.Forms.Label labelActiveBrakeLED;
    private System.Windows.Forms.TrackBar trackBarActiveBrake;
    private System.Windows.Forms.ContextMenuStrip contextMenuActivebrake;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemActiveBrakeOn;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemActiveBrakeOff;
    private System.Windows.Forms.CheckBox checkBoxStockBrakes;
    private System.Windows.Forms.Button downbuttonBrakeMinimum;
    private System.Windows.Forms.Button upbuttonBrakeMinimum;
    private System.Windows.Forms.Label labelBrakeMinimum;
    private System.Windows.Forms.Label labelBrakeMinimumLED;
    private System.Windows.Forms.TrackBar trackBarBrakeMinimum;
    private System.Windows.Forms.Label labelPushControl;
    private System.Windows.Forms.Label labelPushControlLED;
    private System.Windows.Forms.Button upbutton3b;
    private System.Windows.Forms.TrackBar trackBarPushControl;
    private System.Windows.Forms.ContextMenuStrip contextMenuPushControl;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMax;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCMin;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPCDefault;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripComboBox toolStripPushControlComboBox;
    private System.Windows.Forms.Button downbutton3b;
    private System.Windows.Forms.Label labelBrakeStrength;
    private System.Windows.Forms.Label labelBrakeStrengthLED;
    private System.Windows.Forms.Label labelDragBrake;
    private System.Windows.Forms.TrackBar trackBarBrakeStrength;
    private System.Windows.Forms.ContextMenuStrip contextMenuBrakeStrength;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMax;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSMin;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBSDefault;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripComboBox toolStripBrakeStrengthComboBox;
    private System.Windows.Forms.Label labelDragBrakeLED;
    private System.Windows.Forms.Button upbutton0;
    private System.Windows.Forms.TrackBar trackBarDragBrake;
    private System.Windows.Forms.ContextMenuStrip contextMenuDragBrake;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMax;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeMin;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDragBrakeDefault;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripComboBox toolStripDragBrakeComboBox;
    private System.Windows.Forms.Button downbutton0;
    private System.Windows.Forms.Button upbutton7;
    private System.Windows.Forms.Button downbutton7;
    private System.Windows.Forms.ContextMenuStrip contextMenuReverseStrength;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMax;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSMin;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRSDef;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
    private System.Windows.Forms.ToolStripComboBox toolStripReverseStrengthComboBox;
    private System.Windows.Forms.TrackBar trackBarVoltageCutoff;
    private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoff;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVCCustom;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC3S;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC2S;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVC1S;
    private System.Windows.Forms.Label labelTimingAdvance;
    private System.Windows.Forms.TrackBar trackBarTimingAdvance;
    private System.Windows.Forms.ContextMenuStrip contextMenuTimingAdvance;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
    private System.Windows.Forms.ToolStripComboBox toolStripTimingAdvanceComboBox;
    private System.Windows.Forms.Label labelVoltageCutoff;
    private System.Windows.Forms.Panel panelThrottle;
    private System.Windows.Forms.Button upbuttonTimingMix;
    private System.Windows.Forms.Label labelTimingMixLED;
    private System.Windows.Forms.Label labelTimingMix;
    private System.Windows.Forms.TrackBar trackBarTimingMix;
    private System.Windows.Forms.Button downbuttonTimingMix;
    private System.Windows.Forms.Button downbuttonThrottleMinimum;
    private System.Windows.Forms.Button upbuttonThrottleMinimum;
    private System.Windows.Forms.Label labelThrottleMinimum;
    private System.Windows.Forms.Label labelThrottleMinimumLED;
    private System.Windows.Forms.TrackBar trackBarThrottleMinimum;
    private System.Windows.Forms.Button downbutton4;
    private System.Windows.Forms.Button upbutton4;
    private System.Windows.Forms.Label labelThrottleProfile;
    private System.Windows.Forms.Label labelThrottleProfileLED;
    private System.Windows.Forms.TrackBar trackBarThrottleProfile;
    private System.Windows.Forms.ContextMenuStrip contextMenuThrottleProfile;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP7;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP6;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP5;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP4;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP3;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTP1;
    private System.Windows.Forms.Button upbutton3;
    private System.Windows.Forms.TrackBar trackBarReverseStrength;
    private System.Windows.Forms.Label labelReverseStrengthLED;
    private System.Windows.Forms.Label labelReverseStrength;
    private System.Windows.Forms.Button downbutton3;
    private System.Windows.Forms.Button downbutton6;
    private System.Windows.Forms.Label labelCurrentLimitLED;
    private System.Windows.Forms.Label labelCurrentLimit;
    private System.Windows.Forms.TrackBar trackBarCurrentLimit;
    private System.Windows.Forms.ContextMenuStrip contextMenuCurrentLimit;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMax;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitMin;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCurrentLimitDefault;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripComboBox toolStripCurrentLimitComboBox;
    private System.Windows.Forms.Button upbutton6;
    private System.Windows.Forms.Label labelNeutralWidthLED;
    private System.Windows.Forms.TrackBar trackBarNeutralWidth;
    private System.Windows.Forms.ContextMenuStrip contextMenuNeutralWidth;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMax;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthMin;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNeutralWidthDefault;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripComboBox toolStripNeutralWidthComboBox;
    private System.Windows.Forms.Label labelNeutralWidth;
    private System.Windows.Forms.Button downbutton2;
    private System.Windows.Forms.Button upbutton2;
    private System.Windows.Forms.Label labelMotorTypeLED;
    private System.Windows.Forms.Label labelTimingAdvanceLED;
    private System.Windows.Forms.Label labelBoostLED;
    private System.Windows.Forms.NumericUpDown numericUpDown1;
    private System.Windows.Forms.NumericUpDown numericUpDown2;
    private System.Windows.Forms.Label labelVoltageCutoffLED;
    private System.Windows.Forms.TrackBar trackBarMotorType;
    private System.Windows.Forms.ContextMenuStrip contextMenuMotorType;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType6;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType5;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType3;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMotorType1;
    private System.Windows.Forms.Label labelMotorType;
    private System.Windows.Forms.Panel panelSetup;
    private System.Windows.Forms.Panel panelFan;
    private System.Windows.Forms.RadioButton radioButtonFanTempAuto;
    private System.Windows.Forms.RadioButton radioButtonFanTempOn;
    private System.Windows.Forms.Panel panelBEC;
    private System.Windows.Forms.RadioButton radioButtonBEC8V;
    private System.Windows.Forms.RadioButton radioButtonBEC6V;
    private System.Windows.Forms.Button buttonExportSetup;
    private System.Windows.Forms.Button buttonOnlineSetups;
    private System.Windows.Forms.GroupBox groupBoxCustomSetup;
    private System.Windows.Forms.TextBox textBoxSetupGearing;
    private System.Windows.Forms.ContextMenuStrip contextMenuDummyPaste;
    private System.Windows.Forms.TextBox textBoxSetupRotor;
    private System.Windows.Forms.TextBox textBoxSetupEndbellTiming;
    private System.Windows.Forms.TextBox textBoxSetupMotor;
    private System.Windows.Forms.TextBox textBoxSetupBattery;
    private System.Windows.Forms.TextBox textBoxSetupTrackSurface;
    private System.Windows.Forms.TextBox textBoxSetupVehicle;
    private System.Windows.Forms.TextBox textBoxSetupDriver;
    private System.Windows.Forms.TextBox textBoxSetupVersion;
    private System.Windows.Forms.Label labelSetupGearing;
    private System.Windows.Forms.Label labelSetupRotor;
    private System.Windows.Forms.Label labelSetupEndbellTiming;
    private System.Windows.Forms.Label labelSetupMotor;
    private System.Windows.Forms.Label labelSetupBattery;
    private System.Windows.Forms.Label labelSetupTrack;
    private System.Windows.Forms.Label labelSetupVehicle;
    private System.Windows.Forms.Label labelSetupDriver;
    private System.Windows.Forms.Label labelSetupVersion;
    private System.Windows.Forms.Button buttonSaveSetup;
    private System.Windows.Forms.Button buttonLoadSetup;
    private System.Windows.Forms.CheckBox checkBoxMotorReverse;
    private System.Windows.Forms.CheckBox checkBox1SLipo;
    private System.Windows.Forms.TrackBar trackBarVoltageCutoffRX8;
    private System.Windows.Forms.ContextMenuStrip contextMenuVoltageCutoffRX8;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
    private System.Windows.Forms.Button upbuttonVoltageCutoffRX8;
    private System.Windows.Forms.Button downbuttonVoltageCutoff;
    private System.Windows.Forms.Button downbuttonVoltageCutoffRX8;
    private System.Windows.Forms.Button upbuttonVoltageCutoff;
    private System.Windows.Forms.Button upbuttonMT;
    private System.Windows.Forms.Button downbuttonMT;
    private System.Windows.Forms.Button buttonLoadProfile;
    private System.Windows.Forms.Button buttonCalcRPM;
    private System.Windows.Forms.Button buttonDisplayDefaults;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Button buttonViewAllVersions;
    private System.Windows.Forms.Button buttonUpdateUserSettings;
    private System.Windows.Forms.Button buttonCurrentValues;
    private System.Windows.Forms.TextBox textBoxUploadData;
    private System.Windows.Forms.Button buttonDoUpdate;
    private System.Windows.Forms.ComboBox comboBoxFirmwareVersions;
    private System.Windows.Forms.TextBox textBoxData1;
    private System.Windows.Forms.TextBox textBoxData2;
    private System.Windows.Forms.TextBox textBoxData3;
    private System.Windows.Forms.Button downbuttonTimingAdvance;
    private System.Windows.Forms.Button upbuttonTimingAdvance;
    private System.Windows.Forms.TextBox textBoxDefaultKey;
    private SmoothProgressBar.SmoothProgressBar smoothProgressBar1;
    private SmoothProgressBar.SmoothProgressBar smoothProgressBar2;
    private SmoothProgressBar.SmoothProgressBar smoothProgressBar3;
    private System.Windows.Forms.Panel panelTiming;
    private System.Windows.Forms.CheckBox checkBoxSpecMode;
    private System.Windows.Forms.CheckBox checkBoxSensoredOnly;
    private System.Windows.Forms.CheckBox checkBoxDualDriveMode;
    private System.Windows.Forms.CheckBox checkBoxRX8sensored;
    private System.Windows.Forms.GroupBox groupBoxTiming;
    private System.Windows.Forms.TrackBar trackBarTimingProfile;
    private System.Windows.Forms.Button upbuttonTimingProfile;
    private System.Windows.Forms.Label labelTimingProfileLED;
    private System.Windows.Forms.Label labelTimingProfile;
    private System.Windows.Forms.Button downbuttonTimingProfile;
    private System.Windows.Forms.GroupBox groupBoxBoost;
    private System.Windows.Forms.Label labelStartRPM;
    private System.Windows.Forms.ListBox listBoxStartRPM;
    private System.Windows.Forms.TrackBar trackBarBoost;
    private System.Windows.Forms.Label labelBoost;
    private System.Windows.Forms.TextBox textBoxEndRPM;
    private System.Windows.Forms.Label labelEndRPM;
    private System.Windows.Forms.Button upbuttonBoost;
    private System.Windows.Forms.Button downbuttonBoost;
    private System.Windows.Forms.GroupBox groupBoxTurbo;
    private System.Windows.Forms.Label labelTurboControls;
    private System.Windows.Forms.NumericUpDown numericUpDownTurboRamp;
    private System.Windows.Forms.Label labelTurboRamp;
    private System.Windows.Forms.NumericUpDown numericUpDown3;
    private System.Windows.Forms.Label labelTurboDelay;
    private System.Windows.Forms.NumericUpDown numericUpDownTurboDecay;
    private System.Windows.Forms.Label labelTurboDecay;
    private System.Windows.Forms.TrackBar trackBarTurboBoost;
    private System.Windows.Forms.Button downbuttonTurbo;
    private System.Windows.Forms.Label labelTurboBoost;
    private System.Windows.Forms.Label labelTurboBoostLED;
    private System.Windows.Forms.Button upbuttonTurbo;
    private System.Windows.Forms.TextBox textBoxCurrentVersion;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.TextBox textBox2;
    private System.Windows.Forms.TextBox textBox3;
    private System.Windows.Forms.TextBox textBox4;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.ListBox listBoxEndRPM;
    private System.Windows.Forms.Label labelDashMotorType;
    private System.Windows.Forms.TrackBar trackBar1;
    private System.Windows.Forms.TrackBar trackBar2;
    private System.Windows.Forms.TrackBar trackBar3;
    private System.Windows.Forms.TrackBar trackBar4;
    private System.Windows.Forms.Button buttonDataLog;
    private System.Windows.Forms.Label labelDashVoltageCutoff;
    private System.Windows.Forms.Label labelDashBoost;
    private System.Windows.Forms.Label labelDashStartRPM;
    private System.Windows.Forms.Label labelDashEndRPM;
    private System.Windows.Forms.Label labelDashTurboDelay;
    private System.Windows.Forms.Label labelDashTurboRamp;
    private System.Windows.Forms.Label labelDashVoltageCutoffRX8;
    private System.Windows.Forms.Label labelDashMotorDirection;
    private System.Windows.Forms.ContextMenuStrip contextMenuMotorDirection;
    private System.Windows.Forms.ToolStripMenuItem toolStripMotorDirectionNormal;
    private System.Windows.Forms.ToolStripMenuItem toolStripMotorDirectionRev;
    private System.Windows.Forms.Label labelDashSensoredOnly;
    private System.Windows.Forms.Label labelDashPushControl;
    private System.Windows.Forms.Label labelDashDragBrake;
    private System.Windows.Forms.Label labelDashBrakeStrength;
    private System.Windows.Forms.Label labelDashThrottleProfile;
    private System.Windows.Forms.Label labelDashNeutralWidth;
    private System.Windows.Forms.Label labelDashCurrentLimit;
    private System.Windows.Forms.Label labelDashReverseStrength;
    private System.Windows.Forms.Label labelDashTimingAdvance;
    private System.Windows.Forms.Label labelDashThrottleMinimum;
    private System.Windows.Forms.ContextMenuStrip contextMenuThrottleMinimum;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemThrottleMinimumDefault;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemThrottleMinimumMin;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemThrottleMinimumMax;
    private System.Windows.Forms.Label labelDashBrakeMinimum;
    private System.Windows.Forms.ContextMenuStrip contextMenuBrakeMinimum;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBrakeMinimumDefault;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBrakeMinimumMin;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBrakeMinimumMax;
    private System.Windows.Forms.ContextMenuStrip contextMenuEndRPMs;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
    private System.Windows.Forms.ToolTip toolTip2;
    private System.Windows.Forms.Label labelDashTurbo;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label labelTPdisabled;
    private System.Windows.Forms.Label labelDashSpecMode;
    private System.Windows.Forms.Label labelDashActiveBrake;
    private System.Windows.Forms.ListBox listBox1;
    private System.Windows.Forms.TabControl tabControlPublicFeatures;
    private System.Windows.Forms.TabPage tabPageDash;
    private System.Windows.Forms.Panel panelMotion;
    private System.Windows.Forms.PictureBox pictureBoxMotion;
    private System.Windows.Forms.TabPage tabPageSetup;
    private System.Windows.Forms.TabPage tabPageBrake;
    private System.Windows.Forms.TabPage tabPageThrott;
    private System.Windows.Forms.TabPage tabPageTiming;
    private System.Windows.Forms.TabPage tabPageTP;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Button button4;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Button button5;
    private System.Windows.Forms.Button button6;
    private System.Windows.Forms.Button button7;
    private System.Windows.Forms.Button button8;
    private System.Windows.Forms.Label label16;
    private System.ComponentModel.BackgroundWorker backgroundWorkerPinger;
  }
}
