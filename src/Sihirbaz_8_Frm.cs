/*
 * Runs one wizard step that reads a clock and date over a port opened through ComFile, or sends it
 * the date and time entered on the form. Clicks only open the port and set a flag in Hab. A thread
 * started in the constructor polls those flags, does the exchange off the window's thread and
 * reaches controls through Invoke. Back and Next hide this page, show the neighbouring step
 * modally, then close it.
 */
namespace EVMETO
{
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

public class Sihirbaz_8_Frm : System.Windows.Forms.Form
{
#region Designer Generated Code
private System.ComponentModel.IContainer components = null;
private System.Windows.Forms.Panel Pnl_Baslik;
private System.Windows.Forms.PictureBox Img_Sihirbaz;
private System.Windows.Forms.Label Lbl_Baslik;
private System.Windows.Forms.Button Btn_SaatTarihOku;
private System.Windows.Forms.MaskedTextBox Txt_Saat;
private System.Windows.Forms.DateTimePicker Txt_Tarih;
private System.Windows.Forms.Button Btn_SaatTarihYaz;
private System.Windows.Forms.Label Lbl_Aciklama;
private System.Windows.Forms.Button Btn_Geri;
private System.Windows.Forms.Button Btn_Cik;
private System.Windows.Forms.Button Btn_Ileri;
private System.Windows.Forms.Label Lbl_Isletme;

