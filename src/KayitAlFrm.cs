/*
 * Reads every record held by the device behind ComFile on a worker thread and inserts each new one
 * into the KAYITLAR table through VT, showing progress in the form's labels and bar. A button
 * click fills the KayitListe lists and then starts ThrFunc_KayitAl, whose control updates all go
 * through Ana_Frm.Invoke so they run on the main window's thread. ComFile.Haberlesme_Var is set
 * before reading and cleared on each return after that. When reading finishes, the user is asked
 * whether to erase the device's records; unless they answer No, the erase is tried and the device
 * clock is written with the current time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace EVMETO
{
    public class KayitAlFrm : Form
    {
        private Button Btn_KayitAl;
        private Panel Pnl_OtoArama;
        private ProgressBar Progres;
        private Panel Pnl_Baslik;
        private Label Lbl_Baslik;
        public Label Lbl_Sayi;
        /// <summary>
        /// Owner window: its Invoke carries the worker's control updates and message boxes, and its
        /// Aciklama_Ekle receives the log lines.
        /// </summary>
        private readonly AnaFrm Ana_Frm = null;
        /// <summary>
        /// The running download, checked by the click handler so a second click doesn't start a
        /// second worker.
        /// </summary>
        private Thread Thr_Func = null;
        private IContainer components = null;

        public KayitAlFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();

            Ana_Frm = _AnaFrm;
        }

        /// <summary>
        /// Only the exact failure text from ComFile.Port_Ac counts as failure; any other result is
        /// treated as an open port.
        /// </summary>
        private Boolean Port_Ac()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                // Called by the worker: the box is shown on the main window's thread.
                Ana_Frm.Invoke(new MethodInvoker(delegate { MessageBox.Show("Port Açılamadı", "Dikkat",
                                MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null stays null, which the string concatenation in the inserts turns into
        /// empty text.
        /// </summary>
        private static string Sql_Metin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        private void Btn_KayitAl_Click(object sender, EventArgs e)
        {
            // A click during a download is ignored: the download owns the reader.
            if (Thr_Func != null && Thr_Func.IsAlive) return;
            // The lists for types 1, 2, 3, 4 and 6 are filled on the click's thread before the
            // worker starts, so the worker's KayitListe lookups come after these calls finish.
            KayitListe.Liste_Doldur(1);
            KayitListe.Liste_Doldur(2);
            KayitListe.Liste_Doldur(3);
            KayitListe.Liste_Doldur(4);
            KayitListe.Liste_Doldur(6);

            Thr_Func = new Thread(ThrFunc_KayitAl);
            Thr_Func.Start();
        }

        public void ThrFunc_KayitAl()
        {
            // Card ID and formatted time of the previous stored record; both start empty so the
            // first record is never treated as a repeat.
            string str_Eski_ID = "";
            string str_Eski_Tarih = "";

            Boolean Sofor_Modu = false;
            string str_Guvenlik;
            string str_Isim;
            string str_Tarih;
            string str_Bolge;


            if (!Port_Ac()) return;

            ComFile.Haberlesme_Var = true;

            // The worker changes the controls on the main window's thread.
            Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Baslik.Text = "Kayıtlar Alınıyor"; }));

            str_Guvenlik = "Güvenlik Belirsiz";

            int say = 0;
            int hatasay = 0;

            // Only -1 counts as a failed count read; a count of 0 skips the loop and goes straight
            // to the summary and the erase prompt.
            int toplamkayit = ComFile.Kayit_Sayisi_Oku();
            if (toplamkayit == -1)
            {
                Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Baslik.Text = "Kayıt Sayısı Okunamadı"; }));
                ComFile.Haberlesme_Var = false;
                return;
            }

            Ana_Frm.Invoke(new MethodInvoker(delegate { Progres.Maximum = toplamkayit; }));
            for (int i = 1; i <= toplamkayit; i++)
            {
                // Invoke waits for the main thread, so the label shows record i before its read
                // starts.
                Ana_Frm.Invoke(new MethodInvoker(delegate
                {
                    Lbl_Sayi.Text = i + " / " + toplamkayit;
                    Refresh();
                }));
                Thread.Sleep(20);

                string str_Result = "";
                Boolean ilk_Deneme = false;
                // Each pass reads once, then after Uyandir(2) and a 150 ms wait reads again.
                // hatasay counts failed passes and is reset only after a first-try success, so the
                // sixth failed pass in a row ends the download, e.g. hatasay goes 0 to 5 over five
                // passes and the sixth returns.
                while (true)
                {
                    str_Result = ComFile.Kayitlari_Al(i);
                    if (str_Result != "Okunamadı")
                    {
                        ilk_Deneme = true;
                        break;
                    }
                    ComFile.Uyandir(2);
                    Thread.Sleep(150);
                    str_Result = ComFile.Kayitlari_Al(i);
                    if (str_Result != "Okunamadı") break;
                    // This exit reports the count stored so far and skips the erase prompt and the
                    // clock write.
                    if (hatasay == 5)
                    {
                        ComFile.Uyandir(2);
                        Thread.Sleep(150);
                        hatasay = 0;
                        Ana_Frm.Aciklama_Ekle("Haberleşme Hatası - Tekrar Deneyin");
                        Ana_Frm.Invoke(new MethodInvoker(delegate
                        {
                            Progres.Value = 0;
                            Lbl_Sayi.Text = toplamkayit + " kayıttan " + say + " adet kayıt aktarıldı";
                        }));
                        Ana_Frm.Aciklama_Ekle(toplamkayit + " kayıttan " + say + " adet kayıt aktarıldı");
                        Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Baslik.Text = "Kayıt Al"; }));
                        ComFile.Haberlesme_Var = false;
                        return;
                    }
                    else hatasay++;
                }

                // Joins the date and time strings ComFile holds after the read and parses them
                // with the current culture; str_Tarih is that value formatted back in the same
                // culture.
                DateTime dt_Tarih = Convert.ToDateTime(ComFile.Okunan_Tarih + " " + ComFile.Okunan_Saat);
                str_Tarih = dt_Tarih.ToString();

                str_Isim = KayitListe.ID_Bul(ComFile.Okunan_Kart_ID);
                str_Bolge = KayitListe.Bolge_Bul(ComFile.Okunan_Kart_ID);
                // Only Tip 1 and 3 set Sofor_Modu and str_Guvenlik. Other types keep the previous
                // record's values, starting from false and "Güvenlik Belirsiz".
                if (KayitListe.Tip == 1)
                {
                    Sofor_Modu = false;
                    str_Guvenlik = str_Isim;
                }
                if (KayitListe.Tip == 3)
                {
                    Sofor_Modu = true;
                    str_Guvenlik = str_Isim;
                }

                Ana_Frm.Aciklama_Ekle(KayitListe.ID_Bul(ComFile.Okunan_Kart_ID) + " - " + str_Tarih);
                // A Tip 2 record is stored as 4 once a Tip 3 record has set Sofor_Modu.
                if (Sofor_Modu)
                {
                    if (KayitListe.Tip == 2)
                        KayitListe.Tip = 4;
                }
                // Only a record matching the one just before it in both card ID and formatted time
                // is skipped; an identical pair separated by another record is inserted twice.
                if (!(str_Eski_Tarih == str_Tarih && str_Eski_ID == ComFile.Okunan_Kart_ID))
                {
                    // The columns are card ID, time, str_Guvenlik, name, Tip and region;
                    // BaglantiTipi chooses whether the time is written as culture text or in the
                    // sortable yyyy-MM-ddTHH:mm:ss form.
                    if (VT.BaglantiTipi)
                    {
                        // A failed insert jumps to the next record, so it is not counted, doesn't
                        // become the previous record, and the bar does not advance.
                        if (!VT.Uygula("INSERT INTO KAYITLAR VALUES ('" + Sql_Metin(ComFile.Okunan_Kart_ID) + "','" + str_Tarih + "', '" + Sql_Metin(str_Guvenlik) + "', '" + Sql_Metin(str_Isim) + "'," + KayitListe.Tip.ToString() + ", '" + Sql_Metin(str_Bolge) + "')")) continue;
                    }
                    else
                    {
                        if (!VT.Uygula("INSERT INTO KAYITLAR VALUES ('" + Sql_Metin(ComFile.Okunan_Kart_ID) + "','" + string.Format("{0:s}", dt_Tarih) + "', '" + Sql_Metin(str_Guvenlik) + "', '" + Sql_Metin(str_Isim) + "'," + KayitListe.Tip.ToString() + ", '" + Sql_Metin(str_Bolge) + "')")) continue;
                    }
                    say++;
                }

                //Eski verileri tutar!
                str_Eski_ID = ComFile.Okunan_Kart_ID;
                str_Eski_Tarih = str_Tarih;

                // A record that needed the second read leaves hatasay as it was, so failures add
                // up across such records.
                if (ilk_Deneme)
                    hatasay = 0;
                Ana_Frm.Invoke(new MethodInvoker(delegate { Progres.Value += 1; }));
            }
            // With 120 records and 2 not inserted, the label reads "120 kayıttan 118 adet kayıt
            // aktarıldı".
            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                Progres.Value = 0;
                Lbl_Sayi.Text = toplamkayit + " kayıttan " + say + " adet kayıt aktarıldı";
            }));
            Ana_Frm.Aciklama_Ekle(toplamkayit + " kayıttan " + say + " adet kayıt aktarıldı");
            Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Baslik.Text = "Kayıt Al"; }));

            ComFile.Haberlesme_Var = false;

            // The prompts are shown on the main window's thread; the hidden TopMost owner keeps
            // each one above other windows and is released after it.
            DialogResult result = (DialogResult)Ana_Frm.Invoke(new Func<DialogResult>(delegate
            {
                Form frmTop = new Form();
                frmTop.TopMost = true;
                DialogResult Cevap = MessageBox.Show(frmTop, "Kalem Üzerindeki Kayıtları Silmek İster misiniz?", "Kayıt Sil",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                frmTop.Dispose();
                return Cevap;
            }));
            // Only No stops here; any other answer goes on to the erase.
            if (result == DialogResult.No) return;

            // The erase result only picks which box is shown; the clock is written either way.
            if (ComFile.Kayitlari_Sil())
            {
                Ana_Frm.Invoke(new MethodInvoker(delegate
                {
                    Form frmTop = new Form();
                    frmTop.TopMost = true;
                    MessageBox.Show(frmTop, "Tüm Kayıtları Silindi", "Dikkat",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    frmTop.Dispose();
                }));
            }
            else
            {
                Ana_Frm.Invoke(new MethodInvoker(delegate
                {
                    Form frmTop = new Form();
                    frmTop.TopMost = true;
                    MessageBox.Show(frmTop, "Kayıtlar Silinemedi", "Dikkat",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    frmTop.Dispose();
                }));
            }
            Func_SaatYaz();
        }

        /// <summary>
        /// Builds the current time with seconds forced to zero, e.g. a short time of 14:37 becomes
        /// 14:37:00; if the joined text doesn't parse, the method returns without writing the
        /// clock.
        /// </summary>
        private void Func_SaatYaz()
        {
            DateTime time;
            try
            {
                time = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + ":00");
            }
            catch
            {
                return;
            }

            // The flag is raised only for the duration of the clock write.
            ComFile.Haberlesme_Var = true;
            ComFile.Saat_Yaz(time);
            ComFile.Haberlesme_Var = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a borderless 386 by 135 form: a title panel across the top, the button in the
        /// middle, and the progress bar along the bottom edge with the count label just above it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KayitAlFrm));
            this.Btn_KayitAl = new Button();
            this.Pnl_OtoArama = new Panel();
            this.Lbl_Sayi = new Label();
            this.Progres = new ProgressBar();
            this.Pnl_Baslik = new Panel();
            this.Lbl_Baslik = new Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_KayitAl
            // 
            this.Btn_KayitAl.Anchor = AnchorStyles.None;
            this.Btn_KayitAl.Cursor = Cursors.Hand;
            this.Btn_KayitAl.FlatStyle = FlatStyle.Popup;
            this.Btn_KayitAl.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Btn_KayitAl.Image = ((Image)(resources.GetObject("Btn_KayitAl.Image")));
            this.Btn_KayitAl.Location = new Point(121, 60);
            this.Btn_KayitAl.Name = "Btn_KayitAl";
            this.Btn_KayitAl.Size = new Size(146, 36);
            this.Btn_KayitAl.TabIndex = 7;
            this.Btn_KayitAl.Text = "Kayıt Al";
            this.Btn_KayitAl.TextAlign = ContentAlignment.MiddleRight;
            this.Btn_KayitAl.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_KayitAl.UseVisualStyleBackColor = true;
            this.Btn_KayitAl.Click += new EventHandler(this.Btn_KayitAl_Click);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = Color.FromArgb(154, 192, 201);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Sayi);
            this.Pnl_OtoArama.Controls.Add(this.Btn_KayitAl);
            this.Pnl_OtoArama.Controls.Add(this.Progres);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Dock = DockStyle.Fill;
            this.Pnl_OtoArama.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new Size(386, 135);
            this.Pnl_OtoArama.TabIndex = 20;
            // 
            // Lbl_Sayi
            // 
            this.Lbl_Sayi.Dock = DockStyle.Bottom;
            this.Lbl_Sayi.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Sayi.ForeColor = Color.DimGray;
            this.Lbl_Sayi.Location = new Point(0, 108);
            this.Lbl_Sayi.Name = "Lbl_Sayi";
            this.Lbl_Sayi.Size = new Size(386, 17);
            this.Lbl_Sayi.TabIndex = 22;
            this.Lbl_Sayi.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Progres
            // 
            this.Progres.Dock = DockStyle.Bottom;
            this.Progres.Location = new Point(0, 125);
            this.Progres.Name = "Progres";
            this.Progres.Size = new Size(386, 10);
            this.Progres.TabIndex = 20;
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = Color.FromArgb(134, 179, 234);
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = DockStyle.Top;
            this.Pnl_Baslik.Location = new Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new Size(386, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = DockStyle.Fill;
            this.Lbl_Baslik.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = Color.White;
            this.Lbl_Baslik.Location = new Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new Size(386, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Kayıtları Al";
            this.Lbl_Baslik.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // KayitAlFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(140, 170, 191);
            this.ClientSize = new Size(386, 135);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "KayitAlFrm";
            this.Text = "KayitAlFrm";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
