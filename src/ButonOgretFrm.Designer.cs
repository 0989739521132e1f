namespace EVMETO
{
    partial class ButonOgretFrm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButonOgretFrm));
            this.Btn_ButonOgret = new System.Windows.Forms.Button();
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_ButonOgret
            // 
            this.Btn_ButonOgret.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_ButonOgret.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_ButonOgret.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ButonOgret.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_ButonOgret.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ButonOgret.Image")));
            this.Btn_ButonOgret.Location = new System.Drawing.Point(103, 56);
            this.Btn_ButonOgret.Name = "Btn_ButonOgret";
            this.Btn_ButonOgret.Size = new System.Drawing.Size(168, 37);
            this.Btn_ButonOgret.TabIndex = 5;
            this.Btn_ButonOgret.Text = "Buton Öğret";
            this.Btn_ButonOgret.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_ButonOgret.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ButonOgret.UseVisualStyleBackColor = true;
            this.Btn_ButonOgret.Click += new System.EventHandler(this.Btn_ButonOgret_Click);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Aciklama);
            this.Pnl_OtoArama.Controls.Add(this.Progres);
            this.Pnl_OtoArama.Controls.Add(this.Btn_ButonOgret);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(378, 130);
            this.Pnl_OtoArama.TabIndex = 19;
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.DimGray;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(0, 103);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(378, 17);
            this.Lbl_Aciklama.TabIndex = 21;
            this.Lbl_Aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Progres
            // 
            this.Progres.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Progres.Location = new System.Drawing.Point(0, 120);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(378, 10);
            this.Progres.TabIndex = 20;
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(378, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(378, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Buton Öğret";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButonOgretFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(378, 130);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ButonOgretFrm";
            this.Text = "ButonOgretFrm";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Btn_ButonOgret;
        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.ProgressBar Progres;
        public System.Windows.Forms.Label Lbl_Aciklama;
    }
}
