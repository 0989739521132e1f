namespace EVMETO
{
    partial class BolgeRprFrm
    {
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuvenlikNoktaRprFrm));
            this.Pnl_Merkez = new System.Windows.Forms.Panel();
            this.Dt_BitSaat = new System.Windows.Forms.MaskedTextBox();
            this.Dt_BasSaat = new System.Windows.Forms.MaskedTextBox();
            this.Rdb_SeciliBolge = new System.Windows.Forms.RadioButton();
            this.Rdb_TumBolge = new System.Windows.Forms.RadioButton();
            this.Cmb_Bolge = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Listele = new System.Windows.Forms.Button();
            this.Dt_BitTarih = new System.Windows.Forms.DateTimePicker();
            this.Dt_BasTarih = new System.Windows.Forms.DateTimePicker();
            this.Pnl_Merkez.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Merkez
            // 
            this.Pnl_Merkez.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_Merkez.Controls.Add(this.Dt_BitSaat);
            this.Pnl_Merkez.Controls.Add(this.Dt_BasSaat);
            this.Pnl_Merkez.Controls.Add(this.Rdb_SeciliBolge);
            this.Pnl_Merkez.Controls.Add(this.Rdb_TumBolge);
            this.Pnl_Merkez.Controls.Add(this.Cmb_Bolge);
            this.Pnl_Merkez.Controls.Add(this.panel5);
            this.Pnl_Merkez.Controls.Add(this.label1);
            this.Pnl_Merkez.Controls.Add(this.Btn_Listele);
            this.Pnl_Merkez.Controls.Add(this.Dt_BitTarih);
            this.Pnl_Merkez.Controls.Add(this.Dt_BasTarih);
            this.Pnl_Merkez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Merkez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_Merkez.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Merkez.Name = "Pnl_Merkez";
            this.Pnl_Merkez.Size = new System.Drawing.Size(331, 327);
            this.Pnl_Merkez.TabIndex = 19;
            // 
            // Dt_BitSaat
            // 
            this.Dt_BitSaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BitSaat.Location = new System.Drawing.Point(219, 212);
            this.Dt_BitSaat.Mask = "00:00";
            this.Dt_BitSaat.Name = "Dt_BitSaat";
            this.Dt_BitSaat.Size = new System.Drawing.Size(66, 21);
            this.Dt_BitSaat.TabIndex = 25;
            this.Dt_BitSaat.Text = "2359";
            this.Dt_BitSaat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Dt_BitSaat.ValidatingType = typeof(System.DateTime);
            // 
            // Dt_BasSaat
            // 
            this.Dt_BasSaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BasSaat.Location = new System.Drawing.Point(219, 186);
            this.Dt_BasSaat.Mask = "90:00";
            this.Dt_BasSaat.Name = "Dt_BasSaat";
            this.Dt_BasSaat.Size = new System.Drawing.Size(66, 21);
            this.Dt_BasSaat.TabIndex = 24;
            this.Dt_BasSaat.Text = "0000";
            this.Dt_BasSaat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Dt_BasSaat.ValidatingType = typeof(System.DateTime);
            // 
            // Rdb_SeciliBolge
            // 
            this.Rdb_SeciliBolge.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Rdb_SeciliBolge.AutoSize = true;
            this.Rdb_SeciliBolge.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Rdb_SeciliBolge.ForeColor = System.Drawing.Color.Brown;
            this.Rdb_SeciliBolge.Location = new System.Drawing.Point(41, 90);
            this.Rdb_SeciliBolge.Name = "Rdb_SeciliBolge";
            this.Rdb_SeciliBolge.Size = new System.Drawing.Size(101, 20);
            this.Rdb_SeciliBolge.TabIndex = 1;
            this.Rdb_SeciliBolge.Text = "Seçili Bölge ";
            this.Rdb_SeciliBolge.UseVisualStyleBackColor = true;
            // 
            // Rdb_TumBolge
            // 
            this.Rdb_TumBolge.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Rdb_TumBolge.AutoSize = true;
            this.Rdb_TumBolge.Checked = true;
            this.Rdb_TumBolge.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Rdb_TumBolge.ForeColor = System.Drawing.Color.Brown;
            this.Rdb_TumBolge.Location = new System.Drawing.Point(41, 64);
            this.Rdb_TumBolge.Name = "Rdb_TumBolge";
            this.Rdb_TumBolge.Size = new System.Drawing.Size(108, 20);
            this.Rdb_TumBolge.TabIndex = 0;
            this.Rdb_TumBolge.TabStop = true;
            this.Rdb_TumBolge.Text = "Tüm Bölgeler";
            this.Rdb_TumBolge.UseVisualStyleBackColor = true;
            // 
            // Cmb_Bolge
            // 
            this.Cmb_Bolge.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Bolge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Bolge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Bolge.FormattingEnabled = true;
            this.Cmb_Bolge.Location = new System.Drawing.Point(41, 123);
            this.Cmb_Bolge.Name = "Cmb_Bolge";
            this.Cmb_Bolge.Size = new System.Drawing.Size(244, 23);
            this.Cmb_Bolge.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.panel5.Controls.Add(this.Lbl_Baslik);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(331, 38);
            this.panel5.TabIndex = 22;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(331, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Bölge Raporu";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(38, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Tarihler Arası";
            // 
            // Btn_Listele
            // 
            this.Btn_Listele.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Listele.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Listele.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Listele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Listele.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Listele.ForeColor = System.Drawing.Color.Brown;
            this.Btn_Listele.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Listele.Image")));
            this.Btn_Listele.Location = new System.Drawing.Point(41, 254);
            this.Btn_Listele.Name = "Btn_Listele";
            this.Btn_Listele.Size = new System.Drawing.Size(244, 32);
            this.Btn_Listele.TabIndex = 5;
            this.Btn_Listele.Text = "Listele";
            this.Btn_Listele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Listele.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Listele.UseVisualStyleBackColor = true;
            this.Btn_Listele.Click += new System.EventHandler(this.Btn_Listele_Click);
            // 
            // Dt_BitTarih
            // 
            this.Dt_BitTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Dt_BitTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BitTarih.Location = new System.Drawing.Point(41, 212);
            this.Dt_BitTarih.Name = "Dt_BitTarih";
            this.Dt_BitTarih.Size = new System.Drawing.Size(176, 21);
            this.Dt_BitTarih.TabIndex = 4;
            // 
            // Dt_BasTarih
            // 
            this.Dt_BasTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Dt_BasTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BasTarih.Location = new System.Drawing.Point(41, 186);
            this.Dt_BasTarih.Name = "Dt_BasTarih";
            this.Dt_BasTarih.Size = new System.Drawing.Size(176, 21);
            this.Dt_BasTarih.TabIndex = 3;
            // 
            // BolgeRprFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(331, 327);
            this.Controls.Add(this.Pnl_Merkez);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "GuvenlikNoktaRprFrm";
            this.Text = "GuvenlikNoktaRprFrm";
            this.VisibleChanged += new System.EventHandler(this.BolgeRprFrm_VisibleChanged);
            this.Pnl_Merkez.ResumeLayout(false);
            this.Pnl_Merkez.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Pnl_Merkez;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_Listele;
        private System.Windows.Forms.DateTimePicker Dt_BitTarih;
        private System.Windows.Forms.DateTimePicker Dt_BasTarih;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.RadioButton Rdb_SeciliBolge;
        private System.Windows.Forms.RadioButton Rdb_TumBolge;
        private System.Windows.Forms.ComboBox Cmb_Bolge;
        private System.Windows.Forms.MaskedTextBox Dt_BitSaat;
        private System.Windows.Forms.MaskedTextBox Dt_BasSaat;


    }
}
