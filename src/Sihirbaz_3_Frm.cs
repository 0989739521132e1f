/*
 * Collects the database settings for one step of a setup wizard and can create the SQL Server
 * database. Bilgileri_Oku fills the fields from GND.xml when the form is built, and
 * Bilgileri_Kaydet writes them back before each connection attempt and before moving forward. The
 * test and create buttons both build a fresh SqlConnection from VT.Baglanti() into the shared
 * Baglanti field. The create button runs ThrFunc on a worker thread, which executes the thirteen
 * hidden script boxes in order over that connection while it updates the progress bar on the
 * window's thread.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace EVMETO
{
    public class Sihirbaz_3_Frm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Holds the creation worker; the button handlers check IsAlive so only one creation runs
        /// at a time.
        /// </summary>
        private Thread Thr_Func = null;

        private Panel Pnl_Baslik;
        private PictureBox Img_Sihirbaz;
        private ImageList ImgList;
        private OpenFileDialog OpenFile_Yol;
        private GroupBox Grp_VeriTabani;
        private RadioButton Rdb_SQL;
        private RadioButton Rdb_Access;
        private TabPage Tab_Access;
        private Label Lbl_Yol;
        private Button Btn_Yol;
        private TextBox Txt_Yol;
        private TabPage Tab_SQL;
        private ProgressBar Progres;
        private Button Btn_VeriTabaniOlustur;
        private Button Btn_Test;
        private TextBox Txt_Kullanici;
        private TextBox Txt_Veritabani;
        private TextBox Txt_Sifre;
        private Label Lbl_Sifre;
        private Label Lbl_Kullanici;
        private TextBox Txt_Instance;
        private TextBox Txt_Server;
        private Label Lbl_Veritabanı;
        private Label Lbl_Instance;
        private Label Lbl_Server;
        private Label Lbl_Baslik;
        private Button Btn_Geri;
        private Button Btn_Cik;
        private Button Btn_Ileri;
        public TabControl TabControl_Veritabani;
        /// <summary>
        /// The thirteen hidden Txt_Olustur boxes only carry SQL text loaded from the form
        /// resources; ThrFunc runs them in numeric order, 1 through 13.
        /// </summary>
        private TextBox Txt_Olustur_7;
        private TextBox Txt_Olustur_6;
        private TextBox Txt_Olustur_12;
        private TextBox Txt_Olustur_3;
        private TextBox Txt_Olustur_4;
        private TextBox Txt_Olustur_8;
        private TextBox Txt_Olustur_5;
        private TextBox Txt_Olustur_13;
        private TextBox Txt_Olustur_2;
        private TextBox Txt_Olustur_9;
        private TextBox Txt_Olustur_11;
        private TextBox Txt_Olustur_10;
        private TextBox Txt_Olustur_1;
        /// <summary>
        /// Replaced by each test or create click; ThrFunc reuses whichever instance the last click
        /// left here.
        /// </summary>
        private SqlConnection Baglanti;
        private SqlCommand Cmd_Uygula;

        public Sihirbaz_3_Frm()
        {
            InitializeComponent();
            Bilgileri_Oku();
            // Baglanti is still null at this point, so the command starts with no connection;
            // ThrFunc assigns Connection before executing anything.
            Cmd_Uygula = new SqlCommand("", Baglanti);
        }

        /// <summary>
        /// Overrides the designer defaults, including the Access radio button being checked, with
        /// the values stored in GND.xml.
        /// </summary>
        public void Bilgileri_Oku()
        {
            Txt_Server.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='Server'", "Value");
            Txt_Instance.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='Instance'", "Value");
            Txt_Veritabani.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='SQLVeritabanı'", "Value");
            Txt_Kullanici.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='Kullanıcı'", "Value");
            Txt_Sifre.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='Şifre'", "Value");
            Txt_Yol.Text = XMLFile.XML_Deger_Oku("GND.XML", "Text='AccessVeritabanı'", "Value");
            // Only the exact value "1" selects Access; any other returned value selects SQL.
            if (XMLFile.XML_Deger_Oku("GND.XML", "Text='Veritabanı'", "Value") == "1") Rdb_Access.Checked = true; else Rdb_SQL.Checked = true;
        }

        private void Btn_Test_Click(object sender, EventArgs e)
        {
            // While the database is being created, the creation owns the connection.
            if (Thr_Func != null && Thr_Func.IsAlive) return;
            // Both SQL actions switch the choice to SQL first, so the saved Veritabanı flag
            // becomes 0 before the connection string is fetched.
            if (!Rdb_SQL.Checked) Rdb_SQL.Checked = true;
            Bilgileri_Kaydet();
            Baglanti = new SqlConnection(VT.Baglanti());
            try
            {
                Baglanti.Open();
                Baglanti.Close();
                MessageBox.Show("Bağlantı Başarılı", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("Bağlantı Kurulamadı", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A successful open with the saved settings is taken to mean the database already exists;
        /// any failure to open starts creation instead.
        /// </summary>
        private void Btn_VeriTabaniOlustur_Click(object sender, EventArgs e)
        {
            if (Thr_Func != null && Thr_Func.IsAlive) return;
            if (!Rdb_SQL.Checked) Rdb_SQL.Checked = true;
            Bilgileri_Kaydet();
            Baglanti = new SqlConnection(VT.Baglanti());
            try
            {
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
        /// Runs on the worker thread. Each Invoke blocks until the window's thread has run the
        /// delegate, so the reads and progress updates happen in step with the scripts.
        /// </summary>
        public void ThrFunc()
        {
            // Points the stored database name at master for the duration of the creation run; the
            // real name is written back at the end whether creation succeeded or failed.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='SQLVeritabanı'", "Value", "master");
            VT.Baglanti_Metni();
            // The controls belong to the window's thread: the worker reads and changes them there.
            Func<TextBox, string> Metin = Kutu => (string)Invoke(new Func<string>(() => Kutu.Text));
            MethodInvoker Ilerle = delegate { Progres.Value += 1; Progres.Refresh(); };
            MethodInvoker Bitir = delegate { Progres.Visible = false; Progres.Value = 0; };
            try
            {
                // Progres.Maximum is 13, one step per script, so after the thirteenth Ilerle the
                // bar is full. The half-second pause after each script makes a full run take at
                // least 6.5 seconds.
                Invoke(new MethodInvoker(delegate { Progres.Visible = true; }));
                Baglanti.ConnectionString = VT.Baglanti();
                Cmd_Uygula.Connection = Baglanti;
                Baglanti.Open();
                // The scripts run on one open connection with no transaction, so when one throws,
                // the later ones are skipped and the effects of the earlier ones remain.
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_1); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_2); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_3); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_4); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_5); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_6); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_7); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_8); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_9); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_10); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_11); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_12); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Cmd_Uygula.CommandText = Metin(Txt_Olustur_13); Cmd_Uygula.ExecuteNonQuery(); Invoke(Ilerle); Thread.Sleep(500);
                Baglanti.Close();
                Invoke(Bitir);
                Invoke(new MethodInvoker(delegate { MessageBox.Show("Veritabanı Oluşturuldu", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information); }));
            }
            catch
            {
                // Hides and resets the bar however far it got before showing the failure message.
                Baglanti.Close();
                Invoke(Bitir);
                Invoke(new MethodInvoker(delegate { MessageBox.Show("Veritabanı Oluşturulamadı", "Başarısız", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
            }
            // Restores the database name the user typed, read through Invoke because this is still
            // the worker thread.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='SQLVeritabanı'", "Value", Metin(Txt_Veritabani));
            VT.Baglanti_Metni();
        }

        private void Btn_Yol_Click(object sender, EventArgs e)
        {
            // Replaces the designer's initial folder on every open; if the dialog is cancelled,
            // Txt_Yol keeps its text.
            OpenFile_Yol.InitialDirectory = Application.StartupPath;
            if (OpenFile_Yol.ShowDialog() == DialogResult.OK)
            {
                Txt_Yol.Text = OpenFile_Yol.FileName;
            }
        }

        private void Btn_Ileri_Click(object sender, EventArgs e)
        {
            // Saves before hiding, so the next step can read the settings from GND.xml. This form
            // stays hidden until the modal step 4 closes, and then it closes too.
            Bilgileri_Kaydet();
            Hide();

            using (Sihirbaz_4_Frm Frm = new Sihirbaz_4_Frm()) Frm.ShowDialog();
            Close();
        }

        private void Bilgileri_Kaydet()
        {
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Server'", "Value", Txt_Server.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Instance'", "Value", Txt_Instance.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='SQLVeritabanı'", "Value", Txt_Veritabani.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Kullanıcı'", "Value", Txt_Kullanici.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Şifre'", "Value", Txt_Sifre.Text);
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='AccessVeritabanı'", "Value", Txt_Yol.Text);
            // Convert.ToInt16(true) gives 1 and false gives 0, so the flag is "1" for Access and
            // "0" for SQL, which is the form Bilgileri_Oku checks.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Veritabanı'", "Value", Convert.ToInt16(Rdb_Access.Checked).ToString());
            VT.Baglanti_Metni();
        }

        private void Btn_Cik_Click(object sender, EventArgs e)
        {
            // Writes 0 under the Sihirbaz key and closes without saving the fields.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
            Close();
        }

        private void Btn_Geri_Click(object sender, EventArgs e)
        {
            // Going back does not save the fields; step 2 is shown modally and this form closes
            // once it returns.
            Hide();

            using (Sihirbaz_2_Frm Frm = new Sihirbaz_2_Frm()) Frm.ShowDialog();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the ImageList that InitializeComponent registered with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Txt_Olustur boxes stay invisible and only carry script text. The
        /// Access radio button starts checked until Bilgileri_Oku applies the stored choice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Sihirbaz_3_Frm));
            Pnl_Baslik = new Panel();
            Lbl_Baslik = new Label();
            Img_Sihirbaz = new PictureBox();
            ImgList = new ImageList(components);
            OpenFile_Yol = new OpenFileDialog();
            Grp_VeriTabani = new GroupBox();
            Rdb_SQL = new RadioButton();
            Rdb_Access = new RadioButton();
            TabControl_Veritabani = new TabControl();
            Tab_Access = new TabPage();
            Lbl_Yol = new Label();
            Btn_Yol = new Button();
            Txt_Yol = new TextBox();
            Tab_SQL = new TabPage();
            Progres = new ProgressBar();
            Btn_VeriTabaniOlustur = new Button();
            Btn_Test = new Button();
            Txt_Kullanici = new TextBox();
            Txt_Veritabani = new TextBox();
            Txt_Sifre = new TextBox();
            Lbl_Sifre = new Label();
            Lbl_Kullanici = new Label();
            Txt_Instance = new TextBox();
            Txt_Server = new TextBox();
            Lbl_Veritabanı = new Label();
            Lbl_Instance = new Label();
            Lbl_Server = new Label();
            Btn_Geri = new Button();
            Btn_Cik = new Button();
            Btn_Ileri = new Button();
            Txt_Olustur_7 = new TextBox();
            Txt_Olustur_6 = new TextBox();
            Txt_Olustur_12 = new TextBox();
            Txt_Olustur_3 = new TextBox();
            Txt_Olustur_4 = new TextBox();
            Txt_Olustur_8 = new TextBox();
            Txt_Olustur_5 = new TextBox();
            Txt_Olustur_13 = new TextBox();
            Txt_Olustur_2 = new TextBox();
            Txt_Olustur_9 = new TextBox();
            Txt_Olustur_11 = new TextBox();
            Txt_Olustur_10 = new TextBox();
            Txt_Olustur_1 = new TextBox();
            Pnl_Baslik.SuspendLayout();
            ((ISupportInitialize)Img_Sihirbaz).BeginInit();
            Grp_VeriTabani.SuspendLayout();
            TabControl_Veritabani.SuspendLayout();
            Tab_Access.SuspendLayout();
            Tab_SQL.SuspendLayout();
            SuspendLayout();
            // Pnl_Baslik
            Pnl_Baslik.BackColor = Color.FromArgb(134, 179, 234);
            Pnl_Baslik.Controls.Add(Lbl_Baslik);
            Pnl_Baslik.Dock = DockStyle.Top;
            Pnl_Baslik.Location = new Point(0, 0);
            Pnl_Baslik.Name = "Pnl_Baslik";
            Pnl_Baslik.Size = new Size(600, 38);
            Pnl_Baslik.TabIndex = 98;
            // Lbl_Baslik
            Lbl_Baslik.Dock = DockStyle.Fill;
            Lbl_Baslik.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Lbl_Baslik.ForeColor = Color.White;
            Lbl_Baslik.Location = new Point(0, 0);
            Lbl_Baslik.Name = "Lbl_Baslik";
            Lbl_Baslik.Size = new Size(600, 38);
            Lbl_Baslik.TabIndex = 6;
            Lbl_Baslik.Text = "Veritabanı Bilgileri";
            Lbl_Baslik.TextAlign = ContentAlignment.MiddleCenter;
            // Img_Sihirbaz
            Img_Sihirbaz.Image = (Image)resources.GetObject("Img_Sihirbaz.Image");
            Img_Sihirbaz.Location = new Point(12, 52);
            Img_Sihirbaz.Name = "Img_Sihirbaz";
            Img_Sihirbaz.Size = new Size(82, 83);
            Img_Sihirbaz.SizeMode = PictureBoxSizeMode.StretchImage;
            Img_Sihirbaz.TabIndex = 105;
            Img_Sihirbaz.TabStop = false;
            // ImgList
            ImgList.ImageStream = (ImageListStreamer)resources.GetObject("ImgList.ImageStream");
            ImgList.TransparentColor = Color.Transparent;
            ImgList.Images.SetKeyName(0, "Folder.png");
            // OpenFile_Yol
            OpenFile_Yol.Filter = "Access|*.MDB";
            OpenFile_Yol.InitialDirectory = "Desktop";
            OpenFile_Yol.Title = "Veritabanı Dosyası Seçiniz..";
            // Grp_VeriTabani
            Grp_VeriTabani.Anchor = AnchorStyles.None;
            Grp_VeriTabani.Controls.Add(Rdb_SQL);
            Grp_VeriTabani.Controls.Add(Rdb_Access);
            Grp_VeriTabani.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Grp_VeriTabani.Location = new Point(133, 52);
            Grp_VeriTabani.Name = "Grp_VeriTabani";
            Grp_VeriTabani.Size = new Size(384, 50);
            Grp_VeriTabani.TabIndex = 117;
            Grp_VeriTabani.TabStop = false;
            Grp_VeriTabani.Text = "Veritabanı Seçiniz";
            // Rdb_SQL
            Rdb_SQL.AutoSize = true;
            Rdb_SQL.Location = new Point(245, 19);
            Rdb_SQL.Name = "Rdb_SQL";
            Rdb_SQL.Size = new Size(52, 22);
            Rdb_SQL.TabIndex = 22;
            Rdb_SQL.Text = "SQL";
            Rdb_SQL.UseVisualStyleBackColor = true;
            // Rdb_Access
            Rdb_Access.AutoSize = true;
            Rdb_Access.Checked = true;
            Rdb_Access.Location = new Point(87, 19);
            Rdb_Access.Name = "Rdb_Access";
            Rdb_Access.Size = new Size(71, 22);
            Rdb_Access.TabIndex = 21;
            Rdb_Access.TabStop = true;
            Rdb_Access.Text = "Access";
            Rdb_Access.UseVisualStyleBackColor = true;
            // TabControl_Veritabani
            TabControl_Veritabani.Controls.Add(Tab_Access);
            TabControl_Veritabani.Controls.Add(Tab_SQL);
            TabControl_Veritabani.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            TabControl_Veritabani.Location = new Point(133, 110);
            TabControl_Veritabani.Name = "TabControl_Veritabani";
            TabControl_Veritabani.SelectedIndex = 0;
            TabControl_Veritabani.Size = new Size(384, 184);
            TabControl_Veritabani.TabIndex = 118;
            // Tab_Access
            Tab_Access.BackColor = Color.FromArgb(140, 170, 191);
            Tab_Access.Controls.Add(Lbl_Yol);
            Tab_Access.Controls.Add(Btn_Yol);
            Tab_Access.Controls.Add(Txt_Yol);
            Tab_Access.Location = new Point(4, 27);
            Tab_Access.Name = "Tab_Access";
            Tab_Access.Padding = new Padding(3);
            Tab_Access.Size = new Size(376, 153);
            Tab_Access.TabIndex = 0;
            Tab_Access.Text = "Access";
            // Lbl_Yol
            Lbl_Yol.Anchor = AnchorStyles.None;
            Lbl_Yol.AutoSize = true;
            Lbl_Yol.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Lbl_Yol.Location = new Point(9, 27);
            Lbl_Yol.Name = "Lbl_Yol";
            Lbl_Yol.Size = new Size(97, 14);
            Lbl_Yol.TabIndex = 91;
            Lbl_Yol.Text = "Veritabanı Yolu :";
            // Btn_Yol
            Btn_Yol.Anchor = AnchorStyles.None;
            Btn_Yol.BackgroundImageLayout = ImageLayout.Center;
            Btn_Yol.Cursor = Cursors.Hand;
            Btn_Yol.FlatStyle = FlatStyle.Flat;
            Btn_Yol.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Btn_Yol.ImageIndex = 0;
            Btn_Yol.ImageList = ImgList;
            Btn_Yol.Location = new Point(302, 73);
            Btn_Yol.Name = "Btn_Yol";
            Btn_Yol.Size = new Size(59, 23);
            Btn_Yol.TabIndex = 88;
            Btn_Yol.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Yol.UseVisualStyleBackColor = true;
            Btn_Yol.Click += new EventHandler(Btn_Yol_Click);
            // Txt_Yol
            Txt_Yol.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Txt_Yol.Location = new Point(12, 44);
            Txt_Yol.Name = "Txt_Yol";
            Txt_Yol.Size = new Size(349, 23);
            Txt_Yol.TabIndex = 0;
            // Tab_SQL
            Tab_SQL.BackColor = Color.FromArgb(140, 170, 191);
            Tab_SQL.Controls.Add(Progres);
            Tab_SQL.Controls.Add(Btn_VeriTabaniOlustur);
            Tab_SQL.Controls.Add(Btn_Test);
            Tab_SQL.Controls.Add(Txt_Kullanici);
            Tab_SQL.Controls.Add(Txt_Veritabani);
            Tab_SQL.Controls.Add(Txt_Sifre);
            Tab_SQL.Controls.Add(Lbl_Sifre);
            Tab_SQL.Controls.Add(Lbl_Kullanici);
            Tab_SQL.Controls.Add(Txt_Instance);
            Tab_SQL.Controls.Add(Txt_Server);
            Tab_SQL.Controls.Add(Lbl_Veritabanı);
            Tab_SQL.Controls.Add(Lbl_Instance);
            Tab_SQL.Controls.Add(Lbl_Server);
            Tab_SQL.Location = new Point(4, 27);
            Tab_SQL.Name = "Tab_SQL";
            Tab_SQL.Padding = new Padding(3);
            Tab_SQL.Size = new Size(376, 153);
            Tab_SQL.TabIndex = 1;
            Tab_SQL.Text = "SQL";
            // Progres
            Progres.Dock = DockStyle.Bottom;
            Progres.Location = new Point(3, 140);
            Progres.Maximum = 13;
            Progres.Name = "Progres";
            Progres.Size = new Size(370, 10);
            Progres.TabIndex = 95;
            Progres.Visible = false;
            // Btn_VeriTabaniOlustur
            Btn_VeriTabaniOlustur.Anchor = AnchorStyles.None;
            Btn_VeriTabaniOlustur.BackgroundImageLayout = ImageLayout.Center;
            Btn_VeriTabaniOlustur.Cursor = Cursors.Hand;
            Btn_VeriTabaniOlustur.FlatStyle = FlatStyle.Flat;
            Btn_VeriTabaniOlustur.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Btn_VeriTabaniOlustur.Image = (Image)resources.GetObject("Btn_VeriTabaniOlustur.Image");
            Btn_VeriTabaniOlustur.Location = new Point(247, 79);
            Btn_VeriTabaniOlustur.Name = "Btn_VeriTabaniOlustur";
            Btn_VeriTabaniOlustur.Size = new Size(119, 48);
            Btn_VeriTabaniOlustur.TabIndex = 89;
            Btn_VeriTabaniOlustur.Text = "Veritabanı Oluştur";
            Btn_VeriTabaniOlustur.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_VeriTabaniOlustur.UseVisualStyleBackColor = true;
            Btn_VeriTabaniOlustur.Click += new EventHandler(Btn_VeriTabaniOlustur_Click);
            // Btn_Test
            Btn_Test.Anchor = AnchorStyles.None;
            Btn_Test.BackgroundImageLayout = ImageLayout.Center;
            Btn_Test.Cursor = Cursors.Hand;
            Btn_Test.FlatStyle = FlatStyle.Flat;
            Btn_Test.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Btn_Test.Image = (Image)resources.GetObject("Btn_Test.Image");
            Btn_Test.Location = new Point(247, 26);
            Btn_Test.Name = "Btn_Test";
            Btn_Test.Size = new Size(119, 48);
            Btn_Test.TabIndex = 88;
            Btn_Test.Text = "Bağlantı Kontrol";
            Btn_Test.TextImageRelation = TextImageRelation.ImageAboveText;
            Btn_Test.UseVisualStyleBackColor = true;
            Btn_Test.Click += new EventHandler(Btn_Test_Click);
            // Txt_Kullanici
            Txt_Kullanici.Anchor = AnchorStyles.None;
            Txt_Kullanici.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Txt_Kullanici.Location = new Point(92, 87);
            Txt_Kullanici.Name = "Txt_Kullanici";
            Txt_Kullanici.Size = new Size(149, 23);
            Txt_Kullanici.TabIndex = 85;
            // Txt_Veritabani
            Txt_Veritabani.Anchor = AnchorStyles.None;
            Txt_Veritabani.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Txt_Veritabani.Location = new Point(92, 60);
            Txt_Veritabani.Name = "Txt_Veritabani";
            Txt_Veritabani.Size = new Size(149, 23);
            Txt_Veritabani.TabIndex = 84;
            // Txt_Sifre
            Txt_Sifre.Anchor = AnchorStyles.None;
            Txt_Sifre.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Txt_Sifre.Location = new Point(92, 114);
            Txt_Sifre.Name = "Txt_Sifre";
            Txt_Sifre.PasswordChar = '●';
            Txt_Sifre.Size = new Size(149, 23);
            Txt_Sifre.TabIndex = 86;
            // Lbl_Sifre
            Lbl_Sifre.Anchor = AnchorStyles.None;
            Lbl_Sifre.AutoSize = true;
            Lbl_Sifre.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Lbl_Sifre.Location = new Point(47, 117);
            Lbl_Sifre.Name = "Lbl_Sifre";
            Lbl_Sifre.Size = new Size(39, 14);
            Lbl_Sifre.TabIndex = 94;
            Lbl_Sifre.Text = "Şifre :";
            // Lbl_Kullanici
            Lbl_Kullanici.Anchor = AnchorStyles.None;
            Lbl_Kullanici.AutoSize = true;
            Lbl_Kullanici.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Lbl_Kullanici.Location = new Point(9, 90);
            Lbl_Kullanici.Name = "Lbl_Kullanici";
            Lbl_Kullanici.Size = new Size(77, 14);
            Lbl_Kullanici.TabIndex = 93;
            Lbl_Kullanici.Text = "Kullanıcı Adı :";
            // Txt_Instance
            Txt_Instance.Anchor = AnchorStyles.None;
            Txt_Instance.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Txt_Instance.Location = new Point(92, 33);
            Txt_Instance.Name = "Txt_Instance";
            Txt_Instance.Size = new Size(149, 23);
            Txt_Instance.TabIndex = 83;
            // Txt_Server
            Txt_Server.Anchor = AnchorStyles.None;
            Txt_Server.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Txt_Server.Location = new Point(92, 6);
            Txt_Server.Name = "Txt_Server";
            Txt_Server.Size = new Size(149, 23);
            Txt_Server.TabIndex = 82;
            // Lbl_Veritabanı
            Lbl_Veritabanı.Anchor = AnchorStyles.None;
            Lbl_Veritabanı.AutoSize = true;
            Lbl_Veritabanı.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Lbl_Veritabanı.Location = new Point(17, 63);
            Lbl_Veritabanı.Name = "Lbl_Veritabanı";
            Lbl_Veritabanı.Size = new Size(69, 14);
            Lbl_Veritabanı.TabIndex = 92;
            Lbl_Veritabanı.Text = "Veritabanı :";
            // Lbl_Instance
            Lbl_Instance.Anchor = AnchorStyles.None;
            Lbl_Instance.AutoSize = true;
            Lbl_Instance.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Lbl_Instance.Location = new Point(24, 36);
            Lbl_Instance.Name = "Lbl_Instance";
            Lbl_Instance.Size = new Size(62, 14);
            Lbl_Instance.TabIndex = 91;
            Lbl_Instance.Text = "Instance :";
            // Lbl_Server
            Lbl_Server.Anchor = AnchorStyles.None;
            Lbl_Server.AutoSize = true;
            Lbl_Server.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Lbl_Server.Location = new Point(36, 9);
            Lbl_Server.Name = "Lbl_Server";
            Lbl_Server.Size = new Size(50, 14);
            Lbl_Server.TabIndex = 90;
            Lbl_Server.Text = "Server :";
            // Btn_Geri
            Btn_Geri.Anchor = AnchorStyles.None;
            Btn_Geri.BackgroundImageLayout = ImageLayout.Center;
            Btn_Geri.Cursor = Cursors.Hand;
            Btn_Geri.FlatStyle = FlatStyle.Flat;
            Btn_Geri.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Btn_Geri.ForeColor = Color.White;
            Btn_Geri.Image = (Image)resources.GetObject("Btn_Geri.Image");
            Btn_Geri.Location = new Point(370, 305);
            Btn_Geri.Margin = new Padding(1);
            Btn_Geri.Name = "Btn_Geri";
            Btn_Geri.Size = new Size(109, 35);
            Btn_Geri.TabIndex = 121;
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
            Btn_Cik.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Btn_Cik.ForeColor = Color.White;
            Btn_Cik.Image = (Image)resources.GetObject("Btn_Cik.Image");
            Btn_Cik.Location = new Point(259, 305);
            Btn_Cik.Margin = new Padding(0);
            Btn_Cik.Name = "Btn_Cik";
            Btn_Cik.Size = new Size(109, 35);
            Btn_Cik.TabIndex = 120;
            Btn_Cik.Text = "Programa Dön";
            Btn_Cik.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Cik.UseVisualStyleBackColor = true;
            Btn_Cik.Click += new EventHandler(Btn_Cik_Click);
            // Btn_Ileri
            Btn_Ileri.Anchor = AnchorStyles.None;
            Btn_Ileri.BackgroundImageLayout = ImageLayout.Center;
            Btn_Ileri.Cursor = Cursors.Hand;
            Btn_Ileri.FlatStyle = FlatStyle.Flat;
            Btn_Ileri.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Btn_Ileri.ForeColor = Color.White;
            Btn_Ileri.Image = (Image)resources.GetObject("Btn_Ileri.Image");
            Btn_Ileri.ImageAlign = ContentAlignment.MiddleLeft;
            Btn_Ileri.Location = new Point(481, 305);
            Btn_Ileri.Margin = new Padding(1);
            Btn_Ileri.Name = "Btn_Ileri";
            Btn_Ileri.Size = new Size(109, 35);
            Btn_Ileri.TabIndex = 119;
            Btn_Ileri.Text = "İleri";
            Btn_Ileri.TextAlign = ContentAlignment.MiddleRight;
            Btn_Ileri.TextImageRelation = TextImageRelation.TextBeforeImage;
            Btn_Ileri.UseVisualStyleBackColor = true;
            Btn_Ileri.Click += new EventHandler(Btn_Ileri_Click);
            // Txt_Olustur_7
            Txt_Olustur_7.Location = new Point(12, 285);
            Txt_Olustur_7.Multiline = true;
            Txt_Olustur_7.Name = "Txt_Olustur_7";
            Txt_Olustur_7.Size = new Size(209, 34);
            Txt_Olustur_7.TabIndex = 128;
            Txt_Olustur_7.Text = resources.GetString("Txt_Olustur_7.Text");
            Txt_Olustur_7.Visible = false;
            // Txt_Olustur_6
            Txt_Olustur_6.Location = new Point(12, 281);
            Txt_Olustur_6.Multiline = true;
            Txt_Olustur_6.Name = "Txt_Olustur_6";
            Txt_Olustur_6.Size = new Size(209, 34);
            Txt_Olustur_6.TabIndex = 127;
            Txt_Olustur_6.Text = resources.GetString("Txt_Olustur_6.Text");
            Txt_Olustur_6.Visible = false;
            // Txt_Olustur_12
            Txt_Olustur_12.Location = new Point(12, 286);
            Txt_Olustur_12.Multiline = true;
            Txt_Olustur_12.Name = "Txt_Olustur_12";
            Txt_Olustur_12.Size = new Size(209, 34);
            Txt_Olustur_12.TabIndex = 133;
            Txt_Olustur_12.Text = resources.GetString("Txt_Olustur_12.Text");
            Txt_Olustur_12.Visible = false;
            // Txt_Olustur_3
            Txt_Olustur_3.Location = new Point(12, 286);
            Txt_Olustur_3.Multiline = true;
            Txt_Olustur_3.Name = "Txt_Olustur_3";
            Txt_Olustur_3.Size = new Size(209, 34);
            Txt_Olustur_3.TabIndex = 124;
            Txt_Olustur_3.Text = resources.GetString("Txt_Olustur_3.Text");
            Txt_Olustur_3.Visible = false;
            // Txt_Olustur_4
            Txt_Olustur_4.Location = new Point(12, 289);
            Txt_Olustur_4.Multiline = true;
            Txt_Olustur_4.Name = "Txt_Olustur_4";
            Txt_Olustur_4.Size = new Size(209, 34);
            Txt_Olustur_4.TabIndex = 125;
            Txt_Olustur_4.Text = resources.GetString("Txt_Olustur_4.Text");
            Txt_Olustur_4.Visible = false;
            // Txt_Olustur_8
            Txt_Olustur_8.Location = new Point(12, 286);
            Txt_Olustur_8.Multiline = true;
            Txt_Olustur_8.Name = "Txt_Olustur_8";
            Txt_Olustur_8.Size = new Size(209, 34);
            Txt_Olustur_8.TabIndex = 129;
            Txt_Olustur_8.Text = resources.GetString("Txt_Olustur_8.Text");
            Txt_Olustur_8.Visible = false;
            // Txt_Olustur_5
            Txt_Olustur_5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            Txt_Olustur_5.Location = new Point(13, 286);
            Txt_Olustur_5.Multiline = true;
            Txt_Olustur_5.Name = "Txt_Olustur_5";
            Txt_Olustur_5.Size = new Size(209, 34);
            Txt_Olustur_5.TabIndex = 126;
            Txt_Olustur_5.Text = resources.GetString("Txt_Olustur_5.Text");
            Txt_Olustur_5.Visible = false;
            // Txt_Olustur_13
            Txt_Olustur_13.Location = new Point(12, 285);
            Txt_Olustur_13.Multiline = true;
            Txt_Olustur_13.Name = "Txt_Olustur_13";
            Txt_Olustur_13.Size = new Size(209, 34);
            Txt_Olustur_13.TabIndex = 134;
            Txt_Olustur_13.Text = resources.GetString("Txt_Olustur_13.Text");
            Txt_Olustur_13.Visible = false;
            // Txt_Olustur_2
            Txt_Olustur_2.Location = new Point(12, 285);
            Txt_Olustur_2.Multiline = true;
            Txt_Olustur_2.Name = "Txt_Olustur_2";
            Txt_Olustur_2.Size = new Size(209, 34);
            Txt_Olustur_2.TabIndex = 123;
            Txt_Olustur_2.Text = resources.GetString("Txt_Olustur_2.Text");
            Txt_Olustur_2.Visible = false;
            // Txt_Olustur_9
            Txt_Olustur_9.Location = new Point(12, 285);
            Txt_Olustur_9.Multiline = true;
            Txt_Olustur_9.Name = "Txt_Olustur_9";
            Txt_Olustur_9.Size = new Size(209, 34);
            Txt_Olustur_9.TabIndex = 130;
            Txt_Olustur_9.Text = resources.GetString("Txt_Olustur_9.Text");
            Txt_Olustur_9.Visible = false;
            // Txt_Olustur_11
            Txt_Olustur_11.Location = new Point(12, 289);
            Txt_Olustur_11.Multiline = true;
            Txt_Olustur_11.Name = "Txt_Olustur_11";
            Txt_Olustur_11.Size = new Size(209, 34);
            Txt_Olustur_11.TabIndex = 132;
            Txt_Olustur_11.Text = resources.GetString("Txt_Olustur_11.Text");
            Txt_Olustur_11.Visible = false;
            // Txt_Olustur_10
            Txt_Olustur_10.Location = new Point(12, 289);
            Txt_Olustur_10.Multiline = true;
            Txt_Olustur_10.Name = "Txt_Olustur_10";
            Txt_Olustur_10.Size = new Size(209, 34);
            Txt_Olustur_10.TabIndex = 131;
            Txt_Olustur_10.Text = resources.GetString("Txt_Olustur_10.Text");
            Txt_Olustur_10.Visible = false;
            // Txt_Olustur_1
            Txt_Olustur_1.Location = new Point(12, 289);
            Txt_Olustur_1.Multiline = true;
            Txt_Olustur_1.Name = "Txt_Olustur_1";
            Txt_Olustur_1.Size = new Size(209, 58);
            Txt_Olustur_1.TabIndex = 122;
            Txt_Olustur_1.Text = resources.GetString("Txt_Olustur_1.Text");
            Txt_Olustur_1.Visible = false;
            // Sihirbaz_3_Frm
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(140, 170, 191);
            ClientSize = new Size(600, 350);
            Controls.Add(Txt_Olustur_7);
            Controls.Add(Txt_Olustur_6);
            Controls.Add(Txt_Olustur_12);
            Controls.Add(Txt_Olustur_3);
            Controls.Add(Txt_Olustur_4);
            Controls.Add(Txt_Olustur_8);
            Controls.Add(Txt_Olustur_5);
            Controls.Add(Txt_Olustur_13);
            Controls.Add(Txt_Olustur_2);
            Controls.Add(Txt_Olustur_9);
            Controls.Add(Txt_Olustur_11);
            Controls.Add(Txt_Olustur_10);
            Controls.Add(Txt_Olustur_1);
            Controls.Add(Btn_Geri);
            Controls.Add(Btn_Cik);
            Controls.Add(Btn_Ileri);
            Controls.Add(TabControl_Veritabani);
            Controls.Add(Grp_VeriTabani);
            Controls.Add(Img_Sihirbaz);
            Controls.Add(Pnl_Baslik);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Sihirbaz_3_Frm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sihirbaz_3_Frm";
            Pnl_Baslik.ResumeLayout(false);
            ((ISupportInitialize)Img_Sihirbaz).EndInit();
            Grp_VeriTabani.ResumeLayout(false);
            Grp_VeriTabani.PerformLayout();
            TabControl_Veritabani.ResumeLayout(false);
            Tab_Access.ResumeLayout(false);
            Tab_Access.PerformLayout();
            Tab_SQL.ResumeLayout(false);
            Tab_SQL.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
