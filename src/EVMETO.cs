/*
 * Scans the serial ports for a communication cradle and runs one wizard step that teaches IDs
 * through ComFile. BaglanFrm starts a worker on construction that opens each port at 19200 baud,
 * 8N1, sends one byte and takes a single reply byte of 1 as the cradle. The first hit goes into
 * GND.xml under 'Port Name', and the main form's Form_Gizle is then called. Sihirbaz_7_Frm builds
 * one ID list from four KayitListe lists and sends each entry with its position as a slot number,
 * counting successes. Both workers change controls only through Invoke onto the window thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Threading;
using System.IO.Ports;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Timers;
using System.Collections.Generic;

namespace EVMETO
{
	public class BaglanFrm : Form			//Otomatik Haberleşme Yuvası Tarama Formu
	{		
		#region Değişkenler

		/// <summary>
		/// Holds the string returned by XMLFile.XML_Deger_Yaz; the scan compares it with two error
		/// texts.
		/// </summary>
		private string Aciklama;
		private System.Windows.Forms.Label		Lbl_Port;
		private System.Windows.Forms.Button		Btn_Iptal;
		private System.Windows.Forms.Panel      Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.ProgressBar Bar;

		//Threadler

		private Thread					Thr_Func_Arama	            = null;

		//Com Portu İle İlgili Değişkenler

		private SerialPort				Port		                = new SerialPort();

		/// <summary>
		/// One-byte buffers shared by Port_Yaz and Port_Oku; ThrFunc_Arama sets them before
		/// probing, sending 1 and clearing the reply to 0.
		/// </summary>
		private byte[]					Buf_Yaz							= new byte[1];
		private byte[]					Buf_Oku							= new byte[1];

		private AnaFrm					Ana_Frm							= null;
		/// <summary>
		/// Port names copied from SerialPort.GetPortNames at the start of each scan; the loop index
		/// into it is also used inside the Invoke delegates, which run before the loop moves on.
		/// </summary>
		private ArrayList				Port_Liste						= new ArrayList();

        private System.ComponentModel.IContainer components = null;

		#endregion

		#region Form Kodları

		/// <summary>
		/// The scan starts as soon as the form is built, so the first search runs without any
		/// click.
		/// </summary>
		public BaglanFrm(AnaFrm _AnaFrm)
		{
			InitializeComponent();

			Ana_Frm	= _AnaFrm;

			Thr_Func_Arama			= new Thread(new ThreadStart(ThrFunc_Arama));
			Thr_Func_Arama.Start();
		}

		#endregion

        #region Port Fonksiyonları

		/// <summary>
		/// Returns false without touching the port when it is already open, so the name can't be
		/// changed under an open connection. A failed Open is also reported as false rather than
		/// thrown.
		/// </summary>
		private bool Port_Ac(string Port_Adi)
		{
			if(Port.IsOpen != true)
			{
				Port.PortName	    = Port_Adi;
				Port.BaudRate	    = 19200;
				Port.DataBits	    = 8;
				Port.Parity			= Parity.None;
				Port.StopBits		= StopBits.One;
				Port.RtsEnable	    = false;
                Port.DtrEnable      = true;
				// A silent port makes the read give up after 300 ms, which bounds how long each
				// probe waits.
				Port.ReadTimeout	= 300;
				Port.WriteTimeout	= 300;

				try
				{
					Port.Open();
				}

				catch(Exception)
				{
					return false;
				}

				return true;
			}

			else
			{
				return false;
			}
		}

		/// <summary>
		/// Reports false both when the port was already closed and when Close throws, so callers
		/// here ignore the result.
		/// </summary>
		private bool Port_Kapat()
		{
			if(Port.IsOpen == true)
			{
				try
				{
					Port.Close();
				}

				catch(Exception)
				{
					return false;
				}

				return true;
			}

			else
			{
				return false;
			}
		}

		private bool Port_Yaz()
		{
			if(Port.IsOpen == true)
			{
				// Both buffers are emptied first, so stale bytes from an earlier probe can't be
				// read as this port's reply.
				Port.DiscardOutBuffer();
				Port.DiscardInBuffer();

				try
				{
					Port.Write(Buf_Yaz,0,1);
					return true;
				}

				catch
				{
					return false;
				}
			}

			else
			{
				return false;
			}
		}

		/// <summary>
		/// Reads what the cradle sent after Port_Yaz, which may already be waiting in the buffer.
		/// </summary>
		private bool Port_Oku()
		{
			if(Port.IsOpen == true)
			{
				try
				{
					// On timeout ReadByte throws and the method returns false; only a byte that
					// arrives within 300 ms counts.
					Buf_Oku[0]	= (byte)Port.ReadByte();
					return true;
				}

				catch
				{
					return false;
				}
			}

			else
			{
				return false;
			}
		}

        #endregion

        #region Thread Fonksiyonları

		/// <summary>
		/// Runs on its own thread. Each port costs a 500 ms pause plus up to a 300 ms read wait:
		/// with 3 ports and no cradle the scan takes about 2.4 s. It stops at the first port that
		/// answers 1.
		/// </summary>
		public void ThrFunc_Arama()
		{
			Port_Liste.Clear();

			string[] Liste = SerialPort.GetPortNames();

			foreach (string Port_Adi in Liste)
			{
				Port_Liste.Add(Port_Adi);
			}

			// With no ports the warning is shown, the maximum becomes 0 and the loop below does
			// not run.
			if(Port_Liste.Count==0) Ana_Frm.Invoke(new MethodInvoker(delegate { MessageBox.Show("Port Bulunamadı..","Dikkat",MessageBoxButtons.OK,MessageBoxIcon.Error); }));

            // One step per port, so the last port brings the value to the maximum. With 3 ports
            // the value goes 1, 2, 3. The controls belong to the main window's thread, so the
            // scan changes them there.
            Ana_Frm.Invoke(new MethodInvoker(delegate { Bar.Maximum = Port_Liste.Count; }));

			// The probes use this form's own SerialPort; ComFile's port is closed before they
			// start.
			ComFile.Port_Kapat();

            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                Bar.Value      = 0;
                Bar.Visible    = true;

                Lbl_Baslik.Text = "Kalem Aranıyor..";
                Btn_Iptal.Text  = "İptal";
            }));

			// The byte sent is 1 and the expected reply is 1; the reply buffer is cleared so an
			// old 1 can't pass the check.
			Buf_Yaz[0]	= 1;
			Buf_Oku[0]	= 0;

			int i;

			for(i=0;i<Port_Liste.Count;i++)
			{
                Ana_Frm.Invoke(new MethodInvoker(delegate
                {
                    Bar.Value = Bar.Value + 1;

                    Lbl_Port.Text	= Port_Liste[i].ToString() + " Aranıyor";

                    this.Refresh();
                }));

                Thread.Sleep(500);

                string Port_Adi  = Port_Liste[i].ToString();

                // Any failed step closes the port and moves to the next name, so the port is never
                // left open between probes.
                if(!Port_Ac(Port_Adi)) continue;
                if (!Port_Yaz())                   {Port_Kapat();continue;}
                if (!Port_Oku())                   {Port_Kapat();continue;}
                if(Buf_Oku[0] != 1)                {Port_Kapat();continue;}

                Port_Kapat();

                Ana_Frm.Invoke(new MethodInvoker(delegate { Lbl_Port.Text = "Haberleşme yuvası " + Port_Liste[i].ToString() + " Üzerinde Bulundu"; }));
                Ana_Frm.Aciklama_Ekle("Haberleşme yuvası " + Port_Liste[i].ToString() + " Üzerinde Bulundu");

                // On a hit the name is written to GND.xml. Only the two error texts below raise a
                // warning; any other return is taken as success.
                Aciklama = XMLFile.XML_Deger_Yaz("GND.xml", "Text='Port Name'", "Value", Port_Liste[i].ToString());
                if (Aciklama == "Dosya Bulunamadı") { Ana_Frm.Invoke(new MethodInvoker(delegate { MessageBox.Show("'GND.xml' dosyası bulunamadı..\nLütfen dosyanın çalışma dizininde olduğundan emin olun", "Dosya Bulunamıyor", MessageBoxButtons.OK, MessageBoxIcon.Warning); })); }
                else if (Aciklama == "Kayıt Bulunamadı") { Ana_Frm.Invoke(new MethodInvoker(delegate { MessageBox.Show("'GND.xml' dosyası arızalı, kayıt yapılamıyor..", "Dosya Hatası", MessageBoxButtons.OK, MessageBoxIcon.Warning); })); }
                // The loop stops at the first cradle even if the XML write failed, so later ports
                // are not probed.
                break;
			}

            Ana_Frm.Invoke(new MethodInvoker(delegate
            {
                // Found or not is decided by whether the label contains "Bulundu", which only the
                // success branch writes. With no ports the label keeps its text from before the
                // scan.
                if (Lbl_Port.Text.IndexOf("Bulundu") == -1) { Lbl_Port.Text = "Haberleşme yuvası bulunamadı"; Ana_Frm.Aciklama_Ekle("Haberleşme yuvası bulunamadı"); }
                // Form_Gizle hides forms, which must happen on the window's own thread (under Mono
                // a form hidden from another thread waits for it forever).
                else                                                    Ana_Frm.Form_Gizle();

                Btn_Iptal.Text  = "Tekrar Dene";
                Lbl_Baslik.Text = "Otomatik Arama";
                Bar.Visible     = false;
            }));
		}
        
		#endregion

        #region Bağlan Form Fonksiyonları

		/// <summary>
		/// The button text is the state: "İptal" while a scan runs, "Tekrar Dene" when idle. An
		/// exception from Abort, Join or close is swallowed and leaves the text as it was.
		/// </summary>
		private void Btn_Iptal_Click(object sender, EventArgs e)
		{
			if(Btn_Iptal.Text=="İptal")
			{
				try
				{
					Thr_Func_Arama.Abort();
					// The scan may have stopped with the port open, which would make every later
					// scan skip it.
					Thr_Func_Arama.Join();
					Port_Kapat();
				
					Btn_Iptal.Text	    = "Tekrar Dene";
                    Bar.Visible         = false;
				}

				catch
				{}
			}

			else
			{
				// Starts a new scan and replaces the thread reference, so a later cancel aborts
				// only this one.
				Thr_Func_Arama			= new Thread(new ThreadStart(ThrFunc_Arama));
				Thr_Func_Arama.Start();

				Btn_Iptal.Text	        = "İptal";
                Lbl_Baslik.Text         = "Kalem Aranıyor..";
			}
		}
        
        /// <summary>
        /// Starts another scan on a new thread, replacing Thr_Func_Arama the same way the retry
        /// button does.
        /// </summary>
        public void Otomatik_Arama()
        {
            Thr_Func_Arama = new Thread(new ThreadStart(ThrFunc_Arama));
            Thr_Func_Arama.Start();
        }

		#endregion        

        #region Windows Form Designer generated code

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Btn_Iptal starts as "İptal", which matches the scan the constructor starts right after
        /// this.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaglanFrm));
            this.Lbl_Port = new System.Windows.Forms.Label();
            this.Btn_Iptal = new System.Windows.Forms.Button();
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Bar = new System.Windows.Forms.ProgressBar();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Port
            // 
            this.Lbl_Port.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lbl_Port.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Port.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_Port.Location = new System.Drawing.Point(0, 38);
            this.Lbl_Port.Name = "Lbl_Port";
            this.Lbl_Port.Size = new System.Drawing.Size(356, 44);
            this.Lbl_Port.TabIndex = 1;
            this.Lbl_Port.Text = "Lbl_Port";
            this.Lbl_Port.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Iptal
            // 
            this.Btn_Iptal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Iptal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Iptal.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_Iptal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Iptal.ForeColor = System.Drawing.Color.Black;
            this.Btn_Iptal.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Iptal.Image")));
            this.Btn_Iptal.Location = new System.Drawing.Point(106, 89);
            this.Btn_Iptal.Name = "Btn_Iptal";
            this.Btn_Iptal.Size = new System.Drawing.Size(140, 32);
            this.Btn_Iptal.TabIndex = 0;
            this.Btn_Iptal.Text = "İptal";
            this.Btn_Iptal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Iptal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Iptal.UseVisualStyleBackColor = true;
            this.Btn_Iptal.Click += new System.EventHandler(this.Btn_Iptal_Click);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Bar);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Port);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Iptal);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(356, 149);
            this.Pnl_OtoArama.TabIndex = 18;
            // 
            // Bar
            // 
            this.Bar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Bar.Location = new System.Drawing.Point(0, 139);
            this.Bar.Name = "Bar";
            this.Bar.Size = new System.Drawing.Size(356, 10);
            this.Bar.TabIndex = 3;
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
            this.Lbl_Baslik.Text = "Otomatik Arama";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BaglanFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(356, 149);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaglanFrm";
            this.Text = "Bağlanti";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }


    /// <summary>
    /// One wizard step: gathers IDs and teaches them one by one on a worker thread, and moves back,
    /// forward or out of the wizard.
    /// </summary>
    public class Sihirbaz_7_Frm : Form
    {
        #region Değişkenler

        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.PictureBox Img_Sihirbaz;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Button Btn_ButonOgret;

        private System.Windows.Forms.ProgressBar Progres;
        private System.Windows.Forms.Label Lbl_Aciklama;

        private System.Windows.Forms.Button Btn_Geri;
        private System.Windows.Forms.Button Btn_Cik;
        private System.Windows.Forms.Button Btn_Ileri;
        private System.Windows.Forms.Label Lbl_Isletme;

        private Thread Thr_Func = null;
        /// <summary>
        /// Rebuilt on each run in a fixed order: Gorevli, Nokta, Sofor, then Olay. An entry's
        /// position plus one is its slot number: with 2 Gorevli and 3 Nokta, the Nokta IDs get
        /// slots 3, 4 and 5.
        /// </summary>
        private List<TOMID> Liste_TOMID = new List<TOMID>();

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Form Kodları
        public Sihirbaz_7_Frm()
        {
            InitializeComponent();
        }
        #endregion

        #region Thread Fonksiyonları

        /// <summary>
        /// Treats only the exact text "Port Açılamadı" from ComFile.Port_Ac as failure; any other
        /// result lets the run go on.
        /// </summary>
        private bool Port_Ac()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                // Called by the worker: the box is shown on the window's thread.
                Invoke(new MethodInvoker(delegate { MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                return false;
            }

            return true;
        }

        public void ThrFunc_ButonOgret()
        {
            int Sayac = 0;

            // When the port can't be opened the run ends before any list is read and before
            // Haberlesme_Var is touched.
            if (!Port_Ac()) return;

            // Called with 1 to 4 before the four lists below are read.
            KayitListe.Liste_Doldur(1);
            KayitListe.Liste_Doldur(2);
            KayitListe.Liste_Doldur(3);
            KayitListe.Liste_Doldur(4);

            Liste_TOMID.Clear();

            for (int i = 0; i < KayitListe.Liste_Gorevli.Count; i++) { TOMID tomid = new TOMID(KayitListe.Liste_Gorevli[i].AnahtarlikID, KayitListe.Liste_Gorevli[i].Isim); Liste_TOMID.Add(tomid); }
            for (int i = 0; i < KayitListe.Liste_Nokta.Count; i++) { TOMID tomid = new TOMID(KayitListe.Liste_Nokta[i].NoktaID, KayitListe.Liste_Nokta[i].Nokta); Liste_TOMID.Add(tomid); }
            for (int i = 0; i < KayitListe.Liste_Sofor.Count; i++) { TOMID tomid = new TOMID(KayitListe.Liste_Sofor[i].AnahtarlikID, KayitListe.Liste_Sofor[i].Isim); Liste_TOMID.Add(tomid); }
            // Olay entries use their NoktaID and the fixed name "Olay".
            for (int i = 0; i < KayitListe.Liste_Olay.Count; i++) { TOMID tomid = new TOMID(KayitListe.Liste_Olay[i].NoktaID, "Olay"); Liste_TOMID.Add(tomid); }

            // The count is one more than the number of IDs because the bar starts at 1 and grows
            // by one per ID. With 6 IDs the maximum is 7 and the value ends at 7. The controls
            // belong to the window's thread, so they are changed there.
            Invoke(new MethodInvoker(delegate
            {
                Progres.Maximum = KayitListe.Liste_Gorevli.Count + KayitListe.Liste_Nokta.Count + KayitListe.Liste_Sofor.Count + KayitListe.Liste_Olay.Count + 1;
                Progres.Value = 1;
                Lbl_Aciklama.Text = Liste_TOMID.Count.ToString() + " / 1";
            }));

            // Opened again after the check above, with the result ignored, then woken with
            // Uyandir(2). The 150 ms pause comes before the first ID is sent.
            ComFile.Port_Ac();
            ComFile.Uyandir(2);
            Thread.Sleep(150);

            // Set true only for the teaching loop and cleared after the summary.
            ComFile.Haberlesme_Var      = true;

            for (int i = 0; i < Liste_TOMID.Count; i++)
            {
                // A failed ID is only left out of the count; the loop still sends the rest.
                if (ComFile.ID_Ogret(Liste_TOMID[i].ButonID, i + 1)) Sayac++;

                Invoke(new MethodInvoker(delegate
                {
                    Lbl_Aciklama.Text = Liste_TOMID.Count.ToString() + " / " + (i + 1).ToString();
                    Progres.Value += 1;
                    Progres.Refresh();
                }));
            }

            // The bar is reset and the summary shown. With 6 IDs and 5 successes it reads "6 Adet
            // Buton dan 5 Adet Öğretildi".
            Invoke(new MethodInvoker(delegate
            {
                Progres.Value = 0;
                Lbl_Aciklama.Text = Liste_TOMID.Count.ToString() +" Adet Buton dan "+ Sayac.ToString() + " Adet Öğretildi";
            }));
            ComFile.Haberlesme_Var      = false;
        }

        #endregion

        #region Form Fonksiyonları

        /// <summary>
        /// Each click starts a new teaching thread and replaces the reference in Thr_Func.
        /// </summary>
        private void Btn_ButonOgret_Click(object sender, EventArgs e)
        {
            Thr_Func = new Thread(new ThreadStart(ThrFunc_ButonOgret));
            Thr_Func.Start();
        }

        private void Btn_Cik_Click(object sender, EventArgs e)
        {
            // Writes "0" to the 'Sihirbaz' record in GND.xml before closing, ignoring the returned
            // text.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
            Close();
        }

        private void Btn_Ileri_Click(object sender, EventArgs e)
        {
            // This form is hidden. ShowDialog blocks here until the next step closes, then it closes.
            this.Hide();
            using (Sihirbaz_8_Frm Frm = new Sihirbaz_8_Frm()) Frm.ShowDialog();
            this.Close();
        }

        private void Btn_Geri_Click(object sender, EventArgs e)
        {
            // Same pattern as Btn_Ileri_Click, but the step shown modally is Sihirbaz_6_Frm.
            this.Hide();
            using (Sihirbaz_6_Frm Frm = new Sihirbaz_6_Frm()) Frm.ShowDialog();
            this.Close();
        }

        #endregion

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Lbl_Aciklama starts empty; the teaching thread fills it with "total / current" and then
        /// the final count.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sihirbaz_7_Frm));
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Img_Sihirbaz = new System.Windows.Forms.PictureBox();
            this.Btn_ButonOgret = new System.Windows.Forms.Button();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Btn_Geri = new System.Windows.Forms.Button();
            this.Btn_Cik = new System.Windows.Forms.Button();
            this.Btn_Ileri = new System.Windows.Forms.Button();
            this.Lbl_Isletme = new System.Windows.Forms.Label();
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
            this.Pnl_Baslik.TabIndex = 111;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(600, 38);
            this.Lbl_Baslik.TabIndex = 10;
            this.Lbl_Baslik.Text = "Buton Öğret";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Img_Sihirbaz
            // 
            this.Img_Sihirbaz.Image = ((System.Drawing.Image)(resources.GetObject("Img_Sihirbaz.Image")));
            this.Img_Sihirbaz.Location = new System.Drawing.Point(12, 52);
            this.Img_Sihirbaz.Name = "Img_Sihirbaz";
            this.Img_Sihirbaz.Size = new System.Drawing.Size(82, 83);
            this.Img_Sihirbaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_Sihirbaz.TabIndex = 112;
            this.Img_Sihirbaz.TabStop = false;
            // 
            // Btn_ButonOgret
            // 
            this.Btn_ButonOgret.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_ButonOgret.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_ButonOgret.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_ButonOgret.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ButonOgret.Image")));
            this.Btn_ButonOgret.Location = new System.Drawing.Point(216, 157);
            this.Btn_ButonOgret.Name = "Btn_ButonOgret";
            this.Btn_ButonOgret.Size = new System.Drawing.Size(168, 37);
            this.Btn_ButonOgret.TabIndex = 125;
            this.Btn_ButonOgret.Text = "Buton Öğret";
            this.Btn_ButonOgret.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_ButonOgret.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ButonOgret.UseVisualStyleBackColor = true;
            this.Btn_ButonOgret.Click += new System.EventHandler(this.Btn_ButonOgret_Click);
            // 
            // Progres
            // 
            this.Progres.Location = new System.Drawing.Point(216, 220);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(168, 10);
            this.Progres.TabIndex = 126;
            this.Progres.Visible = false;
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.Brown;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(161, 202);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(274, 15);
            this.Lbl_Aciklama.TabIndex = 127;
            this.Lbl_Aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Btn_Geri.Margin = new System.Windows.Forms.Padding(1);
            this.Btn_Geri.Name = "Btn_Geri";
            this.Btn_Geri.Size = new System.Drawing.Size(109, 35);
            this.Btn_Geri.TabIndex = 142;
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
            this.Btn_Cik.Margin = new System.Windows.Forms.Padding(0);
            this.Btn_Cik.Name = "Btn_Cik";
            this.Btn_Cik.Size = new System.Drawing.Size(109, 35);
            this.Btn_Cik.TabIndex = 141;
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
            this.Btn_Ileri.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Ileri.Location = new System.Drawing.Point(481, 305);
            this.Btn_Ileri.Margin = new System.Windows.Forms.Padding(1);
            this.Btn_Ileri.Name = "Btn_Ileri";
            this.Btn_Ileri.Size = new System.Drawing.Size(109, 35);
            this.Btn_Ileri.TabIndex = 140;
            this.Btn_Ileri.Text = "İleri";
            this.Btn_Ileri.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Ileri.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Ileri.UseVisualStyleBackColor = true;
            this.Btn_Ileri.Click += new System.EventHandler(this.Btn_Ileri_Click);
            // 
            // Lbl_Isletme
            // 
            this.Lbl_Isletme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Isletme.AutoSize = true;
            this.Lbl_Isletme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Isletme.ForeColor = System.Drawing.Color.White;
            this.Lbl_Isletme.Location = new System.Drawing.Point(126, 120);
            this.Lbl_Isletme.Name = "Lbl_Isletme";
            this.Lbl_Isletme.Size = new System.Drawing.Size(364, 15);
            this.Lbl_Isletme.TabIndex = 143;
            this.Lbl_Isletme.Text = "Kalemi haberleşme yuvasına koyun ve \"Buton Öğret\" tuşuna basın";
            // 
            // Sihirbaz_7_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.Lbl_Isletme);
            this.Controls.Add(this.Btn_Geri);
            this.Controls.Add(this.Btn_Cik);
            this.Controls.Add(this.Btn_Ileri);
            this.Controls.Add(this.Lbl_Aciklama);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.Btn_ButonOgret);
            this.Controls.Add(this.Img_Sihirbaz);
            this.Controls.Add(this.Pnl_Baslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sihirbaz_7_Frm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sihirbaz_7_Frm";
            this.Pnl_Baslik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
