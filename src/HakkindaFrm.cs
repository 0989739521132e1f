/*
 * Shows the running assembly's name and version in a fixed, centred dialog with no taskbar entry;
 * the Tamam button closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// The About dialog: the program's assembly name and version, and a button that closes it.
    /// </summary>
    public class SOLNOTIAHakkindaFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Label Lbl_Aciklama;
        private System.Windows.Forms.Button Btn_Tamam;
        private System.ComponentModel.IContainer components = null;

        public SOLNOTIAHakkindaFrm()
        {
            InitializeComponent();
            AssemblyName Program = Assembly.GetExecutingAssembly().GetName();
            // Two lines: the name, then Versiyon and the version text, for example Versiyon
            // 1.0.0.0.
            Lbl_Aciklama.Text = Program.Name + "\nVersiyon " + Program.Version.ToString();
        }

        private void Btn_Tamam_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// A fixed border and no minimize or maximize box keep the dialog at its 320 by 150 client
        /// size.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Btn_Tamam = new System.Windows.Forms.Button();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(320, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(320, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Hakkında";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.White;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(0, 48);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(320, 50);
            this.Lbl_Aciklama.TabIndex = 4;
            this.Lbl_Aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Tamam
            // 
            this.Btn_Tamam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Tamam.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Tamam.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Tamam.Location = new System.Drawing.Point(110, 108);
            this.Btn_Tamam.Name = "Btn_Tamam";
            this.Btn_Tamam.Size = new System.Drawing.Size(100, 30);
            this.Btn_Tamam.TabIndex = 0;
            this.Btn_Tamam.Text = "Tamam";
            this.Btn_Tamam.UseVisualStyleBackColor = true;
            this.Btn_Tamam.Click += new System.EventHandler(this.Btn_Tamam_Click);
            // 
            // SOLNOTIAHakkindaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.Btn_Tamam);
            this.Controls.Add(this.Lbl_Aciklama);
            this.Controls.Add(this.Pnl_Baslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SOLNOTIAHakkindaFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hakkında";
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
