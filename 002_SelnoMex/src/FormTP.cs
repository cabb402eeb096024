/*
 * The throttle profile window of FormFX and Form2, opened while the caller is hidden. It shows the
 * caller's custom throttle profile, the 64 bytes of the eight rows from
 * throttleprofilememoryaddress, as a curve through five of its values, whose three inner points
 * can be dragged. Write sends the curve back to the speed control as 64 values and puts them into
 * the caller's copy, so the caller's own write sends the same profile. Closing shows the caller
 * again; the window closes with its caller.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SelnoMex
{
	public class FormTP : System.Windows.Forms.Form
	{
		/// <summary>
		/// Values in the profile; the curve is sampled every POINTS steps of its 256 to get them.
		/// </summary>
		private static int ESCVALUES = 64;
		private static int POINTS = 4;

		private FormFX _formFX;
		private Form2 _form2;
		private Form _caller;

		private System.Windows.Forms.ComboBox cbInterpolation;
		private SelnoMex.DynamicCurve pbCurveImage;
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.Button buttonWrite;
		private System.Windows.Forms.Button buttonClose;

		public FormTP(FormFX frmfx)
		{
			_formFX = frmfx;
			_caller = frmfx;
			InitializeComponent();
			pbCurveImage.ControlPoints.DataStr = CreateAxisValues(frmfx.userThrottleProfileValues);
			_caller.FormClosed += new FormClosedEventHandler(caller_FormClosed);
		}

		public FormTP(Form2 frm2)
		{
			_form2 = frm2;
			_caller = frm2;
			InitializeComponent();
			pbCurveImage.ControlPoints.DataStr = CreateAxisValues(frm2.userThrottleProfileValues);
			_caller.FormClosed += new FormClosedEventHandler(caller_FormClosed);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.cbInterpolation = new System.Windows.Forms.ComboBox();
			this.pbCurveImage = new SelnoMex.DynamicCurve(this.cbInterpolation);
			this.labelHelp = new System.Windows.Forms.Label();
			this.buttonWrite = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// cbInterpolation
			//
			this.cbInterpolation.Name = "cbInterpolation";
			foreach (NameVal nv in ControlPointList.InterpolationTypeList)
				this.cbInterpolation.Items.Add(nv);
			this.cbInterpolation.SelectedItem = new NameVal("", 2);
			this.cbInterpolation.Visible = false;
			//
			// pbCurveImage
			//
			this.pbCurveImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbCurveImage.Location = new System.Drawing.Point(12, 12);
			this.pbCurveImage.Name = "pbCurveImage";
			this.pbCurveImage.Size = new System.Drawing.Size(250, 250);
			this.pbCurveImage.TabStop = false;
			//
			// labelHelp
			//
			this.labelHelp.Location = new System.Drawing.Point(12, 268);
			this.labelHelp.Name = "labelHelp";
			this.labelHelp.Size = new System.Drawing.Size(250, 18);
			this.labelHelp.ForeColor = Color.Yellow;
			this.labelHelp.Text = "Click And Hold Points To Move";
			//
			// buttonWrite
			//
			this.buttonWrite.Location = new System.Drawing.Point(12, 292);
			this.buttonWrite.Name = "buttonWrite";
			this.buttonWrite.Size = new System.Drawing.Size(120, 28);
			this.buttonWrite.Text = "Write";
			this.buttonWrite.BackColor = SystemColors.Control;
			this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
			//
			// buttonClose
			//
			this.buttonClose.Location = new System.Drawing.Point(142, 292);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(120, 28);
			this.buttonClose.Text = "Close";
			this.buttonClose.BackColor = SystemColors.Control;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			//
			// FormTP
			//
			this.BackColor = Color.Black;
			this.ClientSize = new System.Drawing.Size(274, 332);
			this.Controls.Add(this.cbInterpolation);
			this.Controls.Add(this.pbCurveImage);
			this.Controls.Add(this.labelHelp);
			this.Controls.Add(this.buttonWrite);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FormTP";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Throttle Profile";
			this.FormClosed += new FormClosedEventHandler(this.FormTP_FormClosed);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Builds the curve points from the profile: its first value at x 0, the values at entries
		/// 16, 32 and 48 at x 64, 128 and 192, and its last value at x 252, so entry i
		/// lies at x i * POINTS, where buttonWrite_Click takes it from. For a profile
		/// 0, ..., 40 (entry 16), ..., 90, ..., 160, ..., 250 the result is
		/// "2.0,0.64,40.128,90.192,160.252,250".
		/// </summary>
		private string CreateAxisValues(byte[] profile)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(2);
			sb.Append(".0,");
			sb.Append((int)profile[0]);
			for (int i = 1; i < 4; i++)
			{
				sb.Append(".");
				sb.Append(i * 256 / 4);
				sb.Append(",");
				sb.Append((int)profile[i * ESCVALUES / 4]);
			}
			sb.Append("." + (ESCVALUES - 1) * POINTS + ",");
			sb.Append((int)profile[ESCVALUES - 1]);
			return sb.ToString();
		}

		/// <summary>
		/// Takes every POINTS-th value of the curve as the 64-value profile, writes it to the speed
		/// control and copies it into the caller's profile.
		/// </summary>
		private void buttonWrite_Click(object sender, System.EventArgs e)
		{
			byte[] curve = pbCurveImage.GetData();
			byte[] profile = new byte[ESCVALUES];
			for (int i = 0; i < ESCVALUES; i++)
			{
				profile[i] = curve[i * POINTS];
			}

			if (_formFX != null)
			{
				_formFX.SendThrottleProfilesToESC(profile);
				Array.Copy(profile, _formFX.userThrottleProfileValues, ESCVALUES);
			}
			else
			{
				_form2.SendThrottleProfilesToESC(profile);
				Array.Copy(profile, _form2.userThrottleProfileValues, ESCVALUES);
			}
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The caller is closing, for example after the speed control was unplugged; there is
		/// nothing to go back to.
		/// </summary>
		private void caller_FormClosed(object sender, FormClosedEventArgs e)
		{
			_caller = null;
			Close();
		}

		private void FormTP_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (_caller != null)
			{
				_caller.FormClosed -= new FormClosedEventHandler(caller_FormClosed);
				_caller.Visible = true;
			}
		}
	}
}
