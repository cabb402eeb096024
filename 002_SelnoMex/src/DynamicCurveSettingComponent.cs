/*
 * Shows one of seven 64-byte throttle profiles as an editable curve and keeps the profiles in step
 * with the flat array that the caller passes in and reads back. The constructor splits the
 * incoming array into the seven profile tables and keeps the built-in tables as defaults. It then
 * renders the selected profile. Rendering samples three values from a profile, builds a five-point
 * curve string for the curve control, and reads the interpolated curve back down to 64 values,
 * which go into both the profile table and that profile's slot in _userTPVals. Save and Open hide
 * the main form and swap skins around a file dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using UMD.HCIL.Piccolo;
using UMD.HCIL.Piccolo.Event;
using UMD.HCIL.Piccolo.Nodes;
using UMD.HCIL.Piccolo.Util;
using System.Diagnostics;
using System.IO;
using DMSoft;


namespace SelnoMex
{
	public class DynamicCurveSettingComponent : SettingComponent
	{
		/// <summary>
		/// Entries per profile; seven profiles of 64 make up the 448-byte arrays handled here.
		/// </summary>
		private static int ESCVALUES = 64;
		private static int DIVISOR = 16;
		/// <summary>
		/// 256 / POINTS = 64 sets the x spacing of the curve points, and
		/// ConvertGUIValuesToESCValues keeps every POINTS-th curve sample.
		/// </summary>
		private static int POINTS = 4;
		/// <summary>
		/// Profile that LoadDefaults selects.
		/// </summary>
		private static int DEF_TP = 3;
		/// <summary>
		/// Lets refreshWindow re-enter itself on the UI thread.
		/// </summary>
		private delegate void refresh_delegate();

		private FormR1 frmR1;
		public StateManager _stateMgr;

		private string _name;
		private string AppPath;
		private SkinCrafter SkinOb;
		private string strdeviceType;
		private string _deviceVersion;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbInterpolation;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btLoad;
		private SelnoMex.DynamicCurve pbCurveImage;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TrackBar trackbarThrottlePro;
		/// <summary>
		/// Built-in tables, one per profile, 64 entries each; profiles 6 and 7 are the custom
		/// curves shown as C1 and C2. ParseThrottleProfileValues copies them into defaultRSProfile
		/// and then overwrites them with the caller's values.
		/// </summary>
		private byte[] RSprofile1 = {0x00,0x01,0x01,0x01,0x01,0x01,0x01,0x01,0x02,0x03,0x04,0x05,0x06,0x07,0x08,0x0A,0x0B,0x0D,0x0F,0x11,0x13,
										0x15,0x17,0x1A,0x1D,0x1F,0x22,0x25,0x28,0x2C,0x2F,0x33,0x37,0x3A,0x3E,0x43,0x47,0x4b,0x50,0x55,0x5A,
										0x5F,0x64,0x69,0x6f,0x75,0x7A,0x80,0x87,0x8D,0x93,0x9A,0xA1,0xA8,0xAF,0xB6,0xBD,0xC5,0xCD,0xD5,0xDD,0xE5,
										0xED,0xF6};
		private byte[] RSprofile2 = {0x00,0x01,0x01,0x02,0x03,0x05,0x06,0x08,0x0A,0x0C,0x0E,0x11,0x13,0x16,0x19,0x1B,0x1E,0x21,0x24,0x28,
										0x2B,0x2E,0x32,0x35,0x39,0x3D,0x40,0x44,0x48,0x4C,0x50,0x54,0x58,0x5D,0x61,0x65,0x6A,0x6E,0x73,0x78,
										0x7C,0x81,0x86,0x8B,0x90,0x95,0x9A,0x9F,0xA4,0xAA,0xAF,0xB4,0xBA,0xBF,0xC5,0xCA,0xD0,0xD5,0xDB,0xE1,
										0xE7,0xED,0xF3,0xF8};
		private byte[] RSprofile3 = {0x00,0x03,0x07,0x0B,0x0F,0x13,0x17,0x1B,0x1F,0x23,0x27,0x2B,0x2F,0x33,0x37,0x3B,0x3F,0x43,0x47,0x4B,0x4F,
										0x53,0x57,0x5B,0x5F,0x63,0x67,0x6B,0x6F,0x73,0x77,0x7B,0x7F,0x83,0x87,0x8B,0x8F,0x93,0x97,0x9B,0x9F,0xA3,
										0xA7,0xAB,0xAF,0xB3,0xB7,0xBB,0xBF,0xC3,0xC7,0xCB,0xCF,0xD3,0xD7,0xDB,0xDF,0xE3,0xE7,0xEB,0xEF,0xF3,0xF7,
										0xFB};
		private byte[] RSprofile4 = {0x00,0x0E,0x18,0x20,0x28,0x2f,0x35,0x3b,0x40,0x46,0x4b,0x50,0x54,0x59,0x5d,0x62,0x66,0x6a,0x6e,0x72,0x76,
										0x7a,0x7e,0x82,0x86,0x89,0x8d,0x90,0x94,0x97,0x9b,0x9e,0xa2,0xa5,0xa8,0xab,0xaf,0xb2,0xb5,0xb8,0xbb,0xbe,
										0xc1,0xc4,0xc7,0xca,0xcd,0xd0,0xd3,0xd6,0xd8,0xdb,0xde,0xe1,0xe4,0xe6,0xe9,0xec,0xef,0xf1,0xf4,0xf7,0xf9,
										0xfc};
		private byte[] RSprofile5 = {0x00,0x1e,0x2e,0x39,0x42,0x4a,0x51,0x57,0x5d,0x63,0x68,0x6D,0x72,0x76,0x7a,0x7f,0x83,0x86,0x8A,0x8e,0x91,
										0x95,0x98,0x9c,0x9f,0xa2,0xa5,0xa8,0xab,0xae,0xb1,0xb4,0xb7,0xb9,0xbc,0xbf,0xc1,0xc4,0xc6,0xc9,0xCb,0xCe,
										0xD0,0xD2,0xD5,0xD7,0xD9,0xDc,0xDe,0xe0,0xe2,0xe4,0xe6,0xe9,0xeb,0xed,0xef,0xf1,0xf3,0xf5,0xf7,0xf9,0xfb,
										0xfd};
		private byte[] RSprofile6 = {0x00,0x03,0x07,0x0B,0x0F,0x13,0x17,0x1B,0x1F,0x23,0x27,0x2B,0x2F,0x33,0x37,0x3B,0x3F,0x43,0x47,0x4B,0x4F,
										0x53,0x57,0x5B,0x5F,0x63,0x67,0x6B,0x6F,0x73,0x77,0x7B,0x7F,0x83,0x87,0x8B,0x8F,0x93,0x97,0x9B,0x9F,0xA3,
										0xA7,0xAB,0xAF,0xB3,0xB7,0xBB,0xBF,0xC3,0xC7,0xCB,0xCF,0xD3,0xD7,0xDB,0xDF,0xE3,0xE7,0xEB,0xEF,0xF3,0xF7,
										0xFB};
		private byte[] RSprofile7 = {0x00,0x03,0x07,0x0B,0x0F,0x13,0x17,0x1B,0x1F,0x23,0x27,0x2B,0x2F,0x33,0x37,0x3B,0x3F,0x43,0x47,0x4B,0x4F,
										0x53,0x57,0x5B,0x5F,0x63,0x67,0x6B,0x6F,0x73,0x77,0x7B,0x7F,0x83,0x87,0x8B,0x8F,0x93,0x97,0x9B,0x9F,0xA3,
										0xA7,0xAB,0xAF,0xB3,0xB7,0xBB,0xBF,0xC3,0xC7,0xCB,0xCF,0xD3,0xD7,0xDB,0xDF,0xE3,0xE7,0xEB,0xEF,0xF3,0xF7,
										0xFB};
		/// <summary>
		/// Seven built-in tables laid end to end in profile order, filled once by
		/// ParseThrottleProfileValues.
		/// </summary>
		private byte[] defaultRSProfile = new byte[448];

		public DynamicCurveSettingComponent(StateManager sm, byte[] userTPVals, int currentTP) : base(sm,userTPVals,currentTP)
		{
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Order matters: the device type needs the comm device, and the GUI update reads the
			// profile tables, so parsing must run first.
			_stateMgr = sm;
			_commDevice = _stateMgr.GetCommDev();
			strdeviceType = ExtractESCType();
			_userTPVals = userTPVals;
			_currentTP = currentTP;
			// Must run only once, before anything else writes the tables; a second call would copy
			// caller values into the defaults.
			ParseThrottleProfileValues(_userTPVals);
			UpdateThrottleProfileGUI(_currentTP);
			SetCurrentTP();
			AppPath = Application.StartupPath;   
		}

		public override bool RealTimeUpdate
		{
			get {return false;}			// Will return true when the components supports real time updates.
		}

		/// <summary>
		/// Folds any dragged curve points into the selected profile before handing back the shared
		/// array.
		/// </summary>
		public override byte[] ThrottleData()
		{
			UpdateTPArray(trackbarThrottlePro.Value);
			return _userTPVals;
		}

		public override int GetCurrentTP()
		{
			return trackbarThrottlePro.Value;
		}
        public override void SetCurrentTP()
        {
            // Passes the trackbar's 1 to 7 selection to the curve control, and remembers it as
            // the profile the curve shows.
            _currentTP = trackbarThrottlePro.Value;
            pbCurveImage.CurrentTP(_currentTP);
        }
		public byte[] GetData()
		{
			return pbCurveImage.GetData();
		}

		public void SetDefault()
		{
			pbCurveImage.SetDefault();
			pbCurveImage.Invalidate();
		}

		public override void LoadDefaults()
		{
			try
			{
				// A copy, so that rendering writes into _userTPVals and leaves defaultRSProfile as it
				// is; the profile tables take the defaults too, since rendering reads them.
				_userTPVals = (byte[])defaultRSProfile.Clone(); //setting defaults
				byte[][] profiles = {RSprofile1, RSprofile2, RSprofile3, RSprofile4, RSprofile5, RSprofile6, RSprofile7};
				for (int p = 0; p < profiles.Length; p++)
					Array.Copy(defaultRSProfile, p * ESCVALUES, profiles[p], 0, ESCVALUES);
				UpdateThrottleProfileGUI(DEF_TP);
				trackbarThrottlePro.Value = DEF_TP;
				SetCurrentTP();
			}
			catch(Exception) { throw new Exception("Invalid data for "+_name); }

			pbCurveImage.Invalidate();
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.cbInterpolation = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btSave = new System.Windows.Forms.Button();
            this.btLoad = new System.Windows.Forms.Button();
            this.pbCurveImage = new SelnoMex.DynamicCurve(this.cbInterpolation);
            this.trackbarThrottlePro = new System.Windows.Forms.TrackBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 20);
            this.label1.TabStop = false;
            this.label1.Text = "TP";
            this.label1.BackColor = Color.Black;
            this.label1.ForeColor = Color.White;
            this.label1.Visible = true;
            //
            // cbInterpolation
            //
            this.cbInterpolation.Location = new System.Drawing.Point(200, 0);
            this.cbInterpolation.Name = "cbInterpolation";
            this.cbInterpolation.Size = new System.Drawing.Size(104, 21);
            this.cbInterpolation.TabStop = false;
            this.cbInterpolation.Text = "comboBox1";
            foreach (NameVal nv in ControlPointList.InterpolationTypeList)
                this.cbInterpolation.Items.Add(nv);
            this.cbInterpolation.SelectedItem = new NameVal("", 2);
            this.cbInterpolation.Enabled = false; 
            this.cbInterpolation.Visible = false;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(4, 205);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(40, 32);
            this.btSave.Text = "Save";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            this.btSave.TabStop = false;
            // 
            // btLoad
            // 
            this.btLoad.Location = new System.Drawing.Point(4, 12);
            this.btLoad.Name = "btLoad";
            this.btLoad.Size = new System.Drawing.Size(40, 32);
            this.btLoad.Text = "Open";
            this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
            this.btLoad.TabStop = false;            
            //
            //pbCurveImage
            //
			this.pbCurveImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbCurveImage.Location = new System.Drawing.Point(45, 0);
			this.pbCurveImage.Name = "pbCurveImage";
			this.pbCurveImage.Size = new System.Drawing.Size(250, 250);
            this.pbCurveImage.TabStop = false;
            //
            // label5
            //
            this.label5.Location = new System.Drawing.Point(142, 250);
            this.label5.Name = "label5";
            this.label5.ForeColor = Color.Yellow;
            this.label5.Size = new System.Drawing.Size(155, 32);
            this.label5.Text = "On Custom Profiles C1 And C2 \nClick And Hold Points To Move";
            this.label5.TabStop = false;
            //
			// trackbarThrottlePro
			//
			this.trackbarThrottlePro.Location = new System.Drawing.Point(7, 73);
			this.trackbarThrottlePro.Name = "trackbarThrottlePro";
			this.trackbarThrottlePro.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackbarThrottlePro.Minimum = 1;
			this.trackbarThrottlePro.Maximum = 7;
			this.trackbarThrottlePro.SmallChange = 1;
			this.trackbarThrottlePro.LargeChange = 1;
			this.trackbarThrottlePro.Size = new System.Drawing.Size(45, 105);
			this.trackbarThrottlePro.TabStop = false;
			this.trackbarThrottlePro.Visible = true;
			this.trackbarThrottlePro.Scroll += new System.EventHandler(this.trackbarThrottlePro_Scroll);
			this.trackbarThrottlePro.Value = _currentTP;
			// 
			// DynamicCurveSettingComponent
			//
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pbCurveImage);
			this.Controls.Add(this.btLoad);
			this.Controls.Add(this.btSave);
			this.Controls.Add(this.cbInterpolation);
			this.Controls.Add(this.label1);
            this.Controls.Add(this.trackbarThrottlePro);
			this.Name = "DynamicCurveSettingComponent";
			this.Size = new System.Drawing.Size(300, 335);
			this.BackColor = Color.Black;
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Takes the bootloader version string and removes three characters starting at index 4.
		/// For example, "abcdefg" gives "abcd" and "abcdefghi" gives "abcdhi"; a string shorter
		/// than seven characters throws ArgumentOutOfRangeException.
		/// </summary>
		private string ExtractESCType()
		{
			_deviceVersion = _commDevice.GetBootloaderVersion();
			return _deviceVersion.Remove(4, 3);
		}

		private void LoadGUISkins()
		{
			// The device type is read again from the device on each call, not taken from the
			// constructor's value.
			strdeviceType = ExtractESCType();
			string AppPath = Application.StartupPath;
			try
			{
				string skinLoc;
				// Any type not matched below falls through to r1.skf.
				if(strdeviceType.Equals("8STM"))
				{
					skinLoc = AppPath + "\\skf\\rs.skf";
				}
				else if(strdeviceType.Equals("MSTM"))
				{
					skinLoc = AppPath + "\\skf\\rx8.skf";
				}
				else if(strdeviceType.Equals("M2TM"))
				{
					skinLoc = AppPath + "\\skf\\rx8g2.skf";
				}
				else if(strdeviceType.Equals("R2TM"))
				{
					skinLoc = AppPath + "\\skf\\rsg2.skf";
				}
				else if(strdeviceType.Equals("8XTM"))
				{
					skinLoc = AppPath + "\\skf\\rsx.skf";
				}
				else
				{
					skinLoc = AppPath + "\\skf\\r1.skf";
				}
				// A new skin object is created and initialised on every call.
				SkinCrafter.Init();
				SkinOb = new SkinCrafter();
				SkinOb.InitLicenKeys("Example Licensee", "", "licensee@company.example", "YOUR_SKINCRAFTER_LICENSE_KEY");
				SkinOb.InitDecoration(false);
				SkinOb.LoadSkinFromFile(skinLoc);
				SkinOb.ApplySkin();
			}
			catch(ArgumentException)
			{
				Debug.WriteLine("Couldn't Find Skin");
			}
		}

		/// <summary>
		/// Applies the dl.skf skin with no error handling; the file dialogs run under this skin.
		/// </summary>
		private void LoadExpressGUISkin()
		{
			string AppPath = Application.StartupPath;
			string skinLoc = AppPath + "\\skf\\dl.skf";
			SkinCrafter.Init();
			SkinOb = new SkinCrafter();
			SkinOb.InitLicenKeys("Example Licensee", "", "licensee@company.example", "YOUR_SKINCRAFTER_LICENSE_KEY");
			SkinOb.InitDecoration(false);
			SkinOb.LoadSkinFromFile(skinLoc);
			SkinOb.ApplySkin();
		}

		#region real time section

		public override void RealTimeSettingsStarted()
		{
		}
		
		public override void RealTimeSettingsStopped()
		{
		}

		public override void RealTimeSettingsUpdate()
		{
		}
		#endregion

		private void btSave_Click(object sender, System.EventArgs e)
		{
		    DoAllTheStuffThatTheSaveTPButtonDoes();
		}

        /// <summary>
        /// Hides the device form and switches to the dialog skin, then writes the curve's point
        /// string to a .ttp file. It restores the device skin and shows the form again whether the
        /// user saves, cancels or hits a write error.
        /// </summary>
        private void DoAllTheStuffThatTheSaveTPButtonDoes()
        {
            // The form reference is looked up by device type, so strdeviceType must be set before
            // this runs.
            frmR1 = _stateMgr.GetFormReference(strdeviceType);
            frmR1.Hide();
            LoadExpressGUISkin();
            string appPath = Application.StartupPath;
            string profilePath = appPath + "\\Profiles";
            SaveFileDialog myDialog = new SaveFileDialog();
            myDialog.InitialDirectory = profilePath;
            myDialog.Filter = "Throttle Profiles (*.ttp)|*.ttp";
            myDialog.FilterIndex = 1;
            myDialog.RestoreDirectory = true;
            if (myDialog.ShowDialog() == DialogResult.OK)
            {
                string myFile = myDialog.FileName;
                try
                {
                    StreamWriter sr = new StreamWriter(myFile);
                    // A profile file is a single line, the same format that CreateAxisValues
                    // builds.
                    sr.WriteLine(pbCurveImage.ControlPoints.DataStr);
                    sr.Close();
                }
                catch (Exception ex)
                {
                    // Write errors are shown to the user and not rethrown, so the form is still
                    // re-shown below.
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
            LoadGUISkins();
            frmR1.Show();
        }

        private void btLoad_Click(object sender, System.EventArgs e)
		{
            DoAllTheStuffThatTheOpenTPButtonDoes();
		}

        /// <summary>
        /// Same hide, skin-swap and restore sequence as the save path, but it reads the first line
        /// of a .ttp file into the curve. The Open button is enabled only on C1 and C2.
        /// </summary>
        private void DoAllTheStuffThatTheOpenTPButtonDoes()
        {
            frmR1 = _stateMgr.GetFormReference(strdeviceType);
            frmR1.Hide();

            string appPath = Application.StartupPath;
            string profilePath = appPath + "\\Profiles";
            LoadExpressGUISkin();
            refreshWindow();
            OpenFileDialog myDialog = new OpenFileDialog();
            myDialog.InitialDirectory = profilePath;
            myDialog.Filter = "Throttle Profiles (*.ttp)|*.ttp";
            myDialog.FilterIndex = 1;
            myDialog.RestoreDirectory = true;
            if (myDialog.ShowDialog() == DialogResult.OK)
            {
                string myFile = myDialog.FileName;
                try
                {
                    StreamReader sr = new StreamReader(myFile);
                    string points = sr.ReadLine();
                    sr.Close();
                    // Only the curve's points change here; the profile table and _userTPVals pick
                    // the loaded curve up later, when ThrottleData or a profile change calls
                    // UpdateTPArray.
                    pbCurveImage.ControlPoints.DataStr = points;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message);
                }
            }
            LoadGUISkins();
            frmR1.Show();
            refreshWindow();
        }

		/// <summary>
		/// Repaints on the UI thread, marshalling through Invoke when called from another thread.
		/// </summary>
		private void refreshWindow()
		{
			if (this.InvokeRequired)
				this.Invoke(new refresh_delegate(refreshWindow));
			else
				this.Refresh();
		}
		
		/// <summary>
		/// Stores the curve, dragged points included, into the profile it showed, then re-renders
		/// the chosen profile from its table and tells the curve control which profile is active.
		/// </summary>
		private void trackbarThrottlePro_Scroll(object sender, System.EventArgs e)
		{
			UpdateTPArray(_currentTP);
			int currTP = trackbarThrottlePro.Value;
			UpdateThrottleProfileGUI(currTP);
			SetCurrentTP();
		}

		/// <summary>
		/// Round-trips a profile through the curve. Three samples become a five-point string, the
		/// curve's interpolated Data is reduced back to 64 values, and these replace the profile
		/// table and its slot in _userTPVals. The stored profile therefore becomes the curve
		/// through those points.
		/// </summary>
		private void UpdateThrottleProfileGUI(int currTP)
		{	//update the profile GUI and refresh																			
			label1.Text = currTP.ToString();
			switch(currTP)
			{
				case 0x01:
					byte[] profile1 = RemoveExtraThrottleValuesRS(RSprofile1);
					string points1 = CreateAxisValues(profile1);
					pbCurveImage.ControlPoints.DataStr = points1;
					byte[] dataVals1 = pbCurveImage.ControlPoints.Data;
					RSprofile1 = ConvertGUIValuesToESCValues(dataVals1, currTP);
					// Loading a file is allowed only on the custom profiles 6 and 7.
					btLoad.Enabled = false;					
					break;
				case 0x02:
					byte[] profile2 = RemoveExtraThrottleValuesRS(RSprofile2);
					string points2 = CreateAxisValues(profile2);
					pbCurveImage.ControlPoints.DataStr = points2;
					byte[] dataVals2 = pbCurveImage.ControlPoints.Data;
					RSprofile2 = ConvertGUIValuesToESCValues(dataVals2, currTP);
					btLoad.Enabled = false;					
					break;
				case 0x03:
					byte[] profile3 = RemoveExtraThrottleValuesRS(RSprofile3);
					string points3 = CreateAxisValues(profile3);
					pbCurveImage.ControlPoints.DataStr = points3;
					byte[] dataVals3 = pbCurveImage.ControlPoints.Data;
					RSprofile3 = ConvertGUIValuesToESCValues(dataVals3, currTP);
					btLoad.Enabled = false;
					break;
				case 0x04:
					byte[] profile4 = RemoveExtraThrottleValuesRS(RSprofile4);
					string points4 = CreateAxisValues(profile4);
					pbCurveImage.ControlPoints.DataStr = points4;
					byte[] dataVals4 = pbCurveImage.ControlPoints.Data;
					RSprofile4 = ConvertGUIValuesToESCValues(dataVals4, currTP);
					btLoad.Enabled = false;
					break;
				case 0x05:
					byte[] profile5 = RemoveExtraThrottleValuesRS(RSprofile5);
					string points5 = CreateAxisValues(profile5);
					pbCurveImage.ControlPoints.DataStr = points5;
					byte[] dataVals5 = pbCurveImage.ControlPoints.Data;
					RSprofile5 = ConvertGUIValuesToESCValues(dataVals5, currTP);
					btLoad.Enabled = false;
					break;
				case 0x06:
					byte[] profile6 = RemoveExtraThrottleValuesRS(RSprofile6);
					string points6 = CreateAxisValues(profile6);
					pbCurveImage.ControlPoints.DataStr = points6;
					byte[] dataVals6 = pbCurveImage.ControlPoints.Data;
					RSprofile6 = ConvertGUIValuesToESCValues(dataVals6, currTP);
				    btLoad.Enabled = true;                    
                    label1.Text = "C1";
                    break;
				case 0x07:
					byte[] profile7 = RemoveExtraThrottleValuesRS(RSprofile7);
					string points7 = CreateAxisValues(profile7);
					pbCurveImage.ControlPoints.DataStr = points7;
					byte[] dataVals7 = pbCurveImage.ControlPoints.Data;
					RSprofile7 = ConvertGUIValuesToESCValues(dataVals7, currTP);
					btLoad.Enabled = true;
					label1.Text = "C2";
                    break;
				// Values outside 1 to 7 render profile 3, show "E" and leave the Open button as it
				// was.
				default:
					byte[] profile3def = RemoveExtraThrottleValuesRS(RSprofile3);
					string points3def = CreateAxisValues(profile3def);
					pbCurveImage.ControlPoints.DataStr = points3def;					
					byte[] dataVals3def = pbCurveImage.ControlPoints.Data;
					RSprofile3 = ConvertGUIValuesToESCValues(dataVals3def, 0x03);
					label1.Text = "E";
                    break;
			}
			refreshWindow();
		}

		/// <summary>
		/// Reads the curve as currently drawn, including dragged points, into the selected
		/// profile's table and its _userTPVals slot. It does not rebuild the curve from the table.
		/// </summary>
		private void UpdateTPArray(int currTP)
		{	//Updates the TPArray
			switch(currTP)
			{
				case 0x01:
					byte[] dataVals1 = pbCurveImage.ControlPoints.Data;
					RSprofile1 = ConvertGUIValuesToESCValues(dataVals1, currTP);
					break;
				case 0x02:
					byte[] dataVals2 = pbCurveImage.ControlPoints.Data;
					RSprofile2 = ConvertGUIValuesToESCValues(dataVals2, currTP);
					break;
				case 0x03:
					byte[] dataVals3 = pbCurveImage.ControlPoints.Data;
					RSprofile3 = ConvertGUIValuesToESCValues(dataVals3, currTP);
					break;
				case 0x04:
					byte[] dataVals4 = pbCurveImage.ControlPoints.Data;
					RSprofile4 = ConvertGUIValuesToESCValues(dataVals4, currTP);
					break;
				case 0x05:
					byte[] dataVals5 = pbCurveImage.ControlPoints.Data;
					RSprofile5 = ConvertGUIValuesToESCValues(dataVals5, currTP);
					break;
				case 0x06:
					byte[] dataVals6 = pbCurveImage.ControlPoints.Data;
					RSprofile6 = ConvertGUIValuesToESCValues(dataVals6, currTP);
					break;
				case 0x07:
					byte[] dataVals7 = pbCurveImage.ControlPoints.Data;
					RSprofile7 = ConvertGUIValuesToESCValues(dataVals7, currTP);
					break;
				default:
					byte[] dataVals3def = pbCurveImage.ControlPoints.Data;
					RSprofile3 = ConvertGUIValuesToESCValues(dataVals3def, 0x03);
					break;
			}
			refreshWindow();
		}

		/// <summary>
		/// Builds "2.0,0", then one ".x,y" pair per value with x stepping by 64, then ".255,255".
		/// For the values 40, 90 and 160 the result is "2.0,0.64,40.128,90.192,160.255,255", so the
		/// curve gets five points with fixed ends.
		/// </summary>
		private string CreateAxisValues(byte[] xyvals)
		{
			int powerPoints = 256/POINTS;

			StringBuilder sb = new StringBuilder("");
			sb.Append(2);
			sb.Append(".0,0");
			int axisInc = 1;
			foreach(byte val in xyvals)
			{
				sb.Append(".");
				sb.Append(axisInc*powerPoints);
				axisInc++;
				sb.Append(",");
				sb.Append((int)val);
			}
			sb.Append(".255,255");
			return sb.ToString();
		}

		/// <summary>
		/// Picks the entries whose counter reaches 16, which for a 64-entry profile are the entries
		/// at indices 16, 32 and 48. Tracing it, inc is 16 at index 16, resets to 1 at index 17 and
		/// reaches 16 again at index 32. A longer input would overflow the three-slot result, and
		/// that error is caught and logged.
		/// </summary>
		private byte[] RemoveExtraThrottleValuesRS(byte[] profile)
		{	//Grabs 3 values from ESC Values array
			int inc = 0;
			byte[] ret = new byte[3];
			try
			{
				int i = 0;
				foreach(byte val in profile)
				{
					if(inc == DIVISOR)
					{
						ret[i] = val;
						i++;
						inc = 0;					
					}
					inc++;
				}
			}
			catch
			{
				Debug.WriteLine("Error getting throttle values from ESC");
			}				
			return ret;
		}

		/// <summary>
		/// Walks the caller's array in 64-entry blocks, so entries 0 to 63 go to profile 1 and
		/// entries 384 to 447 go to profile 7.
		/// </summary>
		private void ParseThrottleProfileValues(byte[] throttleVals)
		{	//Parses throttleVals array into the 0x01-0x07 Profiles
			//passed in from the ESC to its correct PLACE
			int x = 0;
			int i = 0;
			try
			{
				for(int j = 1; j <= 7; j++)
				{
					for(int q = 0; q < ESCVALUES; q++)
					{
						switch(j)
						{
							case 0x01:
								// Each built-in value is saved into the defaults before the
								// caller's value overwrites it; swapping these two lines would
								// lose the defaults.
								defaultRSProfile[i] = RSprofile1[q];
								RSprofile1[q] = throttleVals[i];
								break;
							case 0x02:
								defaultRSProfile[i] = RSprofile2[q];
								RSprofile2[q] = throttleVals[i];
								break;
							case 0x03:
								defaultRSProfile[i] = RSprofile3[q];
								RSprofile3[q] = throttleVals[i];
								break;
							case 0x04:
								defaultRSProfile[i] = RSprofile4[q];
								RSprofile4[q] = throttleVals[i];
								break;
							case 0x05:
								defaultRSProfile[i] = RSprofile5[q];
								RSprofile5[q] = throttleVals[i];
								break;
							case 0x06:
								defaultRSProfile[i] = RSprofile6[q];
								RSprofile6[q] = throttleVals[i];
								break;
							case 0x07:
								defaultRSProfile[i] = RSprofile7[q];
								RSprofile7[q] = throttleVals[i];
								break; 
							default :
								RSprofile7[0] = throttleVals[i];
								break;
						}
						i++;
					}
				}
			}
			catch
			{	
				Debug.WriteLine("Error parsing throttle values");
			}				
		}
		
		/// <summary>
		/// Starting with the counter at POINTS makes it take sample 0 and then every fourth sample,
		/// so indices 0, 4, 8 and so on. From 256 curve samples that gives 64 values. Each is
		/// written at (currentTP - 1) * 64 + i in _userTPVals; profile 3, for example, fills
		/// entries 128 to 191.
		/// </summary>
		private byte[] ConvertGUIValuesToESCValues(byte[] GUIVals, int currentTP)
		{	//Grabs 64 values from the GUI array
			int values = ESCVALUES;
			int divisor = POINTS;
			int index = (currentTP - 0x01)*values;
			byte[] ret = new byte[values];
			try
			{
				int i = 0;
				foreach(byte val in GUIVals)
				{
					if(divisor == POINTS)
					{
						// This writes the shared array that ThrottleData returns, so every render
						// or update of a profile changes what the caller receives.
						_userTPVals[index + i] = val;
						ret[i] = val;
						i++;
						divisor = 0;
					}
					divisor++;
                }
			}
			catch
			{
				Debug.WriteLine("Error converting GUI values for ESC");
			}				
			return ret;
		}

    }
}
