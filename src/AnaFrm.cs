/*
 * Runs the main window of the program: a parent window whose child forms all appear inside the
 * central panel. The constructor starts a background loop that updates the connection icons and
 * the clock. It also prepares the Log folder, shows the business name, settles the database
 * setting and builds the connection string, and can run the setup wizard. Every menu and toolbar
 * handler first calls Form_Gizle to hide all open children. It then creates its own child on first
 * use, keeps it in a field and centres it in Pnl_Merkez. On later visits it shows that same
 * instance again and usually tells it to reload. Onizleme_Ac fills a shared preview form with a
 * chosen report. Aciklama_Ekle adds a timestamped message to the on-screen list and to the log.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace EVMETO
{
    public partial class AnaFrm : Form
    {
        /// <summary>
        /// Handle of the status loop started in the constructor. Nothing in this class stops or
        /// joins it; the process ends through Environment.Exit in AnaFrm_FormClosing.
        /// </summary>
        Thread Thr_Hab = null;

        /// <summary>
        /// Each child-form field starts null and is filled by the first click of its menu item.
        /// From then on it holds the same instance for the life of the window, so a child keeps its
        /// controls and data between visits. Form_Gizle relies on the null checks to skip forms
        /// that were never opened.
        /// </summary>
        BaglanFrm Baglan_Frm;
        PortAcFrm PortAc_Frm;

        /// <summary>
        /// These two children expose their own Thr_Hab and Lbl_Aciklama. Form_Gizle aborts the
        /// thread and clears the label when it hides them, and reopening calls Tekrar_Basla on
        /// them.
        /// </summary>
        SaatTarihOgretFrm SaatTarihOgret_Frm;
        KayitSifirlaFrm KayitlariSifirla_Frm;

        /// <summary>
        /// ButonOgret, KayitAl and KayitKurtar only have labels cleared when hidden. Their handlers
        /// call no reload method on a later visit.
        /// </summary>
        ButonOgretFrm ButonOgret_Frm;
        KayitAlFrm KayitAl_Frm;
        KayitKurtarFrm KayitKurtar_Frm;
        /// <summary>
        /// Like the time and reset forms, this one has its Thr_Hab aborted on hide and gets
        /// Tekrar_Basla on reopen.
        /// </summary>
        KalemDurumFrm KalemDurum_Frm;

        GuvenlikNoktasiFrm GuvenlikNoktasi_Frm;
        GuvenlikGorevliFrm GuvenlikGorevli_Frm;
        /// <summary>
        /// Tur_Frm, Veritabani_Frm and BasitRpr_Frm are the only children built without a reference
        /// to this window. Every other child receives `this` in its constructor.
        /// </summary>
        TurFrm Tur_Frm;
        OlayFrm Olay_Frm;
        SoforFrm Sofor_Frm;

        /// <summary>
        /// The report children below are hidden by Form_Gizle without any reset. Several share
        /// KayitListe.Liste_BasitRapor as their data when previewed through Onizleme_Ac.
        /// </summary>
        GuvenlikGorevliRprFrm GuvenlikGorevliRpr_Frm;
        GuvenlikNoktaRprFrm GuvenlikNoktaRpr_Frm;
        BolgeRprFrm BolgeRpr_Frm;
        BasitRprFrm BasitRpr_Frm;
        VardiyaPerformansRprFrm VardiyaPerformansRpr_Frm;
        IsletmeBilgileriFrm IsletmeBilgileri_Frm;
        SoforRprFrm SoforRpr_Frm;
        OlayRprFrm OlayRpr_Frm;
        /// <summary>
        /// Not opened from a menu: Onizleme_Ac creates it on its first call and reuses it for every
        /// report after that. Form_Gizle also hides it.
        /// </summary>
        OnizlemeFrm OnIzleme_Frm;
        VeriTabaniFrm Veritabani_Frm;
        TurRprFrm TurRpr_Frm;
        ButonListesiFrm ButonListesi_Frm;
        ButonBilgisiFrm ButonBilgisi_Frm;


        /// <summary>
        /// Business name read once in the constructor and used only for the status label.
        /// Onizleme_Ac declares a local with the same name that hides this field and rereads the
        /// value each time.
        /// </summary>
        string Isletme;

        //============================================================
        public AnaFrm()
        {
            // Creates every control and wires every menu and toolbar handler. It has to come
            // first, because Lbl_Sirket is changed a few lines below and the status loop touches
            // the icons and the clock label.
            InitializeComponent();

            // This is a foreground thread running an endless loop, so it keeps the process alive
            // after the window goes. Closing therefore ends with Environment.Exit(0) rather than a
            // normal return.
            Thr_Hab = new Thread(ThrFuncHab);
            // The loop starts before the window has a handle. Until the form is shown,
            // IsHandleCreated is false and each pass only sleeps.
            Thr_Hab.Start();

            //Log Dosyası
            if (Directory.Exists(Application.StartupPath + "\\Log") == false)
                Directory.CreateDirectory(Application.StartupPath + "\\Log");

            //İşletme İsmi
            Isletme = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='İşletme Adı'", "Value", 0);
            // Only a real name is appended. An empty value and the two not-found texts are
            // rejected so they never reach the label. For example, a stored name "Merkez" turns
            // the label into its designer text followed by " - Merkez".
            if (Isletme != "" && Isletme != "Dosya Bulunamadı" && Isletme != "Kayıt Bulunamadı")
            {
                Lbl_Sirket.Text = Lbl_Sirket.Text + " - " + Isletme;
            }

            // A stored database name of "master" is blanked in GND.xml. This happens before the
            // connection string is built, so Baglanti_Metni below sees the empty value instead.
            if (XMLFile.XML_Deger_Oku("GND.XML", "Text='SQLVeritabanı'", "Value", 0) == "master")
                XMLFile.XML_Deger_Yaz("GND.xml", "Text='SQLVeritabanı'", "Value", "");
            // Builds the connection string from the settings as they stand after the rewrite
            // above. Moving this line above the check would let "master" reach it.
            VT.Baglanti_Metni();

            //Kurulum Sihirbazı
            if (XMLFile.XML_Deger_Oku("GND.XML", "Text='Sihirbaz'", "Value", 0) == "1")
            {
                // Runs when the Sihirbaz flag in GND.XML is "1", which Menu_KurulumSihirbazi_Click
                // writes. The wizard is shown modally inside the constructor, so the main window
                // appears only after it closes.
                Sihirbaz_1_Frm Sihirbazi = new Sihirbaz_1_Frm();
                Sihirbazi.ShowDialog();
            }
        }
        //============================================================
        void ThrFuncHab()
        {
            // One pass every 400 ms or a little longer, because Invoke waits for the window's
            // thread to finish the block before the sleep starts.
            while (true)
            {
                // The controls belong to the window's thread, so the changes are made there, once
                // the window has been created.
                if (IsHandleCreated) Invoke(new MethodInvoker(delegate
                {
                    // While communication is flagged, each pass swaps which of the two "connected"
                    // images is visible. With a 400 ms tick, each image stays up for about 400 ms,
                    // so the icon blinks with a period of about 800 ms.
                    if (ComFile.Haberlesme_Var)
                    {
                        // Image 1 visible on this tick means image 2 is shown next, and the
                        // reverse. The "no connection" image is hidden on both branches.
                        if (Img_BaglantiVar_1.Visible)
                        {
                            Img_BaglantiYok.Visible = false;
                            Img_BaglantiVar_1.Visible = false;
                            Img_BaglantiVar_2.Visible = true;
                        }
                        else
                        {
                            Img_BaglantiYok.Visible = false;
                            Img_BaglantiVar_2.Visible = false;
                            Img_BaglantiVar_1.Visible = true;
                        }
                    }
                    else
                    {
                        // With no communication, only the "no connection" image stays visible.
                        // That is also the state left behind as soon as the flag drops.
                        Img_BaglantiVar_2.Visible = false;
                        Img_BaglantiVar_1.Visible = false;
                        Img_BaglantiYok.Visible = true;
                    }

                    // Clock text is refreshed on every pass in the current culture's default date
                    // and time format, so it can trail real time by up to one tick.
                    Lbl_Saat.Text = DateTime.Now.ToString();
                    // Forces an immediate repaint of the status strip, so the blink and the clock
                    // show on every tick rather than whenever the panel next repaints.
                    Pnl_Status.Refresh();
                }));
                // The sleep happens outside the Invoke block, so the window's thread is free
                // between passes.
                Thread.Sleep(400);
            }
        }
        //============================================================
        public void Form_Gizle()
        {
            // Every menu handler except the guarded close, the wizard flag, the about box and the
            // unsafe-hours report calls this first. As a result, at most one child form is visible
            // in the panel at a time. Forms never opened are skipped through their null fields.
            if (OnIzleme_Frm != null) OnIzleme_Frm.Hide();

            if (Baglan_Frm != null) Baglan_Frm.Hide();
            if (PortAc_Frm != null) PortAc_Frm.Hide();

            if (SaatTarihOgret_Frm != null) 
            { 
                SaatTarihOgret_Frm.Hide();
                // Stops the form's background thread while it is hidden. Its handler calls
                // Tekrar_Basla when the form is reopened.
                SaatTarihOgret_Frm.Thr_Hab.Abort();
                // Clears the status text so an old message is not shown on the next visit.
                SaatTarihOgret_Frm.Lbl_Aciklama.Text = "";
            }

            if (KayitlariSifirla_Frm != null) 
            {
                KayitlariSifirla_Frm.Hide();
                // Same treatment as the time form: the thread is aborted here and Tekrar_Basla
                // runs on reopen.
                KayitlariSifirla_Frm.Thr_Hab.Abort();
                KayitlariSifirla_Frm.Lbl_Aciklama.Text = "";
                // Resets the count label to its placeholder, so a new count appears only after the
                // form works again.
                KayitlariSifirla_Frm.Lbl_KayitSayisi.Text = "Toplam Kayıt Sayısı : ...";
            }

            if (ButonOgret_Frm != null)  
            {
                ButonOgret_Frm.Hide();
                // The three button forms only have their message labels cleared. Their data stays
                // as it was when hidden.
                ButonOgret_Frm.Lbl_Aciklama.Text = "";
            }

            if (ButonListesi_Frm != null)
            {
                ButonListesi_Frm.Hide();
                ButonListesi_Frm.Lbl_Aciklama.Text = "";
            }

            if (ButonBilgisi_Frm != null)
            {
                ButonBilgisi_Frm.Hide();
                ButonBilgisi_Frm.Lbl_Aciklama.Text = "";
            }

            if (KayitAl_Frm != null)
            {
                KayitAl_Frm.Hide();
                // Clears the count label of the record-download form, so the next visit starts
                // with an empty count.
                KayitAl_Frm.Lbl_Sayi.Text = "";
            }

            if (KayitKurtar_Frm != null)
            {
                KayitKurtar_Frm.Hide();
                // Clears the heading label of the record-recovery form on hide.
                KayitKurtar_Frm.Lbl_Baslik.Text = "";
            }

            if (KalemDurum_Frm != null) 
            {
                KalemDurum_Frm.Hide(); 
                // The pen-status form's loop is aborted like the others.
                // Menu_KalemDurumKontrol_Click calls Tekrar_Basla when it is reopened.
                KalemDurum_Frm.Thr_Hab.Abort();
            }

            // The remaining children are only hidden. Their fields, lists and selections survive
            // until the next visit.
            if (GuvenlikNoktasi_Frm != null) GuvenlikNoktasi_Frm.Hide();
            if (GuvenlikGorevli_Frm != null) GuvenlikGorevli_Frm.Hide();
            if (Tur_Frm != null) Tur_Frm.Hide();
            if (Olay_Frm != null) Olay_Frm.Hide();
            if (Sofor_Frm != null) Sofor_Frm.Hide();

            if (GuvenlikGorevliRpr_Frm != null) GuvenlikGorevliRpr_Frm.Hide();
            if (GuvenlikNoktaRpr_Frm != null) GuvenlikNoktaRpr_Frm.Hide();
            if (BolgeRpr_Frm != null) BolgeRpr_Frm.Hide();
            if (BasitRpr_Frm != null) BasitRpr_Frm.Hide();
            if (VardiyaPerformansRpr_Frm != null) VardiyaPerformansRpr_Frm.Hide();
            if (IsletmeBilgileri_Frm != null) IsletmeBilgileri_Frm.Hide();
            if (SoforRpr_Frm != null) SoforRpr_Frm.Hide();
            if (OlayRpr_Frm != null) OlayRpr_Frm.Hide();
            if (Veritabani_Frm != null) Veritabani_Frm.Hide();
            if (TurRpr_Frm != null) TurRpr_Frm.Hide();
        }
        //============================================================
        public void Onizleme_Ac(int Durum)
        {
            // Business details are reread on every preview, so changes made in the
            // business-information form appear in the next report without a restart.
            string Isletme = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='İşletme Adı'", "Value", 0);
            string Adres = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='Adres'", "Value", 0);
            string Telefon = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='Telefon'", "Value", 0);
            string Fax = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='Fax'", "Value", 0);
            string Internet = XMLFile.XML_Deger_Oku("SOLNOTIA.XML", "Text='İnternet'", "Value", 0);

            // Builds the two header strings. For example, name "A" and address "B" give "A - B",
            // and phone "1" with fax "2" gives "Tel : 1 - Fax : 2". With an empty phone and fax
            // "2", the result is " - Fax : 2". The internet value is passed on unchanged.
            if (Adres != "") Isletme = Isletme + " - " + Adres;
            if (Telefon != "") Telefon = "Tel : " + Telefon;
            if (Fax != "") Telefon = Telefon + " - Fax : " + Fax;

            // One preview form is created on the first call and reused for every report code after
            // that.
            if (OnIzleme_Frm == null) { OnIzleme_Frm = new OnizlemeFrm(); }

            // Three discrete parameters named Isletme, Telefon and Internet are bundled into one
            // collection. Every report chosen below receives the same set, so each report layout
            // must declare these three names.
            CrystalDecisions.Shared.ParameterFields Parametreler = new CrystalDecisions.Shared.ParameterFields();

            CrystalDecisions.Shared.ParameterField Parametre_Isletme = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue Deger_Isletme = new CrystalDecisions.Shared.ParameterDiscreteValue();
            Parametre_Isletme.ParameterFieldName = "Isletme";
            Deger_Isletme.Value = Isletme;
            Parametre_Isletme.CurrentValues.Add(Deger_Isletme);
            Parametreler.Add(Parametre_Isletme);

            CrystalDecisions.Shared.ParameterField Parametre_Telefon = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue Deger_Telefon = new CrystalDecisions.Shared.ParameterDiscreteValue();
            Parametre_Telefon.ParameterFieldName = "Telefon";
            Deger_Telefon.Value = Telefon;
            Parametre_Telefon.CurrentValues.Add(Deger_Telefon);
            Parametreler.Add(Parametre_Telefon);

            CrystalDecisions.Shared.ParameterField Parametre_Internet = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue Deger_Internet = new CrystalDecisions.Shared.ParameterDiscreteValue();
            Parametre_Internet.ParameterFieldName = "Internet";
            Deger_Internet.Value = Internet;
            Parametre_Internet.CurrentValues.Add(Deger_Internet);
            Parametreler.Add(Parametre_Internet);

            // The header parameters are attached before the report source is chosen, so they are
            // set whichever report code follows.
            OnIzleme_Frm.CROnizleme.ParameterFieldInfo = Parametreler;

            // The Durum code picks the report layout and its data. There is no code 8, and any
            // code not matched leaves the previous ReportSource on the preview form. Codes 4, 5,
            // 6, 9 and 13 all read KayitListe.Liste_BasitRapor with different layouts.
            if (Durum == 1)
            {
                //Liste Güvenlik Görevlisi
                CRListeGuvenlik Rpr_Liste_Guvenlik = new CRListeGuvenlik();
                // The KayitListe lists must be filled before this call.
                // Menu_GuvensizSaatRpr_Click, for example, runs KayitListe.GuvensizSaatlerRpr
                // before requesting code 10.
                Rpr_Liste_Guvenlik.SetDataSource(KayitListe.Liste_Gorevli);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Liste_Guvenlik;
            }

            if (Durum == 2)
            {
                //Liste Güvenlik Noktası
                CRListeNokta Rpr_Liste_Nokta = new CRListeNokta();
                Rpr_Liste_Nokta.SetDataSource(KayitListe.Liste_Nokta);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Liste_Nokta;
            }

            if (Durum == 3)
            {
                //Liste Şöför
                CRListeSofor Rpr_Liste_Sofor = new CRListeSofor();
                Rpr_Liste_Sofor.SetDataSource(KayitListe.Liste_Sofor);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Liste_Sofor;
            }

            if (Durum == 4)
            {
                //Güvenlik Görevlisi Raporu
                CRGuvenlikGorevliRpr Rpr_Guvenlik = new CRGuvenlikGorevliRpr();
                Rpr_Guvenlik.SetDataSource(KayitListe.Liste_BasitRapor);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Guvenlik;
            }

            if (Durum == 5)
            {
                //Guvenlik Noktası Raporu
                CRGuvenlikNoktasiRpr Rpr_Nokta = new CRGuvenlikNoktasiRpr();
                Rpr_Nokta.SetDataSource(KayitListe.Liste_BasitRapor);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Nokta;
            }

            if (Durum == 6)
            {
                //Şöför Raporu
                CRSoforRpr Rpr_Sofor = new CRSoforRpr();
                Rpr_Sofor.SetDataSource(KayitListe.Liste_BasitRapor);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Sofor;
            }

            if (Durum == 7)
            {
                //Liste Olay
                CRListeOlayListe Rpr_Liste_Olay = new CRListeOlayListe();
                Rpr_Liste_Olay.SetDataSource(KayitListe.Liste_Olay);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Liste_Olay;
            }

            if (Durum == 9)
            {
                //Olay Raporu
                CROlayRpr Rpr_Olay = new CROlayRpr();
                Rpr_Olay.SetDataSource(KayitListe.Liste_BasitRapor);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Olay;
            }

            if (Durum == 10)
            {
                //Guvensiz Saatler
                CRGuvensizSaatlerRpr Rpr_Guvensiz = new CRGuvensizSaatlerRpr();
                // Code 10 is the unsafe-hours report, which reads its own list filled by
                // KayitListe.GuvensizSaatlerRpr.
                Rpr_Guvensiz.SetDataSource(KayitListe.Liste_GuvensizSaatler);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Guvensiz;
            }

            if (Durum == 11)
            {
                //Vardiya Performans Raporu
                CRVardiyaPerformanRpr Rpr_Performans = new CRVardiyaPerformanRpr();
                // Code 11 binds the shift-performance list, and code 12 below binds the
                // tour-report list.
                Rpr_Performans.SetDataSource(KayitListe.Liste_VardiyaPerformans);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Performans;
            }

            if (Durum == 12)
            {
                //Tur Raporu
                CRTurRpr Rpr_Tur = new CRTurRpr();
                Rpr_Tur.SetDataSource(KayitListe.Liste_TurRapor);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Tur;
            }

            if (Durum == 13)
            {
                //Bölge Raporu
                CRBolgeRpr Rpr_Bolge = new CRBolgeRpr();
                Rpr_Bolge.SetDataSource(KayitListe.Liste_BasitRapor);
                OnIzleme_Frm.CROnizleme.ReportSource = Rpr_Bolge;
            }

            // The preview form is placed in the central panel the same way as the menu children,
            // but it is not centred. It keeps whatever position it was given before.
            OnIzleme_Frm.MdiParent = this;
            OnIzleme_Frm.Parent = Pnl_Merkez;
            OnIzleme_Frm.Show();
            // Puts the preview above any child form still visible in the panel. Onizleme_Ac does
            // not call Form_Gizle itself.
            OnIzleme_Frm.BringToFront();
        }
        //============================================================
        private void AnaFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while ComFile reports active communication. This applies to every
            // route: the Exit menu, the window's close box and Alt+F4.
            if (ComFile.Haberlesme_Var)
            {
                MessageBox.Show("Şuan haberleşme var lütfen daha sonra deneyin", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
                return;
            }

            DialogResult Sonuc = MessageBox.Show("Programı kapatmak istediğinize emin misiniz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question ,MessageBoxDefaultButton.Button1);
            // "No" cancels the close. "Yes" closes the port first and then ends the process, which
            // also stops the status loop, since the window closing alone would leave that loop
            // running.
            if (Sonuc == DialogResult.No) e.Cancel = true;
            else { ComFile.Port_Kapat(); Environment.Exit(0); }
        }
        //============================================================
        public void Aciklama_Ekle(string Aciklama)
        {
            // The workers call this too: the list belongs to the window's thread.
            if (InvokeRequired) { Invoke(new Action<string>(Aciklama_Ekle), Aciklama); return; }
            // Newest message first: each one goes to index 0. The same timestamped text goes to
            // the log through KayitListe.Log_Yaz. Both calls build their own timestamp, so the two
            // can differ if the second ticks over between them.
            List_Aciklama.Items.Insert(0, DateTime.Now.ToLongTimeString() + " - " + Aciklama);
            List_Aciklama.Refresh();
            KayitListe.Log_Yaz(DateTime.Now.ToLongTimeString() + " - " + Aciklama);
        }
        //============================================================
        private void Menu_Baglan_Click(object sender, EventArgs e)
        {
            // Pattern shared by the child-form handlers: hide everything, create and place the
            // form once, or show it again, recentre it and ask it to reload. Then the panel's own
            // controls are pushed behind it.
            Form_Gizle();
            if (Baglan_Frm == null)
            {
                Baglan_Frm = new BaglanFrm(this);
                Baglan_Frm.MdiParent = this;
                Baglan_Frm.Parent = Pnl_Merkez;
                // Centres the form in the panel using integer halves. For example, a 950×670 panel
                // and a 400×300 form give Left 475 − 200 = 275 and Top 335 − 150 = 185.
                Baglan_Frm.Left = Pnl_Merkez.Width / 2 - Baglan_Frm.Width / 2;
                Baglan_Frm.Top = Pnl_Merkez.Height / 2 - Baglan_Frm.Height / 2;
                Baglan_Frm.Show();
            }
            else
            {
                // On a later visit, the form is shown first and then recentred, because the panel
                // may have changed size since the form was first placed. Otomatik_Arama then runs
                // the automatic search again.
                Baglan_Frm.Show();
                Baglan_Frm.Left = Pnl_Merkez.Width / 2 - Baglan_Frm.Width / 2;
                Baglan_Frm.Top = Pnl_Merkez.Height / 2 - Baglan_Frm.Height / 2;
                Baglan_Frm.Otomatik_Arama();
            }
            // The logo, the pen picture and the message list share Pnl_Merkez with the child
            // forms. They are sent back so the child form sits above them.
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void ToolBtn_PencereleriKapat_Click(object sender, EventArgs e)
        {
            // The toolbar close button only hides the children. Their instances and data are kept
            // for the next visit.
            Form_Gizle();
        }
        //============================================================
        private void Menu_Cikis_Click(object sender, EventArgs e)
        {
            // Leaves through AnaFrm_FormClosing, which refuses while the device is communicating,
            // asks for confirmation and closes the port.
            Close();
        }
        //============================================================
        private void Menu_GuvenlikNoktasi_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (GuvenlikNoktasi_Frm == null)
            {
                GuvenlikNoktasi_Frm = new GuvenlikNoktasiFrm(this);
                GuvenlikNoktasi_Frm.MdiParent = this;
                GuvenlikNoktasi_Frm.Parent = Pnl_Merkez;
                GuvenlikNoktasi_Frm.Left = Pnl_Merkez.Width / 2 - GuvenlikNoktasi_Frm.Width / 2;
                GuvenlikNoktasi_Frm.Top = Pnl_Merkez.Height / 2 - GuvenlikNoktasi_Frm.Height / 2;
                GuvenlikNoktasi_Frm.Show();
            }
            else
            {
                GuvenlikNoktasi_Frm.Show();
                GuvenlikNoktasi_Frm.Left = Pnl_Merkez.Width / 2 - GuvenlikNoktasi_Frm.Width / 2;
                GuvenlikNoktasi_Frm.Top = Pnl_Merkez.Height / 2 - GuvenlikNoktasi_Frm.Height / 2;
                // Reopening the security-point form calls Guncelle so its data is reloaded rather
                // than shown as it was when hidden.
                GuvenlikNoktasi_Frm.Guncelle();
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_PortAc_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (PortAc_Frm == null)
            {
                PortAc_Frm = new PortAcFrm(this);
                PortAc_Frm.MdiParent = this;
                PortAc_Frm.Parent = Pnl_Merkez;
                PortAc_Frm.Left = Pnl_Merkez.Width / 2 - PortAc_Frm.Width / 2;
                PortAc_Frm.Top = Pnl_Merkez.Height / 2 - PortAc_Frm.Height / 2;
                PortAc_Frm.Show();
            }
            else
            {
                PortAc_Frm.Show();
                PortAc_Frm.Left = Pnl_Merkez.Width / 2 - PortAc_Frm.Width / 2;
                PortAc_Frm.Top = Pnl_Merkez.Height / 2 - PortAc_Frm.Height / 2;
                // On reopen, Port_Listesi lists the available ports again, so ports that appeared
                // or disappeared since the last visit are reflected.
                PortAc_Frm.Port_Listesi();
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_SaatTarihOgret_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (SaatTarihOgret_Frm == null)
            {
                SaatTarihOgret_Frm = new SaatTarihOgretFrm(this);
                SaatTarihOgret_Frm.MdiParent = this;
                SaatTarihOgret_Frm.Parent = Pnl_Merkez;
                SaatTarihOgret_Frm.Left = Pnl_Merkez.Width / 2 - SaatTarihOgret_Frm.Width / 2;
                SaatTarihOgret_Frm.Top = Pnl_Merkez.Height / 2 - SaatTarihOgret_Frm.Height / 2;
                SaatTarihOgret_Frm.Show();
            }
            else
            {
                SaatTarihOgret_Frm.Show();
                SaatTarihOgret_Frm.Left = Pnl_Merkez.Width / 2 - SaatTarihOgret_Frm.Width / 2;
                SaatTarihOgret_Frm.Top = Pnl_Merkez.Height / 2 - SaatTarihOgret_Frm.Height / 2;
                // Pairs with Form_Gizle, which aborted this form's thread and cleared its label
                // when it was hidden.
                SaatTarihOgret_Frm.Tekrar_Basla();
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_KayitSifirla_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (KayitlariSifirla_Frm == null)
            {
                KayitlariSifirla_Frm = new KayitSifirlaFrm(this);
                KayitlariSifirla_Frm.MdiParent = this;
                KayitlariSifirla_Frm.Parent = Pnl_Merkez;
                KayitlariSifirla_Frm.Left = Pnl_Merkez.Width / 2 - KayitlariSifirla_Frm.Width / 2;
                KayitlariSifirla_Frm.Top = Pnl_Merkez.Height / 2 - KayitlariSifirla_Frm.Height / 2;
                KayitlariSifirla_Frm.Show();
            }
            else
            {
                KayitlariSifirla_Frm.Show();
                KayitlariSifirla_Frm.Left = Pnl_Merkez.Width / 2 - KayitlariSifirla_Frm.Width / 2;
                KayitlariSifirla_Frm.Top = Pnl_Merkez.Height / 2 - KayitlariSifirla_Frm.Height / 2;
                // Same pairing as the time form: Form_Gizle stopped it and reset its labels, and
                // Tekrar_Basla resumes it here.
                KayitlariSifirla_Frm.Tekrar_Basla();
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_GuvenlikGorevlisi_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (GuvenlikGorevli_Frm == null)
            {
                GuvenlikGorevli_Frm = new GuvenlikGorevliFrm(this);
                GuvenlikGorevli_Frm.MdiParent = this;
                GuvenlikGorevli_Frm.Parent = Pnl_Merkez;
                GuvenlikGorevli_Frm.Left = Pnl_Merkez.Width / 2 - GuvenlikGorevli_Frm.Width / 2;
                GuvenlikGorevli_Frm.Top = Pnl_Merkez.Height / 2 - GuvenlikGorevli_Frm.Height / 2;
                GuvenlikGorevli_Frm.Show();
            }
            else
            {
                GuvenlikGorevli_Frm.Show();
                GuvenlikGorevli_Frm.Left = Pnl_Merkez.Width / 2 - GuvenlikGorevli_Frm.Width / 2;
                GuvenlikGorevli_Frm.Top = Pnl_Merkez.Height / 2 - GuvenlikGorevli_Frm.Height / 2;
                // The guard form is reloaded through Guncelle on reopen, the same as the
                // security-point form.
                GuvenlikGorevli_Frm.Guncelle();
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_Tur_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (Tur_Frm == null)
            {
                // Built without a reference to this window, unlike most children.
                Tur_Frm = new TurFrm();
                Tur_Frm.MdiParent = this;
                Tur_Frm.Parent = Pnl_Merkez;
                Tur_Frm.Left = Pnl_Merkez.Width / 2 - Tur_Frm.Width / 2;
                Tur_Frm.Top = Pnl_Merkez.Height / 2 - Tur_Frm.Height / 2;
                Tur_Frm.Show();
            }
            else
            {
                // No reload call for the tour form, so it shows the same content it had when
                // hidden.
                Tur_Frm.Show();
                Tur_Frm.Left = Pnl_Merkez.Width / 2 - Tur_Frm.Width / 2;
                Tur_Frm.Top = Pnl_Merkez.Height / 2 - Tur_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_Olay_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (Olay_Frm == null)
            {
                Olay_Frm = new OlayFrm(this);
                Olay_Frm.MdiParent = this;
                Olay_Frm.Parent = Pnl_Merkez;
                Olay_Frm.Left = Pnl_Merkez.Width / 2 - Olay_Frm.Width / 2;
                Olay_Frm.Top = Pnl_Merkez.Height / 2 - Olay_Frm.Height / 2;
                Olay_Frm.Show();
            }
            else
            {
                // The event form is also shown again without a reload call.
                Olay_Frm.Show();
                Olay_Frm.Left = Pnl_Merkez.Width / 2 - Olay_Frm.Width / 2;
                Olay_Frm.Top = Pnl_Merkez.Height / 2 - Olay_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_Sofor_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (Sofor_Frm == null)
            {
                Sofor_Frm = new SoforFrm(this);
                Sofor_Frm.MdiParent = this;
                Sofor_Frm.Parent = Pnl_Merkez;
                Sofor_Frm.Left = Pnl_Merkez.Width / 2 - Sofor_Frm.Width / 2;
                Sofor_Frm.Top = Pnl_Merkez.Height / 2 - Sofor_Frm.Height / 2;
                Sofor_Frm.Show();
            }
            else
            {
                // The driver form reappears as it was left; nothing here reloads it.
                Sofor_Frm.Show();
                Sofor_Frm.Left = Pnl_Merkez.Width / 2 - Sofor_Frm.Width / 2;
                Sofor_Frm.Top = Pnl_Merkez.Height / 2 - Sofor_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_ButonOgret_Click(object sender, EventArgs e)
        {
            // The three button handlers below are reached only through menu and toolbar items that
            // the designer sets as not visible, though their keyboard shortcuts are assigned.
            Form_Gizle();
            if (ButonOgret_Frm == null)
            {
                ButonOgret_Frm = new ButonOgretFrm(this);
                ButonOgret_Frm.MdiParent = this;
                ButonOgret_Frm.Parent = Pnl_Merkez;
                ButonOgret_Frm.Left = Pnl_Merkez.Width / 2 - ButonOgret_Frm.Width / 2;
                ButonOgret_Frm.Top = Pnl_Merkez.Height / 2 - ButonOgret_Frm.Height / 2;
                ButonOgret_Frm.Show();
            }
            else
            {
                ButonOgret_Frm.Show();
                ButonOgret_Frm.Left = Pnl_Merkez.Width / 2 - ButonOgret_Frm.Width / 2;
                ButonOgret_Frm.Top = Pnl_Merkez.Height / 2 - ButonOgret_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_ButonListesi_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (ButonListesi_Frm == null)
            {
                ButonListesi_Frm = new ButonListesiFrm(this);
                ButonListesi_Frm.MdiParent = this;
                ButonListesi_Frm.Parent = Pnl_Merkez;
                ButonListesi_Frm.Left = Pnl_Merkez.Width / 2 - ButonListesi_Frm.Width / 2;
                ButonListesi_Frm.Top = Pnl_Merkez.Height / 2 - ButonListesi_Frm.Height / 2;
                ButonListesi_Frm.Show();
            }
            else
            {
                ButonListesi_Frm.Show();
                ButonListesi_Frm.Left = Pnl_Merkez.Width / 2 - ButonListesi_Frm.Width / 2;
                ButonListesi_Frm.Top = Pnl_Merkez.Height / 2 - ButonListesi_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_ButonBilgisi_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (ButonBilgisi_Frm == null)
            {
                ButonBilgisi_Frm = new ButonBilgisiFrm(this);
                ButonBilgisi_Frm.MdiParent = this;
                ButonBilgisi_Frm.Parent = Pnl_Merkez;
                ButonBilgisi_Frm.Left = Pnl_Merkez.Width / 2 - ButonBilgisi_Frm.Width / 2;
                ButonBilgisi_Frm.Top = Pnl_Merkez.Height / 2 - ButonBilgisi_Frm.Height / 2;
                ButonBilgisi_Frm.Show();
            }
            else
            {
                ButonBilgisi_Frm.Show();
                ButonBilgisi_Frm.Left = Pnl_Merkez.Width / 2 - ButonBilgisi_Frm.Width / 2;
                ButonBilgisi_Frm.Top = Pnl_Merkez.Height / 2 - ButonBilgisi_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_KayitAl_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (KayitAl_Frm == null)
            {
                KayitAl_Frm = new KayitAlFrm(this);
                KayitAl_Frm.MdiParent = this;
                KayitAl_Frm.Parent = Pnl_Merkez;
                KayitAl_Frm.Left = Pnl_Merkez.Width / 2 - KayitAl_Frm.Width / 2;
                KayitAl_Frm.Top = Pnl_Merkez.Height / 2 - KayitAl_Frm.Height / 2;
                KayitAl_Frm.Show();
            }
            else
            {
                // The record-download form reopens without a reload call. Form_Gizle cleared its
                // count label when it was hidden.
                KayitAl_Frm.Show();
                KayitAl_Frm.Left = Pnl_Merkez.Width / 2 - KayitAl_Frm.Width / 2;
                KayitAl_Frm.Top = Pnl_Merkez.Height / 2 - KayitAl_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_KayitKurtar_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (KayitKurtar_Frm == null)
            {
                KayitKurtar_Frm = new KayitKurtarFrm(this);
                KayitKurtar_Frm.MdiParent = this;
                KayitKurtar_Frm.Parent = Pnl_Merkez;
                KayitKurtar_Frm.Left = Pnl_Merkez.Width / 2 - KayitKurtar_Frm.Width / 2;
                KayitKurtar_Frm.Top = Pnl_Merkez.Height / 2 - KayitKurtar_Frm.Height / 2;
                KayitKurtar_Frm.Show();
            }
            else
            {
                // The record-recovery form reopens as it was, apart from the heading that
                // Form_Gizle cleared.
                KayitKurtar_Frm.Show();
                KayitKurtar_Frm.Left = Pnl_Merkez.Width / 2 - KayitKurtar_Frm.Width / 2;
                KayitKurtar_Frm.Top = Pnl_Merkez.Height / 2 - KayitKurtar_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_KalemDurumKontrol_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (KalemDurum_Frm == null)
            {
                KalemDurum_Frm = new KalemDurumFrm(this);
                KalemDurum_Frm.MdiParent = this;
                KalemDurum_Frm.Parent = Pnl_Merkez;
                KalemDurum_Frm.Left = Pnl_Merkez.Width / 2 - KalemDurum_Frm.Width / 2;
                KalemDurum_Frm.Top = Pnl_Merkez.Height / 2 - KalemDurum_Frm.Height / 2;
                KalemDurum_Frm.Show();
            }
            else
            {
                KalemDurum_Frm.Show();
                KalemDurum_Frm.Left = Pnl_Merkez.Width / 2 - KalemDurum_Frm.Width / 2;
                KalemDurum_Frm.Top = Pnl_Merkez.Height / 2 - KalemDurum_Frm.Height / 2;
                // Restarts the pen-status work that Form_Gizle aborted when the form was last
                // hidden.
                KalemDurum_Frm.Tekrar_Basla();
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_IsletmeBilgileri_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (IsletmeBilgileri_Frm == null)
            {
                IsletmeBilgileri_Frm = new IsletmeBilgileriFrm(this);
                IsletmeBilgileri_Frm.MdiParent = this;
                IsletmeBilgileri_Frm.Parent = Pnl_Merkez;
                IsletmeBilgileri_Frm.Left = Pnl_Merkez.Width / 2 - IsletmeBilgileri_Frm.Width / 2;
                IsletmeBilgileri_Frm.Top = Pnl_Merkez.Height / 2 - IsletmeBilgileri_Frm.Height / 2;
                IsletmeBilgileri_Frm.Show();
            }
            else
            {
                IsletmeBilgileri_Frm.Show();
                IsletmeBilgileri_Frm.Left = Pnl_Merkez.Width / 2 - IsletmeBilgileri_Frm.Width / 2;
                IsletmeBilgileri_Frm.Top = Pnl_Merkez.Height / 2 - IsletmeBilgileri_Frm.Height / 2;
                // Bilgileri_Oku rereads the stored business information, so the form shows what is
                // saved rather than unsaved edits from the last visit.
                IsletmeBilgileri_Frm.Bilgileri_Oku();
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_VeriTabani_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (Veritabani_Frm == null)
            {
                // Built without an owner reference, like the tour and simple-report forms.
                Veritabani_Frm = new VeriTabaniFrm();
                Veritabani_Frm.MdiParent = this;
                Veritabani_Frm.Parent = Pnl_Merkez;
                Veritabani_Frm.Left = Pnl_Merkez.Width / 2 - Veritabani_Frm.Width / 2;
                Veritabani_Frm.Top = Pnl_Merkez.Height / 2 - Veritabani_Frm.Height / 2;
                Veritabani_Frm.Show();
            }
            else
            {
                Veritabani_Frm.Show();
                Veritabani_Frm.Left = Pnl_Merkez.Width / 2 - Veritabani_Frm.Width / 2;
                Veritabani_Frm.Top = Pnl_Merkez.Height / 2 - Veritabani_Frm.Height / 2;
                // Reloads the stored database settings on every later visit.
                Veritabani_Frm.Bilgileri_Oku();
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_BasitRapor_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (BasitRpr_Frm == null)
            {
                // The simple-report form takes no owner reference.
                BasitRpr_Frm = new BasitRprFrm();
                BasitRpr_Frm.MdiParent = this;
                BasitRpr_Frm.Parent = Pnl_Merkez;
                BasitRpr_Frm.Left = Pnl_Merkez.Width / 2 - BasitRpr_Frm.Width / 2;
                BasitRpr_Frm.Top = Pnl_Merkez.Height / 2 - BasitRpr_Frm.Height / 2;
                BasitRpr_Frm.Show();
            }
            else
            {
                // Report forms reopen without a reload, keeping their filters from the last visit.
                // The handlers for the other report forms below follow the same pattern.
                BasitRpr_Frm.Show();
                BasitRpr_Frm.Left = Pnl_Merkez.Width / 2 - BasitRpr_Frm.Width / 2;
                BasitRpr_Frm.Top = Pnl_Merkez.Height / 2 - BasitRpr_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_GuvenlikGorevliRpr_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (GuvenlikGorevliRpr_Frm == null)
            {
                GuvenlikGorevliRpr_Frm = new GuvenlikGorevliRprFrm(this);
                GuvenlikGorevliRpr_Frm.MdiParent = this;
                GuvenlikGorevliRpr_Frm.Parent = Pnl_Merkez;
                GuvenlikGorevliRpr_Frm.Left = Pnl_Merkez.Width / 2 - GuvenlikGorevliRpr_Frm.Width / 2;
                GuvenlikGorevliRpr_Frm.Top = Pnl_Merkez.Height / 2 - GuvenlikGorevliRpr_Frm.Height / 2;
                GuvenlikGorevliRpr_Frm.Show();
            }
            else
            {
                GuvenlikGorevliRpr_Frm.Show();
                GuvenlikGorevliRpr_Frm.Left = Pnl_Merkez.Width / 2 - GuvenlikGorevliRpr_Frm.Width / 2;
                GuvenlikGorevliRpr_Frm.Top = Pnl_Merkez.Height / 2 - GuvenlikGorevliRpr_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_VardiyaPerformansRpr_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (VardiyaPerformansRpr_Frm == null)
            {
                VardiyaPerformansRpr_Frm = new VardiyaPerformansRprFrm(this);
                VardiyaPerformansRpr_Frm.MdiParent = this;
                VardiyaPerformansRpr_Frm.Parent = Pnl_Merkez;
                VardiyaPerformansRpr_Frm.Left = Pnl_Merkez.Width / 2 - VardiyaPerformansRpr_Frm.Width / 2;
                VardiyaPerformansRpr_Frm.Top = Pnl_Merkez.Height / 2 - VardiyaPerformansRpr_Frm.Height / 2;
                VardiyaPerformansRpr_Frm.Show();
            }
            else
            {
                VardiyaPerformansRpr_Frm.Show();
                VardiyaPerformansRpr_Frm.Left = Pnl_Merkez.Width / 2 - VardiyaPerformansRpr_Frm.Width / 2;
                VardiyaPerformansRpr_Frm.Top = Pnl_Merkez.Height / 2 - VardiyaPerformansRpr_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_GuvenlikNoktasiRpr_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (GuvenlikNoktaRpr_Frm == null)
            {
                GuvenlikNoktaRpr_Frm = new GuvenlikNoktaRprFrm(this);
                GuvenlikNoktaRpr_Frm.MdiParent = this;
                GuvenlikNoktaRpr_Frm.Parent = Pnl_Merkez;
                GuvenlikNoktaRpr_Frm.Left = Pnl_Merkez.Width / 2 - GuvenlikNoktaRpr_Frm.Width / 2;
                GuvenlikNoktaRpr_Frm.Top = Pnl_Merkez.Height / 2 - GuvenlikNoktaRpr_Frm.Height / 2;
                GuvenlikNoktaRpr_Frm.Show();
            }
            else
            {
                GuvenlikNoktaRpr_Frm.Show();
                GuvenlikNoktaRpr_Frm.Left = Pnl_Merkez.Width / 2 - GuvenlikNoktaRpr_Frm.Width / 2;
                GuvenlikNoktaRpr_Frm.Top = Pnl_Merkez.Height / 2 - GuvenlikNoktaRpr_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_BolgeRaporu_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (BolgeRpr_Frm == null)
            {
                BolgeRpr_Frm = new BolgeRprFrm(this);
                BolgeRpr_Frm.MdiParent = this;
                BolgeRpr_Frm.Parent = Pnl_Merkez;
                BolgeRpr_Frm.Left = Pnl_Merkez.Width / 2 - BolgeRpr_Frm.Width / 2;
                BolgeRpr_Frm.Top = Pnl_Merkez.Height / 2 - BolgeRpr_Frm.Height / 2;
                BolgeRpr_Frm.Show();
            }
            else
            {
                BolgeRpr_Frm.Show();
                BolgeRpr_Frm.Left = Pnl_Merkez.Width / 2 - BolgeRpr_Frm.Width / 2;
                BolgeRpr_Frm.Top = Pnl_Merkez.Height / 2 - BolgeRpr_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_OlayRpr_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (OlayRpr_Frm == null)
            {
                OlayRpr_Frm = new OlayRprFrm(this);
                OlayRpr_Frm.MdiParent = this;
                OlayRpr_Frm.Parent = Pnl_Merkez;
                OlayRpr_Frm.Left = Pnl_Merkez.Width / 2 - OlayRpr_Frm.Width / 2;
                OlayRpr_Frm.Top = Pnl_Merkez.Height / 2 - OlayRpr_Frm.Height / 2;
                OlayRpr_Frm.Show();
            }
            else
            {
                OlayRpr_Frm.Show();
                OlayRpr_Frm.Left = Pnl_Merkez.Width / 2 - OlayRpr_Frm.Width / 2;
                OlayRpr_Frm.Top = Pnl_Merkez.Height / 2 - OlayRpr_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_SoforRpr_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (SoforRpr_Frm == null)
            {
                SoforRpr_Frm = new SoforRprFrm(this);
                SoforRpr_Frm.MdiParent = this;
                SoforRpr_Frm.Parent = Pnl_Merkez;
                SoforRpr_Frm.Left = Pnl_Merkez.Width / 2 - SoforRpr_Frm.Width / 2;
                SoforRpr_Frm.Top = Pnl_Merkez.Height / 2 - SoforRpr_Frm.Height / 2;
                SoforRpr_Frm.Show();
            }
            else
            {
                SoforRpr_Frm.Show();
                SoforRpr_Frm.Left = Pnl_Merkez.Width / 2 - SoforRpr_Frm.Width / 2;
                SoforRpr_Frm.Top = Pnl_Merkez.Height / 2 - SoforRpr_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_GuvensizSaatRpr_Click(object sender, EventArgs e)
        {            
            // Unlike the other report handlers, this one neither hides the children nor opens a
            // filter form. It fills the unsafe-hours list, and Onizleme_Ac(10) brings the preview
            // to the front over whatever is open.
            KayitListe.GuvensizSaatlerRpr();
            Onizleme_Ac(10);
        }
        //============================================================
        private void Menu_TurRpr_Click(object sender, EventArgs e)
        {
            Form_Gizle();
            if (TurRpr_Frm == null)
            {
                TurRpr_Frm = new TurRprFrm(this);
                TurRpr_Frm.MdiParent = this;
                TurRpr_Frm.Parent = Pnl_Merkez;
                TurRpr_Frm.Left = Pnl_Merkez.Width / 2 - TurRpr_Frm.Width / 2;
                TurRpr_Frm.Top = Pnl_Merkez.Height / 2 - TurRpr_Frm.Height / 2;
                TurRpr_Frm.Show();
            }
            else
            {
                TurRpr_Frm.Show();
                TurRpr_Frm.Left = Pnl_Merkez.Width / 2 - TurRpr_Frm.Width / 2;
                TurRpr_Frm.Top = Pnl_Merkez.Height / 2 - TurRpr_Frm.Height / 2;
            }
            Img_Logo.SendToBack();
            Img_Kalem.SendToBack();
            List_Aciklama.SendToBack();
        }
        //============================================================
        private void Menu_KurulumSihirbazi_Click(object sender, EventArgs e)
        {
            DialogResult Sonuc = MessageBox.Show("Kurulum sihirbazını kullanmak istiyor musunuz?", "Dikkat", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (Sonuc == DialogResult.No) return;

            // Only sets the flag. The constructor reads it on the next start and runs the wizard
            // then, which is why the message asks for a restart.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "1");
            MessageBox.Show("Kurulum sihirbazını kullanmak için programı yeniden başlatın..", "Kurulum Sihirbazı", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //============================================================
        private void Menu_SolnotiaHakkinda_Click(object sender, EventArgs e)
        {
            // A new about box is created for each click and shown modally. It is not kept in a
            // field like the child forms.
            SOLNOTIAHakkindaFrm Hakkinda_Frm = new SOLNOTIAHakkindaFrm();
            Hakkinda_Frm.ShowDialog();
        }
        //============================================================
        private void AnaFrm_Load(object sender, EventArgs e)
        {

        }
        //============================================================
    }
}
