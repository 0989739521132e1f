namespace EVMETO
{
    partial class Sihirbaz_10_Frm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sihirbaz_10_Frm));
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Img_Sihirbaz = new System.Windows.Forms.PictureBox();
            this.Btn_Cik = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Btn_Geri = new System.Windows.Forms.Button();
            this.Pnl_Baslik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(134, 179, 234);
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(600, 38);
            this.Pnl_Baslik.TabIndex = 114;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(600, 38);
            this.Lbl_Baslik.TabIndex = 13;
            this.Lbl_Baslik.Text = "Kurulum İşlemleri Sonu";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Img_Sihirbaz
            // 
            this.Img_Sihirbaz.Image = ((System.Drawing.Image)(resources.GetObject("Img_Sihirbaz.Image")));
            this.Img_Sihirbaz.Location = new System.Drawing.Point(12, 52);
            this.Img_Sihirbaz.Name = "Img_Sihirbaz";
            this.Img_Sihirbaz.Size = new System.Drawing.Size(82, 83);
            this.Img_Sihirbaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_Sihirbaz.TabIndex = 115;
            this.Img_Sihirbaz.TabStop = false;
            // 
            // Btn_Cik
            // 
            this.Btn_Cik.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Cik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Cik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Cik.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Cik.ForeColor = System.Drawing.Color.White;
            this.Btn_Cik.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cik.Image")));
            this.Btn_Cik.Location = new System.Drawing.Point(481, 305);
            this.Btn_Cik.Name = "Btn_Cik";
            this.Btn_Cik.Size = new System.Drawing.Size(109, 35);
            this.Btn_Cik.TabIndex = 130;
            this.Btn_Cik.Text = "Bitir";
            this.Btn_Cik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Cik.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cik.UseVisualStyleBackColor = true;
            this.Btn_Cik.Click += new System.EventHandler(this.Btn_Cik_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(109, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 15);
            this.label1.TabIndex = 132;
            this.label1.Text = "Kolay kurulum işlemlerini tamamladınız .";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(109, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(457, 15);
            this.label2.TabIndex = 133;
            this.label2.Text = "Tekrar kurulum sihirbazını kullanmak isterseniz yardım menüsünü kullanabilirsiniz.";
            // 
            // Btn_Geri
            // 
            this.Btn_Geri.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Geri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Geri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Geri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Geri.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Geri.ForeColor = System.Drawing.Color.White;
            this.Btn_Geri.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Geri.Image")));
            this.Btn_Geri.Location = new System.Drawing.Point(370, 305);
            this.Btn_Geri.Margin = new System.Windows.Forms.Padding(1);
            this.Btn_Geri.Name = "Btn_Geri";
            this.Btn_Geri.Size = new System.Drawing.Size(109, 35);
            this.Btn_Geri.TabIndex = 149;
            this.Btn_Geri.Text = "Geri";
            this.Btn_Geri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Geri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Geri.UseVisualStyleBackColor = true;
            this.Btn_Geri.Click += new System.EventHandler(this.Btn_Geri_Click);
            // 
            // Sihirbaz_10_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(140, 170, 191);
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.Btn_Geri);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Btn_Cik);
            this.Controls.Add(this.Img_Sihirbaz);
            this.Controls.Add(this.Pnl_Baslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sihirbaz_10_Frm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sihirbaz_10_Frm";
            this.Pnl_Baslik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.PictureBox Img_Sihirbaz;
        private System.Windows.Forms.Button Btn_Cik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Btn_Geri;
    }
}
