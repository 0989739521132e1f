/*
 * Edits the guard records in KayitListe.Liste_Gorevli. Bnd_Gorevli walks that list, and its
 * CurrentChanged handler copies the item at Position into the text boxes and the picture. New and
 * Change set Kayit_Tipi, unlock the fields and enable Save and Cancel. Save builds an INSERT or
 * UPDATE on GUVENLIK from the fields, reloads the list and reselects a record. A photo picked for
 * an existing record is written at once, but one picked for a new record waits in Resim_Kaydet and
 * Resim_Adres until Save. Because KeyPreview is on, keys F4 to F12 reach the button handlers
 * directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVMETO
{
    public class GuvenlikGorevliFrm : Form
    {
        #region Değişkenler

        /// <summary>
        /// Edit mode: 0 means no edit, 1 a new record and 2 a change to the current one. Save and
        /// Cancel set it back to 0, and Save ignores any other value.
        /// </summary>
        int Kayit_Tipi = 0;
        /// <summary>
        /// Set only when a photo is picked while Kayit_Tipi is 1. Save then writes Resim_Adres to
        /// the record it selects after reloading.
        /// </summary>
        bool Resim_Kaydet = false;
        string Resim_Adres;

        AnaFrm Ana_Frm = null;

        #endregion

        #region Metotlar

        /// <summary>
        /// Liste_Doldur runs before the binding source is attached, and MoveLast then opens the
        /// form on the last item of the list.
        /// </summary>
        public GuvenlikGorevliFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();

            Ana_Frm = _AnaFrm;

            Liste_Doldur();

            Bnd_Gorevli.DataSource = KayitListe.Liste_Gorevli;
            Bnd_Gorevli.MoveLast();
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. Null is passed through as null.
        /// </summary>
        static string Tirnak(string Deger)
        {
            return Deger == null ? null : Deger.Replace("'", "''");
        }

        /// <summary>
        /// Only the exact text "Port Açılamadı" counts as failure. That case shows an error box and
        /// returns false, and any other return value means the port is usable.
        /// </summary>
        bool Port_Ac()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Reloads the shared list with argument 1. When the binding source has no current item, it
        /// is set to null and then back to the list so it binds again to the reloaded contents.
        /// Otherwise the current position is kept.
        /// </summary>
        void Liste_Doldur()
        {
            KayitListe.Liste_Doldur(1);

            if (Bnd_Gorevli.Position == -1)
            {
                Bnd_Gorevli.DataSource = null;
                Bnd_Gorevli.DataSource = KayitListe.Liste_Gorevli;
            }
        }

        /// <summary>
        /// Clears only the display. Kayit_Tipi, Resim_Kaydet and the binding position are left as
        /// they are.
        /// </summary>
        void Temizle()
        {
            Txt_Isim.Clear();
            Txt_Adres.Clear();
            Txt_Telefon.Clear();
            Txt_Anahtarlik.Clear();
            Txt_Sicil.Clear();

            Img_Guvenlik.Image = null;
            Lbl_Resim.Visible = true;
        }

        void Bilgi_Giris_Durum(bool Durum)
        {
            Txt_Isim.Enabled = Durum;
            Txt_Adres.Enabled = Durum;
            Txt_Telefon.Enabled = Durum;
            Txt_Anahtarlik.Enabled = Durum;
            Txt_Sicil.Enabled = Durum;
        }

        /// <summary>
        /// Save and Cancel are switched together. Their Click handlers recheck Enabled because F11
        /// and F12 call them without going through the buttons.
        /// </summary>
        void Tus_Durum(bool Kaydet, bool Iptal)
        {
            Btn_Kaydet.Enabled = Kaydet;
            Btn_Iptal.Enabled = Iptal;
        }

        /// <summary>
        /// Runs on every position change, and Delete and Cancel also call it directly to redraw the
        /// current item. Position indexes straight into Liste_Gorevli, so the binding source and
        /// the list must stay in step.
        /// </summary>
        private void Bnd_Gorevli_CurrentChanged(object sender, EventArgs e)
        {
            if (Bnd_Gorevli.Position == -1)
            {
                Temizle();
                return;
            }

            Txt_Isim.Text = KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].Isim;
            Txt_Adres.Text = KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].Adres;
            Txt_Telefon.Text = KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].Telefon;
            Txt_Anahtarlik.Text = KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].AnahtarlikID;
            Txt_Sicil.Text = KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].Sicil;
            // Image.FromFile throws on an empty, missing or unreadable path; any failure shows the
            // "Resim Seçin" placeholder instead. The previous picture is released afterwards.
            Image Eski = Img_Guvenlik.Image;
            try
            {
                Img_Guvenlik.Image = Image.FromFile(KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].Resim);
                Lbl_Resim.Visible = false;
            }
            catch
            {
                Img_Guvenlik.Image = null;
                Lbl_Resim.Visible = true;  
            }      
            if (Eski != null) Eski.Dispose();
        }

        #endregion

        #region Butonlar

        private void Btn_GIlkKayit_Click(object sender, EventArgs e)
        {
            Bnd_Gorevli.MoveFirst();
        }

        private void Btn_GOncekiKayit_Click(object sender, EventArgs e)
        {
            Bnd_Gorevli.MovePrevious();
        }

        private void Btn_GSonrakiKayit_Click(object sender, EventArgs e)
        {
            Bnd_Gorevli.MoveNext();
        }

        private void Btn_GSonKayit_Click(object sender, EventArgs e)
        {
            Bnd_Gorevli.MoveLast();
        }

        /// <summary>
        /// The binding position is left unchanged. Save tells a new record apart only by Kayit_Tipi
        /// being 1.
        /// </summary>
        private void Btn_GYeni_Click(object sender, EventArgs e)
        {
            Kayit_Tipi = 1;

            Temizle();

            Bilgi_Giris_Durum(true);
            Tus_Durum(true, true);
            ActiveControl = Txt_Isim;
        }

        /// <summary>
        /// After RemoveAt, the position decides what happens. At 0 with items left, the new first
        /// item is redrawn by calling the handler. At 0 with none left, the position is forced to
        /// -1 and the fields are cleared. Above 0, the position steps back one, for example from 3
        /// to 2.
        /// </summary>
        private void Btn_GSil_Click(object sender, EventArgs e)
        {
            if (Bnd_Gorevli.Position == -1)
                return;

            DialogResult Sonuc = MessageBox.Show("Güvenlik Görevlisi kaydını silmek istediğinize emin misiniz?", "Kayıt Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (Sonuc == DialogResult.No)
                return;

            VT.Uygula("DELETE FROM GUVENLIK WHERE ID=" + KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].ID);

            KayitListe.Liste_Gorevli.RemoveAt(Bnd_Gorevli.Position);

            if (Bnd_Gorevli.Position == 0 && Bnd_Gorevli.Count > 0)
                Bnd_Gorevli_CurrentChanged(sender, e);

            if (Bnd_Gorevli.Position == 0 && Bnd_Gorevli.Count == 0)
            {
                Bnd_Gorevli.Position = -1;
                Temizle();
            }

            if (Bnd_Gorevli.Position > 0)
                Bnd_Gorevli.Position = Bnd_Gorevli.Position - 1;
        }

        /// <summary>
        /// Change needs a current record, because Save later reads the ID at this position.
        /// </summary>
        private void Btn_GDegistir_Click(object sender, EventArgs e)
        {
            if (Bnd_Gorevli.Position == -1)
                return;

            Kayit_Tipi = 2;

            Bilgi_Giris_Durum(true);
            Tus_Durum(true, true);
            ActiveControl = Txt_Isim;
        }

        /// <summary>
        /// The Enabled check stops F11 from saving when no edit has been started.
        /// </summary>
        private void Btn_GKaydet_Click(object sender, EventArgs e)
        {
            if (Btn_Kaydet.Enabled == false)
                return;

            int Pos = 0;

            if (Kayit_Tipi != 1 && Kayit_Tipi != 2)
                return;

            if (Kayit_Tipi == 1)
            {
                VT.Uygula("INSERT INTO GUVENLIK " +
                          "(ISIM,ADRES,TELEFON,ANAHTARLIKID, SICIL) VALUES ('" +
                          Tirnak(Txt_Isim.Text) + "','" + Tirnak(Txt_Adres.Text) +
                          "','" + Tirnak(Txt_Telefon.Text) + "','" + Tirnak(Txt_Anahtarlik.Text) + "', '" + 
                          Tirnak(Txt_Sicil.Text) + "')");
            }
            else
            {
                // The position is kept before Liste_Doldur so the same record can be reselected
                // after the reload.
                Pos = Bnd_Gorevli.Position;

                VT.Uygula("UPDATE GUVENLIK SET ISIM='" + Tirnak(Txt_Isim.Text) +
                              "',ADRES='" + Tirnak(Txt_Adres.Text) +
                              "',TELEFON='" + Tirnak(Txt_Telefon.Text) +
                              "',ANAHTARLIKID='" + Tirnak(Txt_Anahtarlik.Text) + "',SICIL='" +
                              Tirnak(Txt_Sicil.Text) + "' WHERE ID=" +
                              KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].ID);
            }

            Bilgi_Giris_Durum(false);
            Tus_Durum(false, false);
            Liste_Doldur();

            // After the reload, a new record is taken to be the last item of the list. A changed
            // record returns to its saved index.
            if (Kayit_Tipi == 1)
                Bnd_Gorevli.MoveLast();
            else
                Bnd_Gorevli.Position = Pos;
           
            Kayit_Tipi = 0;

            // The pending photo is applied only after repositioning, so the ID it uses belongs to
            // the record just saved.
            if (Resim_Kaydet)
            {
                VT.Uygula("UPDATE GUVENLIK SET RESIM='" + Tirnak(Resim_Adres) + "' WHERE ID=" +
                    KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].ID);

                KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].Resim = Resim_Adres;
                Img_Guvenlik.Image = Image.FromFile(Resim_Adres);
                Lbl_Resim.Visible = false;
                Resim_Kaydet = false;
            }

        }

        private void Btn_GIptal_Click(object sender, EventArgs e)
        {
            if (Btn_Iptal.Enabled == false)
                return;

            // Reloading the current record discards the unsaved text, and a photo picked for it.
            Bnd_Gorevli_CurrentChanged(sender, e);
            Resim_Kaydet = false;

            Bilgi_Giris_Durum(false);
            Tus_Durum(false, false);
            Kayit_Tipi = 0;
        }

        private void Txt_Anahtarlik_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Besides backspace, only hex digits are accepted, and MaxLength limits the field to 8
            // characters.
            if (e.KeyChar != '\b')
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') && (e.KeyChar < 'a' || e.KeyChar > 'f'))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by the picture double-click, the label double-click and the "Resim Ekle" menu
        /// item.
        /// </summary>
        private void Img_Guvenlik_DoubleClick(object sender, EventArgs e)
        {
            // Outside a new record the photo belongs to the current record, so there must be one.
            if (Kayit_Tipi != 1 && Bnd_Gorevli.Position == -1)
                return;

            if (OpenFile_Resim.ShowDialog() == DialogResult.OK)
            {
                Img_Guvenlik.Image = Image.FromFile(OpenFile_Resim.FileName);

                // For an existing record the chosen path is written at once. For a new record it
                // is held until Save, because the record has no ID to use yet.
                if (Kayit_Tipi != 1)
                {
                    VT.Uygula("UPDATE GUVENLIK SET RESIM='" + Tirnak(OpenFile_Resim.FileName) +
                      "' WHERE ID=" +
                      KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].ID);
                }
                else
                {
                    Resim_Kaydet = true;
                    Resim_Adres = OpenFile_Resim.FileName;
                }

                Lbl_Resim.Visible = false;
            }

            // The list is reloaded whether or not a file was chosen.
            Liste_Doldur();
        }

        /// <summary>
        /// Reads a key through ComFile after the port opens. The two failure results are rejected,
        /// and then the freshly reloaded list is searched with KayitListe.ID_Bul.
        /// </summary>
        private void Btn_Tanit_Click(object sender, EventArgs e)
        {
            if (!Port_Ac())
                return;

            string ID = ComFile.ID_Tanit();

            if (ID == "Okunamadı" || ID == "00000000")
            {
                MessageBox.Show("ID Okunamadı");
                return;
            }

            KayitListe.Liste_Doldur(1);

            string Isim = KayitListe.ID_Bul(ID);

            // Any name other than "Tanımsız Nokta" means the key is already registered, so it is
            // reported and not reused.
            if (Isim != "Tanımsız Nokta")
            {
                MessageBox.Show("Seçilen nokta '" + Isim + "' olarak kayıtlı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // When no edit is in progress, Change mode is entered so the read key can be saved
            // with the current record.
            if (Kayit_Tipi == 0)
                Btn_GDegistir_Click(sender, e);
            Txt_Anahtarlik.Text = ID;

        }

        #endregion

        /// <summary>
        /// Asks the main form to open its preview with argument 1.
        /// </summary>
        private void Btn_Liste_Click(object sender, EventArgs e)
        {
            Ana_Frm.Onizleme_Ac(1);
        }

        /// <summary>
        /// F4 to F12 map in order to first, previous, next, last, new, delete, change, save and
        /// cancel.
        /// </summary>
        private void GuvenlikGorevliFrm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
                Btn_GIlkKayit_Click(sender, e);

            if (e.KeyCode == Keys.F5)
                Btn_GOncekiKayit_Click(sender, e);

            if (e.KeyCode == Keys.F6)
                Btn_GSonrakiKayit_Click(sender, e);

            if (e.KeyCode == Keys.F7)
                Btn_GSonKayit_Click(sender, e);

            if (e.KeyCode == Keys.F8)
                Btn_GYeni_Click(sender, e);

            if (e.KeyCode == Keys.F9)
                Btn_GSil_Click(sender, e);

            if (e.KeyCode == Keys.F10)
                Btn_GDegistir_Click(sender, e);

            if (e.KeyCode == Keys.F11)
                Btn_GKaydet_Click(sender, e);

            if (e.KeyCode == Keys.F12)
                Btn_GIptal_Click(sender, e);
        }

        /// <summary>
        /// Reloads the shared list without touching the binding source or the fields shown.
        /// </summary>
        public void Guncelle()
        {
            KayitListe.Liste_Doldur(1);
        }

        /// <summary>
        /// Clears the picture, sets the current record's RESIM to an empty string and reloads the
        /// list. It works outside edit mode too.
        /// </summary>
        private void Menu_ResmiSil_Click(object sender, EventArgs e)
        {
            if (Bnd_Gorevli.Position == -1)
                return;

            DialogResult Sonuc = MessageBox.Show("Resmi silmek istediğinize emin misiniz?", "Resim Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Sonuc == DialogResult.No)
                return;

            Img_Guvenlik.Image = null;
            Lbl_Resim.Visible = true;
            VT.Uygula("UPDATE GUVENLIK SET RESIM='' WHERE ID=" + KayitListe.Liste_Gorevli[Bnd_Gorevli.Position].ID);
            Liste_Doldur();
        }

        #region Tasarım

        /// <summary>
        /// Holds the image list, the binding source and the context menu, which Dispose releases
        /// together.
        /// </summary>
        private IContainer components = null;

        private ImageList Img_List;
        private Label Lbl_Resim;
        private PictureBox Img_Guvenlik;
        private Button Btn_Degistir;
        private Button Btn_Kaydet;
        private Button Btn_Iptal;
        private Button Btn_Sil;
        private Button Btn_Yeni;
        private OpenFileDialog OpenFile_Resim;
        private Button Btn_SonKayit;
        private Button Btn_SonrakiKayit;
        private Button Btn_OncekiKayit;
        private Button Btn_IlkKayit;
        private TextBox Txt_Adres;
        private MaskedTextBox Txt_Telefon;
        private Label Lbl_Telefon;
        private Label Lbl_Isim;
        private Label Lbl_Adres;
        private Label Lbl_Id;
        private TextBox Txt_Isim;
        private TextBox Txt_Anahtarlik;
        private Label Lbl_Sicil;
        private TextBox Txt_Sicil;
        /// <summary>
        /// Its Position is the index into KayitListe.Liste_Gorevli that every handler reads.
        /// </summary>
        private BindingSource Bnd_Gorevli;
        private Panel Pnl_Baslik;
        private Label Lbl_Baslik;
        private Panel Pnl_OtoArama;
        private Button Btn_Tanit;
        private Button Btn_Liste;
        private ContextMenuStrip Menu_Resim;
        private ToolStripMenuItem Menu_ResimEkle;
        private ToolStripMenuItem Menu_ResmiSil;

        /// <summary>
        /// Releases the components container before the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All text fields start disabled, and Save and Cancel start disabled. The key field is
        /// limited to 8 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GuvenlikGorevliFrm));
            this.Img_List = new ImageList(this.components);
            this.Lbl_Resim = new Label();
            this.Img_Guvenlik = new PictureBox();
            this.Btn_Degistir = new Button();
            this.Btn_Kaydet = new Button();
            this.Btn_Iptal = new Button();
            this.Btn_Sil = new Button();
            this.Btn_Yeni = new Button();
            this.OpenFile_Resim = new OpenFileDialog();
            this.Btn_SonKayit = new Button();
            this.Btn_SonrakiKayit = new Button();
            this.Btn_OncekiKayit = new Button();
            this.Btn_IlkKayit = new Button();
            this.Txt_Adres = new TextBox();
            this.Txt_Telefon = new MaskedTextBox();
            this.Lbl_Telefon = new Label();
            this.Lbl_Isim = new Label();
            this.Lbl_Adres = new Label();
            this.Lbl_Id = new Label();
            this.Txt_Isim = new TextBox();
            this.Txt_Anahtarlik = new TextBox();
            this.Lbl_Sicil = new Label();
            this.Txt_Sicil = new TextBox();
            this.Bnd_Gorevli = new BindingSource(this.components);
            this.Pnl_Baslik = new Panel();
            this.Lbl_Baslik = new Label();
            this.Pnl_OtoArama = new Panel();
            this.Btn_Tanit = new Button();
            this.Btn_Liste = new Button();
            this.Menu_Resim = new ContextMenuStrip(this.components);
            this.Menu_ResimEkle = new ToolStripMenuItem();
            this.Menu_ResmiSil = new ToolStripMenuItem();
            ((ISupportInitialize)(this.Img_Guvenlik)).BeginInit();
            ((ISupportInitialize)(this.Bnd_Gorevli)).BeginInit();
            this.Pnl_Baslik.SuspendLayout();
            this.Pnl_OtoArama.SuspendLayout();
            this.Menu_Resim.SuspendLayout();
            this.SuspendLayout();
            // 
            // Img_List
            // 
            this.Img_List.ImageStream = ((ImageListStreamer)(resources.GetObject("Img_List.ImageStream")));
            this.Img_List.TransparentColor = Color.Transparent;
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
            // Lbl_Resim
            // 
            this.Lbl_Resim.Anchor = AnchorStyles.None;
            this.Lbl_Resim.AutoSize = true;
            this.Lbl_Resim.BackColor = Color.Transparent;
            this.Lbl_Resim.ContextMenuStrip = this.Menu_Resim;
            this.Lbl_Resim.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Resim.ForeColor = Color.Black;
            this.Lbl_Resim.Location = new Point(42, 118);
            this.Lbl_Resim.Name = "Lbl_Resim";
            this.Lbl_Resim.Size = new Size(66, 13);
            this.Lbl_Resim.TabIndex = 68;
            this.Lbl_Resim.Text = "Resim Seçin";
            this.Lbl_Resim.DoubleClick += new EventHandler(this.Img_Guvenlik_DoubleClick);
            // 
            // Img_Guvenlik
            // 
            this.Img_Guvenlik.Anchor = AnchorStyles.None;
            this.Img_Guvenlik.BackColor = Color.Transparent;
            this.Img_Guvenlik.BorderStyle = BorderStyle.FixedSingle;
            this.Img_Guvenlik.ContextMenuStrip = this.Menu_Resim;
            this.Img_Guvenlik.Location = new Point(16, 60);
            this.Img_Guvenlik.Name = "Img_Guvenlik";
            this.Img_Guvenlik.Size = new Size(117, 134);
            this.Img_Guvenlik.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Img_Guvenlik.TabIndex = 67;
            this.Img_Guvenlik.TabStop = false;
            this.Img_Guvenlik.DoubleClick += new EventHandler(this.Img_Guvenlik_DoubleClick);
            // 
            // Btn_Degistir
            // 
            this.Btn_Degistir.Anchor = AnchorStyles.None;
            this.Btn_Degistir.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Degistir.Cursor = Cursors.Hand;
            this.Btn_Degistir.FlatStyle = FlatStyle.Flat;
            this.Btn_Degistir.ImageIndex = 8;
            this.Btn_Degistir.ImageList = this.Img_List;
            this.Btn_Degistir.Location = new Point(307, 248);
            this.Btn_Degistir.Name = "Btn_Degistir";
            this.Btn_Degistir.Size = new Size(48, 32);
            this.Btn_Degistir.TabIndex = 11;
            this.Btn_Degistir.UseVisualStyleBackColor = true;
            this.Btn_Degistir.Click += new EventHandler(this.Btn_GDegistir_Click);
            // 
            // Btn_Kaydet
            // 
            this.Btn_Kaydet.Anchor = AnchorStyles.None;
            this.Btn_Kaydet.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Kaydet.Cursor = Cursors.Hand;
            this.Btn_Kaydet.Enabled = false;
            this.Btn_Kaydet.FlatStyle = FlatStyle.Flat;
            this.Btn_Kaydet.ImageIndex = 5;
            this.Btn_Kaydet.ImageList = this.Img_List;
            this.Btn_Kaydet.Location = new Point(354, 248);
            this.Btn_Kaydet.Name = "Btn_Kaydet";
            this.Btn_Kaydet.Size = new Size(48, 32);
            this.Btn_Kaydet.TabIndex = 12;
            this.Btn_Kaydet.UseVisualStyleBackColor = true;
            this.Btn_Kaydet.Click += new EventHandler(this.Btn_GKaydet_Click);
            // 
            // Btn_Iptal
            // 
            this.Btn_Iptal.Anchor = AnchorStyles.None;
            this.Btn_Iptal.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Iptal.Cursor = Cursors.Hand;
            this.Btn_Iptal.Enabled = false;
            this.Btn_Iptal.FlatStyle = FlatStyle.Flat;
            this.Btn_Iptal.ImageIndex = 7;
            this.Btn_Iptal.ImageList = this.Img_List;
            this.Btn_Iptal.Location = new Point(401, 248);
            this.Btn_Iptal.Name = "Btn_Iptal";
            this.Btn_Iptal.Size = new Size(48, 32);
            this.Btn_Iptal.TabIndex = 13;
            this.Btn_Iptal.UseVisualStyleBackColor = true;
            this.Btn_Iptal.Click += new EventHandler(this.Btn_GIptal_Click);
            // 
            // Btn_Sil
            // 
            this.Btn_Sil.Anchor = AnchorStyles.None;
            this.Btn_Sil.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Sil.Cursor = Cursors.Hand;
            this.Btn_Sil.FlatStyle = FlatStyle.Flat;
            this.Btn_Sil.ImageIndex = 6;
            this.Btn_Sil.ImageList = this.Img_List;
            this.Btn_Sil.Location = new Point(260, 248);
            this.Btn_Sil.Name = "Btn_Sil";
            this.Btn_Sil.Size = new Size(48, 32);
            this.Btn_Sil.TabIndex = 10;
            this.Btn_Sil.UseVisualStyleBackColor = true;
            this.Btn_Sil.Click += new EventHandler(this.Btn_GSil_Click);
            // 
            // Btn_Yeni
            // 
            this.Btn_Yeni.Anchor = AnchorStyles.None;
            this.Btn_Yeni.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Yeni.Cursor = Cursors.Hand;
            this.Btn_Yeni.FlatStyle = FlatStyle.Flat;
            this.Btn_Yeni.ImageIndex = 4;
            this.Btn_Yeni.ImageList = this.Img_List;
            this.Btn_Yeni.Location = new Point(213, 248);
            this.Btn_Yeni.Name = "Btn_Yeni";
            this.Btn_Yeni.Size = new Size(48, 32);
            this.Btn_Yeni.TabIndex = 9;
            this.Btn_Yeni.UseVisualStyleBackColor = true;
            this.Btn_Yeni.Click += new EventHandler(this.Btn_GYeni_Click);
            // 
            // OpenFile_Resim
            // 
            this.OpenFile_Resim.Filter = "Resimler|*.JPG;*.BMP;*.GIF;*.PNG";
            this.OpenFile_Resim.InitialDirectory = "Desktop";
            this.OpenFile_Resim.Title = "Resim Seçiniz..";
            // 
            // Btn_SonKayit
            // 
            this.Btn_SonKayit.Anchor = AnchorStyles.None;
            this.Btn_SonKayit.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_SonKayit.Cursor = Cursors.Hand;
            this.Btn_SonKayit.FlatStyle = FlatStyle.Flat;
            this.Btn_SonKayit.ImageIndex = 3;
            this.Btn_SonKayit.ImageList = this.Img_List;
            this.Btn_SonKayit.Location = new Point(166, 248);
            this.Btn_SonKayit.Name = "Btn_SonKayit";
            this.Btn_SonKayit.Size = new Size(48, 32);
            this.Btn_SonKayit.TabIndex = 8;
            this.Btn_SonKayit.UseVisualStyleBackColor = true;
            this.Btn_SonKayit.Click += new EventHandler(this.Btn_GSonKayit_Click);
            // 
            // Btn_SonrakiKayit
            // 
            this.Btn_SonrakiKayit.Anchor = AnchorStyles.None;
            this.Btn_SonrakiKayit.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_SonrakiKayit.Cursor = Cursors.Hand;
            this.Btn_SonrakiKayit.FlatStyle = FlatStyle.Flat;
            this.Btn_SonrakiKayit.ImageIndex = 2;
            this.Btn_SonrakiKayit.ImageList = this.Img_List;
            this.Btn_SonrakiKayit.Location = new Point(119, 248);
            this.Btn_SonrakiKayit.Name = "Btn_SonrakiKayit";
            this.Btn_SonrakiKayit.Size = new Size(48, 32);
            this.Btn_SonrakiKayit.TabIndex = 7;
            this.Btn_SonrakiKayit.UseVisualStyleBackColor = true;
            this.Btn_SonrakiKayit.Click += new EventHandler(this.Btn_GSonrakiKayit_Click);
            // 
            // Btn_OncekiKayit
            // 
            this.Btn_OncekiKayit.Anchor = AnchorStyles.None;
            this.Btn_OncekiKayit.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_OncekiKayit.Cursor = Cursors.Hand;
            this.Btn_OncekiKayit.FlatStyle = FlatStyle.Flat;
            this.Btn_OncekiKayit.ImageIndex = 1;
            this.Btn_OncekiKayit.ImageList = this.Img_List;
            this.Btn_OncekiKayit.Location = new Point(72, 248);
            this.Btn_OncekiKayit.Name = "Btn_OncekiKayit";
            this.Btn_OncekiKayit.Size = new Size(48, 32);
            this.Btn_OncekiKayit.TabIndex = 6;
            this.Btn_OncekiKayit.UseVisualStyleBackColor = true;
            this.Btn_OncekiKayit.Click += new EventHandler(this.Btn_GOncekiKayit_Click);
            // 
            // Btn_IlkKayit
            // 
            this.Btn_IlkKayit.Anchor = AnchorStyles.None;
            this.Btn_IlkKayit.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_IlkKayit.Cursor = Cursors.Hand;
            this.Btn_IlkKayit.FlatStyle = FlatStyle.Flat;
            this.Btn_IlkKayit.ImageIndex = 0;
            this.Btn_IlkKayit.ImageList = this.Img_List;
            this.Btn_IlkKayit.Location = new Point(25, 248);
            this.Btn_IlkKayit.Name = "Btn_IlkKayit";
            this.Btn_IlkKayit.Size = new Size(48, 32);
            this.Btn_IlkKayit.TabIndex = 5;
            this.Btn_IlkKayit.UseVisualStyleBackColor = true;
            this.Btn_IlkKayit.Click += new EventHandler(this.Btn_GIlkKayit_Click);
            // 
            // Txt_Adres
            // 
            this.Txt_Adres.Anchor = AnchorStyles.None;
            this.Txt_Adres.Enabled = false;
            this.Txt_Adres.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Adres.Location = new Point(229, 86);
            this.Txt_Adres.Multiline = true;
            this.Txt_Adres.Name = "Txt_Adres";
            this.Txt_Adres.Size = new Size(220, 54);
            this.Txt_Adres.TabIndex = 1;
            // 
            // Txt_Telefon
            // 
            this.Txt_Telefon.Anchor = AnchorStyles.None;
            this.Txt_Telefon.Enabled = false;
            this.Txt_Telefon.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Telefon.Location = new Point(229, 146);
            this.Txt_Telefon.Mask = "(999) 000-00-00";
            this.Txt_Telefon.Name = "Txt_Telefon";
            this.Txt_Telefon.Size = new Size(220, 20);
            this.Txt_Telefon.TabIndex = 2;
            // 
            // Lbl_Telefon
            // 
            this.Lbl_Telefon.Anchor = AnchorStyles.None;
            this.Lbl_Telefon.AutoSize = true;
            this.Lbl_Telefon.BackColor = Color.Transparent;
            this.Lbl_Telefon.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Telefon.ForeColor = SystemColors.ControlText;
            this.Lbl_Telefon.Location = new Point(166, 148);
            this.Lbl_Telefon.Name = "Lbl_Telefon";
            this.Lbl_Telefon.Size = new Size(57, 14);
            this.Lbl_Telefon.TabIndex = 55;
            this.Lbl_Telefon.Text = "Telefon :";
            // 
            // Lbl_Isim
            // 
            this.Lbl_Isim.Anchor = AnchorStyles.None;
            this.Lbl_Isim.AutoSize = true;
            this.Lbl_Isim.BackColor = Color.Transparent;
            this.Lbl_Isim.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Isim.ForeColor = SystemColors.ControlText;
            this.Lbl_Isim.Location = new Point(187, 62);
            this.Lbl_Isim.Name = "Lbl_Isim";
            this.Lbl_Isim.Size = new Size(36, 14);
            this.Lbl_Isim.TabIndex = 51;
            this.Lbl_Isim.Text = "İsim :";
            // 
            // Lbl_Adres
            // 
            this.Lbl_Adres.Anchor = AnchorStyles.None;
            this.Lbl_Adres.AutoSize = true;
            this.Lbl_Adres.BackColor = Color.Transparent;
            this.Lbl_Adres.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Adres.ForeColor = SystemColors.ControlText;
            this.Lbl_Adres.Location = new Point(177, 88);
            this.Lbl_Adres.Name = "Lbl_Adres";
            this.Lbl_Adres.Size = new Size(46, 14);
            this.Lbl_Adres.TabIndex = 52;
            this.Lbl_Adres.Text = "Adres :";
            // 
            // Lbl_Id
            // 
            this.Lbl_Id.Anchor = AnchorStyles.None;
            this.Lbl_Id.AutoSize = true;
            this.Lbl_Id.BackColor = Color.Transparent;
            this.Lbl_Id.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Id.ForeColor = SystemColors.ControlText;
            this.Lbl_Id.Location = new Point(139, 176);
            this.Lbl_Id.Name = "Lbl_Id";
            this.Lbl_Id.Size = new Size(84, 14);
            this.Lbl_Id.TabIndex = 57;
            this.Lbl_Id.Text = "Anahtarlık ID :";
            // 
            // Txt_Isim
            // 
            this.Txt_Isim.Anchor = AnchorStyles.None;
            this.Txt_Isim.Enabled = false;
            this.Txt_Isim.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Isim.Location = new Point(229, 60);
            this.Txt_Isim.Name = "Txt_Isim";
            this.Txt_Isim.Size = new Size(220, 20);
            this.Txt_Isim.TabIndex = 0;
            // 
            // Txt_Anahtarlik
            // 
            this.Txt_Anahtarlik.Anchor = AnchorStyles.None;
            this.Txt_Anahtarlik.Enabled = false;
            this.Txt_Anahtarlik.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Anahtarlik.Location = new Point(229, 174);
            this.Txt_Anahtarlik.MaxLength = 8;
            this.Txt_Anahtarlik.Name = "Txt_Anahtarlik";
            this.Txt_Anahtarlik.Size = new Size(220, 20);
            this.Txt_Anahtarlik.TabIndex = 3;
            this.Txt_Anahtarlik.KeyPress += new KeyPressEventHandler(this.Txt_Anahtarlik_KeyPress);
            // 
            // Lbl_Sicil
            // 
            this.Lbl_Sicil.Anchor = AnchorStyles.None;
            this.Lbl_Sicil.AutoSize = true;
            this.Lbl_Sicil.BackColor = Color.Transparent;
            this.Lbl_Sicil.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Sicil.ForeColor = SystemColors.ControlText;
            this.Lbl_Sicil.Location = new Point(139, 202);
            this.Lbl_Sicil.Name = "Lbl_Sicil";
            this.Lbl_Sicil.Size = new Size(86, 14);
            this.Lbl_Sicil.TabIndex = 72;
            this.Lbl_Sicil.Text = "Sicil Numarası :";
            // 
            // Txt_Sicil
            // 
            this.Txt_Sicil.Anchor = AnchorStyles.None;
            this.Txt_Sicil.Enabled = false;
            this.Txt_Sicil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Sicil.Location = new Point(229, 200);
            this.Txt_Sicil.Name = "Txt_Sicil";
            this.Txt_Sicil.Size = new Size(220, 20);
            this.Txt_Sicil.TabIndex = 4;
            // 
            // Bnd_Gorevli
            // 
            this.Bnd_Gorevli.CurrentChanged += new EventHandler(this.Bnd_Gorevli_CurrentChanged);
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = DockStyle.Top;
            this.Pnl_Baslik.Location = new Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new Size(469, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = DockStyle.Fill;
            this.Lbl_Baslik.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = Color.White;
            this.Lbl_Baslik.Location = new Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new Size(469, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Güvenlik Görevlisi";
            this.Lbl_Baslik.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Btn_Tanit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Liste);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Sicil);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Anahtarlik);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Sicil);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Isim);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Id);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Adres);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Resim);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Isim);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Telefon);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Degistir);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Telefon);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Kaydet);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Adres);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Iptal);
            this.Pnl_OtoArama.Controls.Add(this.Btn_IlkKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Sil);
            this.Pnl_OtoArama.Controls.Add(this.Btn_OncekiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Yeni);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SonrakiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SonKayit);
            this.Pnl_OtoArama.Controls.Add(this.Img_Guvenlik);
            this.Pnl_OtoArama.Dock = DockStyle.Fill;
            this.Pnl_OtoArama.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new Size(469, 344);
            this.Pnl_OtoArama.TabIndex = 74;
            // 
            // Btn_Tanit
            // 
            this.Btn_Tanit.Anchor = AnchorStyles.None;
            this.Btn_Tanit.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Tanit.Cursor = Cursors.Hand;
            this.Btn_Tanit.FlatStyle = FlatStyle.Flat;
            this.Btn_Tanit.Image = ((Image)(resources.GetObject("Btn_Tanit.Image")));
            this.Btn_Tanit.Location = new Point(322, 286);
            this.Btn_Tanit.Name = "Btn_Tanit";
            this.Btn_Tanit.Size = new Size(127, 34);
            this.Btn_Tanit.TabIndex = 15;
            this.Btn_Tanit.Text = "&Tanıt";
            this.Btn_Tanit.TextAlign = ContentAlignment.MiddleRight;
            this.Btn_Tanit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Tanit.UseVisualStyleBackColor = true;
            this.Btn_Tanit.Click += new EventHandler(this.Btn_Tanit_Click);
            // 
            // Btn_Liste
            // 
            this.Btn_Liste.Anchor = AnchorStyles.None;
            this.Btn_Liste.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Liste.Cursor = Cursors.Hand;
            this.Btn_Liste.FlatStyle = FlatStyle.Flat;
            this.Btn_Liste.Image = ((Image)(resources.GetObject("Btn_Liste.Image")));
            this.Btn_Liste.Location = new Point(25, 286);
            this.Btn_Liste.Name = "Btn_Liste";
            this.Btn_Liste.Size = new Size(127, 34);
            this.Btn_Liste.TabIndex = 14;
            this.Btn_Liste.Text = "&Liste";
            this.Btn_Liste.TextAlign = ContentAlignment.MiddleRight;
            this.Btn_Liste.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Liste.UseVisualStyleBackColor = true;
            this.Btn_Liste.Click += new EventHandler(this.Btn_Liste_Click);
            // 
            // Menu_Resim
            // 
            this.Menu_Resim.Items.AddRange(new ToolStripItem[] {
            this.Menu_ResimEkle,
            this.Menu_ResmiSil});
            this.Menu_Resim.Name = "Menu_Resim";
            this.Menu_Resim.Size = new Size(153, 70);
            // 
            // Menu_ResimEkle
            // 
            this.Menu_ResimEkle.Image = ((Image)(resources.GetObject("Menu_ResimEkle.Image")));
            this.Menu_ResimEkle.Name = "Menu_ResimEkle";
            this.Menu_ResimEkle.Size = new Size(152, 22);
            this.Menu_ResimEkle.Text = "Resim Ekle";
            this.Menu_ResimEkle.Click += new EventHandler(this.Img_Guvenlik_DoubleClick);
            // 
            // Menu_ResmiSil
            // 
            this.Menu_ResmiSil.Image = ((Image)(resources.GetObject("Menu_ResmiSil.Image")));
            this.Menu_ResmiSil.Name = "Menu_ResmiSil";
            this.Menu_ResmiSil.Size = new Size(152, 22);
            this.Menu_ResmiSil.Text = "Resmi Sil";
            this.Menu_ResmiSil.Click += new EventHandler(this.Menu_ResmiSil_Click);
            // 
            // GuvenlikGorevliFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new Size(469, 344);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "GuvenlikGorevliFrm";
            this.Text = "Güvenlik Görevlisi";
            this.KeyUp += new KeyEventHandler(this.GuvenlikGorevliFrm_KeyUp);
            ((ISupportInitialize)(this.Img_Guvenlik)).EndInit();
            ((ISupportInitialize)(this.Bnd_Gorevli)).EndInit();
            this.Pnl_Baslik.ResumeLayout(false);
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Menu_Resim.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
