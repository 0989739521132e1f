/*
 * Collects checkpoints one at a time as a name, an ID of up to eight hex characters and a region,
 * and inserts each into the NOKTA table. The ID is either read from the device through ComFile
 * after the port opens, or typed by hand through a key filter. KayitListe supplies the region
 * choices and the lookup that rejects an ID already on record. Kaydet picks the Access or SQL
 * command from VT.BaglantiTipi and runs on Yeni Nokta and on İleri, but not on Geri or Programa
 * Dön.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// Wizard page for the checkpoints: each point gets a name, its button ID and a region, saved
    /// into NOKTA. It stands between the guards' key fobs (page 5) and teaching the buttons
    /// (page 7).
    /// </summary>
    public class Sihirbaz_6_Frm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.PictureBox Img_Sihirbaz;
        private System.Windows.Forms.Label Lbl_Isletme;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Txt_Nokta;
        private System.Windows.Forms.TextBox Txt_NoktaID;
        private System.Windows.Forms.ComboBox Cmb_Bolge;
        private System.Windows.Forms.Button Btn_Tanit;
        private System.Windows.Forms.Button Btn_Yeni;
        private System.Windows.Forms.Button Btn_Geri;
        private System.Windows.Forms.Button Btn_Cik;
        private System.Windows.Forms.Button Btn_Ileri;
        private System.ComponentModel.IContainer components = null;

        public Sihirbaz_6_Frm()
        {
            InitializeComponent();
            // The region list is loaded once here and again after every Yeni Nokta.
            Bolge_Doldur();
        }

        #region Fonksiyonlar
        private void Bolge_Doldur()
        {
            KayitListe.Bolge_Doldur();
            // Items are cleared before the copy, so repeated calls do not duplicate regions.
            Cmb_Bolge.Items.Clear();
            for (int i = 0; i < KayitListe.List_Bolge.Count; i++)
                Cmb_Bolge.Items.Add(KayitListe.List_Bolge[i]);
        }

        private bool Port_Ac()
        {
            // Only this exact result string counts as failure; any other value returned by
            // ComFile.Port_Ac is treated as an open port.
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else return true;
        }

        private void Btn_Tanit_Click(object sender, EventArgs e)
        {
            if (!Port_Ac()) return;
            string Anahtar = ComFile.ID_Tanit();
            // Either of these results is rejected with a message, and the ID box is left as it
            // was.
            if (Anahtar == "Okunamadı" || Anahtar == "00000000")
            {
                MessageBox.Show("ID Okunamadı");
                return;
            }
            //Tanımlanmış Mı Kontrol Et
            KayitListe.Liste_Doldur(1);
            KayitListe.Liste_Doldur(2);
            // Both lists are refreshed just before the lookup. Any result other than "Tanımsız
            // Nokta" is taken as the name of an existing point, shown to the user, and the ID is
            // not filled in.
            string Kontrol = KayitListe.ID_Bul(Anahtar);
            if (Kontrol != "Tanımsız Nokta")
            {
                MessageBox.Show("Seçilen nokta '" + Kontrol + "' olarak kayıtlı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Txt_NoktaID.Text = Anahtar;
        }

        private void Txt_NoktaID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Backspace always passes. Any other key is swallowed unless it is '0'–'9', 'A'–'F' or
            // 'a'–'f', and with MaxLength 8 this allows at most eight hex characters to be typed.
            if (e.KeyChar != '\b')
            {
                if (!(((e.KeyChar >= 0x0030) && (e.KeyChar <= 0x0039)) ||
                      ((e.KeyChar >= 0x0041) && (e.KeyChar <= 0x0046)) ||
                      ((e.KeyChar >= 0x0061) && (e.KeyChar <= 0x0066))))
                    e.Handled = true;
            }
        }

        private void Kaydet()
        {
            // As on page 5, an empty name saves nothing.
            if (Txt_Nokta.Text == "") return;
            // Only the name is checked. An empty ID is inserted as an empty string, and because
            // the combo box keeps the default drop-down style, the region can be free text that is
            // not in the list.
            if (VT.BaglantiTipi)
            {
                // The ? placeholders are filled by position, so the three values must be added in
                // column order; their names are not used to match them.
                VT.AccessCmd.CommandText = "INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES (?, ?, ?)";
                VT.AccessCmd.Parameters.Clear();
                VT.AccessCmd.Parameters.AddWithValue("@NOKTA", Txt_Nokta.Text);
                VT.AccessCmd.Parameters.AddWithValue("@NOKTAID", Txt_NoktaID.Text);
                VT.AccessCmd.Parameters.AddWithValue("@BOLGE", Cmb_Bolge.Text);
                VT.AccessBaglanti.Open();
                // The finally block closes the connection and clears the parameters even if the
                // insert throws, so the shared command starts empty on its next use.
                try
                {
                    VT.AccessCmd.ExecuteNonQuery();
                }
                finally
                {
                    VT.AccessBaglanti.Close();
                    VT.AccessCmd.Parameters.Clear();
                }
            }
            else
            {
                // Same insert as above, but with named @ parameters on the SQL connection.
                VT.SQLCmd.CommandText = "INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES (@NOKTA, @NOKTAID, @BOLGE)";
                VT.SQLCmd.Parameters.Clear();
                VT.SQLCmd.Parameters.AddWithValue("@NOKTA", Txt_Nokta.Text);
                VT.SQLCmd.Parameters.AddWithValue("@NOKTAID", Txt_NoktaID.Text);
                VT.SQLCmd.Parameters.AddWithValue("@BOLGE", Cmb_Bolge.Text);
                VT.SQLBaglanti.Open();
                try
                {
                    VT.SQLCmd.ExecuteNonQuery();
                }
                finally
                {
                    VT.SQLBaglanti.Close();
                    VT.SQLCmd.Parameters.Clear();
                }
            }
        }
        #endregion

        /// <summary>
        /// Saves first, then clears both text boxes for the next point; a blank name makes Kaydet
        /// save nothing, so pressing this twice in a row adds no row.
        /// </summary>
        private void Btn_Yeni_Click(object sender, EventArgs e)
        {
            Kaydet();
            Txt_Nokta.Clear();
            Txt_NoktaID.Clear();
            Bolge_Doldur();
        }

        private void Btn_Cik_Click(object sender, EventArgs e)
        {
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
            Close();
        }

        private void Btn_Ileri_Click(object sender, EventArgs e)
        {
            // The current entry is saved before moving on, so the last point does not need Yeni
            // Nokta.
            Kaydet();
            Hide();
            using (Sihirbaz_7_Frm frm = new Sihirbaz_7_Frm()) frm.ShowDialog();
            Close();
        }

        private void Btn_Geri_Click(object sender, System.EventArgs e)
        {
            // Geri does not call Kaydet, so an unsaved entry on this page is dropped, and page 5
            // is opened as a new instance.
            Hide();
            using (Sihirbaz_5_Frm frm = new Sihirbaz_5_Frm()) frm.ShowDialog();
            Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sihirbaz_6_Frm));
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Img_Sihirbaz = new System.Windows.Forms.PictureBox();
            this.Lbl_Isletme = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Txt_Nokta = new System.Windows.Forms.TextBox();
            this.Txt_NoktaID = new System.Windows.Forms.TextBox();
            this.Cmb_Bolge = new System.Windows.Forms.ComboBox();
            this.Btn_Tanit = new System.Windows.Forms.Button();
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
            this.Lbl_Baslik.Text = "Güvenlik Noktaları";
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
            // Lbl_Isletme
            // 
            this.Lbl_Isletme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Isletme.AutoSize = true;
            this.Lbl_Isletme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Isletme.ForeColor = System.Drawing.Color.White;
            this.Lbl_Isletme.Location = new System.Drawing.Point(159, 74);
            this.Lbl_Isletme.Name = "Lbl_Isletme";
            this.Lbl_Isletme.Size = new System.Drawing.Size(355, 60);
            this.Lbl_Isletme.Text = "1. Tanıtmak istediğiniz butonu kaleme okutun\n2. Kalemi haberleşme yuvasına koyun\n3. Tanıt tuşuna basın, nokta ismini ve bölgesini girin\n4. Yeni bir nokta tanıtmak için \"Yeni Nokta\" tuşuna basın";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(110, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.Text = "Nokta :";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(96, 177);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.Text = "Nokta ID :";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(110, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.Text = "Bölge :";
            // 
            // Txt_Nokta
            // 
            this.Txt_Nokta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Nokta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Nokta.Location = new System.Drawing.Point(162, 149);
            this.Txt_Nokta.Name = "Txt_Nokta";
            this.Txt_Nokta.Size = new System.Drawing.Size(232, 20);
            this.Txt_Nokta.TabIndex = 111;
            // 
            // Txt_NoktaID
            // 
            this.Txt_NoktaID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_NoktaID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_NoktaID.Location = new System.Drawing.Point(162, 175);
            this.Txt_NoktaID.Name = "Txt_NoktaID";
            this.Txt_NoktaID.Size = new System.Drawing.Size(232, 20);
            this.Txt_NoktaID.TabIndex = 112;
            this.Txt_NoktaID.MaxLength = 8;
            this.Txt_NoktaID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_NoktaID_KeyPress);
            // 
            // Cmb_Bolge
            // 
            this.Cmb_Bolge.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Bolge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Bolge.Location = new System.Drawing.Point(162, 201);
            this.Cmb_Bolge.Name = "Cmb_Bolge";
            this.Cmb_Bolge.Size = new System.Drawing.Size(232, 20);
            this.Cmb_Bolge.TabIndex = 113;
            // 
            // Btn_Tanit
            // 
            this.Btn_Tanit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Tanit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Tanit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Tanit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Tanit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Tanit.ForeColor = System.Drawing.Color.White;
            this.Btn_Tanit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Tanit.Image")));
            this.Btn_Tanit.Location = new System.Drawing.Point(267, 229);
            this.Btn_Tanit.Name = "Btn_Tanit";
            this.Btn_Tanit.Size = new System.Drawing.Size(127, 35);
            this.Btn_Tanit.TabIndex = 115;
            this.Btn_Tanit.Text = "Tanıt";
            this.Btn_Tanit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Tanit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Tanit.UseVisualStyleBackColor = true;
            this.Btn_Tanit.Click += new System.EventHandler(this.Btn_Tanit_Click);
            // 
            // Btn_Yeni
            // 
            this.Btn_Yeni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Yeni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Yeni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yeni.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Yeni.ForeColor = System.Drawing.Color.White;
            this.Btn_Yeni.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Yeni.Image")));
            this.Btn_Yeni.Location = new System.Drawing.Point(12, 305);
            this.Btn_Yeni.Name = "Btn_Yeni";
            this.Btn_Yeni.Size = new System.Drawing.Size(121, 35);
            this.Btn_Yeni.TabIndex = 120;
            this.Btn_Yeni.Text = "Yeni Nokta";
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
            this.Btn_Geri.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Geri.ForeColor = System.Drawing.Color.White;
            this.Btn_Geri.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Geri.Image")));
            this.Btn_Geri.Location = new System.Drawing.Point(370, 305);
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
            this.Btn_Cik.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Cik.ForeColor = System.Drawing.Color.White;
            this.Btn_Cik.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cik.Image")));
            this.Btn_Cik.Location = new System.Drawing.Point(259, 305);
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
            this.Btn_Ileri.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Ileri.ForeColor = System.Drawing.Color.White;
            this.Btn_Ileri.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Ileri.Image")));
            this.Btn_Ileri.Location = new System.Drawing.Point(481, 305);
            this.Btn_Ileri.Name = "Btn_Ileri";
            this.Btn_Ileri.Size = new System.Drawing.Size(109, 35);
            this.Btn_Ileri.TabIndex = 125;
            this.Btn_Ileri.Text = "İleri";
            this.Btn_Ileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Ileri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Ileri.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Ileri.UseVisualStyleBackColor = true;
            this.Btn_Ileri.Click += new System.EventHandler(this.Btn_Ileri_Click);
            // 
            // Sihirbaz_6_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.Btn_Geri);
            this.Controls.Add(this.Btn_Cik);
            this.Controls.Add(this.Btn_Ileri);
            this.Controls.Add(this.Btn_Yeni);
            this.Controls.Add(this.Btn_Tanit);
            this.Controls.Add(this.Cmb_Bolge);
            this.Controls.Add(this.Txt_NoktaID);
            this.Controls.Add(this.Txt_Nokta);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Lbl_Isletme);
            this.Controls.Add(this.Img_Sihirbaz);
            this.Controls.Add(this.Pnl_Baslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sihirbaz_6_Frm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sihirbaz_6_Frm";
            this.Pnl_Baslik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
