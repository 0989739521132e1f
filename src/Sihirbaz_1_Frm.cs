/*
 * Shows the setup wizard's welcome page. Programa Dön writes "0" into GND.xml and closes the page;
 * İleri opens page 2 as a modal dialog and closes this page once page 2 returns.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// First wizard page: a welcome text. İleri goes on to the business details page.
    /// </summary>
    public class Sihirbaz_1_Frm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.PictureBox Img_Sihirbaz;
        private System.Windows.Forms.Label Lbl_Aciklama;
        private System.Windows.Forms.Button Btn_Cik;
        private System.Windows.Forms.Button Btn_Ileri;
        private System.ComponentModel.IContainer components = null;

        public Sihirbaz_1_Frm()
        {
            InitializeComponent();
        }

        private void Btn_Cik_Click(object sender, System.EventArgs e)
        {
            // The write happens before Close, so leaving from this page always updates the GND.xml
            // value matched by Text='Sihirbaz'; İleri never writes it.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
            Close();
        }

        /// <summary>
        /// Each wizard page hides itself and opens the next one modally, so the pages nest as a
        /// chain of dialogs that unwinds as each one closes.
        /// </summary>
        private void Btn_Ileri_Click(object sender, System.EventArgs e)
        {
            // The form is hidden, and ShowDialog blocks here until page 2 closes; then it closes.
            this.Hide();
            using (Sihirbaz_2_Frm KendisiFrm = new Sihirbaz_2_Frm()) KendisiFrm.ShowDialog();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sihirbaz_1_Frm));
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Img_Sihirbaz = new System.Windows.Forms.PictureBox();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Btn_Cik = new System.Windows.Forms.Button();
            this.Btn_Ileri = new System.Windows.Forms.Button();
            this.Pnl_Baslik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(600, 38);
            this.Pnl_Baslik.TabIndex = 97;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(600, 38);
            this.Lbl_Baslik.TabIndex = 5;
            this.Lbl_Baslik.Text = "Kurulum Sihirbazı";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Img_Sihirbaz
            // 
            this.Img_Sihirbaz.Image = ((System.Drawing.Image)(resources.GetObject("Img_Sihirbaz.Image")));
            this.Img_Sihirbaz.Location = new System.Drawing.Point(12, 52);
            this.Img_Sihirbaz.Name = "Img_Sihirbaz";
            this.Img_Sihirbaz.Size = new System.Drawing.Size(82, 83);
            this.Img_Sihirbaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_Sihirbaz.TabIndex = 102;
            this.Img_Sihirbaz.TabStop = false;
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.White;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(126, 74);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(440, 150);
            this.Lbl_Aciklama.TabIndex = 103;
            this.Lbl_Aciklama.Text = "Kurulum sihirbazına hoş geldiniz.\n\nSihirbaz sırasıyla işletme bilgilerini, veritabanını, kalemin bağlı olduğu portu, güvenlik görevlilerini ve güvenlik noktalarını tanımlamanıza, butonları kaleme öğretmenize, kalemin saatini ayarlamanıza ve kayıtlarını silmenize yardım eder.\n\nDevam etmek için \"İleri\" tuşuna basın.";
            // 
            // Btn_Cik
            // 
            this.Btn_Cik.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Cik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Cik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Cik.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Cik.ForeColor = System.Drawing.Color.White;
            this.Btn_Cik.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cik.Image")));
            this.Btn_Cik.Location = new System.Drawing.Point(370, 305);
            this.Btn_Cik.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cik.Name = "Btn_Cik";
            this.Btn_Cik.Size = new System.Drawing.Size(109, 35);
            this.Btn_Cik.TabIndex = 115;
            this.Btn_Cik.Text = "Programa Dön";
            this.Btn_Cik.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Cik.UseVisualStyleBackColor = true;
            this.Btn_Cik.Click += new System.EventHandler(this.Btn_Cik_Click);
            // 
            // Btn_Ileri
            // 
            this.Btn_Ileri.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Ileri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Ileri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Ileri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Ileri.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Ileri.ForeColor = System.Drawing.Color.White;
            this.Btn_Ileri.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Ileri.Image")));
            this.Btn_Ileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Ileri.Location = new System.Drawing.Point(481, 305);
            this.Btn_Ileri.Margin = new System.Windows.Forms.Padding(1);
            this.Btn_Ileri.Name = "Btn_Ileri";
            this.Btn_Ileri.Size = new System.Drawing.Size(109, 35);
            this.Btn_Ileri.TabIndex = 114;
            this.Btn_Ileri.Text = "İleri";
            this.Btn_Ileri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Ileri.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Ileri.UseVisualStyleBackColor = true;
            this.Btn_Ileri.Click += new System.EventHandler(this.Btn_Ileri_Click);
            // 
            // Sihirbaz_1_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.Btn_Cik);
            this.Controls.Add(this.Btn_Ileri);
            this.Controls.Add(this.Lbl_Aciklama);
            this.Controls.Add(this.Img_Sihirbaz);
            this.Controls.Add(this.Pnl_Baslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sihirbaz_1_Frm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sihirbaz_1_Frm";
            this.Pnl_Baslik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