 void InitializeComponent()
  {
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sihirbaz_8_Frm));
  this.Pnl_Baslik = new System.Windows.Forms.Panel();
  this.Lbl_Baslik = new System.Windows.Forms.Label();
  this.Img_Sihirbaz = new System.Windows.Forms.PictureBox();
  this.Btn_SaatTarihOku = new System.Windows.Forms.Button();
  this.Txt_Saat = new System.Windows.Forms.MaskedTextBox();
  this.Txt_Tarih = new System.Windows.Forms.DateTimePicker();
  this.Btn_SaatTarihYaz = new System.Windows.Forms.Button();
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
  this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(134, 179, 234);
  this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
  this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
  this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
  this.Pnl_Baslik.Name = "Pnl_Baslik";
  this.Pnl_Baslik.Size = new System.Drawing.Size(600, 38);
  this.Pnl_Baslik.TabIndex = 112;
  //
  // Lbl_Baslik
  //
  this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
  this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
  this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
  this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
  this.Lbl_Baslik.Name = "Lbl_Baslik";
  this.Lbl_Baslik.Size = new System.Drawing.Size(600, 38);
  this.Lbl_Baslik.TabIndex = 11;
  this.Lbl_Baslik.Text = "Saat - Tarih Öğret";
  this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
  //
  // Img_Sihirbaz
  //
  this.Img_Sihirbaz.Image = ((System.Drawing.Image)(resources.GetObject("Img_Sihirbaz.Image")));
  this.Img_Sihirbaz.Location = new System.Drawing.Point(12, 52);
  this.Img_Sihirbaz.Name = "Img_Sihirbaz";
  this.Img_Sihirbaz.Size = new System.Drawing.Size(82, 83);
  this.Img_Sihirbaz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
  this.Img_Sihirbaz.TabIndex = 113;
  this.Img_Sihirbaz.TabStop = false;
  //
  // Btn_SaatTarihOku
  //
  this.Btn_SaatTarihOku.Cursor = System.Windows.Forms.Cursors.Hand;
  this.Btn_SaatTarihOku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
  this.Btn_SaatTarihOku.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
  this.Btn_SaatTarihOku.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SaatTarihOku.Image")));
  this.Btn_SaatTarihOku.Location = new System.Drawing.Point(138, 175);
  this.Btn_SaatTarihOku.Name = "Btn_SaatTarihOku";
  this.Btn_SaatTarihOku.Size = new System.Drawing.Size(154, 41);
  this.Btn_SaatTarihOku.TabIndex = 127;
  this.Btn_SaatTarihOku.Text = "Saat - Tarih Oku";
  this.Btn_SaatTarihOku.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
  this.Btn_SaatTarihOku.UseVisualStyleBackColor = true;
  this.Btn_SaatTarihOku.Click += new System.EventHandler(this.Btn_SaatTarihOku_Click);
  //
  // Txt_Saat
  //
  this.Txt_Saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
  this.Txt_Saat.Location = new System.Drawing.Point(363, 134);
  this.Txt_Saat.Mask = "00:00";
  this.Txt_Saat.Name = "Txt_Saat";
  this.Txt_Saat.Size = new System.Drawing.Size(100, 24);
  this.Txt_Saat.TabIndex = 130;
  this.Txt_Saat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
  this.Txt_Saat.ValidatingType = typeof(System.DateTime);
  //
  // Txt_Tarih
  //
  this.Txt_Tarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
  this.Txt_Tarih.Location = new System.Drawing.Point(138, 134);
  this.Txt_Tarih.Name = "Txt_Tarih";
  this.Txt_Tarih.Size = new System.Drawing.Size(219, 24);
  this.Txt_Tarih.TabIndex = 129;
  //
  // Btn_SaatTarihYaz
  //
  this.Btn_SaatTarihYaz.Cursor = System.Windows.Forms.Cursors.Hand;
  this.Btn_SaatTarihYaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
  this.Btn_SaatTarihYaz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
  this.Btn_SaatTarihYaz.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SaatTarihYaz.Image")));
  this.Btn_SaatTarihYaz.Location = new System.Drawing.Point(298, 175);
  this.Btn_SaatTarihYaz.Name = "Btn_SaatTarihYaz";
  this.Btn_SaatTarihYaz.Size = new System.Drawing.Size(165, 41);
  this.Btn_SaatTarihYaz.TabIndex = 128;
  this.Btn_SaatTarihYaz.Text = "Saat - Tarih Öğret";
  this.Btn_SaatTarihYaz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
  this.Btn_SaatTarihYaz.UseVisualStyleBackColor = true;
  this.Btn_SaatTarihYaz.Click += new System.EventHandler(this.Btn_SaatTarihYaz_Click);
  //
  // Lbl_Aciklama
  //
  this.Lbl_Aciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
  this.Lbl_Aciklama.ForeColor = System.Drawing.Color.Brown;
  this.Lbl_Aciklama.Location = new System.Drawing.Point(135, 224);
  this.Lbl_Aciklama.Name = "Lbl_Aciklama";
  this.Lbl_Aciklama.Size = new System.Drawing.Size(328, 15);
  this.Lbl_Aciklama.TabIndex = 131;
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
  this.Btn_Geri.TabIndex = 145;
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
  this.Btn_Cik.TabIndex = 144;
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
  this.Btn_Ileri.TabIndex = 143;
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
  this.Lbl_Isletme.Location = new System.Drawing.Point(135, 102);
  this.Lbl_Isletme.Name = "Lbl_Isletme";
  this.Lbl_Isletme.Size = new System.Drawing.Size(395, 15);
  this.Lbl_Isletme.TabIndex = 146;
  this.Lbl_Isletme.Text = "Kalemi haberleşme yuvasına koyun ve \"Saat - Tarih Öğret\" tuşuna basın";
  //
  // Sihirbaz_8_Frm
  //
  this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.BackColor = System.Drawing.Color.FromArgb(140, 170, 191);
  this.ClientSize = new System.Drawing.Size(600, 350);
  this.Controls.Add(this.Lbl_Isletme);
  this.Controls.Add(this.Btn_Geri);
  this.Controls.Add(this.Btn_Cik);
  this.Controls.Add(this.Btn_Ileri);
  this.Controls.Add(this.Lbl_Aciklama);
  this.Controls.Add(this.Btn_SaatTarihOku);
  this.Controls.Add(this.Txt_Saat);
  this.Controls.Add(this.Txt_Tarih);
  this.Controls.Add(this.Btn_SaatTarihYaz);
  this.Controls.Add(this.Img_Sihirbaz);
  this.Controls.Add(this.Pnl_Baslik);
  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
  this.Name = "Sihirbaz_8_Frm";
  this.ShowInTaskbar = false;
  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
  this.Text = "Sihirbaz_8_Frm";
  this.Pnl_Baslik.ResumeLayout(false);
  ((System.ComponentModel.ISupportInitialize)(this.Img_Sihirbaz)).EndInit();
  this.ResumeLayout(false);
  this.PerformLayout();
  }
#endregion

#region Thread Ve Aciklamalari
public Thread Thr_Hab = null;

//Thread Bayraklari
bool[] Hab = new bool[2];

#endregion

#region New()
 public Sihirbaz_8_Frm ()
  {
  InitializeComponent();

  //Bilgisayarin saat bilgisi alinir
  Txt_Saat.Text = DateTime.Now.ToShortTimeString();
        
  // The worker loop never exits by itself; Dispose stops it when the page is done with.
  Thr_Hab = new Thread(new ThreadStart(ThrFuncHab));
  Thr_Hab.Start();
  }
