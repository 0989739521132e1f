/*
 * Runs a record-recovery request for a count the user types, and reports the outcome in the title
 * label and to the main form's log. The button handler first opens the port through ComFile, then
 * checks the count, and only then raises ComFile.Haberlesme_Var and calls ComFile.Kayit_Geri_Al.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EVMETO
{
    public class KayitKurtarFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button Btn_KayitKurtar;
        private System.Windows.Forms.TextBox Txt_Sayi;
        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        public System.Windows.Forms.Label Lbl_Baslik;
        private System.ComponentModel.IContainer components = null;
        AnaFrm Ana_Frm = null;
        public KayitKurtarFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
        }
        /// <summary>
        /// Only the exact failure text from ComFile.Port_Ac counts as failure, so any other
        /// returned string is taken as an open port.
        /// </summary>
        private bool Port_Ac()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        private void Btn_KayitKurtar_Click(object sender, System.EventArgs e)
        {
            if (Port_Ac() == false) return;
            try
            {
                // Parsing as Int16 rejects empty, too-large or pasted non-numeric text that the
                // key filter cannot stop, and a pasted negative number is refused as well. The
                // limit is 32767.
                if (Convert.ToInt16(Txt_Sayi.Text) < 0) throw new OverflowException();
            }
            catch
            {
                MessageBox.Show("Girilen Değer Uygun Değil");
                return;
            }
            // The flag is raised before the recovery call and lowered only after the result has
            // been shown and logged, so it spans the whole exchange.
            ComFile.Haberlesme_Var = true;
            // The text is parsed a second time here and is already known to be valid, so "12"
            // becomes the short 12.
            if (ComFile.Kayit_Geri_Al(Convert.ToInt16(Txt_Sayi.Text)))
            {
                Lbl_Baslik.Text = Txt_Sayi.Text + " adet kayıt geri alındı";
            }
            else
            {
                Lbl_Baslik.Text = "Kayıt Geri Alınamadı";
            }
            // The main form's log gets the same text that the title label now shows.
            Ana_Frm.Aciklama_Ekle(Lbl_Baslik.Text);
            ComFile.Haberlesme_Var = false;
        }
        private void Txt_Sayi_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and backspace pass, and any other key is marked handled and dropped.
            // This does not filter pasted text.
            if (!(Char.IsDigit(e.KeyChar) || (e.KeyChar == '\b')))
                e.Handled = true;
        }
        private void Txt_Sayi_TextChanged(object sender, System.EventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KayitKurtarFrm));
            this.Btn_KayitKurtar = new System.Windows.Forms.Button();
            this.Txt_Sayi = new System.Windows.Forms.TextBox();
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_KayitKurtar
            // 
            this.Btn_KayitKurtar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_KayitKurtar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_KayitKurtar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_KayitKurtar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Btn_KayitKurtar.Image = ((System.Drawing.Image)(resources.GetObject("Btn_KayitKurtar.Image")));
            this.Btn_KayitKurtar.Location = new System.Drawing.Point(110, 88);
            this.Btn_KayitKurtar.Name = "Btn_KayitKurtar";
            this.Btn_KayitKurtar.Size = new System.Drawing.Size(168, 32);
            this.Btn_KayitKurtar.TabIndex = 9;
            this.Btn_KayitKurtar.Text = "Kayıt Kurtar";
            this.Btn_KayitKurtar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_KayitKurtar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_KayitKurtar.UseVisualStyleBackColor = true;
            this.Btn_KayitKurtar.Click += new System.EventHandler(this.Btn_KayitKurtar_Click);
            // 
            // Txt_Sayi
            // 
            this.Txt_Sayi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Sayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Txt_Sayi.Location = new System.Drawing.Point(110, 51);
            this.Txt_Sayi.Name = "Txt_Sayi";
            this.Txt_Sayi.Size = new System.Drawing.Size(168, 22);
            this.Txt_Sayi.TabIndex = 11;
            this.Txt_Sayi.Text = "0";
            this.Txt_Sayi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Txt_Sayi.TextChanged += new System.EventHandler(this.Txt_Sayi_TextChanged);
            this.Txt_Sayi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Sayi_KeyPress);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(192)), ((System.Byte)(201)));
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Sayi);
            this.Pnl_OtoArama.Controls.Add(this.Btn_KayitKurtar);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(398, 136);
            this.Pnl_OtoArama.TabIndex = 19;
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(134)), ((System.Byte)(179)), ((System.Byte)(234)));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(398, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(398, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Kayıt Kurtar";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KayitKurtarFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(140)), ((System.Byte)(170)), ((System.Byte)(191)));
            this.ClientSize = new System.Drawing.Size(398, 136);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KayitKurtarFrm";
            this.Text = "KayitKurtarFrm";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
