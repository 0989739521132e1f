namespace EVMETO
{
    partial class VeriTabaniFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VeriTabaniFrm));
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Txt_Olustur_7 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_6 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_12 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_3 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_4 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_8 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_5 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_13 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_2 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_9 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_11 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_10 = new System.Windows.Forms.TextBox();
            this.Txt_Olustur_1 = new System.Windows.Forms.TextBox();
            this.Grp_VeriTabani = new System.Windows.Forms.GroupBox();
            this.Rdb_SQL = new System.Windows.Forms.RadioButton();
            this.Rdb_Access = new System.Windows.Forms.RadioButton();
            this.TabControl_Veritabani = new System.Windows.Forms.TabControl();
            this.Tab_Access = new System.Windows.Forms.TabPage();
            this.Btn_Kaydet_2 = new System.Windows.Forms.Button();
            this.Lbl_Yol = new System.Windows.Forms.Label();
            this.Btn_Yol = new System.Windows.Forms.Button();
            this.ImgList = new System.Windows.Forms.ImageList(this.components);
            this.Txt_Yol = new System.Windows.Forms.TextBox();
            this.Tab_SQL = new System.Windows.Forms.TabPage();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Btn_VeriTabaniOlustur = new System.Windows.Forms.Button();
            this.Btn_Test = new System.Windows.Forms.Button();
            this.Txt_Kullanici = new System.Windows.Forms.TextBox();
            this.Txt_Veritabani = new System.Windows.Forms.TextBox();
            this.Txt_Sifre = new System.Windows.Forms.TextBox();
            this.Lbl_Sifre = new System.Windows.Forms.Label();
            this.Btn_Kaydet = new System.Windows.Forms.Button();
            this.Lbl_Kullanici = new System.Windows.Forms.Label();
            this.Txt_Instance = new System.Windows.Forms.TextBox();
            this.Txt_Server = new System.Windows.Forms.TextBox();
            this.Lbl_Veritabanı = new System.Windows.Forms.Label();
            this.Lbl_Instance = new System.Windows.Forms.Label();
            this.Lbl_Server = new System.Windows.Forms.Label();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.OpenFile_Yol = new System.Windows.Forms.OpenFileDialog();
            this.Pnl_OtoArama.SuspendLayout();
            this.Grp_VeriTabani.SuspendLayout();
            this.TabControl_Veritabani.SuspendLayout();
            this.Tab_Access.SuspendLayout();
            this.Tab_SQL.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_7);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_6);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_12);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_3);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_4);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_8);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_5);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_13);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_2);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_9);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_11);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_10);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Olustur_1);
            this.Pnl_OtoArama.Controls.Add(this.Grp_VeriTabani);
            this.Pnl_OtoArama.Controls.Add(this.TabControl_Veritabani);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(484, 326);
            this.Pnl_OtoArama.TabIndex = 20;
            // 
            // Txt_Olustur_7
            // 
            this.Txt_Olustur_7.Location = new System.Drawing.Point(766, 40);
            this.Txt_Olustur_7.Multiline = true;
            this.Txt_Olustur_7.Name = "Txt_Olustur_7";
            this.Txt_Olustur_7.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_7.TabIndex = 87;
            this.Txt_Olustur_7.Text = resources.GetString("Txt_Olustur_7.Text");
            this.Txt_Olustur_7.Visible = false;
            // 
            // Txt_Olustur_6
            // 
            this.Txt_Olustur_6.Location = new System.Drawing.Point(766, 36);
            this.Txt_Olustur_6.Multiline = true;
            this.Txt_Olustur_6.Name = "Txt_Olustur_6";
            this.Txt_Olustur_6.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_6.TabIndex = 86;
            this.Txt_Olustur_6.Text = resources.GetString("Txt_Olustur_6.Text");
            this.Txt_Olustur_6.Visible = false;
            // 
            // Txt_Olustur_12
            // 
            this.Txt_Olustur_12.Location = new System.Drawing.Point(766, 41);
            this.Txt_Olustur_12.Multiline = true;
            this.Txt_Olustur_12.Name = "Txt_Olustur_12";
            this.Txt_Olustur_12.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_12.TabIndex = 92;
            this.Txt_Olustur_12.Text = resources.GetString("Txt_Olustur_12.Text");
            this.Txt_Olustur_12.Visible = false;
            // 
            // Txt_Olustur_3
            // 
            this.Txt_Olustur_3.Location = new System.Drawing.Point(766, 41);
            this.Txt_Olustur_3.Multiline = true;
            this.Txt_Olustur_3.Name = "Txt_Olustur_3";
            this.Txt_Olustur_3.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_3.TabIndex = 83;
            this.Txt_Olustur_3.Text = resources.GetString("Txt_Olustur_3.Text");
            this.Txt_Olustur_3.Visible = false;
            // 
            // Txt_Olustur_4
            // 
            this.Txt_Olustur_4.Location = new System.Drawing.Point(766, 44);
            this.Txt_Olustur_4.Multiline = true;
            this.Txt_Olustur_4.Name = "Txt_Olustur_4";
            this.Txt_Olustur_4.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_4.TabIndex = 84;
            this.Txt_Olustur_4.Text = resources.GetString("Txt_Olustur_4.Text");
            this.Txt_Olustur_4.Visible = false;
            // 
            // Txt_Olustur_8
            // 
            this.Txt_Olustur_8.Location = new System.Drawing.Point(766, 41);
            this.Txt_Olustur_8.Multiline = true;
            this.Txt_Olustur_8.Name = "Txt_Olustur_8";
            this.Txt_Olustur_8.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_8.TabIndex = 88;
            this.Txt_Olustur_8.Text = resources.GetString("Txt_Olustur_8.Text");
            this.Txt_Olustur_8.Visible = false;
            // 
            // Txt_Olustur_5
            // 
            this.Txt_Olustur_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Olustur_5.Location = new System.Drawing.Point(767, 41);
            this.Txt_Olustur_5.Multiline = true;
            this.Txt_Olustur_5.Name = "Txt_Olustur_5";
            this.Txt_Olustur_5.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_5.TabIndex = 85;
            this.Txt_Olustur_5.Text = resources.GetString("Txt_Olustur_5.Text");
            this.Txt_Olustur_5.Visible = false;
            // 
            // Txt_Olustur_13
            // 
            this.Txt_Olustur_13.Location = new System.Drawing.Point(766, 40);
            this.Txt_Olustur_13.Multiline = true;
            this.Txt_Olustur_13.Name = "Txt_Olustur_13";
            this.Txt_Olustur_13.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_13.TabIndex = 96;
            this.Txt_Olustur_13.Text = resources.GetString("Txt_Olustur_13.Text");
            this.Txt_Olustur_13.Visible = false;
            // 
            // Txt_Olustur_2
            // 
            this.Txt_Olustur_2.Location = new System.Drawing.Point(766, 40);
            this.Txt_Olustur_2.Multiline = true;
            this.Txt_Olustur_2.Name = "Txt_Olustur_2";
            this.Txt_Olustur_2.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_2.TabIndex = 82;
            this.Txt_Olustur_2.Text = resources.GetString("Txt_Olustur_2.Text");
            this.Txt_Olustur_2.Visible = false;
            // 
            // Txt_Olustur_9
            // 
            this.Txt_Olustur_9.Location = new System.Drawing.Point(766, 40);
            this.Txt_Olustur_9.Multiline = true;
            this.Txt_Olustur_9.Name = "Txt_Olustur_9";
            this.Txt_Olustur_9.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_9.TabIndex = 89;
            this.Txt_Olustur_9.Text = resources.GetString("Txt_Olustur_9.Text");
            this.Txt_Olustur_9.Visible = false;
            // 
            // Txt_Olustur_11
            // 
            this.Txt_Olustur_11.Location = new System.Drawing.Point(766, 44);
            this.Txt_Olustur_11.Multiline = true;
            this.Txt_Olustur_11.Name = "Txt_Olustur_11";
            this.Txt_Olustur_11.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_11.TabIndex = 91;
            this.Txt_Olustur_11.Text = resources.GetString("Txt_Olustur_11.Text");
            this.Txt_Olustur_11.Visible = false;
            // 
            // Txt_Olustur_10
            // 
            this.Txt_Olustur_10.Location = new System.Drawing.Point(766, 44);
            this.Txt_Olustur_10.Multiline = true;
            this.Txt_Olustur_10.Name = "Txt_Olustur_10";
            this.Txt_Olustur_10.Size = new System.Drawing.Size(209, 34);
            this.Txt_Olustur_10.TabIndex = 90;
            this.Txt_Olustur_10.Text = resources.GetString("Txt_Olustur_10.Text");
            this.Txt_Olustur_10.Visible = false;
            // 
            // Txt_Olustur_1
            // 
            this.Txt_Olustur_1.Location = new System.Drawing.Point(766, 44);
            this.Txt_Olustur_1.Multiline = true;
            this.Txt_Olustur_1.Name = "Txt_Olustur_1";
            this.Txt_Olustur_1.Size = new System.Drawing.Size(209, 58);
            this.Txt_Olustur_1.TabIndex = 81;
            this.Txt_Olustur_1.Text = resources.GetString("Txt_Olustur_1.Text");
            this.Txt_Olustur_1.Visible = false;
            // 
            // Grp_VeriTabani
            // 
            this.Grp_VeriTabani.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Grp_VeriTabani.Controls.Add(this.Rdb_SQL);
            this.Grp_VeriTabani.Controls.Add(this.Rdb_Access);
            this.Grp_VeriTabani.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Grp_VeriTabani.Location = new System.Drawing.Point(13, 44);
            this.Grp_VeriTabani.Name = "Grp_VeriTabani";
            this.Grp_VeriTabani.Size = new System.Drawing.Size(456, 50);
            this.Grp_VeriTabani.TabIndex = 23;
            this.Grp_VeriTabani.TabStop = false;
            this.Grp_VeriTabani.Text = "Veritabanı Seçiniz";
            // 
            // Rdb_SQL
            // 
            this.Rdb_SQL.AutoSize = true;
            this.Rdb_SQL.Location = new System.Drawing.Point(288, 19);
            this.Rdb_SQL.Name = "Rdb_SQL";
            this.Rdb_SQL.Size = new System.Drawing.Size(52, 22);
            this.Rdb_SQL.TabIndex = 22;
            this.Rdb_SQL.Text = "SQL";
            this.Rdb_SQL.UseVisualStyleBackColor = true;
            // 
            // Rdb_Access
            // 
            this.Rdb_Access.AutoSize = true;
            this.Rdb_Access.Checked = true;
            this.Rdb_Access.Location = new System.Drawing.Point(99, 19);
            this.Rdb_Access.Name = "Rdb_Access";
            this.Rdb_Access.Size = new System.Drawing.Size(71, 22);
            this.Rdb_Access.TabIndex = 21;
            this.Rdb_Access.TabStop = true;
            this.Rdb_Access.Text = "Access";
            this.Rdb_Access.UseVisualStyleBackColor = true;
            // 
            // TabControl_Veritabani
            // 
            this.TabControl_Veritabani.Controls.Add(this.Tab_Access);
            this.TabControl_Veritabani.Controls.Add(this.Tab_SQL);
            this.TabControl_Veritabani.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TabControl_Veritabani.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TabControl_Veritabani.Location = new System.Drawing.Point(0, 101);
            this.TabControl_Veritabani.Name = "TabControl_Veritabani";
            this.TabControl_Veritabani.SelectedIndex = 0;
            this.TabControl_Veritabani.Size = new System.Drawing.Size(484, 225);
            this.TabControl_Veritabani.TabIndex = 20;
            // 
            // Tab_Access
            // 
            this.Tab_Access.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Tab_Access.Controls.Add(this.Btn_Kaydet_2);
            this.Tab_Access.Controls.Add(this.Lbl_Yol);
            this.Tab_Access.Controls.Add(this.Btn_Yol);
            this.Tab_Access.Controls.Add(this.Txt_Yol);
            this.Tab_Access.Location = new System.Drawing.Point(4, 27);
            this.Tab_Access.Name = "Tab_Access";
            this.Tab_Access.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Access.Size = new System.Drawing.Size(476, 194);
            this.Tab_Access.TabIndex = 0;
            this.Tab_Access.Text = "Access";
            // 
            // Btn_Kaydet_2
            // 
            this.Btn_Kaydet_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Kaydet_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Kaydet_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Kaydet_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Kaydet_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Kaydet_2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Kaydet_2.Image")));
            this.Btn_Kaydet_2.Location = new System.Drawing.Point(346, 85);
            this.Btn_Kaydet_2.Name = "Btn_Kaydet_2";
            this.Btn_Kaydet_2.Size = new System.Drawing.Size(119, 48);
            this.Btn_Kaydet_2.TabIndex = 92;
            this.Btn_Kaydet_2.Text = "Kaydet";
            this.Btn_Kaydet_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Kaydet_2.UseVisualStyleBackColor = true;
            this.Btn_Kaydet_2.Click += new System.EventHandler(this.Btn_Kaydet_Click);
            // 
            // Lbl_Yol
            // 
            this.Lbl_Yol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Yol.AutoSize = true;
            this.Lbl_Yol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Yol.Location = new System.Drawing.Point(-249, 39);
            this.Lbl_Yol.Name = "Lbl_Yol";
            this.Lbl_Yol.Size = new System.Drawing.Size(97, 14);
            this.Lbl_Yol.TabIndex = 91;
            this.Lbl_Yol.Text = "Veritabanı Yolu :";
            // 
            // Btn_Yol
            // 
            this.Btn_Yol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Yol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Yol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Yol.ImageIndex = 0;
            this.Btn_Yol.ImageList = this.ImgList;
            this.Btn_Yol.Location = new System.Drawing.Point(406, 56);
            this.Btn_Yol.Name = "Btn_Yol";
            this.Btn_Yol.Size = new System.Drawing.Size(59, 23);
            this.Btn_Yol.TabIndex = 88;
            this.Btn_Yol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Yol.UseVisualStyleBackColor = true;
            this.Btn_Yol.Click += new System.EventHandler(this.Btn_Yol_Click);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList.Images.SetKeyName(0, "Folder.png");
            // 
            // Txt_Yol
            // 
            this.Txt_Yol.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Yol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Yol.Location = new System.Drawing.Point(10, 56);
            this.Txt_Yol.Name = "Txt_Yol";
            this.Txt_Yol.Size = new System.Drawing.Size(391, 23);
            this.Txt_Yol.TabIndex = 0;
            // 
            // Tab_SQL
            // 
            this.Tab_SQL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Tab_SQL.Controls.Add(this.Progres);
            this.Tab_SQL.Controls.Add(this.Btn_VeriTabaniOlustur);
            this.Tab_SQL.Controls.Add(this.Btn_Test);
            this.Tab_SQL.Controls.Add(this.Txt_Kullanici);
            this.Tab_SQL.Controls.Add(this.Txt_Veritabani);
            this.Tab_SQL.Controls.Add(this.Txt_Sifre);
            this.Tab_SQL.Controls.Add(this.Lbl_Sifre);
            this.Tab_SQL.Controls.Add(this.Btn_Kaydet);
            this.Tab_SQL.Controls.Add(this.Lbl_Kullanici);
            this.Tab_SQL.Controls.Add(this.Txt_Instance);
            this.Tab_SQL.Controls.Add(this.Txt_Server);
            this.Tab_SQL.Controls.Add(this.Lbl_Veritabanı);
            this.Tab_SQL.Controls.Add(this.Lbl_Instance);
            this.Tab_SQL.Controls.Add(this.Lbl_Server);
            this.Tab_SQL.Location = new System.Drawing.Point(4, 27);
            this.Tab_SQL.Name = "Tab_SQL";
            this.Tab_SQL.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_SQL.Size = new System.Drawing.Size(476, 194);
            this.Tab_SQL.TabIndex = 1;
            this.Tab_SQL.Text = "SQL";
            // 
            // Progres
            // 
            this.Progres.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Progres.Location = new System.Drawing.Point(3, 181);
            this.Progres.Maximum = 13;
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(470, 10);
            this.Progres.TabIndex = 95;
            this.Progres.Visible = false;
            // 
            // Btn_VeriTabaniOlustur
            // 
            this.Btn_VeriTabaniOlustur.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_VeriTabaniOlustur.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_VeriTabaniOlustur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_VeriTabaniOlustur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_VeriTabaniOlustur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_VeriTabaniOlustur.Image = ((System.Drawing.Image)(resources.GetObject("Btn_VeriTabaniOlustur.Image")));
            this.Btn_VeriTabaniOlustur.Location = new System.Drawing.Point(327, 124);
            this.Btn_VeriTabaniOlustur.Name = "Btn_VeriTabaniOlustur";
            this.Btn_VeriTabaniOlustur.Size = new System.Drawing.Size(119, 48);
            this.Btn_VeriTabaniOlustur.TabIndex = 89;
            this.Btn_VeriTabaniOlustur.Text = "Veritabanı Oluştur";
            this.Btn_VeriTabaniOlustur.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_VeriTabaniOlustur.UseVisualStyleBackColor = true;
            this.Btn_VeriTabaniOlustur.Click += new System.EventHandler(this.Btn_VeriTabaniOlustur_Click);
            // 
            // Btn_Test
            // 
            this.Btn_Test.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Test.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Test.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Test.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Test.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Test.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Test.Image")));
            this.Btn_Test.Location = new System.Drawing.Point(327, 73);
            this.Btn_Test.Name = "Btn_Test";
            this.Btn_Test.Size = new System.Drawing.Size(119, 48);
            this.Btn_Test.TabIndex = 88;
            this.Btn_Test.Text = "Bağlantı Kontrol";
            this.Btn_Test.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Test.UseVisualStyleBackColor = true;
            this.Btn_Test.Click += new System.EventHandler(this.Btn_Test_Click);
            // 
            // Txt_Kullanici
            // 
            this.Txt_Kullanici.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Kullanici.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Kullanici.Location = new System.Drawing.Point(106, 118);
            this.Txt_Kullanici.Name = "Txt_Kullanici";
            this.Txt_Kullanici.Size = new System.Drawing.Size(210, 23);
            this.Txt_Kullanici.TabIndex = 85;
            // 
            // Txt_Veritabani
            // 
            this.Txt_Veritabani.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Veritabani.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Veritabani.Location = new System.Drawing.Point(106, 86);
            this.Txt_Veritabani.Name = "Txt_Veritabani";
            this.Txt_Veritabani.Size = new System.Drawing.Size(210, 23);
            this.Txt_Veritabani.TabIndex = 84;
            // 
            // Txt_Sifre
            // 
            this.Txt_Sifre.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Sifre.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Sifre.Location = new System.Drawing.Point(106, 149);
            this.Txt_Sifre.Name = "Txt_Sifre";
            this.Txt_Sifre.PasswordChar = '●';
            this.Txt_Sifre.Size = new System.Drawing.Size(210, 23);
            this.Txt_Sifre.TabIndex = 86;
            // 
            // Lbl_Sifre
            // 
            this.Lbl_Sifre.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Sifre.AutoSize = true;
            this.Lbl_Sifre.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Sifre.Location = new System.Drawing.Point(61, 153);
            this.Lbl_Sifre.Name = "Lbl_Sifre";
            this.Lbl_Sifre.Size = new System.Drawing.Size(39, 14);
            this.Lbl_Sifre.TabIndex = 94;
            this.Lbl_Sifre.Text = "Şifre :";
            // 
            // Btn_Kaydet
            // 
            this.Btn_Kaydet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Kaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Kaydet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Kaydet.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Kaydet.Image")));
            this.Btn_Kaydet.Location = new System.Drawing.Point(327, 22);
            this.Btn_Kaydet.Name = "Btn_Kaydet";
            this.Btn_Kaydet.Size = new System.Drawing.Size(119, 48);
            this.Btn_Kaydet.TabIndex = 87;
            this.Btn_Kaydet.Text = "Kaydet";
            this.Btn_Kaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Btn_Kaydet.UseVisualStyleBackColor = true;
            this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_Kaydet_Click);
            // 
            // Lbl_Kullanici
            // 
            this.Lbl_Kullanici.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Kullanici.AutoSize = true;
            this.Lbl_Kullanici.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Kullanici.Location = new System.Drawing.Point(23, 121);
            this.Lbl_Kullanici.Name = "Lbl_Kullanici";
            this.Lbl_Kullanici.Size = new System.Drawing.Size(77, 14);
            this.Lbl_Kullanici.TabIndex = 93;
            this.Lbl_Kullanici.Text = "Kullanıcı Adı :";
            // 
            // Txt_Instance
            // 
            this.Txt_Instance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Instance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Instance.Location = new System.Drawing.Point(106, 54);
            this.Txt_Instance.Name = "Txt_Instance";
            this.Txt_Instance.Size = new System.Drawing.Size(210, 23);
            this.Txt_Instance.TabIndex = 83;
            // 
            // Txt_Server
            // 
            this.Txt_Server.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Server.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Server.Location = new System.Drawing.Point(106, 22);
            this.Txt_Server.Name = "Txt_Server";
            this.Txt_Server.Size = new System.Drawing.Size(210, 23);
            this.Txt_Server.TabIndex = 82;
            // 
            // Lbl_Veritabanı
            // 
            this.Lbl_Veritabanı.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Veritabanı.AutoSize = true;
            this.Lbl_Veritabanı.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Veritabanı.Location = new System.Drawing.Point(31, 89);
            this.Lbl_Veritabanı.Name = "Lbl_Veritabanı";
            this.Lbl_Veritabanı.Size = new System.Drawing.Size(69, 14);
            this.Lbl_Veritabanı.TabIndex = 92;
            this.Lbl_Veritabanı.Text = "Veritabanı :";
            // 
            // Lbl_Instance
            // 
            this.Lbl_Instance.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Instance.AutoSize = true;
            this.Lbl_Instance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Instance.Location = new System.Drawing.Point(38, 57);
            this.Lbl_Instance.Name = "Lbl_Instance";
            this.Lbl_Instance.Size = new System.Drawing.Size(62, 14);
            this.Lbl_Instance.TabIndex = 91;
            this.Lbl_Instance.Text = "Instance :";
            // 
            // Lbl_Server
            // 
            this.Lbl_Server.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Server.AutoSize = true;
            this.Lbl_Server.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Server.Location = new System.Drawing.Point(50, 25);
            this.Lbl_Server.Name = "Lbl_Server";
            this.Lbl_Server.Size = new System.Drawing.Size(50, 14);
            this.Lbl_Server.TabIndex = 90;
            this.Lbl_Server.Text = "Server :";
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(484, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(484, 38);
            this.Lbl_Baslik.TabIndex = 2;
            this.Lbl_Baslik.Text = "Veritabanı Ayarları";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OpenFile_Yol
            // 
            this.OpenFile_Yol.Filter = "Access|*.MDB";
            this.OpenFile_Yol.InitialDirectory = "Desktop";
            this.OpenFile_Yol.Title = "Veritabanı Dosyası Seçiniz..";
            // 
            // VeriTabaniFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(484, 326);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VeriTabaniFrm";
            this.Text = "VeriTabaniFrm";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Grp_VeriTabani.ResumeLayout(false);
            this.Grp_VeriTabani.PerformLayout();
            this.TabControl_Veritabani.ResumeLayout(false);
            this.Tab_Access.ResumeLayout(false);
            this.Tab_Access.PerformLayout();
            this.Tab_SQL.ResumeLayout(false);
            this.Tab_SQL.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.TextBox Txt_Olustur_1;
        private System.Windows.Forms.TextBox Txt_Olustur_2;
        private System.Windows.Forms.TextBox Txt_Olustur_3;
        private System.Windows.Forms.TextBox Txt_Olustur_5;
        private System.Windows.Forms.TextBox Txt_Olustur_4;
        private System.Windows.Forms.TextBox Txt_Olustur_7;
        private System.Windows.Forms.TextBox Txt_Olustur_6;
        private System.Windows.Forms.TextBox Txt_Olustur_9;
        private System.Windows.Forms.TextBox Txt_Olustur_8;
        private System.Windows.Forms.TextBox Txt_Olustur_11;
        private System.Windows.Forms.TextBox Txt_Olustur_10;
        private System.Windows.Forms.TabControl TabControl_Veritabani;
        private System.Windows.Forms.TabPage Tab_Access;
        private System.Windows.Forms.TabPage Tab_SQL;
        private System.Windows.Forms.ProgressBar Progres;
        private System.Windows.Forms.Button Btn_VeriTabaniOlustur;
        private System.Windows.Forms.Button Btn_Test;
        private System.Windows.Forms.TextBox Txt_Kullanici;
        private System.Windows.Forms.TextBox Txt_Veritabani;
        private System.Windows.Forms.TextBox Txt_Sifre;
        private System.Windows.Forms.Label Lbl_Sifre;
        private System.Windows.Forms.Label Lbl_Kullanici;
        private System.Windows.Forms.TextBox Txt_Instance;
        private System.Windows.Forms.TextBox Txt_Server;
        private System.Windows.Forms.Label Lbl_Veritabanı;
        private System.Windows.Forms.Label Lbl_Instance;
        private System.Windows.Forms.Label Lbl_Server;
        private System.Windows.Forms.RadioButton Rdb_SQL;
        private System.Windows.Forms.RadioButton Rdb_Access;
        private System.Windows.Forms.GroupBox Grp_VeriTabani;
        private System.Windows.Forms.Label Lbl_Yol;
        private System.Windows.Forms.Button Btn_Yol;
        private System.Windows.Forms.ImageList ImgList;
        private System.Windows.Forms.TextBox Txt_Yol;
        private System.Windows.Forms.OpenFileDialog OpenFile_Yol;
        private System.Windows.Forms.Button Btn_Kaydet_2;
        private System.Windows.Forms.Button Btn_Kaydet;
        private System.Windows.Forms.TextBox Txt_Olustur_13;
        private System.Windows.Forms.TextBox Txt_Olustur_12;
    }
}