#endregion 

#region Dispose()
 protected override void Dispose(bool disposing)
  {
  if (disposing)
   Thr_Hab.Abort();
  if (disposing && components != null)
   components.Dispose();
  base.Dispose(disposing);
  }
#endregion

#region Port_Ac()
 bool Port_Ac()
  {
  // Only this exact reply string counts as failure; any other return value from ComFile.Port_Ac is
  // treated as an open port.
  if (ComFile.Port_Ac() == "Port Açılamadı")
   {
   MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
   return false;
   }

  return true;
  }
#endregion

#region Func_SaatOku()
 void Func_SaatOku() //Bu fonksiyon bilgi okumakta kullanılır
  {
  // Haberlesme_Var is held true for the whole exchange and set false after it. The label is set
  // on the window's thread.
  ComFile.Haberlesme_Var = true;
  Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = ""; }));
  string Okunan = ComFile.Saat_Oku(); //Saat - Tarih Okunur
  Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = Okunan; }));

  ComFile.Haberlesme_Var = false;
  }
#endregion

#region Func_SaatYaz()
 void Func_SaatYaz() //Bu fonksiyon cihaza bilgileri göndermekte kullanılır.
  {
  DateTime Saat;
  try
   {
   // The controls are read on the window's thread and joined into one string, e.g. picker date
   // plus "14:30" gives "<date> 14:30:00", which Convert.ToDateTime parses with the current
   // culture; on failure Haberlesme_Var is never set.
   Saat = Convert.ToDateTime((string)Invoke(new Func<string>(() => Txt_Tarih.Value.ToShortDateString() + " " + Txt_Saat.Text + ":00")));
   }
  catch
   {
   Invoke(new MethodInvoker(delegate { MessageBox.Show("Tarih - Saat Formatı Hatalı.."); }));
   return;
   }

  ComFile.Haberlesme_Var = true;

  Invoke(new MethodInvoker(delegate { Lbl_Aciklama.Text = ""; }));
  bool Yazildi = ComFile.Saat_Yaz(Saat);
  Invoke(new MethodInvoker(delegate { if(Yazildi) Lbl_Aciklama.Text = "Tarih - Saat Değiştirildi"; else Lbl_Aciklama.Text = "Tarih - Saat Değiştirilemedi"; }));
  
  ComFile.Haberlesme_Var = false;
  }
#endregion

#region ThrFuncHab()
 void ThrFuncHab() 
  {
  while(true)
   {
   // Index 0 requests a read and index 1 a write; each flag is cleared only after its job and a 50
   // ms pause, so a click made meanwhile is dropped.
   if(Hab[0])
    {
    Func_SaatOku();
    Thread.Sleep(50);

    Hab[0] = false;
    }

   if(Hab[1])
    {
    Func_SaatYaz();
    Thread.Sleep(50);

    Hab[1] = false;
    }

   // Idle polling interval, so a request waits up to about 200 ms to start.
   Thread.Sleep(200);
   }
  }
#endregion

#region Btn_SaatTarihOku_Click()
void Btn_SaatTarihOku_Click(object sender, System.EventArgs e)
{
// The flag is raised only when the port opened.
if(!Port_Ac()) return;

Hab[0] = true;
}
#endregion

#region Btn_SaatTarihYaz_Click()
void Btn_SaatTarihYaz_Click(object sender, System.EventArgs e)
{
if(!Port_Ac()) return;

Hab[1] = true;
}
#endregion

#region Btn_Cik_Click()
void Btn_Cik_Click(object sender, System.EventArgs e)
{
// Sets the Value of the entry matched by Text='Sihirbaz' in GND.xml to "0" before leaving.
XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
this.Close();
}
#endregion

#region Btn_Ileri_Click()
void Btn_Ileri_Click(object sender, System.EventArgs e)
{
this.Hide();
// ShowDialog blocks until the next step closes, and using then disposes it.
using (Sihirbaz_9_Frm Frm = new Sihirbaz_9_Frm()) Frm.ShowDialog();
// The steps after this one are done, so this hidden one is closed too.
this.Close();
}
#endregion

#region Btn_Geri_Click()
void Btn_Geri_Click(object sender, System.EventArgs e)
{
this.Hide();
using (Sihirbaz_6_Frm Frm = new Sihirbaz_6_Frm()) Frm.ShowDialog();
this.Close();
}
#endregion
}
}
