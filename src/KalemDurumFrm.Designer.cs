namespace EVMETO
{
    partial class KalemDurumFrm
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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(KalemDurumFrm));
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Btn_Guncelle = new System.Windows.Forms.Button();
            this.Lbl_Tarih = new System.Windows.Forms.Label();
            this.Lbl_Kayit_Sayisi = new System.Windows.Forms.Label();
            this.Lbl_B_ID = new System.Windows.Forms.Label();
            this.Lbl_Kalem_Versiyon = new System.Windows.Forms.Label();
            this.Lbl_B_Kayit_Sayisi = new System.Windows.Forms.Label();
            this.Lbl_B_SaatTarih = new System.Windows.Forms.Label();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(154, 192, 201);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Guncelle);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Tarih);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Kayit_Sayisi);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_B_ID);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Kalem_Versiyon);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_B_Kayit_Sayisi);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_B_SaatTarih);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(364, 206);
            this.Pnl_OtoArama.TabIndex = 23;
            // 
            // Btn_Guncelle
            // 
            this.Btn_Guncelle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Guncelle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Guncelle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Guncelle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Guncelle.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Guncelle.Image")));
            this.Btn_Guncelle.Location = new System.Drawing.Point(107, 151);
            this.Btn_Guncelle.Name = "Btn_Guncelle";
            this.Btn_Guncelle.Size = new System.Drawing.Size(151, 35);
            this.Btn_Guncelle.TabIndex = 24;
            this.Btn_Guncelle.Text = "Güncelle";
            this.Btn_Guncelle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Guncelle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Guncelle.UseVisualStyleBackColor = true;
            this.Btn_Guncelle.Click += new System.EventHandler(this.Btn_Guncelle_Click);
            // 
            // Lbl_Tarih
            // 
            this.Lbl_Tarih.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Tarih.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Tarih.ForeColor = System.Drawing.Color.White;
            this.Lbl_Tarih.Location = new System.Drawing.Point(128, 59);
            this.Lbl_Tarih.Name = "Lbl_Tarih";
            this.Lbl_Tarih.Size = new System.Drawing.Size(195, 16);
            this.Lbl_Tarih.TabIndex = 17;
            this.Lbl_Tarih.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_Kayit_Sayisi
            // 
            this.Lbl_Kayit_Sayisi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Kayit_Sayisi.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Kayit_Sayisi.ForeColor = System.Drawing.Color.White;
            this.Lbl_Kayit_Sayisi.Location = new System.Drawing.Point(128, 89);
            this.Lbl_Kayit_Sayisi.Name = "Lbl_Kayit_Sayisi";
            this.Lbl_Kayit_Sayisi.Size = new System.Drawing.Size(195, 16);
            this.Lbl_Kayit_Sayisi.TabIndex = 18;
            this.Lbl_Kayit_Sayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_B_ID
            // 
            this.Lbl_B_ID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_B_ID.AutoSize = true;
            this.Lbl_B_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_B_ID.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_B_ID.Location = new System.Drawing.Point(22, 120);
            this.Lbl_B_ID.Name = "Lbl_B_ID";
            this.Lbl_B_ID.Size = new System.Drawing.Size(108, 16);
            this.Lbl_B_ID.TabIndex = 25;
            this.Lbl_B_ID.Text = "Kalem Versiyon :";
            // 
            // Lbl_Kalem_Versiyon
            // 
            this.Lbl_Kalem_Versiyon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Kalem_Versiyon.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Kalem_Versiyon.ForeColor = System.Drawing.Color.White;
            this.Lbl_Kalem_Versiyon.Location = new System.Drawing.Point(128, 120);
            this.Lbl_Kalem_Versiyon.Name = "Lbl_Kalem_Versiyon";
            this.Lbl_Kalem_Versiyon.Size = new System.Drawing.Size(195, 16);
            this.Lbl_Kalem_Versiyon.TabIndex = 19;
            this.Lbl_Kalem_Versiyon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_B_Kayit_Sayisi
            // 
            this.Lbl_B_Kayit_Sayisi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_B_Kayit_Sayisi.AutoSize = true;
            this.Lbl_B_Kayit_Sayisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_B_Kayit_Sayisi.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_B_Kayit_Sayisi.Location = new System.Drawing.Point(47, 90);
            this.Lbl_B_Kayit_Sayisi.Name = "Lbl_B_Kayit_Sayisi";
            this.Lbl_B_Kayit_Sayisi.Size = new System.Drawing.Size(83, 16);
            this.Lbl_B_Kayit_Sayisi.TabIndex = 24;
            this.Lbl_B_Kayit_Sayisi.Text = "Kayıt Sayısı :";
            // 
            // Lbl_B_SaatTarih
            // 
            this.Lbl_B_SaatTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_B_SaatTarih.AutoSize = true;
            this.Lbl_B_SaatTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_B_SaatTarih.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_B_SaatTarih.Location = new System.Drawing.Point(47, 59);
            this.Lbl_B_SaatTarih.Name = "Lbl_B_SaatTarih";
            this.Lbl_B_SaatTarih.Size = new System.Drawing.Size(83, 16);
            this.Lbl_B_SaatTarih.TabIndex = 23;
            this.Lbl_B_SaatTarih.Text = "Saat - Tarih :";
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(134, 179, 234);
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(364, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(364, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Kalem Durum";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KalemDurumFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(140, 170, 191);
            this.ClientSize = new System.Drawing.Size(364, 206);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KalemDurumFrm";
            this.Text = "Kalem Durum";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Label Lbl_B_ID;
        private System.Windows.Forms.Label Lbl_B_Kayit_Sayisi;
        private System.Windows.Forms.Label Lbl_B_SaatTarih;
        private System.Windows.Forms.Label Lbl_Tarih;
        private System.Windows.Forms.Label Lbl_Kayit_Sayisi;
        private System.Windows.Forms.Label Lbl_Kalem_Versiyon;
        private System.Windows.Forms.Button Btn_Guncelle;
    }
}
