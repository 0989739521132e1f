namespace EVMETO
{
    partial class OlayRprFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(OlayRprFrm));
            this.Pnl_Merkez = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Listele = new System.Windows.Forms.Button();
            this.Dt_BitTarih = new System.Windows.Forms.DateTimePicker();
            this.Dt_BasTarih = new System.Windows.Forms.DateTimePicker();
            this.Cmb_Olay = new System.Windows.Forms.ComboBox();
            this.Rdb_Olay = new System.Windows.Forms.RadioButton();
            this.Rdb_TumOlay = new System.Windows.Forms.RadioButton();
            this.Pnl_Merkez.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Merkez
            // 
            this.Pnl_Merkez.BackColor = System.Drawing.Color.FromArgb(154, 192, 201);
            this.Pnl_Merkez.Controls.Add(this.panel5);
            this.Pnl_Merkez.Controls.Add(this.label1);
            this.Pnl_Merkez.Controls.Add(this.Btn_Listele);
            this.Pnl_Merkez.Controls.Add(this.Dt_BitTarih);
            this.Pnl_Merkez.Controls.Add(this.Dt_BasTarih);
            this.Pnl_Merkez.Controls.Add(this.Cmb_Olay);
            this.Pnl_Merkez.Controls.Add(this.Rdb_Olay);
            this.Pnl_Merkez.Controls.Add(this.Rdb_TumOlay);
            this.Pnl_Merkez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Merkez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_Merkez.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Merkez.Name = "Pnl_Merkez";
            this.Pnl_Merkez.Size = new System.Drawing.Size(334, 324);
            this.Pnl_Merkez.TabIndex = 16;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(134, 179, 234);
            this.panel5.Controls.Add(this.Lbl_Baslik);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(334, 38);
            this.panel5.TabIndex = 21;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(334, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Olay Raporu";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(71, 160);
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
            this.Btn_Listele.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Listele.ForeColor = System.Drawing.Color.Brown;
            this.Btn_Listele.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Listele.Image")));
            this.Btn_Listele.Location = new System.Drawing.Point(74, 253);
            this.Btn_Listele.Name = "Btn_Listele";
            this.Btn_Listele.Size = new System.Drawing.Size(193, 32);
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
            this.Dt_BitTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BitTarih.Location = new System.Drawing.Point(74, 211);
            this.Dt_BitTarih.Name = "Dt_BitTarih";
            this.Dt_BitTarih.Size = new System.Drawing.Size(193, 21);
            this.Dt_BitTarih.TabIndex = 4;
            // 
            // Dt_BasTarih
            // 
            this.Dt_BasTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Dt_BasTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BasTarih.Location = new System.Drawing.Point(74, 185);
            this.Dt_BasTarih.Name = "Dt_BasTarih";
            this.Dt_BasTarih.Size = new System.Drawing.Size(193, 21);
            this.Dt_BasTarih.TabIndex = 3;
            // 
            // Cmb_Olay
            // 
            this.Cmb_Olay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Olay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Olay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Olay.FormattingEnabled = true;
            this.Cmb_Olay.Location = new System.Drawing.Point(74, 119);
            this.Cmb_Olay.Name = "Cmb_Olay";
            this.Cmb_Olay.Size = new System.Drawing.Size(193, 23);
            this.Cmb_Olay.TabIndex = 2;
            // 
            // Rdb_Olay
            // 
            this.Rdb_Olay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Rdb_Olay.AutoSize = true;
            this.Rdb_Olay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Rdb_Olay.ForeColor = System.Drawing.Color.Brown;
            this.Rdb_Olay.Location = new System.Drawing.Point(74, 93);
            this.Rdb_Olay.Name = "Rdb_Olay";
            this.Rdb_Olay.Size = new System.Drawing.Size(90, 20);
            this.Rdb_Olay.TabIndex = 1;
            this.Rdb_Olay.Text = "Seçili Olay";
            this.Rdb_Olay.UseVisualStyleBackColor = true;
            // 
            // Rdb_TumOlay
            // 
            this.Rdb_TumOlay.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Rdb_TumOlay.AutoSize = true;
            this.Rdb_TumOlay.Checked = true;
            this.Rdb_TumOlay.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Rdb_TumOlay.ForeColor = System.Drawing.Color.Brown;
            this.Rdb_TumOlay.Location = new System.Drawing.Point(74, 67);
            this.Rdb_TumOlay.Name = "Rdb_TumOlay";
            this.Rdb_TumOlay.Size = new System.Drawing.Size(101, 20);
            this.Rdb_TumOlay.TabIndex = 0;
            this.Rdb_TumOlay.TabStop = true;
            this.Rdb_TumOlay.Text = "Tüm Olaylar";
            this.Rdb_TumOlay.UseVisualStyleBackColor = true;
            // 
            // OlayRprFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(140, 170, 191);
            this.ClientSize = new System.Drawing.Size(334, 324);
            this.Controls.Add(this.Pnl_Merkez);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "OlayRprFrm";
            this.Text = "a";
            this.VisibleChanged += new System.EventHandler(this.OlayRprFrm_VisibleChanged);
            this.Pnl_Merkez.ResumeLayout(false);
            this.Pnl_Merkez.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel Pnl_Merkez;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_Listele;
        private System.Windows.Forms.DateTimePicker Dt_BitTarih;
        private System.Windows.Forms.DateTimePicker Dt_BasTarih;
        private System.Windows.Forms.ComboBox Cmb_Olay;
        private System.Windows.Forms.RadioButton Rdb_Olay;
        private System.Windows.Forms.RadioButton Rdb_TumOlay;
    }
}
