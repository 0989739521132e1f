/*
 * Lets the user edit database settings kept in GND.xml, test a SQL connection, and create the SQL
 * database by running hidden script boxes on a worker thread. The constructor loads the settings
 * into the boxes through Bilgileri_Oku, and Btn_Kaydet_Click writes them back and then calls
 * VT.Baglanti_Metni. The two SQL buttons each put a new SqlConnection into the shared Baglanti
 * field. When creation starts, ThrFunc uses that same connection and Cmd_Uygula from another
 * thread. Thr_Func is checked in both SQL handlers so they do not replace Baglanti while that
 * thread is alive.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace EVMETO
{
    public partial class VeriTabaniFrm : Form
    {
        /// <summary>
        /// Shared between the button handlers and ThrFunc; it is first assigned by a button click,
        /// not by the constructor.
        /// </summary>
        SqlConnection Baglanti;
        SqlCommand Cmd_Uygula;

        public VeriTabaniFrm()
        {
            InitializeComponent();
            Bilgileri_Oku();

            // Baglanti is still null here, so the command has no connection until ThrFunc sets
            // Cmd_Uygula.Connection.
            Cmd_Uygula = new SqlCommand("", Baglanti);
        }

        private Thread Thr_Func = null;

        public void Bilgileri_Oku()
        {
            //Veri Tabanı bilgilerini Textbox'lara oku
            Txt_Server.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='Server'", "Value",0);
            Txt_Instance.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='Instance'", "Value", 0);
            Txt_Veritabani.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='SQLVeritabanı'", "Value", 0);
            Txt_Kullanici.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='Kullanıcı'", "Value", 0);
            Txt_Sifre.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='Şifre'", "Value",0);
            Txt_Yol.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='AccessVeritabanı'", "Value", 0);
            // Only the exact value "1" selects Access; an empty, missing or any other value
            // selects SQL.
            if (XMLFile.XML_Deger_Oku("GND.XML", "Text='Veritabanı'", "Value", 0) == "1")
                Rdb_Access.Checked = true;
            else
                Rdb_SQL.Checked = true;
        }

        private void Btn_Kaydet_Click(object sender, EventArgs e)
        {
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Server'", "Value", Txt_Server.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Instance'", "Value", Txt_Instance.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='SQLVeritabanı'", "Value", Txt_Veritabani.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Kullanıcı'", "Value", Txt_Kullanici.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Şifre'", "Value", Txt_Sifre.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='AccessVeritabanı'", "Value", Txt_Yol.Text);
            // Convert.ToInt16(true) gives 1 and false gives 0, so this stores "1" or "0", matching
            // the "1" test in Bilgileri_Oku.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Veritabanı'", "Value", Convert.ToInt16(Rdb_Access.Checked).ToString());
            VT.Baglanti_Metni();
            MessageBox.Show("Kayıt edildi", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Btn_Test_Click(object sender, EventArgs e)
        {
            // While the database is being created, the creation owns the connection.
            if (Thr_Func != null && Thr_Func.IsAlive) return;
            // The open and close only prove the server can be reached with the current settings;
            // no command is run.
            Baglanti = new SqlConnection(VT.Baglanti());
            try
            {
                Baglanti.Open();
                Baglanti.Close();
                MessageBox.Show("Bağlantı Başarılı", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch { MessageBox.Show("Bağlantı Kurulamadı", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void Btn_VeriTabaniOlustur_Click(object sender, EventArgs e)
        {
            // Blocks a second creation thread while one is still running.
            if (Thr_Func != null && Thr_Func.IsAlive) return;
            Baglanti = new SqlConnection(VT.Baglanti());
            
            try
            {
                // A successful open is taken to mean the database already exists; only a failed
                // open starts the creation thread.
                Baglanti.Open();
                Baglanti.Close();
                MessageBox.Show("Veritabanı oluşturulmuş", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
            catch
            {
                Thr_Func = new Thread(ThrFunc);
                Thr_Func.Start();
            }
            
        }

        /// <summary>
        /// SQL veritabanı oluşturma
        /// </summary>
        public void ThrFunc()
        {
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='SQLVeritabanı'", "Value", "master");
            VT.Baglanti_Metni();
            // The controls belong to the window's thread: the worker reads and changes them there.
            Func<TextBox, string> Metin = Kutu => (string)Invoke(new Func<string>(() => Kutu.Text));
            // Each step adds 1; after all 13 scripts the bar reaches its Maximum of 13 set in the
            // designer.
            MethodInvoker Ilerle = delegate { Progres.Value += 1; Progres.Refresh(); };
            MethodInvoker Bitir = delegate { Progres.Visible = false; Progres.Value = 0; };
            try
            {
                Invoke(new MethodInvoker(delegate { Progres.Visible = true; }));
                //Bağlantıyı Aç
                Baglanti.ConnectionString = VT.Baglanti();
                // Baglanti is the connection made by the click that failed to open, so it is
                // closed and its connection string can be changed.
                Cmd_Uygula.Connection = Baglanti;
                Baglanti.Open();

                // Every step runs one hidden box's text as a command, then advances the bar and
                // pauses 500 ms. A failing step jumps to the catch, and the steps before it stay
                // applied because no transaction is used.
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_1);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_2);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_3);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_4);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_5);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_6);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_7);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_8);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_9);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_10);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_11);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_12);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);

                Cmd_Uygula.CommandText = Metin(Txt_Olustur_13);
                Cmd_Uygula.ExecuteNonQuery();
                Invoke(Ilerle);
                Thread.Sleep(500);


                Baglanti.Close();
                // Bitir hides the bar and sets it back to 0, so the next run starts from an empty
                // bar.
                Invoke(Bitir);
                Invoke(new MethodInvoker(delegate { MessageBox.Show("Veritabanı Oluşturuldu", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
            }
            catch
            {
                // Also reached when Open itself fails; the bar is reset and an error message is
                // shown.
                Baglanti.Close();
                Invoke(Bitir);
                Invoke(new MethodInvoker(delegate { MessageBox.Show("Veritabanı Oluşturulamadı", "Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
            }
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='SQLVeritabanı'", "Value", Metin(Txt_Veritabani));
            VT.Baglanti_Metni();
            
        }


        private void Btn_Yol_Click(object sender, EventArgs e)
        {
            // Replaces the designer's "Desktop" start folder with the program's own folder on
            // every click.
            OpenFile_Yol.InitialDirectory = Application.StartupPath;
            if (OpenFile_Yol.ShowDialog() == DialogResult.OK)
            {
                // The path is shown only in the box; it reaches GND.xml when a Kaydet button is
                // clicked.
                Txt_Yol.Text = OpenFile_Yol.FileName;
            }
        }
    }
}
