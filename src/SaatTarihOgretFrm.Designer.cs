namespace EVMETO
{
    partial class SaatTarihOgretFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaatTarihOgretFrm));
            this.Txt_Tarih = new System.Windows.Forms.DateTimePicker();
            this.Btn_SaatTarihYaz = new System.Windows.Forms.Button();
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Btn_PilDurumu = new System.Windows.Forms.Button();
            this.Btn_SaatTarihOku = new System.Windows.Forms.Button();
            this.Txt_Saat = new System.Windows.Forms.MaskedTextBox();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_Aciklama = new System.Windows.Forms.Panel();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.Pnl_Aciklama.SuspendLayout();
            this.SuspendLayout();
            // 
            // Txt_Tarih
            // 
            this.Txt_Tarih.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Tarih.Location = new System.Drawing.Point(16, 51);
            this.Txt_Tarih.Name = "Txt_Tarih";
            this.Txt_Tarih.Size = new System.Drawing.Size(246, 24);
            this.Txt_Tarih.TabIndex = 2;
            // 
            // Btn_SaatTarihYaz
            // 
            this.Btn_SaatTarihYaz.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SaatTarihYaz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SaatTarihYaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SaatTarihYaz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_SaatTarihYaz.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SaatTarihYaz.Image")));
            this.Btn_SaatTarihYaz.Location = new System.Drawing.Point(214, 92);
            this.Btn_SaatTarihYaz.Name = "Btn_SaatTarihYaz";
            this.Btn_SaatTarihYaz.Size = new System.Drawing.Size(119, 50);
            this.Btn_SaatTarihYaz.TabIndex = 1;
            this.Btn_SaatTarihYaz.Text = "Saat - Tarih &Öğret";
            this.Btn_SaatTarihYaz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_SaatTarihYaz.UseVisualStyleBackColor = true;
            this.Btn_SaatTarihYaz.Click += new System.EventHandler(this.Btn_SaatTarihYaz_Click);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Btn_PilDurumu);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SaatTarihOku);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Saat);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Aciklama);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Tarih);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SaatTarihYaz);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(404, 179);
            this.Pnl_OtoArama.TabIndex = 19;
            // 
            // Btn_PilDurumu
            // 
            this.Btn_PilDurumu.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_PilDurumu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_PilDurumu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_PilDurumu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_PilDurumu.Image = ((System.Drawing.Image)(resources.GetObject("Btn_PilDurumu.Image")));
            this.Btn_PilDurumu.Location = new System.Drawing.Point(385, 41);
            this.Btn_PilDurumu.Name = "Btn_PilDurumu";
            this.Btn_PilDurumu.Size = new System.Drawing.Size(119, 50);
            this.Btn_PilDurumu.TabIndex = 22;
            this.Btn_PilDurumu.Text = "&Pil Durumu";
            this.Btn_PilDurumu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_PilDurumu.UseVisualStyleBackColor = true;
            this.Btn_PilDurumu.Visible = false;
            this.Btn_PilDurumu.Click += new System.EventHandler(this.Btn_PilDurumu_Click);
            // 
            // Btn_SaatTarihOku
            // 
            this.Btn_SaatTarihOku.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SaatTarihOku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SaatTarihOku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SaatTarihOku.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_SaatTarihOku.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SaatTarihOku.Image")));
            this.Btn_SaatTarihOku.Location = new System.Drawing.Point(76, 92);
            this.Btn_SaatTarihOku.Name = "Btn_SaatTarihOku";
            this.Btn_SaatTarihOku.Size = new System.Drawing.Size(121, 50);
            this.Btn_SaatTarihOku.TabIndex = 0;
            this.Btn_SaatTarihOku.Text = "Saat - Tarih &Oku";
            this.Btn_SaatTarihOku.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_SaatTarihOku.UseVisualStyleBackColor = true;
            this.Btn_SaatTarihOku.Click += new System.EventHandler(this.Btn_SaatTarihOku_Click);
            // 
            // Txt_Saat
            // 
            this.Txt_Saat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Saat.Location = new System.Drawing.Point(279, 53);
            this.Txt_Saat.Mask = "00:00";
            this.Txt_Saat.Name = "Txt_Saat";
            this.Txt_Saat.Size = new System.Drawing.Size(100, 24);
            this.Txt_Saat.TabIndex = 3;
            this.Txt_Saat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Txt_Saat.ValidatingType = typeof(System.DateTime);
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(404, 38);
            this.Pnl_Baslik.TabIndex = 20;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(404, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Saat Tarih Öğret";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_Aciklama
            // 
            this.Pnl_Aciklama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Aciklama.Controls.Add(this.Lbl_Aciklama);
            this.Pnl_Aciklama.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_Aciklama.Location = new System.Drawing.Point(0, 154);
            this.Pnl_Aciklama.Name = "Pnl_Aciklama";
            this.Pnl_Aciklama.Size = new System.Drawing.Size(404, 25);
            this.Pnl_Aciklama.TabIndex = 19;
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(404, 25);
            this.Lbl_Aciklama.TabIndex = 3;
            this.Lbl_Aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SaatTarihOgretFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(404, 179);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SaatTarihOgretFrm";
            this.Text = "SaatTarihOgretFrm";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            this.Pnl_Aciklama.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DateTimePicker Txt_Tarih;      
        private System.Windows.Forms.Button Btn_SaatTarihYaz;
        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Aciklama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.MaskedTextBox Txt_Saat;
        private System.Windows.Forms.Button Btn_SaatTarihOku;
        public System.Windows.Forms.Label Lbl_Aciklama;
        private System.Windows.Forms.Button Btn_PilDurumu;
    }
}
