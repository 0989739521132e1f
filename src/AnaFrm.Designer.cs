namespace EVMETO
{
    partial class AnaFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaFrm));
            this.Menu_EVMETO = new System.Windows.Forms.MenuStrip();
            this.Menu_Sistem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Baglan = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_PortAc = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_SaatTarihOgret = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_KayitSifirla = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Cikis = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ButonYonetimi = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_GuvenlikNoktasi = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_GuvenlikGorevlisi = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tur = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Olay = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sofor = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_KalemYonetimi = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ButonOgret = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ButonListesi = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ButonBilgisi = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_KayitAl = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_KayitSil = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_KayitKurtar = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_4 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_KalemDurumKontrol = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayarlar = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_IsletmeBilgileri = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_5 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_VeriTabani = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Raporlar = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_BasitRapor = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_6 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_GuvenlikGorevliRpr = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_VardiyaPerformansRpr = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_7 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_GuvenlikNoktasiRpr = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_BolgeRaporu = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_OlayRpr = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_9 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_SoforRpr = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_10 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_GuvensizSaatRpr = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_11 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_TurRpr = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Yardim = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_YardimEt = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_KurulumSihirbazi = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Ayrac_12 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_SolnotiaHakkinda = new System.Windows.Forms.ToolStripMenuItem();
            this.Pnl_Merkez = new System.Windows.Forms.Panel();
            this.List_Aciklama = new System.Windows.Forms.ListBox();
            this.Img_Kalem = new System.Windows.Forms.PictureBox();
            this.Img_Logo = new System.Windows.Forms.PictureBox();
            this.ToolMenu = new System.Windows.Forms.ToolStrip();
            this.ToolBtn_Baglan = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_PortAc = new System.Windows.Forms.ToolStripButton();
            this.ToolBosluk_1 = new System.Windows.Forms.ToolStripLabel();
            this.ToolAyrac_1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolBtn_KalemDurum = new System.Windows.Forms.ToolStripButton();
            this.ToolBosluk_2 = new System.Windows.Forms.ToolStripLabel();
            this.ToolBtn_TarihSaat = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_KayitSifirla = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_ButonOgret = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_ButonListesi = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_ButonBilgisi = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_KayitAl = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_KayitKurtar = new System.Windows.Forms.ToolStripButton();
            this.ToolBosluk_3 = new System.Windows.Forms.ToolStripLabel();
            this.ToolAyrac_2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolBosluk_4 = new System.Windows.Forms.ToolStripLabel();
            this.ToolBtn_GuvenlikNoktasi = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_GuvenlikGorevlisi = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_Tur = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_Olay = new System.Windows.Forms.ToolStripButton();
            this.ToolBtn_Sofor = new System.Windows.Forms.ToolStripButton();
            this.ToolBosluk_5 = new System.Windows.Forms.ToolStripLabel();
            this.ToolAyrac_3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ToolBtn_BasitRpr = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolBosluk_6 = new System.Windows.Forms.ToolStripLabel();
            this.ToolBtn_PencereleriKapat = new System.Windows.Forms.ToolStripButton();
            this.Pnl_Status = new System.Windows.Forms.Panel();
            this.Lbl_Sirket = new System.Windows.Forms.Label();
            this.Lbl_Saat = new System.Windows.Forms.Label();
            this.Img_BaglantiYok = new System.Windows.Forms.PictureBox();
            this.Img_BaglantiVar_2 = new System.Windows.Forms.PictureBox();
            this.Img_BaglantiVar_1 = new System.Windows.Forms.PictureBox();
            this.Lbl_Bosluk = new System.Windows.Forms.Label();
            this.Menu_EVMETO.SuspendLayout();
            this.Pnl_Merkez.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Kalem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Logo)).BeginInit();
            this.ToolMenu.SuspendLayout();
            this.Pnl_Status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_BaglantiYok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_BaglantiVar_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_BaglantiVar_1)).BeginInit();
            this.SuspendLayout();
            // 
            // Menu_EVMETO
            // 
            this.Menu_EVMETO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Sistem,
            this.Menu_ButonYonetimi,
            this.Menu_KalemYonetimi,
            this.Menu_Ayarlar,
            this.Menu_Raporlar,
            this.Menu_Yardim});
            this.Menu_EVMETO.Location = new System.Drawing.Point(0, 0);
            this.Menu_EVMETO.Name = "Menu_EVMETO";
            this.Menu_EVMETO.Size = new System.Drawing.Size(950, 24);
            this.Menu_EVMETO.TabIndex = 1;
            this.Menu_EVMETO.Text = "menuStrip1";
            // 
            // Menu_Sistem
            // 
            this.Menu_Sistem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Baglan,
            this.Menu_PortAc,
            this.Menu_Ayrac_1,
            this.Menu_SaatTarihOgret,
            this.Menu_KayitSifirla,
            this.Menu_Ayrac_2,
            this.Menu_Cikis});
            this.Menu_Sistem.Name = "Menu_Sistem";
            this.Menu_Sistem.Size = new System.Drawing.Size(54, 20);
            this.Menu_Sistem.Text = "Sistem";
            // 
            // Menu_Baglan
            // 
            this.Menu_Baglan.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Baglan.Image")));
            this.Menu_Baglan.Name = "Menu_Baglan";
            this.Menu_Baglan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.Menu_Baglan.Size = new System.Drawing.Size(208, 22);
            this.Menu_Baglan.Text = "Bağlan";
            this.Menu_Baglan.Click += new System.EventHandler(this.Menu_Baglan_Click);
            // 
            // Menu_PortAc
            // 
            this.Menu_PortAc.Image = ((System.Drawing.Image)(resources.GetObject("Menu_PortAc.Image")));
            this.Menu_PortAc.Name = "Menu_PortAc";
            this.Menu_PortAc.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.Menu_PortAc.Size = new System.Drawing.Size(208, 22);
            this.Menu_PortAc.Text = "Port Aç";
            this.Menu_PortAc.Click += new System.EventHandler(this.Menu_PortAc_Click);
            // 
            // Menu_Ayrac_1
            // 
            this.Menu_Ayrac_1.Name = "Menu_Ayrac_1";
            this.Menu_Ayrac_1.Size = new System.Drawing.Size(205, 6);
            // 
            // Menu_SaatTarihOgret
            // 
            this.Menu_SaatTarihOgret.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SaatTarihOgret.Image")));
            this.Menu_SaatTarihOgret.Name = "Menu_SaatTarihOgret";
            this.Menu_SaatTarihOgret.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.Menu_SaatTarihOgret.Size = new System.Drawing.Size(208, 22);
            this.Menu_SaatTarihOgret.Text = "Saat - Tarih Öğret";
            this.Menu_SaatTarihOgret.Click += new System.EventHandler(this.Menu_SaatTarihOgret_Click);
            // 
            // Menu_KayitSifirla
            // 
            this.Menu_KayitSifirla.Image = ((System.Drawing.Image)(resources.GetObject("Menu_KayitSifirla.Image")));
            this.Menu_KayitSifirla.Name = "Menu_KayitSifirla";
            this.Menu_KayitSifirla.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.Menu_KayitSifirla.Size = new System.Drawing.Size(208, 22);
            this.Menu_KayitSifirla.Text = "Kayıtları Sıfırla";
            this.Menu_KayitSifirla.Click += new System.EventHandler(this.Menu_KayitSifirla_Click);
            // 
            // Menu_Ayrac_2
            // 
            this.Menu_Ayrac_2.Name = "Menu_Ayrac_2";
            this.Menu_Ayrac_2.Size = new System.Drawing.Size(205, 6);
            // 
            // Menu_Cikis
            // 
            this.Menu_Cikis.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Cikis.Image")));
            this.Menu_Cikis.Name = "Menu_Cikis";
            this.Menu_Cikis.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.Menu_Cikis.Size = new System.Drawing.Size(208, 22);
            this.Menu_Cikis.Text = "Çıkış";
            this.Menu_Cikis.Click += new System.EventHandler(this.Menu_Cikis_Click);
            // 
            // Menu_ButonYonetimi
            // 
            this.Menu_ButonYonetimi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_GuvenlikNoktasi,
            this.Menu_GuvenlikGorevlisi,
            this.Menu_Tur,
            this.Menu_Olay,
            this.Menu_Sofor});
            this.Menu_ButonYonetimi.Name = "Menu_ButonYonetimi";
            this.Menu_ButonYonetimi.Size = new System.Drawing.Size(102, 20);
            this.Menu_ButonYonetimi.Text = "Buton Yönetimi";
            // 
            // Menu_GuvenlikNoktasi
            // 
            this.Menu_GuvenlikNoktasi.Image = ((System.Drawing.Image)(resources.GetObject("Menu_GuvenlikNoktasi.Image")));
            this.Menu_GuvenlikNoktasi.Name = "Menu_GuvenlikNoktasi";
            this.Menu_GuvenlikNoktasi.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.Menu_GuvenlikNoktasi.Size = new System.Drawing.Size(210, 22);
            this.Menu_GuvenlikNoktasi.Text = "Güvenlik Noktası";
            this.Menu_GuvenlikNoktasi.Click += new System.EventHandler(this.Menu_GuvenlikNoktasi_Click);
            // 
            // Menu_GuvenlikGorevlisi
            // 
            this.Menu_GuvenlikGorevlisi.Image = ((System.Drawing.Image)(resources.GetObject("Menu_GuvenlikGorevlisi.Image")));
            this.Menu_GuvenlikGorevlisi.Name = "Menu_GuvenlikGorevlisi";
            this.Menu_GuvenlikGorevlisi.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.Menu_GuvenlikGorevlisi.Size = new System.Drawing.Size(210, 22);
            this.Menu_GuvenlikGorevlisi.Text = "Güvenlik Görevlisi";
            this.Menu_GuvenlikGorevlisi.Click += new System.EventHandler(this.Menu_GuvenlikGorevlisi_Click);
            // 
            // Menu_Tur
            // 
            this.Menu_Tur.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tur.Image")));
            this.Menu_Tur.Name = "Menu_Tur";
            this.Menu_Tur.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.Menu_Tur.Size = new System.Drawing.Size(210, 22);
            this.Menu_Tur.Text = "Tur";
            this.Menu_Tur.Click += new System.EventHandler(this.Menu_Tur_Click);
            // 
            // Menu_Olay
            // 
            this.Menu_Olay.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Olay.Image")));
            this.Menu_Olay.Name = "Menu_Olay";
            this.Menu_Olay.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.Menu_Olay.Size = new System.Drawing.Size(210, 22);
            this.Menu_Olay.Text = "Olay";
            this.Menu_Olay.Click += new System.EventHandler(this.Menu_Olay_Click);
            // 
            // Menu_Sofor
            // 
            this.Menu_Sofor.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Sofor.Image")));
            this.Menu_Sofor.Name = "Menu_Sofor";
            this.Menu_Sofor.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.Menu_Sofor.Size = new System.Drawing.Size(210, 22);
            this.Menu_Sofor.Text = "Şoför";
            this.Menu_Sofor.Click += new System.EventHandler(this.Menu_Sofor_Click);
            // 
            // Menu_KalemYonetimi
            // 
            this.Menu_KalemYonetimi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ButonOgret,
            this.Menu_ButonListesi,
            this.Menu_ButonBilgisi,
            this.Menu_Ayrac_3,
            this.Menu_KayitAl,
            this.Menu_KayitSil,
            this.Menu_KayitKurtar,
            this.Menu_Ayrac_4,
            this.Menu_KalemDurumKontrol});
            this.Menu_KalemYonetimi.Name = "Menu_KalemYonetimi";
            this.Menu_KalemYonetimi.Size = new System.Drawing.Size(103, 20);
            this.Menu_KalemYonetimi.Text = "Kalem Yönetimi";
            // 
            // Menu_ButonOgret
            // 
            this.Menu_ButonOgret.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ButonOgret.Image")));
            this.Menu_ButonOgret.Name = "Menu_ButonOgret";
            this.Menu_ButonOgret.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.Menu_ButonOgret.Size = new System.Drawing.Size(194, 22);
            this.Menu_ButonOgret.Text = "Buton Öğret";
            this.Menu_ButonOgret.Visible = false;
            this.Menu_ButonOgret.Click += new System.EventHandler(this.Menu_ButonOgret_Click);
            // 
            // Menu_ButonListesi
            // 
            this.Menu_ButonListesi.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ButonListesi.Image")));
            this.Menu_ButonListesi.Name = "Menu_ButonListesi";
            this.Menu_ButonListesi.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.Menu_ButonListesi.Size = new System.Drawing.Size(194, 22);
            this.Menu_ButonListesi.Text = "Buton Listesi";
            this.Menu_ButonListesi.Visible = false;
            this.Menu_ButonListesi.Click += new System.EventHandler(this.Menu_ButonListesi_Click);
            // 
            // Menu_ButonBilgisi
            // 
            this.Menu_ButonBilgisi.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ButonBilgisi.Image")));
            this.Menu_ButonBilgisi.Name = "Menu_ButonBilgisi";
            this.Menu_ButonBilgisi.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.Menu_ButonBilgisi.Size = new System.Drawing.Size(194, 22);
            this.Menu_ButonBilgisi.Text = "Buton Bilgisi";
            this.Menu_ButonBilgisi.Visible = false;
            this.Menu_ButonBilgisi.Click += new System.EventHandler(this.Menu_ButonBilgisi_Click);
            // 
            // Menu_Ayrac_3
            // 
            this.Menu_Ayrac_3.Name = "Menu_Ayrac_3";
            this.Menu_Ayrac_3.Size = new System.Drawing.Size(191, 6);
            this.Menu_Ayrac_3.Visible = false;
            // 
            // Menu_KayitAl
            // 
            this.Menu_KayitAl.Image = ((System.Drawing.Image)(resources.GetObject("Menu_KayitAl.Image")));
            this.Menu_KayitAl.Name = "Menu_KayitAl";
            this.Menu_KayitAl.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.Menu_KayitAl.Size = new System.Drawing.Size(194, 22);
            this.Menu_KayitAl.Text = "Kayıt Al";
            this.Menu_KayitAl.Click += new System.EventHandler(this.Menu_KayitAl_Click);
            // 
            // Menu_KayitSil
            // 
            this.Menu_KayitSil.Image = ((System.Drawing.Image)(resources.GetObject("Menu_KayitSil.Image")));
            this.Menu_KayitSil.Name = "Menu_KayitSil";
            this.Menu_KayitSil.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.Menu_KayitSil.Size = new System.Drawing.Size(194, 22);
            this.Menu_KayitSil.Text = "Kayıt Sil";
            this.Menu_KayitSil.Click += new System.EventHandler(this.Menu_KayitSifirla_Click);
            // 
            // Menu_KayitKurtar
            // 
            this.Menu_KayitKurtar.Image = ((System.Drawing.Image)(resources.GetObject("Menu_KayitKurtar.Image")));
            this.Menu_KayitKurtar.Name = "Menu_KayitKurtar";
            this.Menu_KayitKurtar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.Menu_KayitKurtar.Size = new System.Drawing.Size(194, 22);
            this.Menu_KayitKurtar.Text = "Kayıt Kurtar";
            this.Menu_KayitKurtar.Click += new System.EventHandler(this.Menu_KayitKurtar_Click);
            // 
            // Menu_Ayrac_4
            // 
            this.Menu_Ayrac_4.Name = "Menu_Ayrac_4";
            this.Menu_Ayrac_4.Size = new System.Drawing.Size(191, 6);
            // 
            // Menu_KalemDurumKontrol
            // 
            this.Menu_KalemDurumKontrol.Image = ((System.Drawing.Image)(resources.GetObject("Menu_KalemDurumKontrol.Image")));
            this.Menu_KalemDurumKontrol.Name = "Menu_KalemDurumKontrol";
            this.Menu_KalemDurumKontrol.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.Menu_KalemDurumKontrol.Size = new System.Drawing.Size(194, 22);
            this.Menu_KalemDurumKontrol.Text = "Kaleme Bağlan";
            this.Menu_KalemDurumKontrol.Click += new System.EventHandler(this.Menu_KalemDurumKontrol_Click);
            // 
            // Menu_Ayarlar
            // 
            this.Menu_Ayarlar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_IsletmeBilgileri,
            this.Menu_Ayrac_5,
            this.Menu_VeriTabani});
            this.Menu_Ayarlar.Name = "Menu_Ayarlar";
            this.Menu_Ayarlar.Size = new System.Drawing.Size(56, 20);
            this.Menu_Ayarlar.Text = "Ayarlar";
            // 
            // Menu_IsletmeBilgileri
            // 
            this.Menu_IsletmeBilgileri.Image = ((System.Drawing.Image)(resources.GetObject("Menu_IsletmeBilgileri.Image")));
            this.Menu_IsletmeBilgileri.Name = "Menu_IsletmeBilgileri";
            this.Menu_IsletmeBilgileri.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.Menu_IsletmeBilgileri.Size = new System.Drawing.Size(211, 22);
            this.Menu_IsletmeBilgileri.Text = "İşletme Bilgileri";
            this.Menu_IsletmeBilgileri.Click += new System.EventHandler(this.Menu_IsletmeBilgileri_Click);
            // 
            // Menu_Ayrac_5
            // 
            this.Menu_Ayrac_5.Name = "Menu_Ayrac_5";
            this.Menu_Ayrac_5.Size = new System.Drawing.Size(208, 6);
            // 
            // Menu_VeriTabani
            // 
            this.Menu_VeriTabani.Image = ((System.Drawing.Image)(resources.GetObject("Menu_VeriTabani.Image")));
            this.Menu_VeriTabani.Name = "Menu_VeriTabani";
            this.Menu_VeriTabani.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.Menu_VeriTabani.Size = new System.Drawing.Size(211, 22);
            this.Menu_VeriTabani.Text = "Veritabanı Ayarları";
            this.Menu_VeriTabani.Click += new System.EventHandler(this.Menu_VeriTabani_Click);
            // 
            // Menu_Raporlar
            // 
            this.Menu_Raporlar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_BasitRapor,
            this.Menu_Ayrac_6,
            this.Menu_GuvenlikGorevliRpr,
            this.Menu_VardiyaPerformansRpr,
            this.Menu_Ayrac_7,
            this.Menu_GuvenlikNoktasiRpr,
            this.Menu_BolgeRaporu,
            this.Menu_Ayrac_8,
            this.Menu_OlayRpr,
            this.Menu_Ayrac_9,
            this.Menu_SoforRpr,
            this.Menu_Ayrac_10,
            this.Menu_GuvensizSaatRpr,
            this.Menu_Ayrac_11,
            this.Menu_TurRpr});
            this.Menu_Raporlar.Name = "Menu_Raporlar";
            this.Menu_Raporlar.Size = new System.Drawing.Size(63, 20);
            this.Menu_Raporlar.Text = "Raporlar";
            // 
            // Menu_BasitRapor
            // 
            this.Menu_BasitRapor.Image = ((System.Drawing.Image)(resources.GetObject("Menu_BasitRapor.Image")));
            this.Menu_BasitRapor.Name = "Menu_BasitRapor";
            this.Menu_BasitRapor.Size = new System.Drawing.Size(218, 22);
            this.Menu_BasitRapor.Text = "Basit Rapor";
            this.Menu_BasitRapor.Click += new System.EventHandler(this.Menu_BasitRapor_Click);
            // 
            // Menu_Ayrac_6
            // 
            this.Menu_Ayrac_6.Name = "Menu_Ayrac_6";
            this.Menu_Ayrac_6.Size = new System.Drawing.Size(215, 6);
            // 
            // Menu_GuvenlikGorevliRpr
            // 
            this.Menu_GuvenlikGorevliRpr.Image = ((System.Drawing.Image)(resources.GetObject("Menu_GuvenlikGorevliRpr.Image")));
            this.Menu_GuvenlikGorevliRpr.Name = "Menu_GuvenlikGorevliRpr";
            this.Menu_GuvenlikGorevliRpr.Size = new System.Drawing.Size(218, 22);
            this.Menu_GuvenlikGorevliRpr.Text = "Güvenlik Görevlisi Raporu";
            this.Menu_GuvenlikGorevliRpr.Click += new System.EventHandler(this.Menu_GuvenlikGorevliRpr_Click);
            // 
            // Menu_VardiyaPerformansRpr
            // 
            this.Menu_VardiyaPerformansRpr.Image = ((System.Drawing.Image)(resources.GetObject("Menu_VardiyaPerformansRpr.Image")));
            this.Menu_VardiyaPerformansRpr.Name = "Menu_VardiyaPerformansRpr";
            this.Menu_VardiyaPerformansRpr.Size = new System.Drawing.Size(218, 22);
            this.Menu_VardiyaPerformansRpr.Text = "Vardiya Performans Raporu";
            this.Menu_VardiyaPerformansRpr.Click += new System.EventHandler(this.Menu_VardiyaPerformansRpr_Click);
            // 
            // Menu_Ayrac_7
            // 
            this.Menu_Ayrac_7.Name = "Menu_Ayrac_7";
            this.Menu_Ayrac_7.Size = new System.Drawing.Size(215, 6);
            // 
            // Menu_GuvenlikNoktasiRpr
            // 
            this.Menu_GuvenlikNoktasiRpr.Image = ((System.Drawing.Image)(resources.GetObject("Menu_GuvenlikNoktasiRpr.Image")));
            this.Menu_GuvenlikNoktasiRpr.Name = "Menu_GuvenlikNoktasiRpr";
            this.Menu_GuvenlikNoktasiRpr.Size = new System.Drawing.Size(218, 22);
            this.Menu_GuvenlikNoktasiRpr.Text = "Güvenlik Noktası Raporu";
            this.Menu_GuvenlikNoktasiRpr.Click += new System.EventHandler(this.Menu_GuvenlikNoktasiRpr_Click);
            // 
            // Menu_BolgeRaporu
            // 
            this.Menu_BolgeRaporu.Image = ((System.Drawing.Image)(resources.GetObject("Menu_BolgeRaporu.Image")));
            this.Menu_BolgeRaporu.Name = "Menu_BolgeRaporu";
            this.Menu_BolgeRaporu.Size = new System.Drawing.Size(218, 22);
            this.Menu_BolgeRaporu.Text = "Bölge Raporu";
            this.Menu_BolgeRaporu.Click += new System.EventHandler(this.Menu_BolgeRaporu_Click);
            // 
            // Menu_Ayrac_8
            // 
            this.Menu_Ayrac_8.Name = "Menu_Ayrac_8";
            this.Menu_Ayrac_8.Size = new System.Drawing.Size(215, 6);
            // 
            // Menu_OlayRpr
            // 
            this.Menu_OlayRpr.Image = ((System.Drawing.Image)(resources.GetObject("Menu_OlayRpr.Image")));
            this.Menu_OlayRpr.Name = "Menu_OlayRpr";
            this.Menu_OlayRpr.Size = new System.Drawing.Size(218, 22);
            this.Menu_OlayRpr.Text = "Olay Raporu";
            this.Menu_OlayRpr.Click += new System.EventHandler(this.Menu_OlayRpr_Click);
            // 
            // Menu_Ayrac_9
            // 
            this.Menu_Ayrac_9.Name = "Menu_Ayrac_9";
            this.Menu_Ayrac_9.Size = new System.Drawing.Size(215, 6);
            // 
            // Menu_SoforRpr
            // 
            this.Menu_SoforRpr.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SoforRpr.Image")));
            this.Menu_SoforRpr.Name = "Menu_SoforRpr";
            this.Menu_SoforRpr.Size = new System.Drawing.Size(218, 22);
            this.Menu_SoforRpr.Text = "Şoför Raporu";
            this.Menu_SoforRpr.Click += new System.EventHandler(this.Menu_SoforRpr_Click);
            // 
            // Menu_Ayrac_10
            // 
            this.Menu_Ayrac_10.Name = "Menu_Ayrac_10";
            this.Menu_Ayrac_10.Size = new System.Drawing.Size(215, 6);
            this.Menu_Ayrac_10.Visible = false;
            // 
            // Menu_GuvensizSaatRpr
            // 
            this.Menu_GuvensizSaatRpr.Image = ((System.Drawing.Image)(resources.GetObject("Menu_GuvensizSaatRpr.Image")));
            this.Menu_GuvensizSaatRpr.Name = "Menu_GuvensizSaatRpr";
            this.Menu_GuvensizSaatRpr.Size = new System.Drawing.Size(218, 22);
            this.Menu_GuvensizSaatRpr.Text = "Güvensiz Saatler";
            this.Menu_GuvensizSaatRpr.Visible = false;
            this.Menu_GuvensizSaatRpr.Click += new System.EventHandler(this.Menu_GuvensizSaatRpr_Click);
            // 
            // Menu_Ayrac_11
            // 
            this.Menu_Ayrac_11.Name = "Menu_Ayrac_11";
            this.Menu_Ayrac_11.Size = new System.Drawing.Size(215, 6);
            // 
            // Menu_TurRpr
            // 
            this.Menu_TurRpr.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TurRpr.Image")));
            this.Menu_TurRpr.Name = "Menu_TurRpr";
            this.Menu_TurRpr.Size = new System.Drawing.Size(218, 22);
            this.Menu_TurRpr.Text = "Tur Raporu";
            this.Menu_TurRpr.Click += new System.EventHandler(this.Menu_TurRpr_Click);
            // 
            // Menu_Yardim
            // 
            this.Menu_Yardim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_YardimEt,
            this.Menu_KurulumSihirbazi,
            this.Menu_Ayrac_12,
            this.Menu_SolnotiaHakkinda});
            this.Menu_Yardim.Name = "Menu_Yardim";
            this.Menu_Yardim.Size = new System.Drawing.Size(57, 20);
            this.Menu_Yardim.Text = "Yardım";
            // 
            // Menu_YardimEt
            // 
            this.Menu_YardimEt.Image = ((System.Drawing.Image)(resources.GetObject("Menu_YardimEt.Image")));
            this.Menu_YardimEt.Name = "Menu_YardimEt";
            this.Menu_YardimEt.Size = new System.Drawing.Size(167, 22);
            this.Menu_YardimEt.Text = "Yardım";
            this.Menu_YardimEt.Visible = false;
            // 
            // Menu_KurulumSihirbazi
            // 
            this.Menu_KurulumSihirbazi.Image = ((System.Drawing.Image)(resources.GetObject("Menu_KurulumSihirbazi.Image")));
            this.Menu_KurulumSihirbazi.Name = "Menu_KurulumSihirbazi";
            this.Menu_KurulumSihirbazi.Size = new System.Drawing.Size(167, 22);
            this.Menu_KurulumSihirbazi.Text = "Kurulum Sihirbazı";
            this.Menu_KurulumSihirbazi.Click += new System.EventHandler(this.Menu_KurulumSihirbazi_Click);
            // 
            // Menu_Ayrac_12
            // 
            this.Menu_Ayrac_12.Name = "Menu_Ayrac_12";
            this.Menu_Ayrac_12.Size = new System.Drawing.Size(164, 6);
            // 
            // Menu_SolnotiaHakkinda
            // 
            this.Menu_SolnotiaHakkinda.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SolnotiaHakkinda.Image")));
            this.Menu_SolnotiaHakkinda.Name = "Menu_SolnotiaHakkinda";
            this.Menu_SolnotiaHakkinda.Size = new System.Drawing.Size(167, 22);
            this.Menu_SolnotiaHakkinda.Text = "SOLNOTIA Hakkında";
            this.Menu_SolnotiaHakkinda.Click += new System.EventHandler(this.Menu_SolnotiaHakkinda_Click);
            // 
            // Pnl_Merkez
            // 
            this.Pnl_Merkez.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.Pnl_Merkez.Controls.Add(this.List_Aciklama);
            this.Pnl_Merkez.Controls.Add(this.Img_Kalem);
            this.Pnl_Merkez.Controls.Add(this.Img_Logo);
            this.Pnl_Merkez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Merkez.Location = new System.Drawing.Point(0, 24);
            this.Pnl_Merkez.Name = "Pnl_Merkez";
            this.Pnl_Merkez.Size = new System.Drawing.Size(950, 670);
            this.Pnl_Merkez.TabIndex = 10;
            // 
            // List_Aciklama
            // 
            this.List_Aciklama.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.List_Aciklama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.List_Aciklama.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.List_Aciklama.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.List_Aciklama.ForeColor = System.Drawing.Color.DarkRed;
            this.List_Aciklama.FormattingEnabled = true;
            this.List_Aciklama.ItemHeight = 16;
            this.List_Aciklama.Location = new System.Drawing.Point(621, 26);
            this.List_Aciklama.Name = "List_Aciklama";
            this.List_Aciklama.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.List_Aciklama.Size = new System.Drawing.Size(326, 192);
            this.List_Aciklama.TabIndex = 2;
            // 
            // Img_Kalem
            // 
            this.Img_Kalem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Img_Kalem.Image = ((System.Drawing.Image)(resources.GetObject("Img_Kalem.Image")));
            this.Img_Kalem.Location = new System.Drawing.Point(538, 322);
            this.Img_Kalem.Name = "Img_Kalem";
            this.Img_Kalem.Size = new System.Drawing.Size(400, 318);
            this.Img_Kalem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Img_Kalem.TabIndex = 1;
            this.Img_Kalem.TabStop = false;
            // 
            // Img_Logo
            // 
            this.Img_Logo.Image = ((System.Drawing.Image)(resources.GetObject("Img_Logo.Image")));
            this.Img_Logo.Location = new System.Drawing.Point(3, 26);
            this.Img_Logo.Name = "Img_Logo";
            this.Img_Logo.Size = new System.Drawing.Size(419, 280);
            this.Img_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_Logo.TabIndex = 0;
            this.Img_Logo.TabStop = false;
            // 
            // ToolMenu
            // 
            this.ToolMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBtn_Baglan,
            this.ToolBtn_PortAc,
            this.ToolBosluk_1,
            this.ToolAyrac_1,
            this.ToolBtn_KalemDurum,
            this.ToolBosluk_2,
            this.ToolBtn_TarihSaat,
            this.ToolBtn_KayitSifirla,
            this.ToolBtn_ButonOgret,
            this.ToolBtn_ButonListesi,
            this.ToolBtn_ButonBilgisi,
            this.ToolBtn_KayitAl,
            this.ToolBtn_KayitKurtar,
            this.ToolBosluk_3,
            this.ToolAyrac_2,
            this.ToolBosluk_4,
            this.ToolBtn_GuvenlikNoktasi,
            this.ToolBtn_GuvenlikGorevlisi,
            this.ToolBtn_Tur,
            this.ToolBtn_Olay,
            this.ToolBtn_Sofor,
            this.ToolBosluk_5,
            this.ToolAyrac_3,
            this.toolStripLabel1,
            this.ToolBtn_BasitRpr,
            this.toolStripLabel2,
            this.toolStripSeparator1,
            this.ToolBosluk_6,
            this.ToolBtn_PencereleriKapat});
            this.ToolMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.ToolMenu.Location = new System.Drawing.Point(0, 24);
            this.ToolMenu.Name = "ToolMenu";
            this.ToolMenu.Size = new System.Drawing.Size(950, 23);
            this.ToolMenu.TabIndex = 12;
            this.ToolMenu.Text = "toolStrip1";
            // 
            // ToolBtn_Baglan
            // 
            this.ToolBtn_Baglan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_Baglan.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_Baglan.Image")));
            this.ToolBtn_Baglan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_Baglan.Name = "ToolBtn_Baglan";
            this.ToolBtn_Baglan.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_Baglan.Text = "toolStripButton1";
            this.ToolBtn_Baglan.ToolTipText = "Otomatik Port Bul";
            this.ToolBtn_Baglan.Click += new System.EventHandler(this.Menu_Baglan_Click);
            // 
            // ToolBtn_PortAc
            // 
            this.ToolBtn_PortAc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_PortAc.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_PortAc.Image")));
            this.ToolBtn_PortAc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_PortAc.Name = "ToolBtn_PortAc";
            this.ToolBtn_PortAc.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_PortAc.Text = "toolStripButton1";
            this.ToolBtn_PortAc.ToolTipText = "Port Aç";
            this.ToolBtn_PortAc.Click += new System.EventHandler(this.Menu_PortAc_Click);
            // 
            // ToolBosluk_1
            // 
            this.ToolBosluk_1.Name = "ToolBosluk_1";
            this.ToolBosluk_1.Size = new System.Drawing.Size(16, 15);
            this.ToolBosluk_1.Text = "   ";
            // 
            // ToolAyrac_1
            // 
            this.ToolAyrac_1.Name = "ToolAyrac_1";
            this.ToolAyrac_1.Size = new System.Drawing.Size(6, 23);
            // 
            // ToolBtn_KalemDurum
            // 
            this.ToolBtn_KalemDurum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_KalemDurum.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_KalemDurum.Image")));
            this.ToolBtn_KalemDurum.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_KalemDurum.Name = "ToolBtn_KalemDurum";
            this.ToolBtn_KalemDurum.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_KalemDurum.Text = "toolStripButton8";
            this.ToolBtn_KalemDurum.ToolTipText = "Kaleme Bağlan";
            this.ToolBtn_KalemDurum.Click += new System.EventHandler(this.Menu_KalemDurumKontrol_Click);
            // 
            // ToolBosluk_2
            // 
            this.ToolBosluk_2.Name = "ToolBosluk_2";
            this.ToolBosluk_2.Size = new System.Drawing.Size(16, 15);
            this.ToolBosluk_2.Text = "   ";
            // 
            // ToolBtn_TarihSaat
            // 
            this.ToolBtn_TarihSaat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_TarihSaat.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_TarihSaat.Image")));
            this.ToolBtn_TarihSaat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_TarihSaat.Name = "ToolBtn_TarihSaat";
            this.ToolBtn_TarihSaat.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_TarihSaat.Text = "toolStripButton1";
            this.ToolBtn_TarihSaat.ToolTipText = "Saat - Tarih Öğret";
            this.ToolBtn_TarihSaat.Click += new System.EventHandler(this.Menu_SaatTarihOgret_Click);
            // 
            // ToolBtn_KayitSifirla
            // 
            this.ToolBtn_KayitSifirla.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_KayitSifirla.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_KayitSifirla.Image")));
            this.ToolBtn_KayitSifirla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_KayitSifirla.Name = "ToolBtn_KayitSifirla";
            this.ToolBtn_KayitSifirla.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_KayitSifirla.Text = "toolStripButton1";
            this.ToolBtn_KayitSifirla.ToolTipText = "Kayıtları Sıfırla";
            this.ToolBtn_KayitSifirla.Click += new System.EventHandler(this.Menu_KayitSifirla_Click);
            // 
            // ToolBtn_ButonOgret
            // 
            this.ToolBtn_ButonOgret.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_ButonOgret.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_ButonOgret.Image")));
            this.ToolBtn_ButonOgret.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_ButonOgret.Name = "ToolBtn_ButonOgret";
            this.ToolBtn_ButonOgret.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_ButonOgret.Text = "toolStripButton2";
            this.ToolBtn_ButonOgret.ToolTipText = "Buton Öğret";
            this.ToolBtn_ButonOgret.Visible = false;
            this.ToolBtn_ButonOgret.Click += new System.EventHandler(this.Menu_ButonOgret_Click);
            // 
            // ToolBtn_ButonListesi
            // 
            this.ToolBtn_ButonListesi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_ButonListesi.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_ButonListesi.Image")));
            this.ToolBtn_ButonListesi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_ButonListesi.Name = "ToolBtn_ButonListesi";
            this.ToolBtn_ButonListesi.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_ButonListesi.ToolTipText = "Buton Listesi";
            this.ToolBtn_ButonListesi.Visible = false;
            this.ToolBtn_ButonListesi.Click += new System.EventHandler(this.Menu_ButonListesi_Click);
            // 
            // ToolBtn_ButonBilgisi
            // 
            this.ToolBtn_ButonBilgisi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_ButonBilgisi.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_ButonBilgisi.Image")));
            this.ToolBtn_ButonBilgisi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_ButonBilgisi.Name = "ToolBtn_ButonBilgisi";
            this.ToolBtn_ButonBilgisi.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_ButonBilgisi.ToolTipText = "Buton Bilgisi";
            this.ToolBtn_ButonBilgisi.Visible = false;
            this.ToolBtn_ButonBilgisi.Click += new System.EventHandler(this.Menu_ButonBilgisi_Click);
            // 
            // ToolBtn_KayitAl
            // 
            this.ToolBtn_KayitAl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_KayitAl.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_KayitAl.Image")));
            this.ToolBtn_KayitAl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_KayitAl.Name = "ToolBtn_KayitAl";
            this.ToolBtn_KayitAl.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_KayitAl.Text = "toolStripButton7";
            this.ToolBtn_KayitAl.ToolTipText = "Kayıt Al";
            this.ToolBtn_KayitAl.Click += new System.EventHandler(this.Menu_KayitAl_Click);
            // 
            // ToolBtn_KayitKurtar
            // 
            this.ToolBtn_KayitKurtar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_KayitKurtar.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_KayitKurtar.Image")));
            this.ToolBtn_KayitKurtar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_KayitKurtar.Name = "ToolBtn_KayitKurtar";
            this.ToolBtn_KayitKurtar.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_KayitKurtar.Text = "toolStripButton6";
            this.ToolBtn_KayitKurtar.ToolTipText = "Kayıt Kurtar";
            this.ToolBtn_KayitKurtar.Click += new System.EventHandler(this.Menu_KayitKurtar_Click);
            // 
            // ToolBosluk_3
            // 
            this.ToolBosluk_3.Name = "ToolBosluk_3";
            this.ToolBosluk_3.Size = new System.Drawing.Size(16, 15);
            this.ToolBosluk_3.Text = "   ";
            // 
            // ToolAyrac_2
            // 
            this.ToolAyrac_2.Name = "ToolAyrac_2";
            this.ToolAyrac_2.Size = new System.Drawing.Size(6, 23);
            // 
            // ToolBosluk_4
            // 
            this.ToolBosluk_4.Name = "ToolBosluk_4";
            this.ToolBosluk_4.Size = new System.Drawing.Size(16, 15);
            this.ToolBosluk_4.Text = "   ";
            // 
            // ToolBtn_GuvenlikNoktasi
            // 
            this.ToolBtn_GuvenlikNoktasi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_GuvenlikNoktasi.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_GuvenlikNoktasi.Image")));
            this.ToolBtn_GuvenlikNoktasi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_GuvenlikNoktasi.Name = "ToolBtn_GuvenlikNoktasi";
            this.ToolBtn_GuvenlikNoktasi.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_GuvenlikNoktasi.Text = "toolStripButton1";
            this.ToolBtn_GuvenlikNoktasi.ToolTipText = "Güvenlik Noktası";
            this.ToolBtn_GuvenlikNoktasi.Click += new System.EventHandler(this.Menu_GuvenlikNoktasi_Click);
            // 
            // ToolBtn_GuvenlikGorevlisi
            // 
            this.ToolBtn_GuvenlikGorevlisi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_GuvenlikGorevlisi.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_GuvenlikGorevlisi.Image")));
            this.ToolBtn_GuvenlikGorevlisi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_GuvenlikGorevlisi.Name = "ToolBtn_GuvenlikGorevlisi";
            this.ToolBtn_GuvenlikGorevlisi.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_GuvenlikGorevlisi.Text = "toolStripButton2";
            this.ToolBtn_GuvenlikGorevlisi.ToolTipText = "Güvenlik Görevlisi";
            this.ToolBtn_GuvenlikGorevlisi.Click += new System.EventHandler(this.Menu_GuvenlikGorevlisi_Click);
            // 
            // ToolBtn_Tur
            // 
            this.ToolBtn_Tur.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_Tur.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_Tur.Image")));
            this.ToolBtn_Tur.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_Tur.Name = "ToolBtn_Tur";
            this.ToolBtn_Tur.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_Tur.Text = "toolStripButton3";
            this.ToolBtn_Tur.ToolTipText = "Tur";
            this.ToolBtn_Tur.Visible = false;
            this.ToolBtn_Tur.Click += new System.EventHandler(this.Menu_Tur_Click);
            // 
            // ToolBtn_Olay
            // 
            this.ToolBtn_Olay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_Olay.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_Olay.Image")));
            this.ToolBtn_Olay.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_Olay.Name = "ToolBtn_Olay";
            this.ToolBtn_Olay.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_Olay.Text = "toolStripButton4";
            this.ToolBtn_Olay.ToolTipText = "Olay";
            this.ToolBtn_Olay.Click += new System.EventHandler(this.Menu_Olay_Click);
            // 
            // ToolBtn_Sofor
            // 
            this.ToolBtn_Sofor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_Sofor.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_Sofor.Image")));
            this.ToolBtn_Sofor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_Sofor.Name = "ToolBtn_Sofor";
            this.ToolBtn_Sofor.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_Sofor.Text = "toolStripButton5";
            this.ToolBtn_Sofor.ToolTipText = "Şoför";
            this.ToolBtn_Sofor.Click += new System.EventHandler(this.Menu_Sofor_Click);
            // 
            // ToolBosluk_5
            // 
            this.ToolBosluk_5.Name = "ToolBosluk_5";
            this.ToolBosluk_5.Size = new System.Drawing.Size(16, 15);
            this.ToolBosluk_5.Text = "   ";
            // 
            // ToolAyrac_3
            // 
            this.ToolAyrac_3.Name = "ToolAyrac_3";
            this.ToolAyrac_3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(16, 15);
            this.toolStripLabel1.Text = "   ";
            // 
            // ToolBtn_BasitRpr
            // 
            this.ToolBtn_BasitRpr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_BasitRpr.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_BasitRpr.Image")));
            this.ToolBtn_BasitRpr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_BasitRpr.Name = "ToolBtn_BasitRpr";
            this.ToolBtn_BasitRpr.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_BasitRpr.Text = "toolStripButton5";
            this.ToolBtn_BasitRpr.ToolTipText = "Basit Rapor";
            this.ToolBtn_BasitRpr.Click += new System.EventHandler(this.Menu_BasitRapor_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(16, 15);
            this.toolStripLabel2.Text = "   ";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // ToolBosluk_6
            // 
            this.ToolBosluk_6.Name = "ToolBosluk_6";
            this.ToolBosluk_6.Size = new System.Drawing.Size(16, 15);
            this.ToolBosluk_6.Text = "   ";
            // 
            // ToolBtn_PencereleriKapat
            // 
            this.ToolBtn_PencereleriKapat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtn_PencereleriKapat.Image = ((System.Drawing.Image)(resources.GetObject("ToolBtn_PencereleriKapat.Image")));
            this.ToolBtn_PencereleriKapat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtn_PencereleriKapat.Name = "ToolBtn_PencereleriKapat";
            this.ToolBtn_PencereleriKapat.Size = new System.Drawing.Size(23, 20);
            this.ToolBtn_PencereleriKapat.Text = "toolStripButton1";
            this.ToolBtn_PencereleriKapat.ToolTipText = "Pencereyi Kapat";
            this.ToolBtn_PencereleriKapat.Click += new System.EventHandler(this.ToolBtn_PencereleriKapat_Click);
            // 
            // Pnl_Status
            // 
            this.Pnl_Status.BackColor = System.Drawing.SystemColors.Control;
            this.Pnl_Status.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Status.Controls.Add(this.Lbl_Sirket);
            this.Pnl_Status.Controls.Add(this.Lbl_Saat);
            this.Pnl_Status.Controls.Add(this.Img_BaglantiYok);
            this.Pnl_Status.Controls.Add(this.Img_BaglantiVar_2);
            this.Pnl_Status.Controls.Add(this.Img_BaglantiVar_1);
            this.Pnl_Status.Controls.Add(this.Lbl_Bosluk);
            this.Pnl_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_Status.Location = new System.Drawing.Point(0, 675);
            this.Pnl_Status.Name = "Pnl_Status";
            this.Pnl_Status.Size = new System.Drawing.Size(950, 19);
            this.Pnl_Status.TabIndex = 13;
            // 
            // Lbl_Sirket
            // 
            this.Lbl_Sirket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Sirket.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Sirket.ForeColor = System.Drawing.Color.Firebrick;
            this.Lbl_Sirket.Location = new System.Drawing.Point(66, 0);
            this.Lbl_Sirket.Name = "Lbl_Sirket";
            this.Lbl_Sirket.Size = new System.Drawing.Size(717, 17);
            this.Lbl_Sirket.TabIndex = 4;
            this.Lbl_Sirket.Text = "SOLNOTIA Elektronik Güvenlik Tur Kontrol Sistemi";
            this.Lbl_Sirket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_Saat
            // 
            this.Lbl_Saat.Dock = System.Windows.Forms.DockStyle.Right;
            this.Lbl_Saat.ForeColor = System.Drawing.Color.Firebrick;
            this.Lbl_Saat.Location = new System.Drawing.Point(783, 0);
            this.Lbl_Saat.Name = "Lbl_Saat";
            this.Lbl_Saat.Size = new System.Drawing.Size(165, 17);
            this.Lbl_Saat.TabIndex = 3;
            this.Lbl_Saat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Img_BaglantiYok
            // 
            this.Img_BaglantiYok.Dock = System.Windows.Forms.DockStyle.Left;
            this.Img_BaglantiYok.Image = ((System.Drawing.Image)(resources.GetObject("Img_BaglantiYok.Image")));
            this.Img_BaglantiYok.Location = new System.Drawing.Point(45, 0);
            this.Img_BaglantiYok.Name = "Img_BaglantiYok";
            this.Img_BaglantiYok.Size = new System.Drawing.Size(21, 17);
            this.Img_BaglantiYok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_BaglantiYok.TabIndex = 2;
            this.Img_BaglantiYok.TabStop = false;
            // 
            // Img_BaglantiVar_2
            // 
            this.Img_BaglantiVar_2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Img_BaglantiVar_2.Image = ((System.Drawing.Image)(resources.GetObject("Img_BaglantiVar_2.Image")));
            this.Img_BaglantiVar_2.Location = new System.Drawing.Point(24, 0);
            this.Img_BaglantiVar_2.Name = "Img_BaglantiVar_2";
            this.Img_BaglantiVar_2.Size = new System.Drawing.Size(21, 17);
            this.Img_BaglantiVar_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_BaglantiVar_2.TabIndex = 1;
            this.Img_BaglantiVar_2.TabStop = false;
            this.Img_BaglantiVar_2.Visible = false;
            // 
            // Img_BaglantiVar_1
            // 
            this.Img_BaglantiVar_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.Img_BaglantiVar_1.Image = ((System.Drawing.Image)(resources.GetObject("Img_BaglantiVar_1.Image")));
            this.Img_BaglantiVar_1.Location = new System.Drawing.Point(3, 0);
            this.Img_BaglantiVar_1.Name = "Img_BaglantiVar_1";
            this.Img_BaglantiVar_1.Size = new System.Drawing.Size(21, 17);
            this.Img_BaglantiVar_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_BaglantiVar_1.TabIndex = 0;
            this.Img_BaglantiVar_1.TabStop = false;
            this.Img_BaglantiVar_1.Visible = false;
            // 
            // Lbl_Bosluk
            // 
            this.Lbl_Bosluk.Dock = System.Windows.Forms.DockStyle.Left;
            this.Lbl_Bosluk.ForeColor = System.Drawing.Color.Firebrick;
            this.Lbl_Bosluk.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Bosluk.Name = "Lbl_Bosluk";
            this.Lbl_Bosluk.Size = new System.Drawing.Size(3, 17);
            this.Lbl_Bosluk.TabIndex = 5;
            this.Lbl_Bosluk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AnaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 694);
            this.Controls.Add(this.Pnl_Status);
            this.Controls.Add(this.ToolMenu);
            this.Controls.Add(this.Pnl_Merkez);
            this.Controls.Add(this.Menu_EVMETO);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.Menu_EVMETO;
            this.Name = "AnaFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Güvenlik Tur Kontrol Sistemi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AnaFrm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaFrm_FormClosing);
            this.Menu_EVMETO.ResumeLayout(false);
            this.Menu_EVMETO.PerformLayout();
            this.Pnl_Merkez.ResumeLayout(false);
            this.Pnl_Merkez.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Kalem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Logo)).EndInit();
            this.ToolMenu.ResumeLayout(false);
            this.ToolMenu.PerformLayout();
            this.Pnl_Status.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Img_BaglantiYok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_BaglantiVar_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_BaglantiVar_1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip Menu_EVMETO;
        private System.Windows.Forms.ToolStripMenuItem Menu_Sistem;
        private System.Windows.Forms.ToolStripMenuItem Menu_Baglan;
        private System.Windows.Forms.ToolStripMenuItem Menu_PortAc;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_SaatTarihOgret;
        private System.Windows.Forms.ToolStripMenuItem Menu_KayitSifirla;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_2;
        private System.Windows.Forms.ToolStripMenuItem Menu_Cikis;
        private System.Windows.Forms.ToolStripMenuItem Menu_ButonYonetimi;
        private System.Windows.Forms.ToolStripMenuItem Menu_GuvenlikNoktasi;
        private System.Windows.Forms.ToolStripMenuItem Menu_GuvenlikGorevlisi;
        private System.Windows.Forms.ToolStripMenuItem Menu_Olay;
        private System.Windows.Forms.ToolStripMenuItem Menu_Sofor;
        private System.Windows.Forms.ToolStripMenuItem Menu_KalemYonetimi;
        private System.Windows.Forms.ToolStripMenuItem Menu_ButonOgret;
        private System.Windows.Forms.ToolStripMenuItem Menu_KayitAl;
        private System.Windows.Forms.ToolStripMenuItem Menu_KayitSil;
        private System.Windows.Forms.ToolStripMenuItem Menu_KayitKurtar;
        private System.Windows.Forms.ToolStripMenuItem Menu_KalemDurumKontrol;
        private System.Windows.Forms.ToolStripMenuItem Menu_Ayarlar;
        private System.Windows.Forms.ToolStripMenuItem Menu_Raporlar;
        private System.Windows.Forms.ToolStripMenuItem Menu_BasitRapor;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_6;
        private System.Windows.Forms.ToolStripMenuItem Menu_GuvenlikGorevliRpr;
        private System.Windows.Forms.ToolStripMenuItem Menu_VardiyaPerformansRpr;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_7;
        private System.Windows.Forms.ToolStripMenuItem Menu_GuvenlikNoktasiRpr;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_8;
        private System.Windows.Forms.ToolStripMenuItem Menu_OlayRpr;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_9;
        private System.Windows.Forms.ToolStripMenuItem Menu_SoforRpr;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_10;
        private System.Windows.Forms.ToolStripMenuItem Menu_GuvensizSaatRpr;
        private System.Windows.Forms.ToolStripMenuItem Menu_Yardim;
        private System.Windows.Forms.ToolStripMenuItem Menu_YardimEt;
        private System.Windows.Forms.ToolStripMenuItem Menu_SolnotiaHakkinda;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_4;
        private System.Windows.Forms.ToolStripMenuItem Menu_Tur;
        private System.Windows.Forms.Panel Pnl_Merkez;
        private System.Windows.Forms.ToolStripButton ToolBtn_Baglan;
        private System.Windows.Forms.ToolStripButton ToolBtn_PortAc;
        private System.Windows.Forms.ToolStripSeparator ToolAyrac_1;
        private System.Windows.Forms.ToolStripButton ToolBtn_TarihSaat;
        private System.Windows.Forms.Panel Pnl_Status;
        private System.Windows.Forms.PictureBox Img_BaglantiVar_1;
        private System.Windows.Forms.PictureBox Img_BaglantiVar_2;
        private System.Windows.Forms.PictureBox Img_BaglantiYok;
        private System.Windows.Forms.Label Lbl_Saat;
        private System.Windows.Forms.ToolStrip ToolMenu;
        private System.Windows.Forms.ToolStripButton ToolBtn_KayitSifirla;
        private System.Windows.Forms.ToolStripSeparator ToolAyrac_2;
        private System.Windows.Forms.ToolStripButton ToolBtn_GuvenlikGorevlisi;
        private System.Windows.Forms.ToolStripButton ToolBtn_Tur;
        private System.Windows.Forms.ToolStripButton ToolBtn_Olay;
        private System.Windows.Forms.ToolStripButton ToolBtn_Sofor;
        private System.Windows.Forms.PictureBox Img_Logo;
        private System.Windows.Forms.PictureBox Img_Kalem;
        private System.Windows.Forms.Label Lbl_Bosluk;
        private System.Windows.Forms.ToolStripButton ToolBtn_GuvenlikNoktasi;
        private System.Windows.Forms.ToolStripButton ToolBtn_ButonOgret;
        private System.Windows.Forms.ToolStripButton ToolBtn_KayitAl;
        private System.Windows.Forms.ToolStripButton ToolBtn_KayitKurtar;
        private System.Windows.Forms.ToolStripSeparator ToolAyrac_3;
        private System.Windows.Forms.ToolStripButton ToolBtn_KalemDurum;
        private System.Windows.Forms.ListBox List_Aciklama;
        private System.Windows.Forms.ToolStripMenuItem Menu_IsletmeBilgileri;
        private System.Windows.Forms.ToolStripLabel ToolBosluk_1;
        private System.Windows.Forms.ToolStripLabel ToolBosluk_2;
        private System.Windows.Forms.ToolStripLabel ToolBosluk_3;
        private System.Windows.Forms.ToolStripLabel ToolBosluk_4;
        private System.Windows.Forms.ToolStripLabel ToolBosluk_5;
        public System.Windows.Forms.Label Lbl_Sirket;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_5;
        private System.Windows.Forms.ToolStripMenuItem Menu_VeriTabani;
        private System.Windows.Forms.ToolStripMenuItem Menu_TurRpr;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_3;
        private System.Windows.Forms.ToolStripMenuItem Menu_ButonListesi;
        private System.Windows.Forms.ToolStripMenuItem Menu_ButonBilgisi;
        private System.Windows.Forms.ToolStripMenuItem Menu_KurulumSihirbazi;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_12;
        private System.Windows.Forms.ToolStripLabel ToolBosluk_6;
        private System.Windows.Forms.ToolStripButton ToolBtn_PencereleriKapat;
        private System.Windows.Forms.ToolStripSeparator Menu_Ayrac_11;
        private System.Windows.Forms.ToolStripButton ToolBtn_ButonListesi;
        private System.Windows.Forms.ToolStripButton ToolBtn_ButonBilgisi;
        private System.Windows.Forms.ToolStripMenuItem Menu_BolgeRaporu;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton ToolBtn_BasitRpr;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
