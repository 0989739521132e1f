/*
 * A small form that reads or sets a device's date and time, and reads its battery voltage. Each
 * button opens the serial port through ComFile and, on success, raises one flag in Hab. A worker
 * thread started by the constructor or by Tekrar_Basla polls those flags every 200 ms and runs the
 * matching exchange. It reaches the controls only through Ana_Frm.Invoke. Results appear in
 * Lbl_Aciklama and are passed on to Ana_Frm.Aciklama_Ekle.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace EVMETO
{
    public partial class SaatTarihOgretFrm : Form
    {
        /// <summary>
        /// Index 0 reads the clock, 1 writes it and 2 reads the battery. Click handlers on the UI
        /// thread set a flag to true, and the worker sets it back to false after the job and a 50
        /// ms pause.
        /// </summary>
        bool[] Hab = new bool[3];    // Saat Tarih Oku - Yaz
        AnaFrm Ana_Frm = null;
        public Thread Thr_Hab = null;
        public SaatTarihOgretFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
            // Prefills the masked time box, so a write without edits sends the current time.
            Txt_Saat.Text = DateTime.Now.ToShortTimeString();
            Thr_Hab = new Thread(ThrFuncHab);   // tüm frm boyunca haberleşmeyi yücetecek olan threat
            Thr_Hab.Start();   // threat' in çalışmaya başladığı yer 
        }
        bool Port_Ac()
        {
            // Only this exact text counts as a failure; any other return value is taken as an open
            // port.
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }
        // sadece saat okuma yerimiz
        private void Func_SaatOku()
        {
            // Set for the whole exchange and reset afterwards. The worker sets the label on the
            // main window's thread.
            ComFile.Haberlesme_Var = true;
            Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = ""; }));
            string Saat = ComFile.Saat_Oku();
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                Lbl_Aciklama.Text = Saat;
                Ana_Frm.Aciklama_Ekle("Tarih - Saat : " + Lbl_Aciklama.Text);
            }));
            ComFile.Haberlesme_Var = false;
        }
        //Saat tarih yazma yerimiz
        private void Func_SaatYaz()
        {
            DateTime Zaman;
            try
            {
                // The controls are read on the UI thread through Invoke. For an input of 14:30,
                // the text is the short date, a space and then "14:30:00", which is parsed with
                // the current culture. On a parse failure the method returns before Haberlesme_Var
                // is set.
                Zaman = Convert.ToDateTime((string)Ana_Frm.Invoke(new Func<string>(() => Txt_Tarih.Value.ToShortDateString() + " " + Txt_Saat.Text + ":00")));
            }
            catch
            {
                Ana_Frm.Invoke(new MethodInvoker(delegate { MessageBox.Show("Tarih - Saat Formatı Hatalı.."); }));
                return;
            }
            
            ComFile.Haberlesme_Var = true;
            Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = ""; }));
            bool Yazildi = ComFile.Saat_Yaz(Zaman);
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                if (Yazildi)
                    Lbl_Aciklama.Text = "Tarih - Saat Değiştirildi";
                else
                    Lbl_Aciklama.Text = "Tarih - Saat Değiştirilemedi";
                Ana_Frm.Aciklama_Ekle(Lbl_Aciklama.Text);
            }));
            ComFile.Haberlesme_Var = false;
        }
        // okuyucunun pil durumu okuma
        private void Func_PilDurum()
        {
            string Okunan = "";
            ComFile.Haberlesme_Var = true;
            Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = ""; }));
            // A result of 0 means nothing has arrived yet, so the loop polls every 50 ms until
            // another value comes back.
            while (true)
            {
                Okunan = ComFile.Pil_Voltaj_Oku().ToString();
                if (Okunan != "0")
                    break;
                Thread.Sleep(50);
            }
            // Any value other than -1 is in hundredths of a volt, so 1080 becomes "10.8 Volt".
            if (Okunan == "-1")                               //-1 Pil voltajAlınamadı
                Okunan = "Okunamadı";
            else
                Okunan = (float.Parse(Okunan) / 100).ToString() + " Volt";   //10.80
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                Lbl_Aciklama.Text = "Pil Durum : " + Okunan;
                Ana_Frm.Aciklama_Ekle(Lbl_Aciklama.Text);
            }));
            ComFile.Haberlesme_Var = false;
        }
        /// <summary>
        /// Flags are checked in a fixed order, so requests raised in the same pass run in this
        /// order: read, write, battery.
        /// </summary>
        private void ThrFuncHab()
        {
            while (true)
            {
                if (Hab[0])          // Saat Oku
                {
                    Func_SaatOku();
                    Thread.Sleep(50);
                    // The flag stays set while the job runs, so repeated clicks during an exchange
                    // do not queue a second run.
                    Hab[0] = false;
                }
                if (Hab[1])          // Saat Yaz
                {
                    Func_SaatYaz();
                    Thread.Sleep(50);
                    Hab[1] = false;
                }
                if (Hab[2])       // Pil voltaj durumunu okuma
                { 
                    Func_PilDurum();
                    Thread.Sleep(50);
                    Hab[2] = false;
                }
                Thread.Sleep(200);
            }
        }
        private void Btn_SaatTarihOku_Click(object sender, EventArgs e)
        {
            if (!Port_Ac())
                return;
            Hab[0] = true;
        }
        private void Btn_SaatTarihYaz_Click(object sender, EventArgs e)
        {
            if (!Port_Ac())
                return;
            Hab[1] = true;
        }
        private void Btn_PilDurumu_Click(object sender, EventArgs e)
        {
            if (!Port_Ac())
                return;
            Hab[2] = true;
        }
        /// <summary>
        /// Refreshes the time box and starts a fresh worker thread, replacing the reference held in
        /// Thr_Hab.
        /// </summary>
        public void Tekrar_Basla()
        {            
            Txt_Saat.Text = DateTime.Now.ToShortTimeString();
            Thr_Hab = new Thread(ThrFuncHab);   // tüm frm boyunca haberleşmeyi yücetecek olan threat
            Thr_Hab.Start();   // threat' in çalışmaya başladığı yer
        }
    }
}
