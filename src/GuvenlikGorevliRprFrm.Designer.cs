namespace EVMETO
{
    partial class GuvenlikGorevliRprFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuvenlikGorevliRprFrm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.Dt_BitSaat = new System.Windows.Forms.MaskedTextBox();
            this.Dt_BasSaat = new System.Windows.Forms.MaskedTextBox();
            this.Rdb_SeciliGörevli = new System.Windows.Forms.RadioButton();
            this.Rdb_TumGorevli = new System.Windows.Forms.RadioButton();
            this.Cmb_Gorevli = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Listele = new System.Windows.Forms.Button();
            this.Dt_BitTarih = new System.Windows.Forms.DateTimePicker();
            this.Dt_BasTarih = new System.Windows.Forms.DateTimePicker();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.panel1.Controls.Add(this.Dt_BitSaat);
            this.panel1.Controls.Add(this.Dt_BasSaat);
            this.panel1.Controls.Add(this.Rdb_SeciliGörevli);
            this.panel1.Controls.Add(this.Rdb_TumGorevli);
            this.panel1.Controls.Add(this.Cmb_Gorevli);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Btn_Listele);
            this.panel1.Controls.Add(this.Dt_BitTarih);
            this.panel1.Controls.Add(this.Dt_BasTarih);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(331, 327);
            this.panel1.TabIndex = 15;
            // 
            // Dt_BitSaat
            // 
            this.Dt_BitSaat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BitSaat.Location = new System.Drawing.Point(219, 212);
            this.Dt_BitSaat.Mask = "00:00";
            this.Dt_BitSaat.Name = "Dt_BitSaat";
            this.Dt_BitSaat.Size = new System.Drawing.Size(66, 21);
            this.Dt_BitSaat.TabIndex = 23;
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
            this.Dt_BasSaat.TabIndex = 22;
            this.Dt_BasSaat.Text = "0000";
            this.Dt_BasSaat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Dt_BasSaat.ValidatingType = typeof(System.DateTime);
            // 
            // Rdb_SeciliGörevli
            // 
            this.Rdb_SeciliGörevli.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Rdb_SeciliGörevli.AutoSize = true;
            this.Rdb_SeciliGörevli.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Rdb_SeciliGörevli.ForeColor = System.Drawing.Color.Brown;
            this.Rdb_SeciliGörevli.Location = new System.Drawing.Point(41, 91);
            this.Rdb_SeciliGörevli.Name = "Rdb_SeciliGörevli";
            this.Rdb_SeciliGörevli.Size = new System.Drawing.Size(183, 20);
            this.Rdb_SeciliGörevli.TabIndex = 1;
            this.Rdb_SeciliGörevli.Text = "Seçili Güvenlik Görevlileri";
            this.Rdb_SeciliGörevli.UseVisualStyleBackColor = true;
            // 
            // Rdb_TumGorevli
            // 
            this.Rdb_TumGorevli.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Rdb_TumGorevli.AutoSize = true;
            this.Rdb_TumGorevli.Checked = true;
            this.Rdb_TumGorevli.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Rdb_TumGorevli.ForeColor = System.Drawing.Color.Brown;
            this.Rdb_TumGorevli.Location = new System.Drawing.Point(41, 65);
            this.Rdb_TumGorevli.Name = "Rdb_TumGorevli";
            this.Rdb_TumGorevli.Size = new System.Drawing.Size(177, 20);
            this.Rdb_TumGorevli.TabIndex = 0;
            this.Rdb_TumGorevli.TabStop = true;
            this.Rdb_TumGorevli.Text = "Tüm Güvenlik Görevlileri";
            this.Rdb_TumGorevli.UseVisualStyleBackColor = true;
            // 
            // Cmb_Gorevli
            // 
            this.Cmb_Gorevli.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Gorevli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Gorevli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Gorevli.FormattingEnabled = true;
            this.Cmb_Gorevli.Location = new System.Drawing.Point(41, 123);
            this.Cmb_Gorevli.Name = "Cmb_Gorevli";
            this.Cmb_Gorevli.Size = new System.Drawing.Size(244, 23);
            this.Cmb_Gorevli.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.panel5.Controls.Add(this.label7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(331, 38);
            this.panel5.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(331, 38);
            this.label7.TabIndex = 3;
            this.label7.Text = "Güvenlik Görevlisi Raporu";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // GuvenlikGorevliRprFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(331, 327);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "GuvenlikGorevliRprFrm";
            this.Text = "GuvenlikGorevliRprFrm";
            this.VisibleChanged += new System.EventHandler(this.GuvenlikGorevliRprFrm_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_Listele;
        private System.Windows.Forms.DateTimePicker Dt_BitTarih;
        private System.Windows.Forms.DateTimePicker Dt_BasTarih;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox Cmb_Gorevli;
        private System.Windows.Forms.RadioButton Rdb_SeciliGörevli;
        private System.Windows.Forms.RadioButton Rdb_TumGorevli;
        private System.Windows.Forms.MaskedTextBox Dt_BitSaat;
        private System.Windows.Forms.MaskedTextBox Dt_BasSaat;
    }
}
