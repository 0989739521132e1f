/*
 * Teaches the ID of every record to the device on the port that ComFile opens, in the background,
 * and shows the progress on this form. A click starts a worker thread. The worker opens the port,
 * reloads four record lists and flattens them into Liste_TOMID, then sends each entry with its
 * 1-based position. Every change to this form's controls goes through Invoke on the main window,
 * and each result line goes to the main window's log. The pass ends by showing how many entries
 * were taught and restoring the title.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace EVMETO
{
    public partial class ButonOgretFrm : Form
    {
        /// <summary>
        /// The worker of the current or last pass, checked before a new one is started.
        /// </summary>
        Thread Thr_Func = null;

        /// <summary>
        /// The main window given at construction: its Invoke runs the control changes, and its
        /// Aciklama_Ekle takes the log lines.
        /// </summary>
        AnaFrm Ana_Frm = null;

        /// <summary>
        /// Kept between passes but cleared at the start of each, so an entry's number depends only
        /// on the order of the four filling loops.
        /// </summary>
        List<TOMID> Liste_TOMID = new List<TOMID>();

        #region Başlangıç
        public ButonOgretFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            
            Ana_Frm = _AnaFrm;
        }
        #endregion

        #region Port_Ac
        private bool Port_Ac()
        {
            // Failure is recognised only by this exact return text; any other result counts as an
            // opened port.
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                // Called by the worker: the box is shown on the main window's thread.
                Ana_Frm.Invoke(new MethodInvoker(delegate { MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error); }));

                return false;
            }
            else
                return true;
        }
        #endregion
        
        #region Btn_ButonOgret_Click
        private void Btn_ButonOgret_Click(object sender, EventArgs e)
        {
            // The thread is started and not joined, so the click returns at once while the reader
            // is taught in the background. A click during a pass is ignored: the pass owns the
            // list and the port.
            if (Thr_Func != null && Thr_Func.IsAlive) return;
            Thr_Func = new Thread(ThrFunc_ButonOgret);
            Thr_Func.Start();
        }
        #endregion

        #region ThrFunc_ButonOgret
        public void ThrFunc_ButonOgret()
        {
            
            // On failure the pass stops before the title, the lists or the progress bar change.
            if (!Port_Ac()) return;

            int Sayac = 0;
            
            // The controls belong to the main window's thread, so the pass changes them there.
            Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Baslik.Text = "Butonlar Öğretiliyor"; }));

            KayitListe.Liste_Doldur(1);
            KayitListe.Liste_Doldur(2);
            KayitListe.Liste_Doldur(3);
            KayitListe.Liste_Doldur(4);

            Liste_TOMID.Clear();
            
            // The loops set each entry's number: Gorevli first, then Nokta, Sofor and Olay. Adding
            // or removing a record in one list therefore renumbers every entry after it.
            for (int Ix = 0; Ix < KayitListe.Liste_Gorevli.Count; Ix++)
            {
                TOMID Tomid = new TOMID(KayitListe.Liste_Gorevli[Ix].AnahtarlikID, KayitListe.Liste_Gorevli[Ix].Isim);
                
                Liste_TOMID.Add(Tomid);
            }


            for (int Ix = 0; Ix < KayitListe.Liste_Nokta.Count ; Ix++)
            {
                TOMID Tomid = new TOMID(KayitListe.Liste_Nokta[Ix].NoktaID, KayitListe.Liste_Nokta[Ix].Nokta);
               
                Liste_TOMID.Add(Tomid);
            }


            for (int Ix = 0; Ix < KayitListe.Liste_Sofor.Count; Ix++)
            {
                TOMID Tomid = new TOMID(KayitListe.Liste_Sofor[Ix].AnahtarlikID, KayitListe.Liste_Sofor[Ix].Isim);
               
                Liste_TOMID.Add(Tomid);
            }

            for (int Ix = 0; Ix < KayitListe.Liste_Olay.Count; Ix++)
            {
                // Olay entries all carry the fixed text "Olay" rather than a name from the record.
                TOMID Tomid = new TOMID(KayitListe.Liste_Olay[Ix].NoktaID, "Olay");

                Liste_TOMID.Add(Tomid);
            }

            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                // The maximum is one more than the number of entries because Value starts at 1 and
                // each entry adds 1. With 3, 2, 0 and 1 records the maximum is 7, and the last
                // entry brings Value to exactly 7.
                Progres.Maximum = KayitListe.Liste_Gorevli.Count + 
                                  KayitListe.Liste_Nokta.Count + 
                                  KayitListe.Liste_Sofor.Count +
                                  KayitListe.Liste_Olay.Count + 1;

                Progres.Value   = 1;

                Lbl_Aciklama.Text = Liste_TOMID.Count.ToString() + " / " + "1";
            }));
            
            // Görevli, Nokta, Şoför ve Olay bilgileri gönderiliyor
            ComFile.Port_Ac();
            ComFile.Uyandir(2);

            // Leaves a 150 ms pause between Uyandir and the first ID_Ogret call.
            Thread.Sleep(150);

            // Raised for the sending loop and lowered after the summary is shown.
            ComFile.Haberlesme_Var = true;

            for (int Ix = 0; Ix < Liste_TOMID.Count ;Ix++)
            {
                // Each entry is sent with its 1-based position. A false result is logged and the
                // loop goes on, so Sayac counts only successes.
                if (ComFile.ID_Ogret(Liste_TOMID[Ix].ButonID, Ix + 1))
                {
                    Sayac++;
                    Ana_Frm.Aciklama_Ekle((Ix + 1).ToString() + ". ID : " + Liste_TOMID[Ix].Tip + " Öğretildi");
                }
                else
                    Ana_Frm.Aciklama_Ekle((Ix + 1).ToString() + ". ID : " + Liste_TOMID[Ix].Tip +" Öğretilemedi");
                

                // Invoke waits until the delegate has run, so the delegate reads Ix before the
                // loop increments it.
                Ana_Frm.Invoke(new MethodInvoker(delegate
                {
                    Lbl_Aciklama.Text = Liste_TOMID.Count.ToString() + " / " + (Ix + 1).ToString();

                    Progres.Value += 1;
                    Progres.Refresh();
                }));
            }
            
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                // Resets the bar so it starts empty on the next pass.
                Progres.Value = 0;
                Lbl_Aciklama.Text = Liste_TOMID.Count.ToString() +" Adet Buton dan "+Sayac.ToString() + " Adet Öğretildi";
                Ana_Frm.Aciklama_Ekle(Lbl_Aciklama.Text);

                Lbl_Baslik.Text = "Buton Öğret";
            }));
            ComFile.Haberlesme_Var = false;
        }
        #endregion
    }
}
