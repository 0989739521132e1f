/*
 * Runs a record-reset dialog through a polling background thread. The constructor and Tekrar_Basla
 * start ThrFuncHab and, if the port opens, raise Hab[0] so the record count is read, while the
 * button raises Hab[1] after confirmation. The loop runs whatever is flagged, and the work methods
 * post label updates to the UI thread through Ana_Frm.Invoke.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace EVMETO
{
    public partial class KayitSifirlaFrm : Form
    {
        private Button Btn_KayitSifirla;
        public Thread Thr_Hab = null;
        /// <summary>
        /// Request flags shared with the background loop: index 0 reads the record count, index 1
        /// deletes all records.
        /// </summary>
        bool[] Hab = new bool[2];
        AnaFrm Ana_Frm = null;
        public KayitSifirlaFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
            Thr_Hab = new Thread(ThrFuncHab);
            Thr_Hab.Start();
            if (!Port_Ac_Mesajsiz())
                return;
            Hab[0] = true;
        }

        private bool Port_Ac()
        {
            // Failure is detected only by comparing the text returned by ComFile.Port_Ac with this
            // exact message.
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show( "Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private bool Port_Ac_Mesajsiz()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                return false;
            }

            return true;
        }

        private void Func_KayitSayisiOku()
        {
            // Haberlesme_Var stays true while the device exchange runs and is reset when the
            // method ends.
            ComFile.Haberlesme_Var = true;
            int Kayit_Sayisi = ComFile.Kayit_Sayisi_Oku();
            // The background loop sets the labels on the main window's thread.
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                // A count of -1 means the read failed. Any other value, e.g. 12, shows "Toplam
                // Kayıt Sayısı : 12".
                if (Kayit_Sayisi == -1)
                {
                    Lbl_KayitSayisi.Text = "Kayıt Sayısı Okunamadı";
                }
                else
                {
                    Lbl_KayitSayisi.Text = "Toplam Kayıt Sayısı : " + Kayit_Sayisi;
                }
                Ana_Frm.Aciklama_Ekle(Lbl_KayitSayisi.Text);
            }));
            ComFile.Haberlesme_Var = false;
        }

        private void Func_KayitSifirla()
        {
            ComFile.Haberlesme_Var = true;
            Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = ""; }));
            bool Silindi = ComFile.Kayitlari_Sil();
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                if (Silindi)
                {
                    Lbl_Aciklama.Text = "Tüm Kayıtlar Silindi";
                }
                else
                    Lbl_Aciklama.Text = "Kayıtlar Silinemedi";
                Ana_Frm.Aciklama_Ekle(Lbl_Aciklama.Text);
            }));
            // Requests a fresh count so the label reflects the deletion. The loop picks it up on
            // its next pass, after Hab[1] is cleared.
            Hab[0] = true;
            ComFile.Haberlesme_Var = false;
        }

        private void ThrFuncHab()
        {       // Hab: 0-Kayıt Sayısı Oku 1-Kayıtları Sil
            while (true)
            {
                // Each flag is cleared only after its work and a 50 ms pause, so the 200 ms poll
                // runs each request once.
                if (Hab[0]) { Func_KayitSayisiOku(); Thread.Sleep(50); Hab[0] = false; }
                if (Hab[1]) { Func_KayitSifirla(); Thread.Sleep(50); Hab[1] = false; }
                Thread.Sleep(200);
            }
        }

        private void Btn_KayitSifirla_Click(object sender, EventArgs e)
        {
            DialogResult MesajRslt = MessageBox.Show("Kayıtları silmek istediğinize emin misiniz?", "Kayıt Sil",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (MesajRslt == DialogResult.No)
                return;

            // Unlike the startup path, a failed port open here shows an error box, and no delete
            // is requested.
            if (!Port_Ac()) return;
            Hab[1] = true;
        }

        public void Tekrar_Basla()
        {
            Thr_Hab = new Thread(ThrFuncHab);
            Thr_Hab.Start();
            if (!Port_Ac_Mesajsiz())
                return;
            Hab[0] = true;
        }
    }
}
