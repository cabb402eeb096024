/*
 * A small browser window. LanravanBrowser builds a toolbar and an ActiveX web browser control,
 * then opens the browser's home page as soon as it is constructed. GotoURL sends the browser to a
 * given address and shows a wait cursor only while the Navigate call runs.
 */
using System;
using System.Windows.Forms;
namespace SelnoMex
{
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
                Object none = null;
                this.axWebBrowser2.Navigate(theURL, ref none, ref none, ref none, ref none);
            }
            finally
            {
                // Restores the normal cursor once Navigate returns, and also if it throws.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

    }
}
