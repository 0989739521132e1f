/*
 * Wizard step that reads a keychain ID from a device over the serial link, rejects IDs already on
 * record, and stores each ID with a guard name in the GUVENLIK table. Btn_Tanit opens the port
 * through ComFile, reads the ID and checks it against KayitListe before filling the ID box. Kaydet
 * writes the name and ID pair. Both Yeni and İleri call it, so every exit that saves goes through
 * the same insert. Back and forward navigation hide this form, show the neighbouring step modally,
 * then close this one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace EVMETO
{
    /// <summary>
    /// Summary description for Sihirbaz_5_Frm.
    /// </summary>
    public class Sihirbaz_5_Frm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.PictureBox Img_Sihirbaz;
        private System.Windows.Forms.TextBox Txt_Anahtarlik;
        private System.Windows.Forms.TextBox Txt_Isim;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_Tanit;
        private System.Windows.Forms.Label Lbl_Isletme;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.ImageList Img_List;
        private System.Windows.Forms.Button Btn_Yeni;
        private System.Windows.Forms.Button Btn_Geri;
        private System.Windows.Forms.Button Btn_Cik;
        private System.Windows.Forms.Button Btn_Ileri;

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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sihirbaz_5_Frm));
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Img_Sihirbaz = new System.Windows.Forms.PictureBox();
            this.Txt_Anahtarlik = new System.Windows.Forms.TextBox();
            this.Txt_Isim = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Tanit = new System.Windows.Forms.Button();
            this.Lbl_Isletme = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Img_List = new System.Windows.Forms.ImageList(this.components);
            this.Btn_Yeni = new System.Windows.Forms.Button();
            this.Btn_Geri = new System.Windows.Forms.Button();
            this.Btn_Cik = new System.Windows.Forms.Button();
            this.Btn_Ileri = new System.Windows.Forms.Button();
            this.Pnl_Baslik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(134)), ((System.Byte)(179)), ((System.Byte)(234)));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(600, 38);
            this.Pnl_Baslik.TabIndex = 109;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(600, 38);
            this.Lbl_Baslik.TabIndex = 8;
            this.Lbl_Baslik.Text = "Güvenlik Görevlisi Anahtarlığı";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Img_Sihirbaz
            // 
            this.Img_Sihirbaz.Image = ((System.Drawing.Image)(resources.GetObject("Img_Sihirbaz.Image")));
            this.Img_Sihirbaz.Location = new System.Drawing.Point(12, 52);
            this.Img_Sihirbaz.Name = "Img_Sihirbaz";
            this.Img_Sihirbaz.Size = new System.Drawing.Size(82, 83);
            this.Img_Sihirbaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_Sihirbaz.TabIndex = 110;
            this.Img_Sihirbaz.TabStop = false;
            // 
            // Txt_Anahtarlik
            // 
            this.Txt_Anahtarlik.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Anahtarlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Txt_Anahtarlik.Location = new System.Drawing.Point(162, 197);
            this.Txt_Anahtarlik.MaxLength = 8;
            this.Txt_Anahtarlik.Name = "Txt_Anahtarlik";
            this.Txt_Anahtarlik.Size = new System.Drawing.Size(232, 20);
            this.Txt_Anahtarlik.TabIndex = 112;
            this.Txt_Anahtarlik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Anahtarlik_KeyPress);
            // 
            // Txt_Isim
            // 
            this.Txt_Isim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Isim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Txt_Isim.Location = new System.Drawing.Point(162, 171);
            this.Txt_Isim.Name = "Txt_Isim";
            this.Txt_Isim.Size = new System.Drawing.Size(232, 20);
            this.Txt_Isim.TabIndex = 111;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(72, 199);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 14);
            this.label5.TabIndex = 114;
            this.label5.Text = "Anahtarlık ID :";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(120, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 113;
            this.label1.Text = "İsim :";
            // 
            // Btn_Tanit
            // 
            this.Btn_Tanit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Tanit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Tanit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Tanit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Tanit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Tanit.Image")));
            this.Btn_Tanit.Location = new System.Drawing.Point(267, 223);
            this.Btn_Tanit.Name = "Btn_Tanit";
            this.Btn_Tanit.Size = new System.Drawing.Size(127, 34);
            this.Btn_Tanit.TabIndex = 115;
            this.Btn_Tanit.Text = "Tanıt";
            this.Btn_Tanit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Tanit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Tanit.UseVisualStyleBackColor = true;
            this.Btn_Tanit.Click += new System.EventHandler(this.Btn_Tanit_Click);
            // 
            // Lbl_Isletme
            // 
            this.Lbl_Isletme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Isletme.AutoSize = true;
            this.Lbl_Isletme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Lbl_Isletme.ForeColor = System.Drawing.Color.White;
            this.Lbl_Isletme.Location = new System.Drawing.Point(159, 74);
            this.Lbl_Isletme.Name = "Lbl_Isletme";
            this.Lbl_Isletme.Size = new System.Drawing.Size(274, 15);
            this.Lbl_Isletme.TabIndex = 116;
            this.Lbl_Isletme.Text = "1. Tanıtmak istediğiniz anahtarlığı kaleme okutun";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(159, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 15);
            this.label2.TabIndex = 117;
            this.label2.Text = "2. Kalemi haherleşme yuvasına koyun";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(159, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(294, 15);
            this.label3.TabIndex = 118;
            this.label3.Text = "3. Tanıt tuşuna basın ve güvenlik görevlisi ismini girin";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(159, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(355, 15);
            this.label4.TabIndex = 119;
            this.label4.Text = "4. Yeni bir anahtarlık tanıtmak için \"Yeni Anahtarlık\" tuşuna basın";
            // 
            // Img_List
            // 
            this.Img_List.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img_List.ImageStream")));
            this.Img_List.TransparentColor = System.Drawing.Color.Transparent;
            this.Img_List.Images.SetKeyName(0, "Yeni.png");
            // 
            // Btn_Yeni
            // 
            this.Btn_Yeni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Yeni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Yeni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yeni.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Btn_Yeni.ForeColor = System.Drawing.Color.White;
            this.Btn_Yeni.ImageIndex = 0;
            this.Btn_Yeni.ImageList = this.Img_List;
            this.Btn_Yeni.Location = new System.Drawing.Point(12, 305);
            this.Btn_Yeni.Name = "Btn_Yeni";
            this.Btn_Yeni.Size = new System.Drawing.Size(121, 35);
            this.Btn_Yeni.TabIndex = 120;
            this.Btn_Yeni.Text = "Yeni Anahtarlık";
            this.Btn_Yeni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Yeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Yeni.UseVisualStyleBackColor = true;
            this.Btn_Yeni.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // Btn_Geri
            // 
            this.Btn_Geri.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Geri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Geri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Geri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Geri.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Btn_Geri.ForeColor = System.Drawing.Color.White;
            this.Btn_Geri.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Geri.Image")));
            this.Btn_Geri.Location = new System.Drawing.Point(370, 305);
            this.Btn_Geri.Margin = new System.Windows.Forms.Padding(1);
            this.Btn_Geri.Name = "Btn_Geri";
            this.Btn_Geri.Size = new System.Drawing.Size(109, 35);
            this.Btn_Geri.TabIndex = 127;
            this.Btn_Geri.Text = "Geri";
            this.Btn_Geri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Geri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Geri.UseVisualStyleBackColor = true;
            this.Btn_Geri.Click += new System.EventHandler(this.Btn_Geri_Click);
            // 
            // Btn_Cik
            // 
            this.Btn_Cik.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Cik.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Cik.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Cik.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Cik.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Btn_Cik.ForeColor = System.Drawing.Color.White;
            this.Btn_Cik.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cik.Image")));
            this.Btn_Cik.Location = new System.Drawing.Point(259, 305);
            this.Btn_Cik.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cik.Name = "Btn_Cik";
            this.Btn_Cik.Size = new System.Drawing.Size(109, 35);
            this.Btn_Cik.TabIndex = 126;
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
            this.Btn_Ileri.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Btn_Ileri.ForeColor = System.Drawing.Color.White;
            this.Btn_Ileri.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Ileri.Image")));
            this.Btn_Ileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Ileri.Location = new System.Drawing.Point(481, 305);
            this.Btn_Ileri.Margin = new System.Windows.Forms.Padding(1);
            this.Btn_Ileri.Name = "Btn_Ileri";
            this.Btn_Ileri.Size = new System.Drawing.Size(109, 35);
            this.Btn_Ileri.TabIndex = 125;
            this.Btn_Ileri.Text = "İleri";
            this.Btn_Ileri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Ileri.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Ileri.UseVisualStyleBackColor = true;
            this.Btn_Ileri.Click += new System.EventHandler(this.Btn_Ileri_Click);
            // 
            // Sihirbaz_5_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(140)), ((System.Byte)(170)), ((System.Byte)(191)));
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.Btn_Geri);
            this.Controls.Add(this.Btn_Cik);
            this.Controls.Add(this.Btn_Ileri);
            this.Controls.Add(this.Btn_Yeni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Lbl_Isletme);
            this.Controls.Add(this.Btn_Tanit);
            this.Controls.Add(this.Txt_Anahtarlik);
            this.Controls.Add(this.Txt_Isim);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Img_Sihirbaz);
            this.Controls.Add(this.Pnl_Baslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sihirbaz_5_Frm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sihirbaz_5_Frm";
            this.Pnl_Baslik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.ComponentModel.IContainer components = null;

        public Sihirbaz_5_Frm()
        {
            InitializeComponent();
        }
        #region Fonksiyonlar
        /// <summary>
        /// Only the exact reply "Port Açılamadı" counts as failure. Any other string from
        /// ComFile.Port_Ac is treated as an open port.
        /// </summary>
        private bool Port_Ac()
        {
            //Port Aç
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }
        private void Btn_Tanit_Click(object sender, EventArgs e)
        {
            //Port Aç
            if (!Port_Ac()) return;
            string Anahtar = ComFile.ID_Tanit();
            // Both sentinel replies stop here, before any lookup, so neither can reach the ID box.
            if (Anahtar == "Okunamadı" || Anahtar == "00000000") 
            {
                MessageBox.Show("ID Okunamadı");
                return;
            }
            //Tanımlanmış Mı Kontrol Et
            KayitListe.Liste_Doldur(1);
            // Liste_Doldur(1) runs first so that ID_Bul searches a freshly filled list. Any reply
            // other than "Tanımsız Nokta" is taken as an existing record's name and shown to the
            // user, and the ID box keeps its old value.
            string Kontrol = KayitListe.ID_Bul(Anahtar);
            if (Kontrol != "Tanımsız Nokta") 
            {
                MessageBox.Show("Seçilen nokta '" + Kontrol + "' olarak kayıtlı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only an ID that passed both checks is placed in the box.
            Txt_Anahtarlik.Text = Anahtar;
        }
        private void Txt_Anahtarlik_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Backspace always passes. Other typed keys are dropped unless they are hex digits, so
            // with MaxLength 8 a typed ID holds at most eight hex characters.
            if (e.KeyChar != '\b')
            {
                if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                      ((e.KeyChar >= 'A') && (e.KeyChar <= 'F')) ||
                      ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))))
                    e.Handled = true;
            }
        }
        private void Kaydet()
        {
            // A blank name skips the insert without any message.
            if (Txt_Isim.Text == "") return;
            // Doubling each single quote keeps an apostrophe in a name, such as O'Neil becoming
            // O''Neil, inside its SQL string literal.
            VT.Uygula("INSERT INTO GUVENLIK (ISIM, ANAHTARLIKID) VALUES ('" + Txt_Isim.Text.Replace("'", "''") + "','" + Txt_Anahtarlik.Text.Replace("'", "''") + "')");
        }
        #endregion
        private void Btn_Yeni_Click(object sender, EventArgs e)
        {
            // The current pair is saved before both boxes are cleared for the next keychain.
            Kaydet();
            Txt_Isim.Clear();
            Txt_Anahtarlik.Clear();
        }
        private void Btn_Cik_Click(object sender, EventArgs e)
        {
            // Writes "0" as the Value of the entry matching Text='Sihirbaz' in GND.xml before the
            // form closes.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
            Close();
        }
        private void Btn_Ileri_Click(object sender, EventArgs e)
        {
            // Saves like Yeni but leaves the boxes as they are.
            Kaydet();
            // This form is hidden while the next step runs modally, and closed after it.
            Hide();
            using (Sihirbaz_6_Frm Frm = new Sihirbaz_6_Frm()) Frm.ShowDialog();
            Close();
        }
        private void Btn_Geri_Click(object sender, System.EventArgs e)
        {
            // Goes back to step 4 without saving the current entries.
            Hide();
            using (Sihirbaz_4_Frm Frm = new Sihirbaz_4_Frm()) Frm.ShowDialog();
            Close();
        }
    }
}
