/*
 * Reads the IDs stored in the device and lists each one with its name, on a worker thread started
 * by the button. The worker opens the port, sets the title, refreshes the cached name lists, asks
 * for the count and reads the IDs by index. Every control change goes through Ana_Frm.Invoke. It
 * sets ComFile.Haberlesme_Var before the reads and clears it after the last UI update, and its
 * final status line is also logged to the main form.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// "Buton Listesi": reads the IDs taught to the reader, one by one, and lists each with the
    /// name it has in the database.
    /// </summary>
    public class ButonListesiFrm : System.Windows.Forms.Form
    {
        Thread Thr_Func = null;

        /// <summary>
        /// The main form: its Invoke runs code on the UI thread, and Aciklama_Ekle takes the status
        /// log.
        /// </summary>
        AnaFrm Ana_Frm = null;

        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.ListBox List_Buton;
        private System.Windows.Forms.Button Btn_ButonListesi;
        public System.Windows.Forms.Label Lbl_Aciklama;
        private System.ComponentModel.IContainer components = null;

        public ButonListesiFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
        }

        private bool Port_Ac()
        {
            // Only this exact returned text counts as failure; any other status lets the read go
            // on.
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                // Called by the worker: the box is shown on the main window's thread.
                Ana_Frm.Invoke(new MethodInvoker(delegate { MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                return false;
            }
            else
                return true;
        }

        private void Btn_ButonListesi_Click(object sender, EventArgs e)
        {
            Thr_Func = new Thread(ThrFunc_ButonListesi);
            Thr_Func.Start();
        }

        public void ThrFunc_ButonListesi()
        {
            // On failure the worker ends before Haberlesme_Var is touched.
            if (!Port_Ac()) return;

            // The list is read on a worker thread; the controls are changed on the window's.
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                Lbl_Baslik.Text = "Butonlar Okunuyor";
                List_Buton.Items.Clear();
            }));

            // The names come from the cached lists, so they are refilled first.
            KayitListe.Liste_Doldur(1);
            KayitListe.Liste_Doldur(2);
            KayitListe.Liste_Doldur(3);
            KayitListe.Liste_Doldur(4);

            // Held true while the IDs are read; ID_Sayisi_Oku wakes the reader for the reads
            // that follow.
            ComFile.Haberlesme_Var = true;

            int Sayi = ComFile.ID_Sayisi_Oku();
            if (Sayi == -1)
                Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = "Buton Sayısı Okunamadı"; }));
            else
            {
                // Indexes run from 1 to Sayi inclusive: Sayi 3 reads IDs 1, 2 and 3, and Sayi 0
                // lists nothing and reports 0 Adet Buton Okundu.
                for (int Ix = 1; Ix <= Sayi; Ix++)
                {
                    string ID = ComFile.ID_Oku(Ix);
                    // Invoke waits until the UI thread has run the delegate, so the captured Ix
                    // and ID still hold this pass's values; an unreadable ID is listed without a
                    // name lookup.
                    if (ID == "Okunamadı")
                        Ana_Frm.Invoke(new MethodInvoker(delegate { List_Buton.Items.Add(Ix.ToString() + ". " + ID); }));
                    else
                        Ana_Frm.Invoke(new MethodInvoker(delegate { List_Buton.Items.Add(Ix.ToString() + ". " + ID + " - " + KayitListe.ID_Bul(ID)); }));
                }
                Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = Sayi.ToString() + " Adet Buton Okundu"; }));
            }
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                // Runs on the UI thread, so it logs whichever message was set above.
                Ana_Frm.Aciklama_Ekle(Lbl_Aciklama.Text);

                Lbl_Baslik.Text = "Buton Listesi";
            }));
            ComFile.Haberlesme_Var = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButonListesiFrm));
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Btn_ButonListesi = new System.Windows.Forms.Button();
            this.List_Buton = new System.Windows.Forms.ListBox();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Aciklama);
            this.Pnl_OtoArama.Controls.Add(this.Btn_ButonListesi);
            this.Pnl_OtoArama.Controls.Add(this.List_Buton);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(356, 300);
            this.Pnl_OtoArama.TabIndex = 18;
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.DimGray;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(0, 283);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(356, 17);
            this.Lbl_Aciklama.TabIndex = 21;
            this.Lbl_Aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // List_Buton
            // 
            this.List_Buton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.List_Buton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.List_Buton.Location = new System.Drawing.Point(12, 92);
            this.List_Buton.Name = "List_Buton";
            this.List_Buton.Size = new System.Drawing.Size(332, 180);
            this.List_Buton.TabIndex = 1;
            // 
            // Btn_ButonListesi
            // 
            this.Btn_ButonListesi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_ButonListesi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_ButonListesi.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ButonListesi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_ButonListesi.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ButonListesi.Image")));
            this.Btn_ButonListesi.Location = new System.Drawing.Point(94, 48);
            this.Btn_ButonListesi.Name = "Btn_ButonListesi";
            this.Btn_ButonListesi.Size = new System.Drawing.Size(168, 37);
            this.Btn_ButonListesi.TabIndex = 2;
            this.Btn_ButonListesi.Text = "Buton Listesi";
            this.Btn_ButonListesi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_ButonListesi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ButonListesi.UseVisualStyleBackColor = true;
            this.Btn_ButonListesi.Click += new System.EventHandler(this.Btn_ButonListesi_Click);
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(356, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(356, 38);
            this.Lbl_Baslik.TabIndex = 2;
            this.Lbl_Baslik.Text = "Buton Listesi";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButonListesiFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(356, 300);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ButonListesiFrm";
            this.Text = "Buton Listesi";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
