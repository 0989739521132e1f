/*
 * Shows a device's clock, record count and version, read through ComFile on a background thread.
 * The constructor starts a polling thread and, if the port opens, sets Hab to request a read. The
 * Güncelle button and Tekrar_Basla request a read the same way. The thread checks Hab every 200
 * ms, runs Func_Durum once, then clears the flag.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace EVMETO
{
    public partial class KalemDurumFrm : Form
    {
        public Thread Thr_Hab = null;
        /// <summary>
        /// Request flag shared by two threads: the UI thread sets it and the polling thread clears
        /// it after one pass.
        /// </summary>
        private bool Hab = false;
        private AnaFrm Ana_Frm = null;

        public KalemDurumFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
            Thr_Hab = new Thread(new ThreadStart(ThrFuncHab));
            Thr_Hab.Start();
            // If the port fails to open, the thread still runs but Hab stays false, so nothing is
            // read until a later request.
            if (!Port_Ac()) return;
            Hab = true;
        }

        private bool Port_Ac()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        private void Func_Durum()
        {
            // Haberlesme_Var stays true while the three reads run and is set back to false at the
            // end of the pass.
            ComFile.Haberlesme_Var = true;
            ComFile.Versiyon_Oku();
            // The labels belong to the main window's thread, so they are set there.
            string Tarih = ComFile.Saat_Oku();
            Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Tarih.Text = Tarih; }));
            Thread.Sleep(300);
            int KayitSayisi = ComFile.Kayit_Sayisi_Oku();
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                // A count of -1 is shown as the text "Okunamadı" instead of the number.
                if (KayitSayisi == -1)
                    Lbl_Kayit_Sayisi.Text = "Okunamadı";
                else
                    Lbl_Kayit_Sayisi.Text = KayitSayisi.ToString();
            }));
            Thread.Sleep(300);
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                // Adds ".0" when the version has no tenths digit. For example, 3 gives 30 % 10 = 0
                // and shows "3.0", while 3.5 gives 35 % 10 = 5 and shows as is.
                if (ComFile.VersiyonNo * 10f % 10f == 0f)
                    Lbl_Kalem_Versiyon.Text = ComFile.VersiyonNo.ToString() + ".0";
                else
                    Lbl_Kalem_Versiyon.Text = ComFile.VersiyonNo.ToString();
            }));
            ComFile.Haberlesme_Var = false;
        }

        /// <summary>
        /// Runs off the UI thread; Func_Durum sets the labels through Invoke.
        /// </summary>
        private void ThrFuncHab()
        {
            while (true)
            {
                if (Hab)
                {
                    Func_Durum();
                    Thread.Sleep(50);
                    // The flag is cleared only after the pass ends, so one request yields one
                    // read.
                    Hab = false;
                }
                Thread.Sleep(200);
            }
        }

        private void Btn_Guncelle_Click(object sender, EventArgs e)
        {
            if (!Port_Ac()) return;
            Hab = true;
        }

        public void Tekrar_Basla()
        {
            if (!Port_Ac()) return;
            Hab = true;
            // Tekrar_Basla starts a fresh polling thread and stores it in Thr_Hab.
            Thr_Hab = new Thread(new ThreadStart(ThrFuncHab));
            Thr_Hab.Start();
        }
    }
}
