/*
 * The form launches USBdriver.exe from the startup folder, ignoring any failure, then fills five
 * text boxes from SOLNOTIA.XML. Ileri writes those five values back and opens page 3 modally. Geri
 * opens page 1 without saving, and Programa Dön sets the Sihirbaz entry in GND.xml to "0" and
 * closes. The page stays hidden while the next page runs, then closes itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// Second wizard page. It collects the business details that the main window's title and the
    /// patrol reports take from the business-details file.
    /// </summary>
    public class Sihirbaz_2_Frm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.PictureBox Img_Sihirbaz;
        private System.Windows.Forms.Label Lbl_Aciklama;
        private System.Windows.Forms.TextBox Txt_Internet;
        private System.Windows.Forms.Label Lbl_Internet;
        private System.Windows.Forms.MaskedTextBox Txt_Fax;
        private System.Windows.Forms.Label Lbl_Fax;
        private System.Windows.Forms.MaskedTextBox Txt_Telefon;
        private System.Windows.Forms.TextBox Txt_Adres;
        private System.Windows.Forms.TextBox Txt_Isletme;
        private System.Windows.Forms.Label Lbl_Telefon;
        private System.Windows.Forms.Label Lbl_Adres;
        private System.Windows.Forms.Label Lbl_Isletme;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Button Btn_Cik;
        private System.Windows.Forms.Button Btn_Ileri;
        private System.Windows.Forms.Button Btn_Geri;
        private System.ComponentModel.IContainer components = null;  
		
        public Sihirbaz_2_Frm()
		{
            InitializeComponent();

            try
            {
                // The empty catch swallows every failure, such as a missing file, so the wizard
                // still opens.
                System.Diagnostics.Process.Start((System.Windows.Forms.Application.StartupPath + "\\USBdriver.exe"));
            }
            catch
            {
            }
            
            // This must run after InitializeComponent, because the text boxes don't exist before
            // it.
            Bilgileri_Oku();
		}
        
        /// <summary>
        /// Each box takes the Value of the entry whose Text matches its key. Bilgileri_Kaydet
        /// writes the same five keys, so a key changed in one method must change in the other.
        /// </summary>
        public void Bilgileri_Oku()
        {            
            Txt_Isletme.Text = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='İşletme Adı'", "Value", 0);
            Txt_Adres.Text = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='Adres'", "Value", 0);
            Txt_Telefon.Text = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='Telefon'", "Value", 0);
            Txt_Fax.Text = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='Fax'", "Value", 0);
            Txt_Internet.Text = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='İnternet'", "Value", 0);
        }

        private void Bilgileri_Kaydet()
        {
            XMLFile.XML_Deger_Yaz("SOLNOTIA.xml", "Text='İşletme Adı'", "Value", Txt_Isletme.Text);
            XMLFile.XML_Deger_Yaz("SOLNOTIA.xml", "Text='Adres'", "Value", Txt_Adres.Text);
            // Telefon and Fax are MaskedTextBoxes, and by default their Text keeps the mask
            // literals. Typing 2125550000 stores "(212) 555-00-00", and that string is read back
            // on the next load.
            XMLFile.XML_Deger_Yaz("SOLNOTIA.xml", "Text='Telefon'", "Value", Txt_Telefon.Text);
            XMLFile.XML_Deger_Yaz("SOLNOTIA.xml", "Text='Fax'", "Value", Txt_Fax.Text);
            XMLFile.XML_Deger_Yaz("SOLNOTIA.xml", "Text='İnternet'", "Value", Txt_Internet.Text);
        }

        private void Btn_Cik_Click(object sender, System.EventArgs e)
        {
            // Only the Sihirbaz flag is written here, so anything typed on this page is discarded.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
            Close();
        }

        private void Btn_Ileri_Click(object sender, System.EventArgs e)
        {            
            // Values are saved before page 3 opens. Geri has no such step.
            Bilgileri_Kaydet();

            // The form is hidden, and ShowDialog blocks here until page 3 closes; then it closes.
            this.Hide();
            using (Sihirbaz_3_Frm Frm = new Sihirbaz_3_Frm()) Frm.ShowDialog();
            this.Close();
        }

        private void Btn_Geri_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            // A fresh page 1 is created; it does not reuse an earlier instance.
            using (Sihirbaz_1_Frm Frm = new Sihirbaz_1_Frm()) Frm.ShowDialog();
            this.Close();
        }

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// The form has no border or title bar and does not show in the taskbar, so moving between
        /// pages goes through the three buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sihirbaz_2_Frm));
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Img_Sihirbaz = new System.Windows.Forms.PictureBox();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Txt_Internet = new System.Windows.Forms.TextBox();
            this.Lbl_Internet = new System.Windows.Forms.Label();
            this.Txt_Fax = new System.Windows.Forms.MaskedTextBox();
            this.Lbl_Fax = new System.Windows.Forms.Label();
            this.Txt_Telefon = new System.Windows.Forms.MaskedTextBox();
            this.Txt_Adres = new System.Windows.Forms.TextBox();
            this.Txt_Isletme = new System.Windows.Forms.TextBox();
            this.Lbl_Telefon = new System.Windows.Forms.Label();
            this.Lbl_Adres = new System.Windows.Forms.Label();
            this.Lbl_Isletme = new System.Windows.Forms.Label();
            this.Btn_Cik = new System.Windows.Forms.Button();
            this.Btn_Ileri = new System.Windows.Forms.Button();
            this.Btn_Geri = new System.Windows.Forms.Button();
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
            this.Lbl_Baslik.Text = "Kullanıcı Bilgileri";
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
            this.Lbl_Aciklama.AutoSize = true;
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.Brown;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(174, 93);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(183, 15);
            this.Lbl_Aciklama.TabIndex = 103;
            this.Lbl_Aciklama.Text = "Lütfen Kullanıcı Bilgilerini Giriniz";
            // 
            // Txt_Internet
            // 
            this.Txt_Internet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Internet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Internet.Location = new System.Drawing.Point(177, 223);
            this.Txt_Internet.Name = "Txt_Internet";
            this.Txt_Internet.Size = new System.Drawing.Size(316, 23);
            this.Txt_Internet.TabIndex = 108;
            // 
            // Lbl_Internet
            // 
            this.Lbl_Internet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Internet.AutoSize = true;
            this.Lbl_Internet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Internet.ForeColor = System.Drawing.Color.White;
            this.Lbl_Internet.Location = new System.Drawing.Point(113, 225);
            this.Lbl_Internet.Name = "Lbl_Internet";
            this.Lbl_Internet.Size = new System.Drawing.Size(54, 15);
            this.Lbl_Internet.TabIndex = 113;
            this.Lbl_Internet.Text = "İnternet :";
            // 
            // Txt_Fax
            // 
            this.Txt_Fax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Fax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Fax.Location = new System.Drawing.Point(177, 197);
            this.Txt_Fax.Mask = "(999) 000-00-00";
            this.Txt_Fax.Name = "Txt_Fax";
            this.Txt_Fax.Size = new System.Drawing.Size(316, 23);
            this.Txt_Fax.TabIndex = 107;
            // 
            // Lbl_Fax
            // 
            this.Lbl_Fax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Fax.AutoSize = true;
            this.Lbl_Fax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Fax.ForeColor = System.Drawing.Color.White;
            this.Lbl_Fax.Location = new System.Drawing.Point(134, 200);
            this.Lbl_Fax.Name = "Lbl_Fax";
            this.Lbl_Fax.Size = new System.Drawing.Size(33, 15);
            this.Lbl_Fax.TabIndex = 112;
            this.Lbl_Fax.Text = "Fax :";
            // 
            // Txt_Telefon
            // 
            this.Txt_Telefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Telefon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Telefon.Location = new System.Drawing.Point(177, 171);
            this.Txt_Telefon.Mask = "(999) 000-00-00";
            this.Txt_Telefon.Name = "Txt_Telefon";
            this.Txt_Telefon.Size = new System.Drawing.Size(316, 23);
            this.Txt_Telefon.TabIndex = 106;
            // 
            // Txt_Adres
            // 
            this.Txt_Adres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Adres.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Adres.Location = new System.Drawing.Point(177, 145);
            this.Txt_Adres.Name = "Txt_Adres";
            this.Txt_Adres.Size = new System.Drawing.Size(316, 23);
            this.Txt_Adres.TabIndex = 105;
            // 
            // Txt_Isletme
            // 
            this.Txt_Isletme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Isletme.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Isletme.Location = new System.Drawing.Point(177, 120);
            this.Txt_Isletme.Name = "Txt_Isletme";
            this.Txt_Isletme.Size = new System.Drawing.Size(316, 23);
            this.Txt_Isletme.TabIndex = 104;
            // 
            // Lbl_Telefon
            // 
            this.Lbl_Telefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Telefon.AutoSize = true;
            this.Lbl_Telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Telefon.ForeColor = System.Drawing.Color.White;
            this.Lbl_Telefon.Location = new System.Drawing.Point(113, 173);
            this.Lbl_Telefon.Name = "Lbl_Telefon";
            this.Lbl_Telefon.Size = new System.Drawing.Size(54, 15);
            this.Lbl_Telefon.TabIndex = 111;
            this.Lbl_Telefon.Text = "Telefon :";
            // 
            // Lbl_Adres
            // 
            this.Lbl_Adres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Adres.AutoSize = true;
            this.Lbl_Adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Adres.ForeColor = System.Drawing.Color.White;
            this.Lbl_Adres.Location = new System.Drawing.Point(123, 148);
            this.Lbl_Adres.Name = "Lbl_Adres";
            this.Lbl_Adres.Size = new System.Drawing.Size(44, 15);
            this.Lbl_Adres.TabIndex = 110;
            this.Lbl_Adres.Text = "Adres :";
            // 
            // Lbl_Isletme
            // 
            this.Lbl_Isletme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Isletme.AutoSize = true;
            this.Lbl_Isletme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Isletme.ForeColor = System.Drawing.Color.White;
            this.Lbl_Isletme.Location = new System.Drawing.Point(114, 123);
            this.Lbl_Isletme.Name = "Lbl_Isletme";
            this.Lbl_Isletme.Size = new System.Drawing.Size(53, 15);
            this.Lbl_Isletme.TabIndex = 109;
            this.Lbl_Isletme.Text = "İşletme :";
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
            this.Btn_Cik.Location = new System.Drawing.Point(259, 305);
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
            this.Btn_Geri.TabIndex = 116;
            this.Btn_Geri.Text = "Geri";
            this.Btn_Geri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Geri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Geri.UseVisualStyleBackColor = true;
            this.Btn_Geri.Click += new System.EventHandler(this.Btn_Geri_Click);
            // 
            // Sihirbaz_2_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.Btn_Geri);
            this.Controls.Add(this.Btn_Cik);
            this.Controls.Add(this.Btn_Ileri);
            this.Controls.Add(this.Txt_Internet);
            this.Controls.Add(this.Lbl_Internet);
            this.Controls.Add(this.Txt_Fax);
            this.Controls.Add(this.Lbl_Fax);
            this.Controls.Add(this.Txt_Telefon);
            this.Controls.Add(this.Txt_Adres);
            this.Controls.Add(this.Txt_Isletme);
            this.Controls.Add(this.Lbl_Telefon);
            this.Controls.Add(this.Lbl_Adres);
            this.Controls.Add(this.Lbl_Isletme);
            this.Controls.Add(this.Lbl_Aciklama);
            this.Controls.Add(this.Img_Sihirbaz);
            this.Controls.Add(this.Pnl_Baslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sihirbaz_2_Frm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sihirbaz_2_Frm";
            this.Pnl_Baslik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
