/*
 * Shows a borderless, screen-centred progress window with one label and one bar. A caller
 * constructs it, shows it, then updates InfoText and ProgressValue as its work advances. With no
 * border or title-bar buttons, the window must be closed by that caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace NCP81111
{
    public class frmLoadFileProgress : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblFileloadProgressInfo;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoadFileProgress));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblFileloadProgressInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(22, 42);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(418, 17);
            this.progressBar1.TabIndex = 0;
            // 
            // lblFileloadProgressInfo
            // 
            this.lblFileloadProgressInfo.AutoSize = true;
            this.lblFileloadProgressInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileloadProgressInfo.ForeColor = System.Drawing.Color.White;
            this.lblFileloadProgressInfo.Location = new System.Drawing.Point(19, 26);
            this.lblFileloadProgressInfo.Name = "lblFileloadProgressInfo";
            this.lblFileloadProgressInfo.Size = new System.Drawing.Size(116, 13);
            this.lblFileloadProgressInfo.TabIndex = 1;
            this.lblFileloadProgressInfo.Text = "Loading registers...";
            // 
            // frmLoadFileProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(466, 96);
            this.Controls.Add(this.lblFileloadProgressInfo);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoadFileProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading from file...";
            this.Load += new System.EventHandler(this.frmLoadFileProgress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public frmLoadFileProgress()
        {
            InitializeComponent();
        }

        private void frmLoadFileProgress_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Reads and writes the label text directly; the label auto-sizes to fit.
        /// </summary>
        public string InfoText
        {
            get
            {
                return (lblFileloadProgressInfo.Text);
            }
            set
            {
                lblFileloadProgressInfo.Text = value;
            }
        }

        /// <summary>
        /// No Minimum or Maximum is set, so the bar keeps its default 0 to 100 range, and a value
        /// outside it throws ArgumentOutOfRangeException.
        /// </summary>
        public int ProgressValue
        {
            get
            {
                return (progressBar1.Value);
            }
            set
            {
                progressBar1.Value = value;
            }
        }
    }
}
