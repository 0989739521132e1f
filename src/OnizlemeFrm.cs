/*
 * A borderless form holding only a CrystalReportViewer docked to fill it; the form itself also
 * docks Fill, so both take the size of whatever container shows them.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// Report preview. AnaFrm.Onizleme_Ac reuses one instance: it sets the viewer's parameters and
    /// report source and shows the form in the central panel.
    /// </summary>
    public class OnizlemeFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public so that code outside the form sets the viewer's report and parameters directly.
        /// </summary>
        public CrystalDecisions.Windows.Forms.CrystalReportViewer CROnizleme;
        private System.ComponentModel.IContainer components = null;

        public OnizlemeFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.CROnizleme = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // CROnizleme
            // 
            this.CROnizleme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CROnizleme.Location = new System.Drawing.Point(0, 0);
            this.CROnizleme.Name = "CROnizleme";
            this.CROnizleme.Size = new System.Drawing.Size(800, 500);
            this.CROnizleme.TabIndex = 0;
            // 
            // OnizlemeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.CROnizleme);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OnizlemeFrm";
            this.Text = "Önizleme";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
