/*
 * Runs one step of a multi-form wizard whose main action clears records through ComFile. Clicking
 * Btn_KayitSifirla starts a worker thread that raises ComFile.Haberlesme_Var, calls
 * ComFile.Kayitlari_Sil, and shows the result in Lbl_Aciklama through Invoke. Back and forward
 * hide this form, show the neighbouring step modally, then close this one. Exit writes "0" to
 * GND.xml before closing.
 */
namespace EVMETO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class Sihirbaz_9_Frm : Form
    {
        private IContainer components = null;
        private Button Btn_Cik;
        private Button Btn_Geri;
        private Button Btn_Ileri;
        private Button Btn_KayitSifirla;
        private Label Lbl_Aciklama;
        private Label Lbl_Baslik;
        private Label Lbl_Isletme;
        private PictureBox Img_Sihirbaz;
        private Panel Pnl_Baslik;
        /// <summary>
        /// Stays null until the first erase click, then keeps the last worker thread, even after it
        /// has finished.
        /// </summary>
        private Thread Thr_Hab = null;

        public Sihirbaz_9_Frm()
        {
            this.InitializeComponent();
        }

        private void Btn_Cik_Click(object sender, EventArgs e)
        {
            // Sets the Value of the entry matched by Text='Sihirbaz' in GND.xml to "0".
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
            this.Close();
        }

        private void Btn_Geri_Click(object sender, EventArgs e)
        {
            this.Hide();
            // ShowDialog blocks here, so this hidden form stays open under the next step, and
            // closes when that one is done.
            using (Sihirbaz_8_Frm Frm = new Sihirbaz_8_Frm()) Frm.ShowDialog();
            this.Close();
        }

        private void Btn_Ileri_Click(object sender, EventArgs e)
        {
            this.Hide();
            using (Sihirbaz_10_Frm Frm = new Sihirbaz_10_Frm()) Frm.ShowDialog();
            this.Close();
        }

        private void Btn_KayitSifirla_Click(object sender, EventArgs e)
        {
            // A click while an erase is still running is ignored.
            if (this.Thr_Hab != null && this.Thr_Hab.IsAlive) return;
            this.Thr_Hab = new Thread(new ThreadStart(this.ThrFuncHab));
            this.Thr_Hab.Start();
        }

        /// <summary>
        /// Returns false and warns the user only when ComFile.Port_Ac returns exactly the text
        /// "Port Açılamadı". Any other return counts as success.
        /// </summary>
        private bool Port_Ac()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header panel is docked to the top at 38 px (0x26). The form is borderless, with a
        /// 600 by 350 (0x15e) client area.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Sihirbaz_9_Frm));
            this.Pnl_Baslik = new Panel();
            this.Lbl_Baslik = new Label();
            this.Img_Sihirbaz = new PictureBox();
            this.Btn_KayitSifirla = new Button();
            this.Lbl_Aciklama = new Label();
            this.Btn_Geri = new Button();
            this.Btn_Cik = new Button();
            this.Btn_Ileri = new Button();
            this.Lbl_Isletme = new Label();
            this.Pnl_Baslik.SuspendLayout();
            ((ISupportInitialize) this.Img_Sihirbaz).BeginInit();
            base.SuspendLayout();
            this.Pnl_Baslik.BackColor = Color.FromArgb(0x86, 0xb3, 0xea);
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = DockStyle.Top;
            this.Pnl_Baslik.Location = new Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new Size(600, 0x26);
            this.Pnl_Baslik.TabIndex = 0x71;
            this.Lbl_Baslik.Dock = DockStyle.Fill;
            this.Lbl_Baslik.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.Lbl_Baslik.ForeColor = Color.White;
            this.Lbl_Baslik.Location = new Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new Size(600, 0x26);
            this.Lbl_Baslik.TabIndex = 12;
            this.Lbl_Baslik.Text = "Kayıtları Sil";
            this.Lbl_Baslik.TextAlign = ContentAlignment.MiddleCenter;
            this.Img_Sihirbaz.Image = (Image) resources.GetObject("Img_Sihirbaz.Image");
            this.Img_Sihirbaz.Location = new Point(12, 0x34);
            this.Img_Sihirbaz.Name = "Img_Sihirbaz";
            this.Img_Sihirbaz.Size = new Size(0x52, 0x53);
            this.Img_Sihirbaz.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Img_Sihirbaz.TabIndex = 0x72;
            this.Img_Sihirbaz.TabStop = false;
            this.Btn_KayitSifirla.Cursor = Cursors.Hand;
            this.Btn_KayitSifirla.FlatStyle = FlatStyle.Popup;
            this.Btn_KayitSifirla.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.Btn_KayitSifirla.Image = (Image) resources.GetObject("Btn_KayitSifirla.Image");
            this.Btn_KayitSifirla.Location = new Point(0xe1, 0x9e);
            this.Btn_KayitSifirla.Name = "Btn_KayitSifirla";
            this.Btn_KayitSifirla.Size = new Size(0x97, 0x23);
            this.Btn_KayitSifirla.TabIndex = 0x81;
            this.Btn_KayitSifirla.Text = "Kayıtları Sil";
            this.Btn_KayitSifirla.TextAlign = ContentAlignment.MiddleRight;
            this.Btn_KayitSifirla.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_KayitSifirla.UseVisualStyleBackColor = true;
            this.Btn_KayitSifirla.Click += new EventHandler(this.Btn_KayitSifirla_Click);
            this.Lbl_Aciklama.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.Lbl_Aciklama.ForeColor = Color.Brown;
            this.Lbl_Aciklama.Location = new Point(0xde, 0xc4);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new Size(0x9a, 15);
            this.Lbl_Aciklama.TabIndex = 130;
            this.Lbl_Aciklama.TextAlign = ContentAlignment.MiddleCenter;
            this.Btn_Geri.Anchor = AnchorStyles.None;
            this.Btn_Geri.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Geri.Cursor = Cursors.Hand;
            this.Btn_Geri.FlatStyle = FlatStyle.Flat;
            this.Btn_Geri.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.Btn_Geri.ForeColor = Color.White;
            this.Btn_Geri.Image = (Image) resources.GetObject("Btn_Geri.Image");
            this.Btn_Geri.Location = new Point(370, 0x131);
            this.Btn_Geri.Margin = new Padding(1);
            this.Btn_Geri.Name = "Btn_Geri";
            this.Btn_Geri.Size = new Size(0x6d, 0x23);
            this.Btn_Geri.TabIndex = 0x94;
            this.Btn_Geri.Text = "Geri";
            this.Btn_Geri.TextAlign = ContentAlignment.MiddleRight;
            this.Btn_Geri.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Geri.UseVisualStyleBackColor = true;
            this.Btn_Geri.Click += new EventHandler(this.Btn_Geri_Click);
            this.Btn_Cik.Anchor = AnchorStyles.None;
            this.Btn_Cik.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Cik.Cursor = Cursors.Hand;
            this.Btn_Cik.FlatStyle = FlatStyle.Flat;
            this.Btn_Cik.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.Btn_Cik.ForeColor = Color.White;
            this.Btn_Cik.Image = (Image) resources.GetObject("Btn_Cik.Image");
            this.Btn_Cik.Location = new Point(0x103, 0x131);
            this.Btn_Cik.Margin = new Padding(0);
            this.Btn_Cik.Name = "Btn_Cik";
            this.Btn_Cik.Size = new Size(0x6d, 0x23);
            this.Btn_Cik.TabIndex = 0x93;
            this.Btn_Cik.Text = "Programa Dön";
            this.Btn_Cik.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Cik.UseVisualStyleBackColor = true;
            this.Btn_Cik.Click += new EventHandler(this.Btn_Cik_Click);
            this.Btn_Ileri.Anchor = AnchorStyles.None;
            this.Btn_Ileri.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Ileri.Cursor = Cursors.Hand;
            this.Btn_Ileri.FlatStyle = FlatStyle.Flat;
            this.Btn_Ileri.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.Btn_Ileri.ForeColor = Color.White;
            this.Btn_Ileri.Image = (Image) resources.GetObject("Btn_Ileri.Image");
            this.Btn_Ileri.ImageAlign = ContentAlignment.MiddleLeft;
            this.Btn_Ileri.Location = new Point(0x1e1, 0x131);
            this.Btn_Ileri.Margin = new Padding(1);
            this.Btn_Ileri.Name = "Btn_Ileri";
            this.Btn_Ileri.Size = new Size(0x6d, 0x23);
            this.Btn_Ileri.TabIndex = 0x92;
            this.Btn_Ileri.Text = "İleri";
            this.Btn_Ileri.TextAlign = ContentAlignment.MiddleRight;
            this.Btn_Ileri.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.Btn_Ileri.UseVisualStyleBackColor = true;
            this.Btn_Ileri.Click += new EventHandler(this.Btn_Ileri_Click);
            this.Lbl_Isletme.Anchor = AnchorStyles.None;
            this.Lbl_Isletme.AutoSize = true;
            this.Lbl_Isletme.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.Lbl_Isletme.ForeColor = Color.White;
            this.Lbl_Isletme.Location = new Point(0x8b, 120);
            this.Lbl_Isletme.Name = "Lbl_Isletme";
            this.Lbl_Isletme.Size = new Size(0x167, 15);
            this.Lbl_Isletme.TabIndex = 0x95;
            this.Lbl_Isletme.Text = "Kalemi haberleşme yuvasına koyun ve \"Kayıtları Sil\" tuşuna basın";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(140, 170, 0xbf);
            base.ClientSize = new Size(600, 0x15e);
            base.Controls.Add(this.Lbl_Isletme);
            base.Controls.Add(this.Btn_Geri);
            base.Controls.Add(this.Btn_Cik);
            base.Controls.Add(this.Btn_Ileri);
            base.Controls.Add(this.Lbl_Aciklama);
            base.Controls.Add(this.Btn_KayitSifirla);
            base.Controls.Add(this.Img_Sihirbaz);
            base.Controls.Add(this.Pnl_Baslik);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Sihirbaz_9_Frm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sihirbaz_9_Frm";
            this.Pnl_Baslik.ResumeLayout(false);
            ((ISupportInitialize) this.Img_Sihirbaz).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ThrFuncHab()
        {
            ComFile.Haberlesme_Var = true;
            // Cleared first so an earlier result isn't shown while this erase runs. The label is
            // set on the window's thread.
            this.Invoke(new MethodInvoker(delegate { this.Lbl_Aciklama.Text = ""; }));
            // This call blocks the worker thread, not the window, so the form keeps responding
            // while it runs.
            bool Silindi = ComFile.Kayitlari_Sil();
            this.Invoke(new MethodInvoker(delegate
            {
                if (Silindi)
                {
                    this.Lbl_Aciklama.Text = "Tüm Kayıtlar Silindi";
                }
                else
                {
                    this.Lbl_Aciklama.Text = "Kayıtlar Silinemedi";
                }
            }));
            // Invoke waits for the label update, so the flag is cleared only after the result is
            // shown.
            ComFile.Haberlesme_Var = false;
        }
    }
}
