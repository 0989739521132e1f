/*
 * Windows Forms screen for browsing and editing security point records, each with a name, an ID
 * typed as up to eight hex digits, and a region. Records live in the shared KayitListe.Liste_Nokta
 * list, which Bnd_Nokta binds. Moving the binding position refills the input boxes through
 * Bnd_Nokta_CurrentChanged. New, change, save and cancel switch the form between idle and editing,
 * tracked in Kayit_Tipi. Save sends SQL through VT.Uygula, then reloads the list and restores the
 * position. The Tanıt action reads an ID through ComFile and fills it in when no stored point has
 * it.
 */
namespace EVMETO
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class GuvenlikNoktasiFrm : Form
    {
        /// <summary>
        /// Holds the components that need disposing; the ImageList and BindingSource are created
        /// with it in InitializeComponent.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Main form passed in by the caller; used only to open the list preview.
        /// </summary>
        private AnaFrm Ana_Frm = null;

        /// <summary>
        /// Loads the point list before binding it, then selects the last record, which fires
        /// CurrentChanged and fills the fields. The region combo is filled last, so it has its
        /// items before any editing starts.
        /// </summary>
        public GuvenlikNoktasiFrm(AnaFrm _AnaFrm)
        {
            this.InitializeComponent();
            this.Ana_Frm = _AnaFrm;
            this.Liste_Doldur();
            this.Bnd_Nokta.DataSource = KayitListe.Liste_Nokta;
            this.Bnd_Nokta.MoveLast();
            this.Bolge_Doldur();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reloads the shared list. If the binding has no current item, the DataSource is reset to
        /// null and back so the binding picks up the reloaded list. When a record is already
        /// selected, the existing binding is left as is.
        /// </summary>
        private void Liste_Doldur()
        {
            KayitListe.Liste_Doldur(2);
            if (this.Bnd_Nokta.Position == -1)
            {
                this.Bnd_Nokta.DataSource = null;
                this.Bnd_Nokta.DataSource = KayitListe.Liste_Nokta;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. Null passes through unchanged.
        /// </summary>
        private static string Sql_Metin(string Deger)
        {
            return (Deger == null) ? Deger : Deger.Replace("'", "''");
        }

        /// <summary>
        /// Name, ID and region inputs are enabled only while a record is being added or changed.
        /// </summary>
        private void Bilgi_Giris_Durum(bool Durum)
        {
            this.Txt_NoktaID.Enabled = Durum;
            this.Txt_Nokta.Enabled = Durum;
            this.Cmb_Bolge.Enabled = Durum;
        }

        /// <summary>
        /// Position -1 means nothing is selected, so the inputs are blanked. Otherwise the name, ID
        /// and region are copied from the list entry at the binding's position, using the same
        /// index as the binding.
        /// </summary>
        private void Bnd_Nokta_CurrentChanged(object sender, EventArgs e)
        {
            if (this.Bnd_Nokta.Position == -1)
            {
                this.Temizle();
            }
            else
            {
                this.Txt_Nokta.Text = KayitListe.Liste_Nokta[this.Bnd_Nokta.Position].Nokta;
                this.Txt_NoktaID.Text = KayitListe.Liste_Nokta[this.Bnd_Nokta.Position].NoktaID;
                this.Cmb_Bolge.Text = KayitListe.Liste_Nokta[this.Bnd_Nokta.Position].Bolge;
            }
        }

        /// <summary>
        /// Rebuilds the combo items from KayitListe.List_Bolge after refreshing it. It runs again
        /// after each save, so a region typed for the first time then shows up as a choice.
        /// </summary>
        private void Bolge_Doldur()
        {
            KayitListe.Bolge_Doldur();
            this.Cmb_Bolge.Items.Clear();
            for (int i = 0; i < KayitListe.List_Bolge.Count; i++)
            {
                this.Cmb_Bolge.Items.Add(KayitListe.List_Bolge[i]);
            }
        }

        private void Btn_Liste_Click(object sender, EventArgs e)
        {
            this.Ana_Frm.Onizleme_Ac(2);
        }

        /// <summary>
        /// Does nothing when there is no current record. Otherwise it sets Kayit_Tipi to 2, the
        /// update case in save, and unlocks the inputs and the save and cancel buttons.
        /// </summary>
        private void Btn_NDegistir_Click(object sender, EventArgs e)
        {
            if (this.Bnd_Nokta.Position != -1)
            {
                this.Kayit_Tipi = 2;
                this.Bilgi_Giris_Durum(true);
                this.Tus_Durum(true, true);
                this.ActiveControl = this.Txt_Nokta;
            }
        }

        private void Btn_NIlkKayit_Click(object sender, EventArgs e)
        {
            this.Bnd_Nokta.MoveFirst();
        }

        /// <summary>
        /// The Enabled check stops the F12 shortcut from acting outside edit mode. Re-running the
        /// CurrentChanged handler puts back the stored values, discarding typed changes, before the
        /// inputs are locked again.
        /// </summary>
        private void Btn_NIptal_Click(object sender, EventArgs e)
        {
            if (this.Btn_Iptal.Enabled)
            {
                this.Bnd_Nokta_CurrentChanged(sender, e);
                this.Bilgi_Giris_Durum(false);
                this.Tus_Durum(false, false);
                this.Kayit_Tipi = 0;
            }
        }

        /// <summary>
        /// Acts only while save is enabled and Kayit_Tipi is 1 (insert) or 2 (update). The update
        /// position is captured before Liste_Doldur reloads the list, then reapplied afterwards.
        /// For example, saving record 3 returns the view to index 3.
        /// </summary>
        private void Btn_NKaydet_Click(object sender, EventArgs e)
        {
            if (this.Btn_Kaydet.Enabled)
            {
                int Pos = 0;
                if ((this.Kayit_Tipi == 1) || (this.Kayit_Tipi == 2))
                {
                    if (this.Kayit_Tipi == 1)
                    {
                        VT.Uygula("INSERT INTO NOKTA (NOKTA,NOKTAID, BOLGE) VALUES ('" + Sql_Metin(this.Txt_Nokta.Text) + "','" + Sql_Metin(this.Txt_NoktaID.Text) + "','" + Sql_Metin(this.Cmb_Bolge.Text) + "')");
                    }
                    else
                    {
                        Pos = this.Bnd_Nokta.Position;
                        VT.Uygula("UPDATE NOKTA SET NOKTA='" + Sql_Metin(this.Txt_Nokta.Text) + "',NOKTAID='" + Sql_Metin(this.Txt_NoktaID.Text) + "', BOLGE='" + Sql_Metin(this.Cmb_Bolge.Text) + "' WHERE ID=" + KayitListe.Liste_Nokta[this.Bnd_Nokta.Position].ID);
                    }
                    this.Bilgi_Giris_Durum(false);
                    this.Tus_Durum(false, false);
                    this.Liste_Doldur();
                    if (this.Kayit_Tipi == 1)
                    {
                        this.Bnd_Nokta.MoveLast();
                    }
                    else
                    {
                        this.Bnd_Nokta.Position = Pos;
                    }
                    this.Kayit_Tipi = 0;
                    this.Bolge_Doldur();
                }
            }
        }

        private void Btn_NOncekiKayit_Click(object sender, EventArgs e)
        {
            this.Bnd_Nokta.MovePrevious();
        }

        /// <summary>
        /// Deletes the row by its ID, then removes it from the shared list. If the view is still at
        /// index 0 with records left, the handler is called directly to refresh the fields. If the
        /// list is now empty, the position is set to -1 and the inputs are cleared. If the binding
        /// reports a position above 0, it is stepped back by one.
        /// </summary>
        private void Btn_NSil_Click(object sender, EventArgs e)
        {
            if (this.Bnd_Nokta.Position != -1)
            {
                DialogResult Sonuc = MessageBox.Show("Güvenlik Noktası kaydını silmek istediğinize emin misiniz?", "Kayıt Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (Sonuc != DialogResult.No)
                {
                    VT.Uygula("DELETE FROM NOKTA WHERE ID=" + KayitListe.Liste_Nokta[this.Bnd_Nokta.Position].ID);
                    KayitListe.Liste_Nokta.RemoveAt(this.Bnd_Nokta.Position);
                    if ((this.Bnd_Nokta.Position == 0) && (this.Bnd_Nokta.Count > 0))
                    {
                        this.Bnd_Nokta_CurrentChanged(sender, e);
                    }
                    if ((this.Bnd_Nokta.Position == 0) && (this.Bnd_Nokta.Count == 0))
                    {
                        this.Bnd_Nokta.Position = -1;
                        this.Temizle();
                    }
                    if (this.Bnd_Nokta.Position > 0)
                    {
                        this.Bnd_Nokta.Position -= 1;
                    }
                }
            }
        }

        private void Btn_NSonKayit_Click(object sender, EventArgs e)
        {
            this.Bnd_Nokta.MoveLast();
        }

        private void Btn_NSonrakiKayit_Click(object sender, EventArgs e)
        {
            this.Bnd_Nokta.MoveNext();
        }

        /// <summary>
        /// Kayit_Tipi 1 makes save insert instead of update. The fields are cleared first, so the
        /// new record starts blank.
        /// </summary>
        private void Btn_NYeni_Click(object sender, EventArgs e)
        {
            this.Kayit_Tipi = 1;
            this.Temizle();
            this.Bilgi_Giris_Durum(true);
            this.Tus_Durum(true, true);
            this.ActiveControl = this.Txt_Nokta;
        }

        /// <summary>
        /// Failure is detected only by comparing ComFile.Port_Ac's return text with the "Port
        /// Açılamadı" message.
        /// </summary>
        private bool Port_Ac()
        {
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Save and cancel are enabled together on entering edit mode and disabled together on
        /// leaving it.
        /// </summary>
        private void Tus_Durum(bool Kaydet, bool Iptal)
        {
            this.Btn_Kaydet.Enabled = Kaydet;
            this.Btn_Iptal.Enabled = Iptal;
        }

        /// <summary>
        /// Needs the port open first. The two returned values checked here are treated as a failed
        /// read. The list is reloaded so ID_Bul searches current data. A known ID only reports its
        /// name. An unknown one enters edit mode if the form is idle, then writes the ID into the
        /// box.
        /// </summary>
        private void Btn_Tanit_Click(object sender, EventArgs e)
        {
            if (this.Port_Ac())
            {
                string ID = ComFile.ID_Tanit();
                if ((ID == "Okunamadı") || (ID == "00000000"))
                {
                    MessageBox.Show("ID Okunamadı");
                }
                else
                {
                    KayitListe.Liste_Doldur(2);
                    string Isim = KayitListe.ID_Bul(ID);
                    if (Isim != "Tanımsız Nokta")
                    {
                        MessageBox.Show("Seçilen nokta '" + Isim + "' olarak kayıtlı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (this.Kayit_Tipi == 0)
                        {
                            this.Btn_NDegistir_Click(sender, e);
                        }
                        this.Txt_NoktaID.Text = ID;
                    }
                }
            }
        }

        private void Temizle()
        {
            this.Txt_Nokta.Clear();
            this.Txt_NoktaID.Clear();
            this.Cmb_Bolge.Text = "";
        }

        /// <summary>
        /// Accepts backspace, 0-9, A-F and a-f; every other typed key is swallowed by setting
        /// Handled.
        /// </summary>
        private void Txt_NoktaID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b')
            {
                if (!((((e.KeyChar >= '0') && (e.KeyChar <= '9')) || ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'))) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Refreshes the shared list without touching the binding or the displayed fields.
        /// </summary>
        public void Guncelle()
        {
            KayitListe.Liste_Doldur(2);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when a child control has focus. F4
        /// to F7 navigate, F8 starts a new record, F9 deletes, F10 starts a change, F11 saves and
        /// F12 cancels.
        /// </summary>
        private void GuvenlikNoktasiFrm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                this.Btn_NIlkKayit_Click(sender, e);
            }
            if (e.KeyCode == Keys.F5)
            {
                this.Btn_NOncekiKayit_Click(sender, e);
            }
            if (e.KeyCode == Keys.F6)
            {
                this.Btn_NSonrakiKayit_Click(sender, e);
            }
            if (e.KeyCode == Keys.F7)
            {
                this.Btn_NSonKayit_Click(sender, e);
            }
            if (e.KeyCode == Keys.F8)
            {
                this.Btn_NYeni_Click(sender, e);
            }
            if (e.KeyCode == Keys.F9)
            {
                this.Btn_NSil_Click(sender, e);
            }
            if (e.KeyCode == Keys.F10)
            {
                this.Btn_NDegistir_Click(sender, e);
            }
            if (e.KeyCode == Keys.F11)
            {
                this.Btn_NKaydet_Click(sender, e);
            }
            if (e.KeyCode == Keys.F12)
            {
                this.Btn_NIptal_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds the layout and wires the events: each button Click, Bnd_Nokta.CurrentChanged, the
        /// ID KeyPress filter and the form KeyUp. The inputs, save and cancel start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuvenlikNoktasiFrm));
            this.Lbl_Nokta = new System.Windows.Forms.Label();
            this.Lbl_NoktaID = new System.Windows.Forms.Label();
            this.Txt_Nokta = new System.Windows.Forms.TextBox();
            this.Txt_NoktaID = new System.Windows.Forms.TextBox();
            this.Img_List = new System.Windows.Forms.ImageList(this.components);
            this.Btn_Degistir = new System.Windows.Forms.Button();
            this.Btn_Kaydet = new System.Windows.Forms.Button();
            this.Btn_Iptal = new System.Windows.Forms.Button();
            this.Btn_Sil = new System.Windows.Forms.Button();
            this.Btn_Yeni = new System.Windows.Forms.Button();
            this.Btn_SonKayit = new System.Windows.Forms.Button();
            this.Btn_SonrakiKayit = new System.Windows.Forms.Button();
            this.Btn_OncekiKayit = new System.Windows.Forms.Button();
            this.Btn_IlkKayit = new System.Windows.Forms.Button();
            this.Btn_Liste = new System.Windows.Forms.Button();
            this.Btn_Tanit = new System.Windows.Forms.Button();
            this.Bnd_Nokta = new System.Windows.Forms.BindingSource(this.components);
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Cmb_Bolge = new System.Windows.Forms.ComboBox();
            this.Lbl_Bolge = new System.Windows.Forms.Label();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Bnd_Nokta)).BeginInit();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Nokta
            // 
            this.Lbl_Nokta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Nokta.AutoSize = true;
            this.Lbl_Nokta.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Nokta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Nokta.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Nokta.Location = new System.Drawing.Point(36, 63);
            this.Lbl_Nokta.Name = "Lbl_Nokta";
            this.Lbl_Nokta.Size = new System.Drawing.Size(103, 14);
            this.Lbl_Nokta.TabIndex = 38;
            this.Lbl_Nokta.Text = "Güvenlik Noktası :";
            // 
            // Lbl_NoktaID
            // 
            this.Lbl_NoktaID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_NoktaID.AutoSize = true;
            this.Lbl_NoktaID.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_NoktaID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_NoktaID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_NoktaID.Location = new System.Drawing.Point(76, 90);
            this.Lbl_NoktaID.Name = "Lbl_NoktaID";
            this.Lbl_NoktaID.Size = new System.Drawing.Size(63, 14);
            this.Lbl_NoktaID.TabIndex = 39;
            this.Lbl_NoktaID.Text = "Nokta ID :";
            // 
            // Txt_Nokta
            // 
            this.Txt_Nokta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Nokta.Enabled = false;
            this.Txt_Nokta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Nokta.Location = new System.Drawing.Point(145, 61);
            this.Txt_Nokta.Name = "Txt_Nokta";
            this.Txt_Nokta.Size = new System.Drawing.Size(220, 20);
            this.Txt_Nokta.TabIndex = 0;
            // 
            // Txt_NoktaID
            // 
            this.Txt_NoktaID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_NoktaID.Enabled = false;
            this.Txt_NoktaID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_NoktaID.Location = new System.Drawing.Point(145, 88);
            this.Txt_NoktaID.MaxLength = 8;
            this.Txt_NoktaID.Name = "Txt_NoktaID";
            this.Txt_NoktaID.Size = new System.Drawing.Size(220, 20);
            this.Txt_NoktaID.TabIndex = 1;
            this.Txt_NoktaID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_NoktaID_KeyPress);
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
            // Btn_Degistir
            // 
            this.Btn_Degistir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Degistir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Degistir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Degistir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Degistir.ImageIndex = 8;
            this.Btn_Degistir.ImageList = this.Img_List;
            this.Btn_Degistir.Location = new System.Drawing.Point(300, 160);
            this.Btn_Degistir.Name = "Btn_Degistir";
            this.Btn_Degistir.Size = new System.Drawing.Size(48, 32);
            this.Btn_Degistir.TabIndex = 9;
            this.Btn_Degistir.UseVisualStyleBackColor = true;
            this.Btn_Degistir.Click += new System.EventHandler(this.Btn_NDegistir_Click);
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
            this.Btn_Kaydet.Location = new System.Drawing.Point(347, 160);
            this.Btn_Kaydet.Name = "Btn_Kaydet";
            this.Btn_Kaydet.Size = new System.Drawing.Size(48, 32);
            this.Btn_Kaydet.TabIndex = 10;
            this.Btn_Kaydet.UseVisualStyleBackColor = true;
            this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_NKaydet_Click);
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
            this.Btn_Iptal.Location = new System.Drawing.Point(394, 160);
            this.Btn_Iptal.Name = "Btn_Iptal";
            this.Btn_Iptal.Size = new System.Drawing.Size(48, 32);
            this.Btn_Iptal.TabIndex = 11;
            this.Btn_Iptal.UseVisualStyleBackColor = true;
            this.Btn_Iptal.Click += new System.EventHandler(this.Btn_NIptal_Click);
            // 
            // Btn_Sil
            // 
            this.Btn_Sil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Sil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Sil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Sil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Sil.ImageIndex = 6;
            this.Btn_Sil.ImageList = this.Img_List;
            this.Btn_Sil.Location = new System.Drawing.Point(253, 160);
            this.Btn_Sil.Name = "Btn_Sil";
            this.Btn_Sil.Size = new System.Drawing.Size(48, 32);
            this.Btn_Sil.TabIndex = 8;
            this.Btn_Sil.UseVisualStyleBackColor = true;
            this.Btn_Sil.Click += new System.EventHandler(this.Btn_NSil_Click);
            // 
            // Btn_Yeni
            // 
            this.Btn_Yeni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Yeni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Yeni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yeni.ImageIndex = 4;
            this.Btn_Yeni.ImageList = this.Img_List;
            this.Btn_Yeni.Location = new System.Drawing.Point(206, 160);
            this.Btn_Yeni.Name = "Btn_Yeni";
            this.Btn_Yeni.Size = new System.Drawing.Size(48, 32);
            this.Btn_Yeni.TabIndex = 7;
            this.Btn_Yeni.UseVisualStyleBackColor = true;
            this.Btn_Yeni.Click += new System.EventHandler(this.Btn_NYeni_Click);
            // 
            // Btn_SonKayit
            // 
            this.Btn_SonKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SonKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SonKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SonKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SonKayit.ImageIndex = 3;
            this.Btn_SonKayit.ImageList = this.Img_List;
            this.Btn_SonKayit.Location = new System.Drawing.Point(159, 160);
            this.Btn_SonKayit.Name = "Btn_SonKayit";
            this.Btn_SonKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_SonKayit.TabIndex = 6;
            this.Btn_SonKayit.UseVisualStyleBackColor = true;
            this.Btn_SonKayit.Click += new System.EventHandler(this.Btn_NSonKayit_Click);
            // 
            // Btn_SonrakiKayit
            // 
            this.Btn_SonrakiKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SonrakiKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SonrakiKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_SonrakiKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SonrakiKayit.ImageIndex = 2;
            this.Btn_SonrakiKayit.ImageList = this.Img_List;
            this.Btn_SonrakiKayit.Location = new System.Drawing.Point(112, 160);
            this.Btn_SonrakiKayit.Name = "Btn_SonrakiKayit";
            this.Btn_SonrakiKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_SonrakiKayit.TabIndex = 5;
            this.Btn_SonrakiKayit.UseVisualStyleBackColor = true;
            this.Btn_SonrakiKayit.Click += new System.EventHandler(this.Btn_NSonrakiKayit_Click);
            // 
            // Btn_OncekiKayit
            // 
            this.Btn_OncekiKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_OncekiKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_OncekiKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_OncekiKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_OncekiKayit.ImageIndex = 1;
            this.Btn_OncekiKayit.ImageList = this.Img_List;
            this.Btn_OncekiKayit.Location = new System.Drawing.Point(65, 160);
            this.Btn_OncekiKayit.Name = "Btn_OncekiKayit";
            this.Btn_OncekiKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_OncekiKayit.TabIndex = 4;
            this.Btn_OncekiKayit.UseVisualStyleBackColor = true;
            this.Btn_OncekiKayit.Click += new System.EventHandler(this.Btn_NOncekiKayit_Click);
            // 
            // Btn_IlkKayit
            // 
            this.Btn_IlkKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_IlkKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_IlkKayit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_IlkKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_IlkKayit.ImageIndex = 0;
            this.Btn_IlkKayit.ImageList = this.Img_List;
            this.Btn_IlkKayit.Location = new System.Drawing.Point(18, 160);
            this.Btn_IlkKayit.Name = "Btn_IlkKayit";
            this.Btn_IlkKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_IlkKayit.TabIndex = 3;
            this.Btn_IlkKayit.UseVisualStyleBackColor = true;
            this.Btn_IlkKayit.Click += new System.EventHandler(this.Btn_NIlkKayit_Click);
            // 
            // Btn_Liste
            // 
            this.Btn_Liste.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Liste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Liste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Liste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Liste.Image = (System.Drawing.Image)resources.GetObject("Btn_Liste.Image");
            this.Btn_Liste.Location = new System.Drawing.Point(17, 198);
            this.Btn_Liste.Name = "Btn_Liste";
            this.Btn_Liste.Size = new System.Drawing.Size(127, 34);
            this.Btn_Liste.TabIndex = 12;
            this.Btn_Liste.Text = "&Liste";
            this.Btn_Liste.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Liste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Liste.UseVisualStyleBackColor = true;
            this.Btn_Liste.Click += new System.EventHandler(this.Btn_Liste_Click);
            // 
            // Btn_Tanit
            // 
            this.Btn_Tanit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Tanit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Tanit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Tanit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Tanit.Image = (System.Drawing.Image)resources.GetObject("Btn_Tanit.Image");
            this.Btn_Tanit.Location = new System.Drawing.Point(315, 198);
            this.Btn_Tanit.Name = "Btn_Tanit";
            this.Btn_Tanit.Size = new System.Drawing.Size(127, 34);
            this.Btn_Tanit.TabIndex = 13;
            this.Btn_Tanit.Text = "&Tanıt";
            this.Btn_Tanit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Tanit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Tanit.UseVisualStyleBackColor = true;
            this.Btn_Tanit.Click += new System.EventHandler(this.Btn_Tanit_Click);
            // 
            // Bnd_Nokta
            // 
            this.Bnd_Nokta.CurrentChanged += new System.EventHandler(this.Bnd_Nokta_CurrentChanged);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Cmb_Bolge);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Bolge);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Nokta);
            this.Pnl_OtoArama.Controls.Add(this.Txt_NoktaID);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Tanit);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_NoktaID);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Liste);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Nokta);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Degistir);
            this.Pnl_OtoArama.Controls.Add(this.Btn_IlkKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Kaydet);
            this.Pnl_OtoArama.Controls.Add(this.Btn_OncekiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Iptal);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SonrakiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Sil);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SonKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Yeni);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(460, 256);
            this.Pnl_OtoArama.TabIndex = 76;
            // 
            // Cmb_Bolge
            // 
            this.Cmb_Bolge.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Bolge.Enabled = false;
            this.Cmb_Bolge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Bolge.FormattingEnabled = true;
            this.Cmb_Bolge.Location = new System.Drawing.Point(145, 117);
            this.Cmb_Bolge.Name = "Cmb_Bolge";
            this.Cmb_Bolge.Size = new System.Drawing.Size(220, 21);
            this.Cmb_Bolge.TabIndex = 2;
            // 
            // Lbl_Bolge
            // 
            this.Lbl_Bolge.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_Bolge.AutoSize = true;
            this.Lbl_Bolge.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Bolge.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Bolge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Bolge.Location = new System.Drawing.Point(94, 119);
            this.Lbl_Bolge.Name = "Lbl_Bolge";
            this.Lbl_Bolge.Size = new System.Drawing.Size(45, 14);
            this.Lbl_Bolge.TabIndex = 40;
            this.Lbl_Bolge.Text = "Bölge :";
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(460, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(460, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Güvenlik Noktası";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GuvenlikNoktasiFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(460, 256);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "GuvenlikNoktasiFrm";
            this.Text = "Güvenlik Noktası";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GuvenlikNoktasiFrm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Bnd_Nokta)).EndInit();
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ImageList Img_List;
        private System.Windows.Forms.Label Lbl_Bolge;
        private System.Windows.Forms.Label Lbl_Nokta;
        private System.Windows.Forms.Label Lbl_NoktaID;

        /// <summary>
        /// 0 when idle, 1 while adding a new record, 2 while changing the current one.
        /// </summary>
        private int Kayit_Tipi;
        private System.Windows.Forms.Button Btn_Degistir;
        private System.Windows.Forms.Button Btn_Kaydet;
        private System.Windows.Forms.Button Btn_Iptal;
        private System.Windows.Forms.Button Btn_Sil;
        private System.Windows.Forms.Button Btn_Yeni;
        private System.Windows.Forms.Button Btn_SonKayit;
        private System.Windows.Forms.Button Btn_SonrakiKayit;
        private System.Windows.Forms.Button Btn_OncekiKayit;
        private System.Windows.Forms.Button Btn_IlkKayit;
        private System.Windows.Forms.Button Btn_Liste;
        /// <summary>
        /// Its Position indexes KayitListe.Liste_Nokta directly, so the two must stay in the same
        /// order.
        /// </summary>
        private System.Windows.Forms.BindingSource Bnd_Nokta;
        private System.Windows.Forms.TextBox Txt_Nokta;
        private System.Windows.Forms.TextBox Txt_NoktaID;
        private System.Windows.Forms.Button Btn_Tanit;
        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.ComboBox Cmb_Bolge;
    }
}
