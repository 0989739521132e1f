/*
 * Keeps the OLAYBUTON table editable one row at a time: a BindingSource over KayitListe.Liste_Olay
 * picks the current row, and CurrentChanged copies its fields into two text boxes. New and Change
 * unlock the boxes and set Kayit_Tipi. Save then runs an INSERT or UPDATE through VT.Uygula,
 * reloads the list and selects a row again. Delete removes the database row and the list entry
 * together. Tanıt reads an ID over the serial port through ComFile and places it in the ID box,
 * but only if KayitListe.ID_Bul does not already know that ID.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Imaging;
using System.IO.Ports;

namespace EVMETO
{
    #region Olay Tanım
    // ------ OLAY TANIM FORMU (OlayFrm) ------
    public class OlayFrm : Form
    {
        /// <summary>
        /// Edit mode shared by the handlers: 1 makes Save insert, 2 makes it update the current
        /// row, 0 means idle. Save and Cancel set it back to 0, and Tanıt reads 0 as the sign to
        /// enter change mode first.
        /// </summary>
        int Kayit_Tipi;
        private Button Btn_BDegistir;
        private ImageList Img_List;
        private Button Btn_BKaydet;
        private Button Btn_BIptal;
        private Button Btn_BSil;
        private Button Btn_BYeni;
        private Button Btn_BSonKayit;
        private Button Btn_BSonrakiKayit;
        private Button Btn_BOncekiKayit;
        private Button Btn_BIlkKayit;
        private Label Lbl_Aciklama;
        private Label Lbl_Id;
        private TextBox Txt_NoktaID;
        private BindingSource Bnd_BOlay;
        private TextBox Txt_OlayNo;
        private Panel Pnl_OtoArama;
        private Panel Pnl_Baslik;
        private Label Lbl_Baslik;
        private Button Btn_Tanit;
        private Button Btn_Liste;
        AnaFrm Ana_Frm = null;

        /// <summary>
        /// The list is loaded before it becomes the DataSource, and MoveLast then shows the last
        /// row.
        /// </summary>
        public OlayFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
            Liste_Doldur();
            Bnd_BOlay.DataSource = KayitListe.Liste_Olay;
            Bnd_BOlay.MoveLast();
        }

        #region Port_Ac
        private bool Port_Ac()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Reloads Liste_Olay through KayitListe. When nothing is selected (Position -1), the
        /// DataSource is cleared and set again so that the binding reads the reloaded list.
        /// </summary>
        void Liste_Doldur()
        {
            KayitListe.Liste_Doldur(4);
            if (Bnd_BOlay.Position == -1)
            {
                Bnd_BOlay.DataSource = null;
                Bnd_BOlay.DataSource = KayitListe.Liste_Olay;
            }
        }

        void Temizle()
        {
            Txt_OlayNo.Clear();
            Txt_NoktaID.Clear();
        }

        void Bilgi_Giris_Durum(bool Durum)
        {
            Txt_NoktaID.Enabled = Durum;
            Txt_OlayNo.Enabled = Durum;
        }

        void Tus_Durum(bool Kaydet, bool Iptal)
        {
            Btn_BKaydet.Enabled = Kaydet;
            Btn_BIptal.Enabled = Iptal;
        }

        #region Kaydırma Durumu
        /// <summary>
        /// Position -1 means an empty or unbound list, and indexing Liste_Olay with it would throw,
        /// so the boxes are only cleared.
        /// </summary>
        private void Bnd_BOlay_CurrentChanged(object sender, EventArgs e)
        {
            if (Bnd_BOlay.Position == -1) { Temizle(); return; }

            Txt_OlayNo.Text = KayitListe.Liste_Olay[Bnd_BOlay.Position].OlayNo;
            Txt_NoktaID.Text = KayitListe.Liste_Olay[Bnd_BOlay.Position].NoktaID;
        }
        #endregion

        #region Navigasyon Tuşları
        private void Btn_BIlkKayit_Click(object sender, EventArgs e)
        {
            Bnd_BOlay.MoveFirst();
        }

        private void Btn_BOncekiKayit_Click(object sender, EventArgs e)
        {
            Bnd_BOlay.MovePrevious();
        }

        private void Btn_BSonrakiKayit_Click(object sender, EventArgs e)
        {
            Bnd_BOlay.MoveNext();
        }

        private void Btn_BSonKayit_Click(object sender, EventArgs e)
        {
            Bnd_BOlay.MoveLast();
        }

        /// <summary>
        /// Starts insert mode with empty, enabled boxes, and the cursor goes to the description
        /// box.
        /// </summary>
        private void Btn_BYeni_Click(object sender, EventArgs e)
        {
            Kayit_Tipi = 1;
            Temizle();
            Bilgi_Giris_Durum(true);
            Tus_Durum(true, true);
            ActiveControl = Txt_OlayNo;
        }

        /// <summary>
        /// Asks for confirmation, then deletes by the row's ID before removing the same index from
        /// the list, so both use the same Position.
        /// </summary>
        private void Btn_BSil_Click(object sender, EventArgs e)
        {
            if (Bnd_BOlay.Position == -1) return;

            DialogResult Sonuc = MessageBox.Show("Olay Noktası kaydını silmek istediğinize emin misiniz?", "Kayıt Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (Sonuc == DialogResult.No) return;

            VT.Uygula("DELETE FROM OLAYBUTON WHERE ID=" + KayitListe.Liste_Olay[Bnd_BOlay.Position].ID);
            KayitListe.Liste_Olay.RemoveAt(Bnd_BOlay.Position);

            // At position 0 the boxes are refreshed by hand: with rows left they show the new
            // first row, and with none they are cleared and Position goes to -1.
            if (Bnd_BOlay.Position == 0 && Bnd_BOlay.Count > 0) Bnd_BOlay_CurrentChanged(sender, e);
            if (Bnd_BOlay.Position == 0 && Bnd_BOlay.Count == 0) { Bnd_BOlay.Position = -1; Temizle(); }

            // Otherwise the selection steps back one, for example from 3 to 2, which raises
            // CurrentChanged.
            if (Bnd_BOlay.Position > 0) Bnd_BOlay.Position -= 1;
        }

        /// <summary>
        /// Change mode needs a selected row, because Save reads that row's ID for the UPDATE.
        /// </summary>
        private void Btn_BDegistir_Click(object sender, EventArgs e)
        {
            if (Bnd_BOlay.Position == -1) return;

            Kayit_Tipi = 2;
            Bilgi_Giris_Durum(true);
            Tus_Durum(true, true);
            ActiveControl = Txt_OlayNo;
        }

        /// <summary>
        /// The Enabled and Kayit_Tipi checks make the F11 shortcut do nothing unless New or Change
        /// was pressed first. Single quotes in the typed text are doubled before they are placed in
        /// the SQL literals.
        /// </summary>
        private void Btn_BKaydet_Click(object sender, EventArgs e)
        {
            int Sec_Kayit;

            if (!Btn_BKaydet.Enabled) return;
            Sec_Kayit = 0;
            if (Kayit_Tipi != 1 && Kayit_Tipi != 2) return;
            if (Kayit_Tipi == 1)
                VT.Uygula("INSERT INTO OLAYBUTON (OLAYNO,NOKTAID) VALUES ('" + Txt_OlayNo.Text.Replace("'", "''") + "','" + Txt_NoktaID.Text.Replace("'", "''") + "')");
            else
            {
                // For an update, the position is saved before the reload so the same index can be
                // selected again afterwards.
                Sec_Kayit = Bnd_BOlay.Position;
                VT.Uygula("UPDATE OLAYBUTON SET OLAYNO='" + Txt_OlayNo.Text.Replace("'", "''") + "',NOKTAID='" + Txt_NoktaID.Text.Replace("'", "''") + "' WHERE ID=" + KayitListe.Liste_Olay[Bnd_BOlay.Position].ID);
            }

            Liste_Doldur();
            Bilgi_Giris_Durum(false);
            Tus_Durum(false, false);
            Liste_Doldur();

            // An insert jumps to the last row; an update returns to the saved index.
            if (Kayit_Tipi == 1) Bnd_BOlay.MoveLast(); else Bnd_BOlay.Position = Sec_Kayit;
            Kayit_Tipi = 0;
        }

        /// <summary>
        /// Discards the edits by copying the current row back into the boxes, then locks the boxes
        /// and the Save and Cancel buttons.
        /// </summary>
        private void Btn_BIptal_Click(object sender, EventArgs e)
        {
            if (!Btn_BIptal.Enabled) return;

            Bnd_BOlay_CurrentChanged(sender, e);
            Bilgi_Giris_Durum(false);
            Tus_Durum(false, false);
            Kayit_Tipi = 0;
        }
        private void Txt_NoktaID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace, digits 0-9, A-F and a-f get through, so typed input stays
            // hexadecimal; together with MaxLength 8 this matches the 8-character ID the reader
            // returns. Pasted text does not pass through KeyPress.
            if (e.KeyChar != '\b')
                if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') && (e.KeyChar < 'a' || e.KeyChar > 'f')) e.Handled = true;
        }

        /// <summary>
        /// Stops if the port cannot be opened or the reader returns either rejected value. The list
        /// is reloaded before ID_Bul so that the duplicate check sees current data. If the form is
        /// idle, it switches to change mode first; with no row selected that switch returns early,
        /// so the ID is written into the box while Save stays disabled. The ID is not stored until
        /// Save is pressed.
        /// </summary>
        private void Btn_Tanit_Click(object sender, EventArgs e)
        {
            if (!Port_Ac()) return;
            string ID = ComFile.ID_Tanit();
            if (ID == "Okunamadı" || ID == "00000000")
            {
                MessageBox.Show("ID Okunamadı");
                return;
            }
            KayitListe.Liste_Doldur(4);
            string Isim = KayitListe.ID_Bul(ID);
            if (Isim != "Tanımsız Nokta")
            {
                MessageBox.Show("Seçilen nokta '" + Isim + "' olarak kayıtlı","Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Kayit_Tipi == 0) Btn_BDegistir_Click(sender, e);
            Txt_NoktaID.Text = ID;
        }

        private void Btn_Liste_Click(object sender, EventArgs e)
        {
            // The list view is opened by the main form passed in at construction.
            Ana_Frm.Onizleme_Ac(7);
        }

        /// <summary>
        /// Because KeyPreview is set, the form receives these keys even when a child control has
        /// focus. F4 to F12 call the button handlers directly, which is why Save and Cancel check
        /// their own Enabled state.
        /// </summary>
        private void OlayFrm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4) Btn_BIlkKayit_Click(sender, e);
            if (e.KeyCode == Keys.F5) Btn_BOncekiKayit_Click(sender, e);
            if (e.KeyCode == Keys.F6) Btn_BSonrakiKayit_Click(sender, e);
            if (e.KeyCode == Keys.F7) Btn_BSonKayit_Click(sender, e);
            if (e.KeyCode == Keys.F8) Btn_BYeni_Click(sender, e);
            if (e.KeyCode == Keys.F9) Btn_BSil_Click(sender, e);
            if (e.KeyCode == Keys.F10) Btn_BDegistir_Click(sender, e);
            if (e.KeyCode == Keys.F11) Btn_BKaydet_Click(sender, e);
            if (e.KeyCode == Keys.F12) Btn_BIptal_Click(sender, e);
        }
        #endregion

        #region Windows Forms Designer Generated Code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// At startup the two text boxes and the Save and Cancel buttons are disabled, so only
        /// navigation, New, Delete and Change respond until a mode is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OlayFrm));
            this.Btn_BDegistir = new System.Windows.Forms.Button();
            this.Img_List = new System.Windows.Forms.ImageList(this.components);
            this.Btn_BKaydet = new System.Windows.Forms.Button();
            this.Btn_BIptal = new System.Windows.Forms.Button();
            this.Btn_BSil = new System.Windows.Forms.Button();
            this.Btn_BYeni = new System.Windows.Forms.Button();
            this.Btn_BSonKayit = new System.Windows.Forms.Button();
            this.Btn_BSonrakiKayit = new System.Windows.Forms.Button();
            this.Btn_BOncekiKayit = new System.Windows.Forms.Button();
            this.Btn_BIlkKayit = new System.Windows.Forms.Button();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Lbl_Id = new System.Windows.Forms.Label();
            this.Txt_NoktaID = new System.Windows.Forms.TextBox();
            this.Txt_OlayNo = new System.Windows.Forms.TextBox();
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Btn_Tanit = new System.Windows.Forms.Button();
            this.Btn_Liste = new System.Windows.Forms.Button();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Bnd_BOlay = new System.Windows.Forms.BindingSource(this.components);
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Bnd_BOlay)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_BDegistir
            // 
            this.Btn_BDegistir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BDegistir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BDegistir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BDegistir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BDegistir.ImageIndex = 8;
            this.Btn_BDegistir.ImageList = this.Img_List;
            this.Btn_BDegistir.Location = new System.Drawing.Point(308, 132);
            this.Btn_BDegistir.Name = "Btn_BDegistir";
            this.Btn_BDegistir.Size = new System.Drawing.Size(48, 32);
            this.Btn_BDegistir.TabIndex = 8;
            this.Btn_BDegistir.UseVisualStyleBackColor = true;
            this.Btn_BDegistir.Click += new System.EventHandler(this.Btn_BDegistir_Click);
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
            // Btn_BKaydet
            // 
            this.Btn_BKaydet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BKaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BKaydet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BKaydet.Enabled = false;
            this.Btn_BKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BKaydet.ImageIndex = 5;
            this.Btn_BKaydet.ImageList = this.Img_List;
            this.Btn_BKaydet.Location = new System.Drawing.Point(355, 132);
            this.Btn_BKaydet.Name = "Btn_BKaydet";
            this.Btn_BKaydet.Size = new System.Drawing.Size(48, 32);
            this.Btn_BKaydet.TabIndex = 9;
            this.Btn_BKaydet.UseVisualStyleBackColor = true;
            this.Btn_BKaydet.Click += new System.EventHandler(this.Btn_BKaydet_Click);
            // 
            // Btn_BIptal
            // 
            this.Btn_BIptal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BIptal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BIptal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BIptal.Enabled = false;
            this.Btn_BIptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BIptal.ImageIndex = 7;
            this.Btn_BIptal.ImageList = this.Img_List;
            this.Btn_BIptal.Location = new System.Drawing.Point(402, 132);
            this.Btn_BIptal.Name = "Btn_BIptal";
            this.Btn_BIptal.Size = new System.Drawing.Size(48, 32);
            this.Btn_BIptal.TabIndex = 10;
            this.Btn_BIptal.UseVisualStyleBackColor = true;
            this.Btn_BIptal.Click += new System.EventHandler(this.Btn_BIptal_Click);
            // 
            // Btn_BSil
            // 
            this.Btn_BSil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BSil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BSil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BSil.ImageIndex = 6;
            this.Btn_BSil.ImageList = this.Img_List;
            this.Btn_BSil.Location = new System.Drawing.Point(261, 132);
            this.Btn_BSil.Name = "Btn_BSil";
            this.Btn_BSil.Size = new System.Drawing.Size(48, 32);
            this.Btn_BSil.TabIndex = 7;
            this.Btn_BSil.UseVisualStyleBackColor = true;
            this.Btn_BSil.Click += new System.EventHandler(this.Btn_BSil_Click);
            // 
            // Btn_BYeni
            // 
            this.Btn_BYeni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BYeni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BYeni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BYeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BYeni.ImageIndex = 4;
            this.Btn_BYeni.ImageList = this.Img_List;
            this.Btn_BYeni.Location = new System.Drawing.Point(214, 132);
            this.Btn_BYeni.Name = "Btn_BYeni";
            this.Btn_BYeni.Size = new System.Drawing.Size(48, 32);
            this.Btn_BYeni.TabIndex = 6;
            this.Btn_BYeni.UseVisualStyleBackColor = true;
            this.Btn_BYeni.Click += new System.EventHandler(this.Btn_BYeni_Click);
            // 
            // Btn_BSonKayit
            // 
            this.Btn_BSonKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BSonKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BSonKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BSonKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BSonKayit.ImageIndex = 3;
            this.Btn_BSonKayit.ImageList = this.Img_List;
            this.Btn_BSonKayit.Location = new System.Drawing.Point(167, 132);
            this.Btn_BSonKayit.Name = "Btn_BSonKayit";
            this.Btn_BSonKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_BSonKayit.TabIndex = 5;
            this.Btn_BSonKayit.UseVisualStyleBackColor = true;
            this.Btn_BSonKayit.Click += new System.EventHandler(this.Btn_BSonKayit_Click);
            // 
            // Btn_BSonrakiKayit
            // 
            this.Btn_BSonrakiKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BSonrakiKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BSonrakiKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BSonrakiKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BSonrakiKayit.ImageIndex = 2;
            this.Btn_BSonrakiKayit.ImageList = this.Img_List;
            this.Btn_BSonrakiKayit.Location = new System.Drawing.Point(120, 132);
            this.Btn_BSonrakiKayit.Name = "Btn_BSonrakiKayit";
            this.Btn_BSonrakiKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_BSonrakiKayit.TabIndex = 4;
            this.Btn_BSonrakiKayit.UseVisualStyleBackColor = true;
            this.Btn_BSonrakiKayit.Click += new System.EventHandler(this.Btn_BSonrakiKayit_Click);
            // 
            // Btn_BOncekiKayit
            // 
            this.Btn_BOncekiKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BOncekiKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BOncekiKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BOncekiKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BOncekiKayit.ImageIndex = 1;
            this.Btn_BOncekiKayit.ImageList = this.Img_List;
            this.Btn_BOncekiKayit.Location = new System.Drawing.Point(73, 132);
            this.Btn_BOncekiKayit.Name = "Btn_BOncekiKayit";
            this.Btn_BOncekiKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_BOncekiKayit.TabIndex = 3;
            this.Btn_BOncekiKayit.UseVisualStyleBackColor = true;
            this.Btn_BOncekiKayit.Click += new System.EventHandler(this.Btn_BOncekiKayit_Click);
            // 
            // Btn_BIlkKayit
            // 
            this.Btn_BIlkKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_BIlkKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_BIlkKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_BIlkKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_BIlkKayit.ImageIndex = 0;
            this.Btn_BIlkKayit.ImageList = this.Img_List;
            this.Btn_BIlkKayit.Location = new System.Drawing.Point(26, 132);
            this.Btn_BIlkKayit.Name = "Btn_BIlkKayit";
            this.Btn_BIlkKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_BIlkKayit.TabIndex = 2;
            this.Btn_BIlkKayit.UseVisualStyleBackColor = true;
            this.Btn_BIlkKayit.Click += new System.EventHandler(this.Btn_BIlkKayit_Click);
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Aciklama.AutoSize = true;
            this.Lbl_Aciklama.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(62, 60);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(95, 14);
            this.Lbl_Aciklama.TabIndex = 69;
            this.Lbl_Aciklama.Text = "Olay Açıklaması :";
            // 
            // Lbl_Id
            // 
            this.Lbl_Id.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Id.AutoSize = true;
            this.Lbl_Id.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Id.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Id.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Id.Location = new System.Drawing.Point(99, 87);
            this.Lbl_Id.Name = "Lbl_Id";
            this.Lbl_Id.Size = new System.Drawing.Size(63, 14);
            this.Lbl_Id.TabIndex = 70;
            this.Lbl_Id.Text = "Nokta ID :";
            // 
            // Txt_NoktaID
            // 
            this.Txt_NoktaID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_NoktaID.Enabled = false;
            this.Txt_NoktaID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_NoktaID.Location = new System.Drawing.Point(168, 85);
            this.Txt_NoktaID.MaxLength = 8;
            this.Txt_NoktaID.Name = "Txt_NoktaID";
            this.Txt_NoktaID.Size = new System.Drawing.Size(220, 20);
            this.Txt_NoktaID.TabIndex = 1;
            this.Txt_NoktaID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_NoktaID_KeyPress);
            // 
            // Txt_OlayNo
            // 
            this.Txt_OlayNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_OlayNo.Enabled = false;
            this.Txt_OlayNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_OlayNo.Location = new System.Drawing.Point(168, 58);
            this.Txt_OlayNo.Name = "Txt_OlayNo";
            this.Txt_OlayNo.Size = new System.Drawing.Size(220, 20);
            this.Txt_OlayNo.TabIndex = 0;
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Btn_Tanit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Liste);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Txt_OlayNo);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BIlkKayit);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Aciklama);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BOncekiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Id);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BSonrakiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Txt_NoktaID);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BSonKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BYeni);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BSil);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BIptal);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BDegistir);
            this.Pnl_OtoArama.Controls.Add(this.Btn_BKaydet);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(476, 224);
            this.Pnl_OtoArama.TabIndex = 76;
            // 
            // Btn_Tanit
            // 
            this.Btn_Tanit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Tanit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Tanit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Tanit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Tanit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Tanit.Image")));
            this.Btn_Tanit.Location = new System.Drawing.Point(323, 168);
            this.Btn_Tanit.Name = "Btn_Tanit";
            this.Btn_Tanit.Size = new System.Drawing.Size(127, 34);
            this.Btn_Tanit.TabIndex = 12;
            this.Btn_Tanit.Text = "&Tanıt";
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
            this.Btn_Liste.Location = new System.Drawing.Point(26, 168);
            this.Btn_Liste.Name = "Btn_Liste";
            this.Btn_Liste.Size = new System.Drawing.Size(127, 34);
            this.Btn_Liste.TabIndex = 11;
            this.Btn_Liste.Text = "&Liste";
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
            this.Pnl_Baslik.Size = new System.Drawing.Size(476, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(476, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Olay Tanım";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Bnd_BOlay
            // 
            this.Bnd_BOlay.CurrentChanged += new System.EventHandler(this.Bnd_BOlay_CurrentChanged);
            // 
            // OlayFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(476, 224);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "OlayFrm";
            this.Text = "Olay Tanım";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OlayFrm_KeyUp);
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Bnd_BOlay)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
