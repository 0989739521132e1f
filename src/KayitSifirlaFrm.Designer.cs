namespace EVMETO
{
    partial class KayitSifirlaFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Panel Pnl_Aciklama;
        public System.Windows.Forms.Label Lbl_Aciklama;
        public System.Windows.Forms.Label Lbl_KayitSayisi;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KayitSifirlaFrm));
            this.Btn_KayitSifirla = new System.Windows.Forms.Button();
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Pnl_Aciklama = new System.Windows.Forms.Panel();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Lbl_KayitSayisi = new System.Windows.Forms.Label();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Aciklama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_KayitSifirla
            // 
            this.Btn_KayitSifirla.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_KayitSifirla.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_KayitSifirla.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_KayitSifirla.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_KayitSifirla.Image = ((System.Drawing.Image)(resources.GetObject("Btn_KayitSifirla.Image")));
            this.Btn_KayitSifirla.Location = new System.Drawing.Point(92, 86);
            this.Btn_KayitSifirla.Name = "Btn_KayitSifirla";
            this.Btn_KayitSifirla.Size = new System.Drawing.Size(151, 35);
            this.Btn_KayitSifirla.TabIndex = 0;
            this.Btn_KayitSifirla.Text = "Kayıt &Sıfırla";
            this.Btn_KayitSifirla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_KayitSifirla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_KayitSifirla.UseVisualStyleBackColor = true;
            this.Btn_KayitSifirla.Click += new System.EventHandler(this.Btn_KayitSifirla_Click);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Aciklama);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_KayitSayisi);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Btn_KayitSifirla);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(334, 158);
            this.Pnl_OtoArama.TabIndex = 19;
            // 
            // Pnl_Aciklama
            // 
            this.Pnl_Aciklama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Aciklama.Controls.Add(this.Lbl_Aciklama);
            this.Pnl_Aciklama.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_Aciklama.Location = new System.Drawing.Point(0, 133);
            this.Pnl_Aciklama.Name = "Pnl_Aciklama";
            this.Pnl_Aciklama.Size = new System.Drawing.Size(334, 25);
            this.Pnl_Aciklama.TabIndex = 20;
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(334, 25);
            this.Lbl_Aciklama.TabIndex = 4;
            this.Lbl_Aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_KayitSayisi
            // 
            this.Lbl_KayitSayisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_KayitSayisi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_KayitSayisi.ForeColor = System.Drawing.Color.Black;
            this.Lbl_KayitSayisi.Location = new System.Drawing.Point(0, 38);
            this.Lbl_KayitSayisi.Name = "Lbl_KayitSayisi";
            this.Lbl_KayitSayisi.Size = new System.Drawing.Size(334, 41);
            this.Lbl_KayitSayisi.TabIndex = 1;
            this.Lbl_KayitSayisi.Text = "Toplam Kayıt Sayısı : ...";
            this.Lbl_KayitSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(334, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(334, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Kayıtları Sıfırla";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KayitSifirlaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(334, 158);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KayitSifirlaFrm";
            this.Text = "KayitSifirla";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_Aciklama.ResumeLayout(false);
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
