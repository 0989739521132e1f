/*
 * Wizard step that chooses the serial port a device sits on and saves that choice to GND.XML. The
 * constructor fills the port list from the system and preselects the port saved earlier. Btn_Iptal
 * toggles on its own caption between starting and aborting a worker thread. That thread probes
 * each port in turn: it opens the port at 19200 baud, 8 data bits, no parity and one stop bit,
 * writes byte 1 and waits for a one-byte reply. All changes to controls from the worker go through
 * Invoke. Next saves the port text and opens step 5, and Back opens step 3.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Threading;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace EVMETO
{  
  public class Sihirbaz_4_Frm : Form
  {
      private Panel Pnl_Baslik;
      private PictureBox Img_Sihirbaz;
      private Button Btn_Iptal;
      private ProgressBar Bar;
      private ComboBox Cmb_Port;
      private Label Lbl_Aciklama;
      private Label Lbl_Isletme;
      private Label Lbl_Port;
      private Label Lbl_Baslik;
      private Button Btn_Geri;
      private Button Btn_Cik;
      private Button Btn_Ileri;

      /// <summary>
      /// A single SerialPort object is reused for every probe; Port_Ac changes its PortName before
      /// each open.
      /// </summary>
      private SerialPort Port = new SerialPort();

      /// <summary>
      /// Stays null until the first scan. The cancel branch runs only after a scan has been
      /// started, because only then does the caption read "İptal".
      /// </summary>
      private Thread Thr_Func_Arama = null;

      /// <summary>
      /// One-byte buffers shared by the scan loop and the port helpers; Buf_Yaz[0] holds the probe
      /// byte.
      /// </summary>
      private byte[] Buf_Yaz = new byte[1];
      private byte[] Buf_Oku = new byte[1];
      private ArrayList Port_Liste = new ArrayList();
      private System.ComponentModel.IContainer components = null;

      public Sihirbaz_4_Frm()
      {
          InitializeComponent();

          Port_Listesi();
      }
      
      public void Port_Listesi()
      {
          Cmb_Port.Items.Clear();
          foreach (string Port_Adi in SerialPort.GetPortNames())
              Cmb_Port.Items.Add(Port_Adi);

          // IndexOf returns -1 when the saved name is absent, which leaves nothing selected. For
          // example, a saved COM3 with ports COM1 and COM3 selects index 1.
          Cmb_Port.SelectedIndex = Cmb_Port.Items.IndexOf(XMLFile.XML_Deger_Oku("GND.XML", "Text='Port Name'", "Value", 0));
      }

      /// <summary>
      /// Returns false both when the port is already open and when Open throws, so the scan skips
      /// that port in either case.
      /// </summary>
      private bool Port_Ac(string Port_Adi)
      {
          if (Port.IsOpen == false)
          {
              Port.PortName = Port_Adi;
              Port.BaudRate = 19200;
              Port.DataBits = 8;
              Port.Parity = Parity.None;
              Port.StopBits = StopBits.One;
              Port.RtsEnable = false;
              Port.DtrEnable = true;
              // Each probe costs the 500 ms sleep plus up to 300 ms of read wait, so a silent port
              // delays the scan by about 0.8 s.
              Port.ReadTimeout = 300;
              Port.WriteTimeout = 300;
              try
              {
                  Port.Open();
              }
              catch (Exception)
              {
                   return false;
              }
              return (true);
          }
          else
              return (false);
      }

      /// <summary>
      /// Returns false when the port was not open as well as when Close throws.
      /// </summary>
      private bool Port_Kapat()
      {
          if (Port.IsOpen)
          {
              try
              {
                  Port.Close();
              }
              catch (Exception)
              {
                  return (false);
              }
              return (true);
          }
          else
              return (false);
      }
      private bool Port_Yaz()
      {
          if (Port.IsOpen)
          {
              // Emptying both buffers first means the byte read next can only have arrived after
              // this write.
              Port.DiscardOutBuffer();
              Port.DiscardInBuffer();
              try
              {
                  Port.Write(Buf_Yaz, 0, 1);
                  return (true);
              }
              catch
              {
                  return (false);
              }
          }
          else
              return (false);
      }

      /// <summary>
      /// Reads one byte into Buf_Oku[0], which may already be waiting since Port_Yaz. Returns false
      /// on a timeout or error.
      /// </summary>
      private bool Port_Oku()
      {
          if (Port.IsOpen)
          {
              try
              {
                  Buf_Oku[0] = (byte)Port.ReadByte();
                  return (true);
              }
              catch
              {
                  return (false);
              }

          }
          else
              return (false);

      }

      /// <summary>
      /// Runs on the worker thread. Invoke blocks until the window's thread has run each delegate.
      /// </summary>
      public void ThrFunc_Arama()
      {
          Port_Liste.Clear();
          foreach (string Port_Adi in SerialPort.GetPortNames())
              Port_Liste.Add(Port_Adi);

          if (Port_Liste.Count == 0)
              Invoke(new MethodInvoker(delegate { MessageBox.Show("Port Bulunamadı..", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error); }));

          // With no ports, Maximum is 0 and the loop never runs, so the label ends up as "Kalem
          // bulunamadı". The controls belong to the window's thread, so the scan changes them
          // there.
          Invoke(new MethodInvoker(delegate { Bar.Maximum = Port_Liste.Count; }));
          
          ComFile.Port_Kapat();

          Invoke(new MethodInvoker(delegate
          {
              Bar.Value = 0;
              Bar.Visible = true;
              Btn_Iptal.Text = "İptal";
          }));
          Buf_Yaz[0] = 1;
          Buf_Oku[0] = 0;

          for (int i = 0; i < Port_Liste.Count; i++)
          {
             // Because Invoke is synchronous, the delegate reads i while it still holds this
             // iteration's value.
             Invoke(new MethodInvoker(delegate
             {
                 Bar.Value = Bar.Value + 1;
                 Lbl_Port.Text = Port_Liste[i].ToString()+" Aranıyor";
                 Refresh();
             }));

             System.Threading.Thread.Sleep(500);

             string Port_Adi = Port_Liste[i].ToString();
             bool Sonuc = Port_Ac(Port_Adi);

             if (Sonuc == false)
             {
                continue;
             }

             Sonuc=Port_Yaz();
             if (Sonuc == false)
             {
                Port_Kapat();
                continue;
             }

             Sonuc=Port_Oku();
             if (Sonuc == false)
             {
                Port_Kapat();
                continue;
             }

             // Only a reply byte of exactly 1 counts as the pen. Any other byte closes that port
             // and moves on to the next one.
             if (Buf_Oku[0] == 1)
             {
                 Port_Kapat();
                 Invoke(new MethodInvoker(delegate
                 {
                     Lbl_Port.Text = "Kalem " + Port_Liste[i].ToString() + " Üzerinde Bulundu";
                     Cmb_Port.Text = Port_Liste[i].ToString();
                 }));
                 break;
              }
             Port_Kapat();

          }

          Invoke(new MethodInvoker(delegate
          {
              // Whether a port was found is decided by looking for "Bulundu" in the label text, so
              // that word must stay in the text set when a port is found.
              if (Lbl_Port.Text.IndexOf("Bulundu")==-1)
              {
                  Lbl_Port.Text = "Kalem bulunamadı";
                  Cmb_Port.Text = "";
           
              }

              // Any caption other than "İptal" makes the next click start a new scan.
              Btn_Iptal.Text = "Tekrar Dene";
              Bar.Visible = false;
          }));
      }

      private void Btn_Iptal_Click(object sender, EventArgs e)
      {
          // The button caption serves as the scan state.
          if (Btn_Iptal.Text == "İptal")
          {
              // If Abort, Join or Port_Kapat throws, the empty catch discards the error and the
              // caption stays "İptal".
              try
              {
                  Thr_Func_Arama.Abort();
                  // The scan may have stopped with a port open, which would make every later
                  // scan skip it.
                  Thr_Func_Arama.Join();
                  Port_Kapat();
                  Btn_Iptal.Text = "Tekrar Dene";
                  Bar.Visible = false;
              }
              catch
              {
              }
          }
          else
          {
              Thr_Func_Arama = new Thread(ThrFunc_Arama);
              Thr_Func_Arama.Start();
              Btn_Iptal.Text = "İptal";
          }
      }

      private void Btn_Ileri_Click(object sender, EventArgs e)
      {
          // Saves whatever the combo box shows, which is an empty string after a scan that found
          // nothing.
          XMLFile.XML_Deger_Yaz("GND.xml", "Text='Port Name'", "Value", Cmb_Port.Text);
          Hide();
          // The next step opens as a modal dialog, so Close runs only after step 5 returns.
          using (Sihirbaz_5_Frm Frm = new Sihirbaz_5_Frm()) Frm.ShowDialog();
          Close();
      }

      private void Btn_Cik_Click(object sender, EventArgs e)
      {
          // Writes "0" to the Sihirbaz entry before closing.
          XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
          Close();
      }

      private void Btn_Geri_Click(object sender, EventArgs e)
      {
          Hide();
          using (Sihirbaz_3_Frm Frm = new Sihirbaz_3_Frm()) Frm.ShowDialog();
          Close();
      }

      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
              components.Dispose();
          base.Dispose(disposing);
      }

      /// <summary>
      /// The initial caption of Btn_Iptal is not "İptal", so the first click starts a scan.
      /// </summary>
      private void InitializeComponent()
      {
          ComponentResourceManager resources = new ComponentResourceManager(typeof(Sihirbaz_4_Frm));
          Pnl_Baslik = new Panel();
          Lbl_Baslik = new Label();
          Img_Sihirbaz = new PictureBox();
          Btn_Iptal = new Button();
          Bar = new ProgressBar();
          Cmb_Port = new ComboBox();
          Lbl_Aciklama = new Label();
          Lbl_Isletme = new Label();
          Lbl_Port = new Label();
          Btn_Geri = new Button();
          Btn_Cik = new Button();
          Btn_Ileri = new Button();
          Pnl_Baslik.SuspendLayout();
          ((ISupportInitialize)(Img_Sihirbaz)).BeginInit();
          SuspendLayout();

          // Pnl_Baslik
          Pnl_Baslik.BackColor = Color.FromArgb(134, 179, 234);
          Pnl_Baslik.Controls.Add(Lbl_Baslik);
          Pnl_Baslik.Dock = DockStyle.Top;
          Pnl_Baslik.Location = new Point(0, 0);
          Pnl_Baslik.Name = "Pnl_Baslik";
          Pnl_Baslik.Size = new Size(600, 38);
          Pnl_Baslik.TabIndex = 107;

          // Lbl_Baslik
          Lbl_Baslik.Dock = DockStyle.Fill;
          Lbl_Baslik.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Lbl_Baslik.ForeColor = Color.White;
          Lbl_Baslik.Location = new Point(0, 0);
          Lbl_Baslik.Name = "Lbl_Baslik";
          Lbl_Baslik.Size = new Size(600, 38);
          Lbl_Baslik.TabIndex = 7;
          Lbl_Baslik.Text = "Otomatik Port Ara";
          Lbl_Baslik.TextAlign = ContentAlignment.MiddleCenter;

          // Img_Sihirbaz
          Img_Sihirbaz.Image = ((Image)(resources.GetObject("Img_Sihirbaz.Image")));
          Img_Sihirbaz.Location = new Point(12, 52);
          Img_Sihirbaz.Name = "Img_Sihirbaz";
          Img_Sihirbaz.Size = new Size(82, 83);
          Img_Sihirbaz.SizeMode = PictureBoxSizeMode.StretchImage;
          Img_Sihirbaz.TabIndex = 108;
          Img_Sihirbaz.TabStop = false;

          // Btn_Iptal
          Btn_Iptal.Cursor = Cursors.Hand;
          Btn_Iptal.FlatStyle = FlatStyle.Popup;
          Btn_Iptal.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Btn_Iptal.ForeColor = Color.Black;
          Btn_Iptal.Image = ((Image)(resources.GetObject("Btn_Iptal.Image")));
          Btn_Iptal.Location = new Point(156, 202);
          Btn_Iptal.Name = "Btn_Iptal";
          Btn_Iptal.Size = new Size(217, 32);
          Btn_Iptal.TabIndex = 109;
          Btn_Iptal.Text = "Otomatik Port Ara";
          Btn_Iptal.TextAlign = ContentAlignment.MiddleRight;
          Btn_Iptal.TextImageRelation = TextImageRelation.ImageBeforeText;
          Btn_Iptal.UseVisualStyleBackColor = true;
          Btn_Iptal.Click += new EventHandler(Btn_Iptal_Click);

          // Bar
          Bar.Location = new Point(156, 240);
          Bar.Name = "Bar";
          Bar.Size = new Size(217, 10);
          Bar.TabIndex = 110;
          Bar.Visible = false;

          // Cmb_Port
          Cmb_Port.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Cmb_Port.ForeColor = Color.DarkRed;
          Cmb_Port.FormattingEnabled = true;
          Cmb_Port.Location = new Point(156, 163);
          Cmb_Port.Name = "Cmb_Port";
          Cmb_Port.Size = new Size(217, 24);
          Cmb_Port.TabIndex = 111;

          // Lbl_Aciklama
          Lbl_Aciklama.AutoSize = true;
          Lbl_Aciklama.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Lbl_Aciklama.ForeColor = Color.Brown;
          Lbl_Aciklama.Location = new Point(153, 90);
          Lbl_Aciklama.Name = "Lbl_Aciklama";
          Lbl_Aciklama.Size = new Size(120, 15);
          Lbl_Aciklama.TabIndex = 112;
          Lbl_Aciklama.Text = "Otomatik Port Arama";

          // Lbl_Isletme
          Lbl_Isletme.Anchor = AnchorStyles.None;
          Lbl_Isletme.AutoSize = true;
          Lbl_Isletme.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Lbl_Isletme.ForeColor = Color.White;
          Lbl_Isletme.Location = new Point(153, 134);
          Lbl_Isletme.Name = "Lbl_Isletme";
          Lbl_Isletme.Size = new Size(358, 15);
          Lbl_Isletme.TabIndex = 113;
          Lbl_Isletme.Text = "Port listesinden port seçin ya da \"Otomatik Port Ara\" tuşuna basın";

          // Lbl_Port
          Lbl_Port.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Lbl_Port.ForeColor = Color.Brown;
          Lbl_Port.Location = new Point(153, 251);
          Lbl_Port.Name = "Lbl_Port";
          Lbl_Port.Size = new Size(220, 15);
          Lbl_Port.TabIndex = 114;
          Lbl_Port.TextAlign = ContentAlignment.MiddleCenter;

          // Btn_Geri
          Btn_Geri.Anchor = AnchorStyles.None;
          Btn_Geri.BackgroundImageLayout = ImageLayout.Center;
          Btn_Geri.Cursor = Cursors.Hand;
          Btn_Geri.FlatStyle = FlatStyle.Flat;
          Btn_Geri.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Btn_Geri.ForeColor = Color.White;
          Btn_Geri.Image = ((Image)(resources.GetObject("Btn_Geri.Image")));
          Btn_Geri.Location = new Point(370, 305);
          Btn_Geri.Margin = new Padding(1);
          Btn_Geri.Name = "Btn_Geri";
          Btn_Geri.Size = new Size(109, 35);
          Btn_Geri.TabIndex = 124;
          Btn_Geri.Text = "Geri";
          Btn_Geri.TextAlign = ContentAlignment.MiddleRight;
          Btn_Geri.TextImageRelation = TextImageRelation.ImageBeforeText;
          Btn_Geri.UseVisualStyleBackColor = true;
          Btn_Geri.Click += new EventHandler(Btn_Geri_Click);

          // Btn_Cik
          Btn_Cik.Anchor = AnchorStyles.None;
          Btn_Cik.BackgroundImageLayout = ImageLayout.Center;
          Btn_Cik.Cursor = Cursors.Hand;
          Btn_Cik.FlatStyle = FlatStyle.Flat;
          Btn_Cik.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Btn_Cik.ForeColor = Color.White;
          Btn_Cik.Image = ((Image)(resources.GetObject("Btn_Cik.Image")));
          Btn_Cik.Location = new Point(259, 305);
          Btn_Cik.Margin = new Padding(0);
          Btn_Cik.Name = "Btn_Cik";
          Btn_Cik.Size = new Size(109, 35);
          Btn_Cik.TabIndex = 123;
          Btn_Cik.Text = "Programa Dön";
          Btn_Cik.TextImageRelation = TextImageRelation.ImageBeforeText;
          Btn_Cik.UseVisualStyleBackColor = true;
          Btn_Cik.Click += new EventHandler(Btn_Cik_Click);

          // Btn_Ileri
          Btn_Ileri.Anchor = AnchorStyles.None;
          Btn_Ileri.BackgroundImageLayout = ImageLayout.Center;
          Btn_Ileri.Cursor = Cursors.Hand;
          Btn_Ileri.FlatStyle = FlatStyle.Flat;
          Btn_Ileri.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
          Btn_Ileri.ForeColor = Color.White;
          Btn_Ileri.Image = ((Image)(resources.GetObject("Btn_Ileri.Image")));
          Btn_Ileri.ImageAlign = ContentAlignment.MiddleLeft;
          Btn_Ileri.Location = new Point(481, 305);
          Btn_Ileri.Margin = new Padding(1);
          Btn_Ileri.Name = "Btn_Ileri";
          Btn_Ileri.Size = new Size(109, 35);
          Btn_Ileri.TabIndex = 122;
          Btn_Ileri.Text = "İleri";
          Btn_Ileri.TextAlign = ContentAlignment.MiddleRight;
          Btn_Ileri.TextImageRelation = TextImageRelation.TextBeforeImage;
          Btn_Ileri.UseVisualStyleBackColor = true;
          Btn_Ileri.Click += new EventHandler(Btn_Ileri_Click);

          // Sihirbaz_4_Frm
          AutoScaleDimensions = new SizeF(6F, 13F);
          AutoScaleMode = AutoScaleMode.Font;
          BackColor = Color.FromArgb(140, 170, 191);
          ClientSize = new Size(600, 350);
          Controls.Add(Btn_Geri);
          Controls.Add(Btn_Cik);
          Controls.Add(Btn_Ileri);
          Controls.Add(Lbl_Port);
          Controls.Add(Lbl_Isletme);
          Controls.Add(Lbl_Aciklama);
          Controls.Add(Cmb_Port);
          Controls.Add(Bar);
          Controls.Add(Btn_Iptal);
          Controls.Add(Img_Sihirbaz);
          Controls.Add(Pnl_Baslik);
          FormBorderStyle = FormBorderStyle.None;
          Name = "Sihirbaz_4_Frm";
          ShowInTaskbar = false;
          StartPosition = FormStartPosition.CenterScreen;
          Text = "Sihirbaz_4_Frm";
          Pnl_Baslik.ResumeLayout(false);
          ((ISupportInitialize)(Img_Sihirbaz)).EndInit();
          ResumeLayout(false);
          PerformLayout();
      }
  }
}
