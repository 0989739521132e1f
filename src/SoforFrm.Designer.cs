namespace EVMETO
{
    partial class SoforFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Lbl_Sicil;
        private System.Windows.Forms.Button Btn_SonrakiKayit;
        private System.Windows.Forms.ImageList Img_List;
        private System.Windows.Forms.Button Btn_OncekiKayit;
        private System.Windows.Forms.Button Btn_IlkKayit;
        private System.Windows.Forms.TextBox Txt_Adres;
        private System.Windows.Forms.MaskedTextBox Txt_Telefon;
        private System.Windows.Forms.Label Lbl_Telefon;
        private System.Windows.Forms.Label Lbl_Isim;
        private System.Windows.Forms.Label Lbl_Adres;
        private System.Windows.Forms.Label Lbl_Id;
        private System.Windows.Forms.TextBox Txt_Isim;
        private System.Windows.Forms.TextBox Txt_Anahtarlik;
        private System.Windows.Forms.Label Lbl_Resim;
        private System.Windows.Forms.PictureBox Img_Sofor;
        private System.Windows.Forms.Button Btn_Degistir;
        private System.Windows.Forms.TextBox Txt_Sicil;
        private System.Windows.Forms.Button Btn_Kaydet;
        private System.Windows.Forms.Button Btn_Iptal;
        private System.Windows.Forms.Button Btn_Sil;
        private System.Windows.Forms.Button Btn_Yeni;
        private System.Windows.Forms.Button Btn_SonKayit;
        private System.Windows.Forms.Label Lbl_Ehliyet;
        private System.Windows.Forms.ComboBox Cmb_Ehliyet;
        private System.Windows.Forms.OpenFileDialog OpenFile_Resim;
        private System.Windows.Forms.BindingSource Bnd_Sofor;
        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Button Btn_Tanit;
        private System.Windows.Forms.Button Btn_Liste;
        private System.Windows.Forms.ContextMenuStrip Menu_Resim;
        private System.Windows.Forms.ToolStripMenuItem Menu_ResimEkle;
        private System.Windows.Forms.ToolStripMenuItem Menu_ResmiSil;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoforFrm));
            this.Lbl_Sicil = new System.Windows.Forms.Label();
            this.Btn_SonrakiKayit = new System.Windows.Forms.Button();
            this.Img_List = new System.Windows.Forms.ImageList(this.components);
            this.Btn_OncekiKayit = new System.Windows.Forms.Button();
            this.Btn_IlkKayit = new System.Windows.Forms.Button();
            this.Txt_Adres = new System.Windows.Forms.TextBox();
            this.Txt_Telefon = new System.Windows.Forms.MaskedTextBox();
            this.Lbl_Telefon = new System.Windows.Forms.Label();
            this.Lbl_Isim = new System.Windows.Forms.Label();
            this.Lbl_Adres = new System.Windows.Forms.Label();
            this.Lbl_Id = new System.Windows.Forms.Label();
            this.Txt_Isim = new System.Windows.Forms.TextBox();
            this.Txt_Anahtarlik = new System.Windows.Forms.TextBox();
            this.Lbl_Resim = new System.Windows.Forms.Label();
            this.Img_Sofor = new System.Windows.Forms.PictureBox();
            this.Btn_Degistir = new System.Windows.Forms.Button();
            this.Txt_Sicil = new System.Windows.Forms.TextBox();
            this.Btn_Kaydet = new System.Windows.Forms.Button();
            this.Btn_Iptal = new System.Windows.Forms.Button();
            this.Btn_Sil = new System.Windows.Forms.Button();
            this.Btn_Yeni = new System.Windows.Forms.Button();
            this.Btn_SonKayit = new System.Windows.Forms.Button();
            this.Lbl_Ehliyet = new System.Windows.Forms.Label();
            this.Cmb_Ehliyet = new System.Windows.Forms.ComboBox();
            this.OpenFile_Resim = new System.Windows.Forms.OpenFileDialog();
            this.Bnd_Sofor = new System.Windows.Forms.BindingSource(this.components);
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Btn_Tanit = new System.Windows.Forms.Button();
            this.Btn_Liste = new System.Windows.Forms.Button();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Menu_Resim = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_ResimEkle = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ResmiSil = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sofor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bnd_Sofor)).BeginInit();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.Menu_Resim.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Sicil
            // 
            this.Lbl_Sicil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Sicil.AutoSize = true;
            this.Lbl_Sicil.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Sicil.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Sicil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Sicil.Location = new System.Drawing.Point(150, 200);
            this.Lbl_Sicil.Name = "Lbl_Sicil";
            this.Lbl_Sicil.Size = new System.Drawing.Size(86, 14);
            this.Lbl_Sicil.TabIndex = 96;
            this.Lbl_Sicil.Text = "Sicil Numarası :";
            // 
            // Btn_SonrakiKayit
            // 
            this.Btn_SonrakiKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SonrakiKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SonrakiKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SonrakiKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SonrakiKayit.ImageIndex = 2;
            this.Btn_SonrakiKayit.ImageList = this.Img_List;
            this.Btn_SonrakiKayit.Location = new System.Drawing.Point(130, 269);
            this.Btn_SonrakiKayit.Name = "Btn_SonrakiKayit";
            this.Btn_SonrakiKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_SonrakiKayit.TabIndex = 8;
            this.Btn_SonrakiKayit.UseVisualStyleBackColor = true;
            this.Btn_SonrakiKayit.Click += new System.EventHandler(this.Btn_SonrakiKayit_Click);
            // 
            // Img_List
            // 
            this.Img_List.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Img_List.ImageStream")));
            this.Img_List.TransparentColor = System.Drawing.Color.Transparent;
            this.Img_List.Images.SetKeyName(0, "Ilk.png");
            this.Img_List.Images.SetKeyName(1, "Onceki.png");
            this.Img_List.Images.SetKeyName(2, "Sonraki.png");
            this.Img_List.Images.SetKeyName(3, "Son.png");
            this.Img_List.Images.SetKeyName(4, "Yeni.png");
            this.Img_List.Images.SetKeyName(5, "Kaydet.png");
            this.Img_List.Images.SetKeyName(6, "Sil.png");
            this.Img_List.Images.SetKeyName(7, "Iptal.png");
            this.Img_List.Images.SetKeyName(8, "Degistir.png");
            // 
            // Btn_OncekiKayit
            // 
            this.Btn_OncekiKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_OncekiKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_OncekiKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_OncekiKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_OncekiKayit.ImageIndex = 1;
            this.Btn_OncekiKayit.ImageList = this.Img_List;
            this.Btn_OncekiKayit.Location = new System.Drawing.Point(83, 269);
            this.Btn_OncekiKayit.Name = "Btn_OncekiKayit";
            this.Btn_OncekiKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_OncekiKayit.TabIndex = 7;
            this.Btn_OncekiKayit.UseVisualStyleBackColor = true;
            this.Btn_OncekiKayit.Click += new System.EventHandler(this.Btn_OncekiKayit_Click);
            // 
            // Btn_IlkKayit
            // 
            this.Btn_IlkKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_IlkKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_IlkKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_IlkKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_IlkKayit.ImageIndex = 0;
            this.Btn_IlkKayit.ImageList = this.Img_List;
            this.Btn_IlkKayit.Location = new System.Drawing.Point(36, 269);
            this.Btn_IlkKayit.Name = "Btn_IlkKayit";
            this.Btn_IlkKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_IlkKayit.TabIndex = 6;
            this.Btn_IlkKayit.UseVisualStyleBackColor = true;
            this.Btn_IlkKayit.Click += new System.EventHandler(this.Btn_IlkKayit_Click);
            // 
            // Txt_Adres
            // 
            this.Txt_Adres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Adres.Enabled = false;
            this.Txt_Adres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Adres.Location = new System.Drawing.Point(240, 84);
            this.Txt_Adres.Multiline = true;
            this.Txt_Adres.Name = "Txt_Adres";
            this.Txt_Adres.Size = new System.Drawing.Size(220, 54);
            this.Txt_Adres.TabIndex = 1;
            // 
            // Txt_Telefon
            // 
            this.Txt_Telefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Telefon.Enabled = false;
            this.Txt_Telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Telefon.Location = new System.Drawing.Point(240, 144);
            this.Txt_Telefon.Mask = "(999) 000-00-00";
            this.Txt_Telefon.Name = "Txt_Telefon";
            this.Txt_Telefon.Size = new System.Drawing.Size(220, 20);
            this.Txt_Telefon.TabIndex = 2;
            // 
            // Lbl_Telefon
            // 
            this.Lbl_Telefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Telefon.AutoSize = true;
            this.Lbl_Telefon.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Telefon.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Telefon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Telefon.Location = new System.Drawing.Point(177, 146);
            this.Lbl_Telefon.Name = "Lbl_Telefon";
            this.Lbl_Telefon.Size = new System.Drawing.Size(57, 14);
            this.Lbl_Telefon.TabIndex = 79;
            this.Lbl_Telefon.Text = "Telefon :";
            // 
            // Lbl_Isim
            // 
            this.Lbl_Isim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Isim.AutoSize = true;
            this.Lbl_Isim.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Isim.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Isim.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Isim.Location = new System.Drawing.Point(198, 60);
            this.Lbl_Isim.Name = "Lbl_Isim";
            this.Lbl_Isim.Size = new System.Drawing.Size(36, 14);
            this.Lbl_Isim.TabIndex = 75;
            this.Lbl_Isim.Text = "İsim :";
            // 
            // Lbl_Adres
            // 
            this.Lbl_Adres.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Adres.AutoSize = true;
            this.Lbl_Adres.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Adres.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Adres.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Adres.Location = new System.Drawing.Point(188, 86);
            this.Lbl_Adres.Name = "Lbl_Adres";
            this.Lbl_Adres.Size = new System.Drawing.Size(46, 14);
            this.Lbl_Adres.TabIndex = 76;
            this.Lbl_Adres.Text = "Adres :";
            // 
            // Lbl_Id
            // 
            this.Lbl_Id.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Id.AutoSize = true;
            this.Lbl_Id.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Id.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Id.Location = new System.Drawing.Point(150, 174);
            this.Lbl_Id.Name = "Lbl_Id";
            this.Lbl_Id.Size = new System.Drawing.Size(84, 14);
            this.Lbl_Id.TabIndex = 81;
            this.Lbl_Id.Text = "Anahtarlık ID :";
            // 
            // Txt_Isim
            // 
            this.Txt_Isim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Isim.Enabled = false;
            this.Txt_Isim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Isim.Location = new System.Drawing.Point(240, 58);
            this.Txt_Isim.Name = "Txt_Isim";
            this.Txt_Isim.Size = new System.Drawing.Size(220, 20);
            this.Txt_Isim.TabIndex = 0;
            // 
            // Txt_Anahtarlik
            // 
            this.Txt_Anahtarlik.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Anahtarlik.Enabled = false;
            this.Txt_Anahtarlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Anahtarlik.Location = new System.Drawing.Point(240, 172);
            this.Txt_Anahtarlik.MaxLength = 8;
            this.Txt_Anahtarlik.Name = "Txt_Anahtarlik";
            this.Txt_Anahtarlik.Size = new System.Drawing.Size(220, 20);
            this.Txt_Anahtarlik.TabIndex = 3;
            this.Txt_Anahtarlik.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Anahtarlik_KeyPress);
            // 
            // Lbl_Resim
            // 
            this.Lbl_Resim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Resim.AutoSize = true;
            this.Lbl_Resim.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Resim.ContextMenuStrip = this.Menu_Resim;
            this.Lbl_Resim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Resim.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Resim.Location = new System.Drawing.Point(53, 116);
            this.Lbl_Resim.Name = "Lbl_Resim";
            this.Lbl_Resim.Size = new System.Drawing.Size(66, 13);
            this.Lbl_Resim.TabIndex = 92;
            this.Lbl_Resim.Text = "Resim Seçin";
            this.Lbl_Resim.DoubleClick += new System.EventHandler(this.Img_Sofor_DoubleClick);
            // 
            // Img_Sofor
            // 
            this.Img_Sofor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Img_Sofor.BackColor = System.Drawing.Color.Transparent;
            this.Img_Sofor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Img_Sofor.ContextMenuStrip = this.Menu_Resim;
            this.Img_Sofor.Location = new System.Drawing.Point(27, 58);
            this.Img_Sofor.Name = "Img_Sofor";
            this.Img_Sofor.Size = new System.Drawing.Size(117, 134);
            this.Img_Sofor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_Sofor.TabIndex = 91;
            this.Img_Sofor.TabStop = false;
            this.Img_Sofor.DoubleClick += new System.EventHandler(this.Img_Sofor_DoubleClick);
            // 
            // Btn_Degistir
            // 
            this.Btn_Degistir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Degistir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Degistir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Degistir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Degistir.ImageIndex = 8;
            this.Btn_Degistir.ImageList = this.Img_List;
            this.Btn_Degistir.Location = new System.Drawing.Point(318, 269);
            this.Btn_Degistir.Name = "Btn_Degistir";
            this.Btn_Degistir.Size = new System.Drawing.Size(48, 32);
            this.Btn_Degistir.TabIndex = 12;
            this.Btn_Degistir.UseVisualStyleBackColor = true;
            this.Btn_Degistir.Click += new System.EventHandler(this.Btn_Degistir_Click);
            // 
            // Txt_Sicil
            // 
            this.Txt_Sicil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Sicil.Enabled = false;
            this.Txt_Sicil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Sicil.Location = new System.Drawing.Point(240, 198);
            this.Txt_Sicil.Name = "Txt_Sicil";
            this.Txt_Sicil.Size = new System.Drawing.Size(220, 20);
            this.Txt_Sicil.TabIndex = 4;
            // 
            // Btn_Kaydet
            // 
            this.Btn_Kaydet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Kaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Kaydet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Kaydet.Enabled = false;
            this.Btn_Kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Kaydet.ImageIndex = 5;
            this.Btn_Kaydet.ImageList = this.Img_List;
            this.Btn_Kaydet.Location = new System.Drawing.Point(365, 269);
            this.Btn_Kaydet.Name = "Btn_Kaydet";
            this.Btn_Kaydet.Size = new System.Drawing.Size(48, 32);
            this.Btn_Kaydet.TabIndex = 13;
            this.Btn_Kaydet.UseVisualStyleBackColor = true;
            this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_Kaydet_Click);
            // 
            // Btn_Iptal
            // 
            this.Btn_Iptal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Iptal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Iptal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Iptal.Enabled = false;
            this.Btn_Iptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Iptal.ImageIndex = 7;
            this.Btn_Iptal.ImageList = this.Img_List;
            this.Btn_Iptal.Location = new System.Drawing.Point(412, 269);
            this.Btn_Iptal.Name = "Btn_Iptal";
            this.Btn_Iptal.Size = new System.Drawing.Size(48, 32);
            this.Btn_Iptal.TabIndex = 14;
            this.Btn_Iptal.UseVisualStyleBackColor = true;
            this.Btn_Iptal.Click += new System.EventHandler(this.Btn_Iptal_Click);
            // 
            // Btn_Sil
            // 
            this.Btn_Sil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Sil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Sil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Sil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Sil.ImageIndex = 6;
            this.Btn_Sil.ImageList = this.Img_List;
            this.Btn_Sil.Location = new System.Drawing.Point(271, 269);
            this.Btn_Sil.Name = "Btn_Sil";
            this.Btn_Sil.Size = new System.Drawing.Size(48, 32);
            this.Btn_Sil.TabIndex = 11;
            this.Btn_Sil.UseVisualStyleBackColor = true;
            this.Btn_Sil.Click += new System.EventHandler(this.Btn_Sil_Click);
            // 
            // Btn_Yeni
            // 
            this.Btn_Yeni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Yeni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Yeni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yeni.ImageIndex = 4;
            this.Btn_Yeni.ImageList = this.Img_List;
            this.Btn_Yeni.Location = new System.Drawing.Point(224, 269);
            this.Btn_Yeni.Name = "Btn_Yeni";
            this.Btn_Yeni.Size = new System.Drawing.Size(48, 32);
            this.Btn_Yeni.TabIndex = 10;
            this.Btn_Yeni.UseVisualStyleBackColor = true;
            this.Btn_Yeni.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // Btn_SonKayit
            // 
            this.Btn_SonKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SonKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SonKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SonKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SonKayit.ImageIndex = 3;
            this.Btn_SonKayit.ImageList = this.Img_List;
            this.Btn_SonKayit.Location = new System.Drawing.Point(177, 269);
            this.Btn_SonKayit.Name = "Btn_SonKayit";
            this.Btn_SonKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_SonKayit.TabIndex = 9;
            this.Btn_SonKayit.UseVisualStyleBackColor = true;
            this.Btn_SonKayit.Click += new System.EventHandler(this.Btn_SonKayit_Click);
            // 
            // Lbl_Ehliyet
            // 
            this.Lbl_Ehliyet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Ehliyet.AutoSize = true;
            this.Lbl_Ehliyet.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Ehliyet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Ehliyet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Ehliyet.Location = new System.Drawing.Point(183, 229);
            this.Lbl_Ehliyet.Name = "Lbl_Ehliyet";
            this.Lbl_Ehliyet.Size = new System.Drawing.Size(51, 14);
            this.Lbl_Ehliyet.TabIndex = 98;
            this.Lbl_Ehliyet.Text = "Ehliyet :";
            // 
            // Cmb_Ehliyet
            // 
            this.Cmb_Ehliyet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Ehliyet.Enabled = false;
            this.Cmb_Ehliyet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Ehliyet.FormattingEnabled = true;
            this.Cmb_Ehliyet.Items.AddRange(new object[] {
            "A/2 Sınıfı",
            "B Sınıfı",
            "C Sınıfı",
            "D Sınıfı",
            "E Sınıfı",
            "G Sınıfı"});
            this.Cmb_Ehliyet.Location = new System.Drawing.Point(240, 226);
            this.Cmb_Ehliyet.Name = "Cmb_Ehliyet";
            this.Cmb_Ehliyet.Size = new System.Drawing.Size(220, 21);
            this.Cmb_Ehliyet.TabIndex = 5;
            // 
            // OpenFile_Resim
            // 
            this.OpenFile_Resim.Filter = "Resimler|*.JPG;*.BMP;*.GIF;*.PNG";
            this.OpenFile_Resim.InitialDirectory = "Desktop";
            this.OpenFile_Resim.Title = "Resim Seçiniz..";
            // 
            // Bnd_Sofor
            // 
            this.Bnd_Sofor.CurrentChanged += new System.EventHandler(this.Bnd_Sofor_CurrentChanged);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Btn_Tanit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Liste);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Cmb_Ehliyet);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Adres);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Ehliyet);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SonKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Yeni);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Sicil);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Sil);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SonrakiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Iptal);
            this.Pnl_OtoArama.Controls.Add(this.Btn_OncekiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Kaydet);
            this.Pnl_OtoArama.Controls.Add(this.Btn_IlkKayit);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Sicil);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Degistir);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Telefon);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Telefon);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Resim);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Isim);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Adres);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Id);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Anahtarlik);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Isim);
            this.Pnl_OtoArama.Controls.Add(this.Img_Sofor);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(486, 359);
            this.Pnl_OtoArama.TabIndex = 100;
            // 
            // Btn_Tanit
            // 
            this.Btn_Tanit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Tanit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Tanit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Tanit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Tanit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Tanit.Image")));
            this.Btn_Tanit.Location = new System.Drawing.Point(333, 307);
            this.Btn_Tanit.Name = "Btn_Tanit";
            this.Btn_Tanit.Size = new System.Drawing.Size(127, 34);
            this.Btn_Tanit.TabIndex = 16;
            this.Btn_Tanit.Text = "Tanıt";
            this.Btn_Tanit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Tanit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Tanit.UseVisualStyleBackColor = true;
            this.Btn_Tanit.Click += new System.EventHandler(this.Btn_Tanit_Click);
            // 
            // Btn_Liste
            // 
            this.Btn_Liste.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Liste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Liste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Liste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Liste.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Liste.Image")));
            this.Btn_Liste.Location = new System.Drawing.Point(35, 307);
            this.Btn_Liste.Name = "Btn_Liste";
            this.Btn_Liste.Size = new System.Drawing.Size(127, 34);
            this.Btn_Liste.TabIndex = 15;
            this.Btn_Liste.Text = "Liste";
            this.Btn_Liste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Liste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Liste.UseVisualStyleBackColor = true;
            this.Btn_Liste.Click += new System.EventHandler(this.Btn_Liste_Click);
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(486, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(486, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Şoför Tanım";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Menu_Resim
            // 
            this.Menu_Resim.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ResimEkle,
            this.Menu_ResmiSil});
            this.Menu_Resim.Name = "Menu_Resim";
            this.Menu_Resim.Size = new System.Drawing.Size(153, 70);
            // 
            // Menu_ResimEkle
            // 
            this.Menu_ResimEkle.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ResimEkle.Image")));
            this.Menu_ResimEkle.Name = "Menu_ResimEkle";
            this.Menu_ResimEkle.Size = new System.Drawing.Size(152, 22);
            this.Menu_ResimEkle.Text = "Resim Ekle";
            this.Menu_ResimEkle.Click += new System.EventHandler(this.Img_Sofor_DoubleClick);
            // 
            // Menu_ResmiSil
            // 
            this.Menu_ResmiSil.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ResmiSil.Image")));
            this.Menu_ResmiSil.Name = "Menu_ResmiSil";
            this.Menu_ResmiSil.Size = new System.Drawing.Size(152, 22);
            this.Menu_ResmiSil.Text = "Resmi Sil";
            this.Menu_ResmiSil.Click += new System.EventHandler(this.Menu_ResmiSil_Click);
            // 
            // SoforFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(486, 359);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "SoforFrm";
            this.Text = "Şoför Tanım";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SoforFrm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Img_Sofor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Bnd_Sofor)).EndInit();
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            this.Menu_Resim.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
