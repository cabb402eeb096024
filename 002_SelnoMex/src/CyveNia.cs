/*
 * Holds the factory defaults and the allowed ranges for the controller's settings as static
 * constants, and defines a small browser window. LanravanBrowser builds a toolbar and an ActiveX
 * web browser control, then opens the browser's home page as soon as it is constructed. GotoURL
 * sends the browser to a given address and shows a wait cursor only while the Navigate call runs.
 */
using System;
using UMD.HCIL.Piccolo;
using UMD.HCIL.Piccolo.Util;
using UMD.HCIL.Piccolo.Event;
using UMD.HCIL.Piccolo.Nodes;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Data.OleDb;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Management;
using System.Windows.Forms;
using System.Security.Permissions;
namespace SelnoMex
{
public partial class Form2 : System.Windows.Forms.Form
        {
            /// <summary>
            /// Default values stored as bytes. The names ending in _FOR_B1R give alternative values
            /// beside DEF_RT, DEF_NU0 and DEF_NU1.
            /// </summary>
            private static byte DEF_SET = 85;
            private static byte DEF_RT = 1;
            private static byte DEF_RT_FOR_B1R = 3;
            private static byte DEF_NU0 = 51;
            private static byte DEF_NU1 = 51;
            private static byte DEF_NU0_FOR_B1R = 91;
            private static byte DEF_NU1_FOR_B1R = 91;
            private static byte DEF_VC = 1;
            private static byte DEF_NU2 = 2;
            private static byte DEF_NU3 = 230;
            private static byte DEF_DB = 0;
            private static byte DEF_CL = 40;
            private static byte DEF_TP1 = 3;
            private static byte DEF_TP2 = 3;
            private static byte DEF_PC = 0;
            private static byte DEF_NU4 = 6;
            private static byte DEF_NU5 = 148;
            private static byte DEF_NU6 = 8;
            private static byte DEF_NU7 = 248;
            private static byte DEF_NU9 = 11;
            private static byte DEF_NU10 = 93;
            private static byte DEF_NW = 67;
            private static byte DEF_NU11 = 7;
            private static byte DEF_NU12 = 252;
            private static byte DEF_NU13 = 241;
            private static byte DEF_NU14 = 230;
            private static byte DEF_NU15 = 219;

            /// <summary>
            /// Default values as ints. Some differ from the byte set above for the same prefix, for
            /// example NWDEFAULT 43 against DEF_NW 67, and CLDEFAULT 100 against DEF_CL 40.
            /// </summary>
            private static int DBDEFAULT = 0;
            private static int NWDEFAULT = 43;
            private static int CLDEFAULT = 100;
            private static int PCDEFAULT = 0;
            private static int VCDEFAULT = 1;
            private static int TPDEFAULT = 3;
            private static int RTDEFAULT = 3;
            private static int RSDEFAULT = 100;
            private static int BSDEFAULT = 100;
            private static int BPDEFAULT = 3;

            /// <summary>
            /// Lower bounds. Each pairs with the MAX constant of the same prefix.
            /// </summary>
            private static int DBMIN = 0;
            private static int NWMIN = 0;
            private static int CLMIN = 10;
            private static int PCMIN = 0;
            private static int VCMIN = 1;
            private static int TPMIN = 1;
            private static int RTMIN = 1;
            private static int RSMIN = 1;
            private static int BSMIN = 1;
            private static int BPMIN = 1;

            /// <summary>
            /// Upper bounds. Every int default lies inside its range; RTDEFAULT 3 sits exactly at
            /// RTMAX, and TPDEFAULT 3 falls within 1..6.
            /// </summary>
            private static int DBMAX = 100;
            private static int NWMAX = 100;
            private static int CLMAX = 100;
            private static int PCMAX = 100;
            private static int VCMAX = 4;
            private static int TPMAX = 6;
            private static int RTMAX = 3;
            private static int RSMAX = 100;
            private static int BSMAX = 100;
            private static int BPMAX = 6;
        }
public class LanravanBrowser : System.Windows.Forms.Form
    {
        /// <summary>
        /// Browser control whose initial state is restored from the OcxState resource in
        /// InitializeComponent.
        /// </summary>
        private AxSHDocVw.AxWebBrowser axWebBrowser2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanravanBrowser));
            this.axWebBrowser2 = new AxSHDocVw.AxWebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();

            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).BeginInit();
            this.SuspendLayout();
            // 
            // axWebBrowser2
            // 
            this.axWebBrowser2.Enabled = true;
            this.axWebBrowser2.Location = new System.Drawing.Point(1, 28);
            this.axWebBrowser2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser2.OcxState")));
            this.axWebBrowser2.Size = new System.Drawing.Size(642, 315);
            this.axWebBrowser2.TabIndex = 0;
            this.axWebBrowser2.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(643, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // LanravanBrowser
            // 
            this.ClientSize = new System.Drawing.Size(643, 341);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.axWebBrowser2);
            this.Name = "LanravanBrowser";
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Collections.ArrayList urlsVisited = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because GoHome needs the browser control to be
        /// created and initialized.
        /// </summary>
        public LanravanBrowser()
        {
            InitializeComponent();
            axWebBrowser2.GoHome();
        }

        public void GotoURL(String theURL)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The one null reference fills the four optional Navigate arguments: flags, target
                // frame, post data and headers.
                Object tt = null;
                this.axWebBrowser2.Navigate(theURL, ref tt, ref tt, ref tt, ref tt);
            }
            finally
            {
                // Restores the normal cursor once Navigate returns, and also if it throws.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

    }
  

}
