namespace EVMETO
{
    partial class IsletmeBilgileriFrm
    {
        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.TextBox Txt_Adres;
        private System.Windows.Forms.TextBox Txt_Isletme;
        private System.Windows.Forms.Label Lbl_Telefon;
        private System.Windows.Forms.Label Lbl_Adres;
        private System.Windows.Forms.Label Lbl_Isletme;
        private System.Windows.Forms.MaskedTextBox Txt_Fax;
        private System.Windows.Forms.Label Lbl_Fax;
        private System.Windows.Forms.MaskedTextBox Txt_Telefon;
        private System.Windows.Forms.Button Btn_Kaydet;
        private System.Windows.Forms.TextBox Txt_Internet;
        private System.Windows.Forms.Label Lbl_Internet;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IsletmeBilgileriFrm));
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Txt_Internet = new System.Windows.Forms.TextBox();
            this.Lbl_Internet = new System.Windows.Forms.Label();
            this.Btn_Kaydet = new System.Windows.Forms.Button();
            this.Txt_Fax = new System.Windows.Forms.MaskedTextBox();
            this.Lbl_Fax = new System.Windows.Forms.Label();
            this.Txt_Telefon = new System.Windows.Forms.MaskedTextBox();
            this.Txt_Adres = new System.Windows.Forms.TextBox();
            this.Txt_Isletme = new System.Windows.Forms.TextBox();
            this.Lbl_Telefon = new System.Windows.Forms.Label();
            this.Lbl_Adres = new System.Windows.Forms.Label();
            this.Lbl_Isletme = new System.Windows.Forms.Label();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Txt_Internet);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Internet);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Kaydet);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Fax);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Fax);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Telefon);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Adres);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Isletme);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Telefon);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Adres);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Isletme);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(438, 242);
            this.Pnl_OtoArama.TabIndex = 19;
            // 
            // Txt_Internet
            // 
            this.Txt_Internet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Internet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Internet.Location = new System.Drawing.Point(89, 156);
            this.Txt_Internet.Name = "Txt_Internet";
            this.Txt_Internet.Size = new System.Drawing.Size(316, 23);
            this.Txt_Internet.TabIndex = 4;
            // 
            // Lbl_Internet
            // 
            this.Lbl_Internet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Internet.AutoSize = true;
            this.Lbl_Internet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Internet.Location = new System.Drawing.Point(20, 158);
            this.Lbl_Internet.Name = "Lbl_Internet";
            this.Lbl_Internet.Size = new System.Drawing.Size(61, 14);
            this.Lbl_Internet.TabIndex = 78;
            this.Lbl_Internet.Text = "İnternet :";
            // 
            // Btn_Kaydet
            // 
            this.Btn_Kaydet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Kaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Kaydet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Kaydet.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Kaydet.Image")));
            this.Btn_Kaydet.Location = new System.Drawing.Point(278, 191);
            this.Btn_Kaydet.Name = "Btn_Kaydet";
            this.Btn_Kaydet.Size = new System.Drawing.Size(127, 34);
            this.Btn_Kaydet.TabIndex = 5;
            this.Btn_Kaydet.Text = "&Kaydet";
            this.Btn_Kaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Kaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Kaydet.UseVisualStyleBackColor = true;
            this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_Kaydet_Click);
            // 
            // Txt_Fax
            // 
            this.Txt_Fax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Fax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Fax.Location = new System.Drawing.Point(89, 130);
            this.Txt_Fax.Mask = "(999) 000-00-00";
            this.Txt_Fax.Name = "Txt_Fax";
            this.Txt_Fax.Size = new System.Drawing.Size(316, 23);
            this.Txt_Fax.TabIndex = 3;
            // 
            // Lbl_Fax
            // 
            this.Lbl_Fax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Fax.AutoSize = true;
            this.Lbl_Fax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Fax.Location = new System.Drawing.Point(48, 133);
            this.Lbl_Fax.Name = "Lbl_Fax";
            this.Lbl_Fax.Size = new System.Drawing.Size(33, 14);
            this.Lbl_Fax.TabIndex = 56;
            this.Lbl_Fax.Text = "Fax :";
            // 
            // Txt_Telefon
            // 
            this.Txt_Telefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Telefon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Telefon.Location = new System.Drawing.Point(89, 104);
            this.Txt_Telefon.Mask = "(999) 000-00-00";
            this.Txt_Telefon.Name = "Txt_Telefon";
            this.Txt_Telefon.Size = new System.Drawing.Size(316, 23);
            this.Txt_Telefon.TabIndex = 2;
            // 
            // Txt_Adres
            // 
            this.Txt_Adres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Adres.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Adres.Location = new System.Drawing.Point(89, 78);
            this.Txt_Adres.Name = "Txt_Adres";
            this.Txt_Adres.Size = new System.Drawing.Size(316, 23);
            this.Txt_Adres.TabIndex = 1;
            // 
            // Txt_Isletme
            // 
            this.Txt_Isletme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Isletme.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Isletme.Location = new System.Drawing.Point(89, 53);
            this.Txt_Isletme.Name = "Txt_Isletme";
            this.Txt_Isletme.Size = new System.Drawing.Size(316, 23);
            this.Txt_Isletme.TabIndex = 0;
            // 
            // Lbl_Telefon
            // 
            this.Lbl_Telefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Telefon.AutoSize = true;
            this.Lbl_Telefon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Telefon.Location = new System.Drawing.Point(24, 106);
            this.Lbl_Telefon.Name = "Lbl_Telefon";
            this.Lbl_Telefon.Size = new System.Drawing.Size(57, 14);
            this.Lbl_Telefon.TabIndex = 22;
            this.Lbl_Telefon.Text = "Telefon :";
            // 
            // Lbl_Adres
            // 
            this.Lbl_Adres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Adres.AutoSize = true;
            this.Lbl_Adres.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Adres.Location = new System.Drawing.Point(35, 81);
            this.Lbl_Adres.Name = "Lbl_Adres";
            this.Lbl_Adres.Size = new System.Drawing.Size(46, 14);
            this.Lbl_Adres.TabIndex = 21;
            this.Lbl_Adres.Text = "Adres :";
            // 
            // Lbl_Isletme
            // 
            this.Lbl_Isletme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Isletme.AutoSize = true;
            this.Lbl_Isletme.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Isletme.Location = new System.Drawing.Point(26, 56);
            this.Lbl_Isletme.Name = "Lbl_Isletme";
            this.Lbl_Isletme.Size = new System.Drawing.Size(55, 14);
            this.Lbl_Isletme.TabIndex = 20;
            this.Lbl_Isletme.Text = "İşletme :";
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(438, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(438, 38);
            this.Lbl_Baslik.TabIndex = 2;
            this.Lbl_Baslik.Text = "İşletme Bilgileri";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IsletmeBilgileriFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(438, 242);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "IsletmeBilgileriFrm";
            this.Text = "IsletmeBilgileriFrm";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
