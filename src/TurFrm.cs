/*
 * A tour editor: Bnd_Tur is bound to KayitListe.Liste_Tur, and its position drives what is shown.
 * CurrentChanged fills the name and tolerance boxes. CurrentItemChanged rebuilds the point and
 * hour lists by matching the current tour's ID against the link lists. New and Change set
 * Kayit_Tip and unlock the inputs, and Save builds INSERT or UPDATE text for VT.Uygula, then
 * reloads the lists. Point and hour links are written at once, apart from Save. Every handler uses
 * Bnd_Tur.Position directly as an index into Liste_Tur.
 */
#region Using Directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace EVMETO
{
	public class TurFrm : System.Windows.Forms.Form
	{
		#region Tanımlamalar
		private System.Windows.Forms.Button Btn_SaatSil;
		private System.Windows.Forms.Button Btn_SaatEkle;
		private System.Windows.Forms.MaskedTextBox Txt_Saat;
		private System.Windows.Forms.Button Btn_NoktaSil;
		private System.Windows.Forms.Button Btn_NoktaEkle;
		private System.Windows.Forms.ComboBox Cmb_Nokta;
		private System.Windows.Forms.ListBox List_Saat;
		private System.Windows.Forms.ListBox List_Nokta;
		private System.Windows.Forms.Button Btn_Degistir;
		private System.Windows.Forms.ImageList Img_List;
		private System.Windows.Forms.Button Btn_Kaydet;
		private System.Windows.Forms.Button Btn_Iptal;
		private System.Windows.Forms.Button Btn_Sil;
		private System.Windows.Forms.Button Btn_Yeni;
		private System.Windows.Forms.Button Btn_SonKayit;
		private System.Windows.Forms.Button Btn_SonrakiKayit;
		private System.Windows.Forms.Label Lbl_TurSaatleri;
		private System.Windows.Forms.Label Lbl_GuvenlikNoktalari;
		private System.Windows.Forms.Button Btn_OncekiKayit;
		private System.Windows.Forms.Button Btn_IlkKayit;
		private System.Windows.Forms.MaskedTextBox Txt_CokSure;
		private System.Windows.Forms.Label Lbl_SonraTolerans;
		private System.Windows.Forms.MaskedTextBox Txt_AzSure;
		private System.Windows.Forms.Label Lbl_OnceTolerans;
		private System.Windows.Forms.Label Lbl_TurAdi;
		private System.Windows.Forms.TextBox Txt_TurAdi;
		private System.Windows.Forms.BindingSource Bnd_Tur;
		private System.Windows.Forms.Panel Pnl_OtoArama;
		private System.Windows.Forms.Panel Pnl_Baslik;
		private System.Windows.Forms.Label Lbl_Baslik;
		/// <summary>
		/// 0 means no edit in progress; Save and Cancel set it back to 0, and Save ignores any
		/// value other than 1 or 2.
		/// </summary>
		private int Kayit_Tip; //1 Yeni Kayit ,2 Degistir
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		System.ComponentModel.IContainer components;
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVMETO.TurFrm));
            this.Btn_SaatSil = new System.Windows.Forms.Button();
            this.Btn_SaatEkle = new System.Windows.Forms.Button();
            this.Txt_Saat = new System.Windows.Forms.MaskedTextBox();
            this.Btn_NoktaSil = new System.Windows.Forms.Button();
            this.Btn_NoktaEkle = new System.Windows.Forms.Button();
            this.Cmb_Nokta = new System.Windows.Forms.ComboBox();
            this.List_Saat = new System.Windows.Forms.ListBox();
            this.List_Nokta = new System.Windows.Forms.ListBox();
            this.Btn_Degistir = new System.Windows.Forms.Button();
            this.Img_List = new System.Windows.Forms.ImageList(this.components);
            this.Btn_Kaydet = new System.Windows.Forms.Button();
            this.Btn_Iptal = new System.Windows.Forms.Button();
            this.Btn_Sil = new System.Windows.Forms.Button();
            this.Btn_Yeni = new System.Windows.Forms.Button();
            this.Btn_SonKayit = new System.Windows.Forms.Button();
            this.Btn_SonrakiKayit = new System.Windows.Forms.Button();
            this.Lbl_TurSaatleri = new System.Windows.Forms.Label();
            this.Lbl_GuvenlikNoktalari = new System.Windows.Forms.Label();
            this.Btn_OncekiKayit = new System.Windows.Forms.Button();
            this.Btn_IlkKayit = new System.Windows.Forms.Button();
            this.Txt_CokSure = new System.Windows.Forms.MaskedTextBox();
            this.Lbl_SonraTolerans = new System.Windows.Forms.Label();
            this.Txt_AzSure = new System.Windows.Forms.MaskedTextBox();
            this.Lbl_OnceTolerans = new System.Windows.Forms.Label();
            this.Lbl_TurAdi = new System.Windows.Forms.Label();
            this.Txt_TurAdi = new System.Windows.Forms.TextBox();
            this.Bnd_Tur = new System.Windows.Forms.BindingSource(this.components);
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Bnd_Tur)).BeginInit();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_SaatSil
            // 
            this.Btn_SaatSil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SaatSil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SaatSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SaatSil.ImageIndex = 7;
            this.Btn_SaatSil.Location = new System.Drawing.Point(340, 303);
            this.Btn_SaatSil.Name = "Btn_SaatSil";
            this.Btn_SaatSil.Size = new System.Drawing.Size(54, 24);
            this.Btn_SaatSil.TabIndex = 74;
            this.Btn_SaatSil.Text = "Sil";
            this.Btn_SaatSil.UseVisualStyleBackColor = true;
            this.Btn_SaatSil.Click += new System.EventHandler(this.Btn_SaatSil_Click);
            // 
            // Btn_SaatEkle
            // 
            this.Btn_SaatEkle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SaatEkle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SaatEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SaatEkle.ImageIndex = 7;
            this.Btn_SaatEkle.Location = new System.Drawing.Point(274, 303);
            this.Btn_SaatEkle.Name = "Btn_SaatEkle";
            this.Btn_SaatEkle.Size = new System.Drawing.Size(54, 24);
            this.Btn_SaatEkle.TabIndex = 73;
            this.Btn_SaatEkle.Text = "Ekle";
            this.Btn_SaatEkle.UseVisualStyleBackColor = true;
            this.Btn_SaatEkle.Click += new System.EventHandler(this.Btn_SaatEkle_Click);
            // 
            // Txt_Saat
            // 
            this.Txt_Saat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_Saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Saat.Location = new System.Drawing.Point(274, 276);
            this.Txt_Saat.Mask = "00:00";
            this.Txt_Saat.Name = "Txt_Saat";
            this.Txt_Saat.Size = new System.Drawing.Size(120, 20);
            this.Txt_Saat.TabIndex = 72;
            this.Txt_Saat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Txt_Saat.ValidatingType = typeof(System.DateTime);
            // 
            // Btn_NoktaSil
            // 
            this.Btn_NoktaSil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_NoktaSil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_NoktaSil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_NoktaSil.ImageIndex = 7;
            this.Btn_NoktaSil.Location = new System.Drawing.Point(187, 303);
            this.Btn_NoktaSil.Name = "Btn_NoktaSil";
            this.Btn_NoktaSil.Size = new System.Drawing.Size(54, 24);
            this.Btn_NoktaSil.TabIndex = 71;
            this.Btn_NoktaSil.Text = "Sil";
            this.Btn_NoktaSil.UseVisualStyleBackColor = true;
            this.Btn_NoktaSil.Click += new System.EventHandler(this.Btn_NoktaSil_Click);
            // 
            // Btn_NoktaEkle
            // 
            this.Btn_NoktaEkle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_NoktaEkle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_NoktaEkle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_NoktaEkle.ImageIndex = 7;
            this.Btn_NoktaEkle.Location = new System.Drawing.Point(121, 303);
            this.Btn_NoktaEkle.Name = "Btn_NoktaEkle";
            this.Btn_NoktaEkle.Size = new System.Drawing.Size(54, 24);
            this.Btn_NoktaEkle.TabIndex = 70;
            this.Btn_NoktaEkle.Text = "Ekle";
            this.Btn_NoktaEkle.UseVisualStyleBackColor = true;
            this.Btn_NoktaEkle.Click += new System.EventHandler(this.Btn_NoktaEkle_Click);
            // 
            // Cmb_Nokta
            // 
            this.Cmb_Nokta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Nokta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Nokta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Nokta.ForeColor = System.Drawing.Color.Green;
            this.Cmb_Nokta.FormattingEnabled = true;
            this.Cmb_Nokta.Location = new System.Drawing.Point(121, 276);
            this.Cmb_Nokta.Name = "Cmb_Nokta";
            this.Cmb_Nokta.Size = new System.Drawing.Size(120, 23);
            this.Cmb_Nokta.TabIndex = 69;
            // 
            // List_Saat
            // 
            this.List_Saat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.List_Saat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.List_Saat.FormattingEnabled = true;
            this.List_Saat.ItemHeight = 15;
            this.List_Saat.Location = new System.Drawing.Point(274, 175);
            this.List_Saat.Name = "List_Saat";
            this.List_Saat.Size = new System.Drawing.Size(120, 94);
            this.List_Saat.TabIndex = 68;
            // 
            // List_Nokta
            // 
            this.List_Nokta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.List_Nokta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.List_Nokta.FormattingEnabled = true;
            this.List_Nokta.ItemHeight = 15;
            this.List_Nokta.Location = new System.Drawing.Point(121, 175);
            this.List_Nokta.Name = "List_Nokta";
            this.List_Nokta.Size = new System.Drawing.Size(120, 94);
            this.List_Nokta.TabIndex = 67;
            // 
            // Btn_Degistir
            // 
            this.Btn_Degistir.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Degistir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Degistir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Degistir.ImageIndex = 8;
            this.Btn_Degistir.ImageList = this.Img_List;
            this.Btn_Degistir.Location = new System.Drawing.Point(299, 342);
            this.Btn_Degistir.Name = "Btn_Degistir";
            this.Btn_Degistir.Size = new System.Drawing.Size(48, 32);
            this.Btn_Degistir.TabIndex = 66;
            this.Btn_Degistir.UseVisualStyleBackColor = true;
            this.Btn_Degistir.Click += new System.EventHandler(this.Btn_Degistir_Click);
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
            // Btn_Kaydet
            // 
            this.Btn_Kaydet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Kaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Kaydet.Enabled = false;
            this.Btn_Kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Kaydet.ImageIndex = 5;
            this.Btn_Kaydet.ImageList = this.Img_List;
            this.Btn_Kaydet.Location = new System.Drawing.Point(346, 342);
            this.Btn_Kaydet.Name = "Btn_Kaydet";
            this.Btn_Kaydet.Size = new System.Drawing.Size(48, 32);
            this.Btn_Kaydet.TabIndex = 65;
            this.Btn_Kaydet.UseVisualStyleBackColor = true;
            this.Btn_Kaydet.Click += new System.EventHandler(this.Btn_Kaydet_Click);
            // 
            // Btn_Iptal
            // 
            this.Btn_Iptal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Iptal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Iptal.Enabled = false;
            this.Btn_Iptal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Iptal.ImageIndex = 7;
            this.Btn_Iptal.ImageList = this.Img_List;
            this.Btn_Iptal.Location = new System.Drawing.Point(393, 342);
            this.Btn_Iptal.Name = "Btn_Iptal";
            this.Btn_Iptal.Size = new System.Drawing.Size(48, 32);
            this.Btn_Iptal.TabIndex = 64;
            this.Btn_Iptal.UseVisualStyleBackColor = true;
            this.Btn_Iptal.Click += new System.EventHandler(this.Btn_Iptal_Click);
            // 
            // Btn_Sil
            // 
            this.Btn_Sil.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Sil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Sil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Sil.ImageIndex = 6;
            this.Btn_Sil.ImageList = this.Img_List;
            this.Btn_Sil.Location = new System.Drawing.Point(252, 342);
            this.Btn_Sil.Name = "Btn_Sil";
            this.Btn_Sil.Size = new System.Drawing.Size(48, 32);
            this.Btn_Sil.TabIndex = 63;
            this.Btn_Sil.UseVisualStyleBackColor = true;
            this.Btn_Sil.Click += new System.EventHandler(this.Btn_Sil_Click);
            // 
            // Btn_Yeni
            // 
            this.Btn_Yeni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_Yeni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Yeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yeni.ImageIndex = 4;
            this.Btn_Yeni.ImageList = this.Img_List;
            this.Btn_Yeni.Location = new System.Drawing.Point(205, 342);
            this.Btn_Yeni.Name = "Btn_Yeni";
            this.Btn_Yeni.Size = new System.Drawing.Size(48, 32);
            this.Btn_Yeni.TabIndex = 62;
            this.Btn_Yeni.UseVisualStyleBackColor = true;
            this.Btn_Yeni.Click += new System.EventHandler(this.Btn_Yeni_Click);
            // 
            // Btn_SonKayit
            // 
            this.Btn_SonKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SonKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SonKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SonKayit.ImageIndex = 3;
            this.Btn_SonKayit.ImageList = this.Img_List;
            this.Btn_SonKayit.Location = new System.Drawing.Point(158, 342);
            this.Btn_SonKayit.Name = "Btn_SonKayit";
            this.Btn_SonKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_SonKayit.TabIndex = 61;
            this.Btn_SonKayit.UseVisualStyleBackColor = true;
            this.Btn_SonKayit.Click += new System.EventHandler(this.Btn_SonKayit_Click);
            // 
            // Btn_SonrakiKayit
            // 
            this.Btn_SonrakiKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_SonrakiKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_SonrakiKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_SonrakiKayit.ImageIndex = 2;
            this.Btn_SonrakiKayit.ImageList = this.Img_List;
            this.Btn_SonrakiKayit.Location = new System.Drawing.Point(111, 342);
            this.Btn_SonrakiKayit.Name = "Btn_SonrakiKayit";
            this.Btn_SonrakiKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_SonrakiKayit.TabIndex = 60;
            this.Btn_SonrakiKayit.UseVisualStyleBackColor = true;
            this.Btn_SonrakiKayit.Click += new System.EventHandler(this.Btn_SonrakiKayit_Click);
            // 
            // Lbl_TurSaatleri
            // 
            this.Lbl_TurSaatleri.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_TurSaatleri.AutoSize = true;
            this.Lbl_TurSaatleri.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_TurSaatleri.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_TurSaatleri.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_TurSaatleri.Location = new System.Drawing.Point(271, 158);
            this.Lbl_TurSaatleri.Name = "Lbl_TurSaatleri";
            this.Lbl_TurSaatleri.Size = new System.Drawing.Size(77, 14);
            this.Lbl_TurSaatleri.TabIndex = 57;
            this.Lbl_TurSaatleri.Text = "Tur Saatleri :";
            // 
            // Lbl_GuvenlikNoktalari
            // 
            this.Lbl_GuvenlikNoktalari.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_GuvenlikNoktalari.AutoSize = true;
            this.Lbl_GuvenlikNoktalari.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_GuvenlikNoktalari.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_GuvenlikNoktalari.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_GuvenlikNoktalari.Location = new System.Drawing.Point(118, 158);
            this.Lbl_GuvenlikNoktalari.Name = "Lbl_GuvenlikNoktalari";
            this.Lbl_GuvenlikNoktalari.Size = new System.Drawing.Size(110, 14);
            this.Lbl_GuvenlikNoktalari.TabIndex = 56;
            this.Lbl_GuvenlikNoktalari.Text = "Güvenlik Noktaları :";
            // 
            // Btn_OncekiKayit
            // 
            this.Btn_OncekiKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_OncekiKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_OncekiKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_OncekiKayit.ImageIndex = 1;
            this.Btn_OncekiKayit.ImageList = this.Img_List;
            this.Btn_OncekiKayit.Location = new System.Drawing.Point(64, 342);
            this.Btn_OncekiKayit.Name = "Btn_OncekiKayit";
            this.Btn_OncekiKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_OncekiKayit.TabIndex = 59;
            this.Btn_OncekiKayit.UseVisualStyleBackColor = true;
            this.Btn_OncekiKayit.Click += new System.EventHandler(this.Btn_OncekiKayit_Click);
            // 
            // Btn_IlkKayit
            // 
            this.Btn_IlkKayit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_IlkKayit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_IlkKayit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_IlkKayit.ImageIndex = 0;
            this.Btn_IlkKayit.ImageList = this.Img_List;
            this.Btn_IlkKayit.Location = new System.Drawing.Point(17, 342);
            this.Btn_IlkKayit.Name = "Btn_IlkKayit";
            this.Btn_IlkKayit.Size = new System.Drawing.Size(48, 32);
            this.Btn_IlkKayit.TabIndex = 58;
            this.Btn_IlkKayit.UseVisualStyleBackColor = true;
            this.Btn_IlkKayit.Click += new System.EventHandler(this.Btn_IlkKayit_Click);
            // 
            // Txt_CokSure
            // 
            this.Txt_CokSure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_CokSure.Enabled = false;
            this.Txt_CokSure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_CokSure.Location = new System.Drawing.Point(158, 117);
            this.Txt_CokSure.Mask = "00:00";
            this.Txt_CokSure.Name = "Txt_CokSure";
            this.Txt_CokSure.Size = new System.Drawing.Size(103, 20);
            this.Txt_CokSure.TabIndex = 55;
            this.Txt_CokSure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Txt_CokSure.ValidatingType = typeof(System.DateTime);
            // 
            // Lbl_SonraTolerans
            // 
            this.Lbl_SonraTolerans.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_SonraTolerans.AutoSize = true;
            this.Lbl_SonraTolerans.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_SonraTolerans.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_SonraTolerans.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_SonraTolerans.Location = new System.Drawing.Point(20, 120);
            this.Lbl_SonraTolerans.Name = "Lbl_SonraTolerans";
            this.Lbl_SonraTolerans.Size = new System.Drawing.Size(131, 14);
            this.Lbl_SonraTolerans.TabIndex = 54;
            this.Lbl_SonraTolerans.Text = "Saat Sonrası Tolerans :";
            // 
            // Txt_AzSure
            // 
            this.Txt_AzSure.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_AzSure.Enabled = false;
            this.Txt_AzSure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_AzSure.Location = new System.Drawing.Point(158, 87);
            this.Txt_AzSure.Mask = "00:00";
            this.Txt_AzSure.Name = "Txt_AzSure";
            this.Txt_AzSure.Size = new System.Drawing.Size(103, 20);
            this.Txt_AzSure.TabIndex = 53;
            this.Txt_AzSure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Txt_AzSure.ValidatingType = typeof(System.DateTime);
            // 
            // Lbl_OnceTolerans
            // 
            this.Lbl_OnceTolerans.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_OnceTolerans.AutoSize = true;
            this.Lbl_OnceTolerans.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_OnceTolerans.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_OnceTolerans.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_OnceTolerans.Location = new System.Drawing.Point(22, 90);
            this.Lbl_OnceTolerans.Name = "Lbl_OnceTolerans";
            this.Lbl_OnceTolerans.Size = new System.Drawing.Size(129, 14);
            this.Lbl_OnceTolerans.TabIndex = 51;
            this.Lbl_OnceTolerans.Text = "Saat Öncesi Tolerans :";
            // 
            // Lbl_TurAdi
            // 
            this.Lbl_TurAdi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Lbl_TurAdi.AutoSize = true;
            this.Lbl_TurAdi.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_TurAdi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_TurAdi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_TurAdi.Location = new System.Drawing.Point(96, 56);
            this.Lbl_TurAdi.Name = "Lbl_TurAdi";
            this.Lbl_TurAdi.Size = new System.Drawing.Size(55, 14);
            this.Lbl_TurAdi.TabIndex = 50;
            this.Lbl_TurAdi.Text = "Tur Adı :";
            // 
            // Txt_TurAdi
            // 
            this.Txt_TurAdi.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Txt_TurAdi.Enabled = false;
            this.Txt_TurAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_TurAdi.Location = new System.Drawing.Point(158, 54);
            this.Txt_TurAdi.Name = "Txt_TurAdi";
            this.Txt_TurAdi.Size = new System.Drawing.Size(236, 20);
            this.Txt_TurAdi.TabIndex = 52;
            // 
            // Bnd_Tur
            // 
            this.Bnd_Tur.CurrentChanged += new System.EventHandler(this.Bnd_Tur_CurrentChanged);
            this.Bnd_Tur.CurrentItemChanged += new System.EventHandler(this.Bnd_Tur_CurrentItemChanged);
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Controls.Add(this.Txt_TurAdi);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_TurAdi);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SaatSil);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_OnceTolerans);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SaatEkle);
            this.Pnl_OtoArama.Controls.Add(this.Txt_AzSure);
            this.Pnl_OtoArama.Controls.Add(this.Txt_Saat);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_SonraTolerans);
            this.Pnl_OtoArama.Controls.Add(this.Btn_NoktaSil);
            this.Pnl_OtoArama.Controls.Add(this.Txt_CokSure);
            this.Pnl_OtoArama.Controls.Add(this.Btn_NoktaEkle);
            this.Pnl_OtoArama.Controls.Add(this.Btn_IlkKayit);
            this.Pnl_OtoArama.Controls.Add(this.Cmb_Nokta);
            this.Pnl_OtoArama.Controls.Add(this.Btn_OncekiKayit);
            this.Pnl_OtoArama.Controls.Add(this.List_Saat);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_GuvenlikNoktalari);
            this.Pnl_OtoArama.Controls.Add(this.List_Nokta);
            this.Pnl_OtoArama.Controls.Add(this.Lbl_TurSaatleri);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Degistir);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SonrakiKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Kaydet);
            this.Pnl_OtoArama.Controls.Add(this.Btn_SonKayit);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Iptal);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Yeni);
            this.Pnl_OtoArama.Controls.Add(this.Btn_Sil);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(462, 395);
            this.Pnl_OtoArama.TabIndex = 77;
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(462, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(462, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Tur Tanım";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TurFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(462, 395);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "TurFrm";
            this.Text = "Tur";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TurFrm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.Bnd_Tur)).EndInit();
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_OtoArama.PerformLayout();
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region Constructor
		public TurFrm()
		{
			InitializeComponent();
			// The lists are loaded before binding; with no data source yet, the position is -1, so
			// Liste_Doldur binds Bnd_Tur once here as well.
			Liste_Doldur();
			Bnd_Tur.DataSource=KayitListe.Liste_Tur;
			// Moving to the last tour raises the binding events that fill the inputs and both list
			// boxes when the form opens.
			Bnd_Tur.MoveLast();
			Cmb_Nokta.Items.Clear();
			// The combo holds only point names; the add and remove handlers later look IDs back up
			// by name, taking the first match.
			KayitListe.Liste_Doldur(2);
			for(int i=0;i<KayitListe.Liste_Nokta.Count;i++)
			{
				Cmb_Nokta.Items.Add(KayitListe.Liste_Nokta[i].Nokta);
			} 
		}   
		#endregion

		#region Methodlar
		//Listeleri Doldur
		private void Liste_Doldur()
		{
			KayitListe.Liste_Doldur(2);		//Nokta	
			KayitListe.Liste_Doldur(6);		//Tur
			KayitListe.Liste_Doldur(7);		//Tur Nokta
			KayitListe.Liste_Doldur(8);		//Tur Saat
			// Only when nothing is selected is the source reset through null, which makes the
			// BindingSource take up Liste_Tur again.
			if(Bnd_Tur.Position==-1)
      		{
      			Bnd_Tur.DataSource=null;
      			Bnd_Tur.DataSource=KayitListe.Liste_Tur;
      		}
		}
		//Tuşların aktif pasif durumu
		private void Tus_Durum(bool Kaydet, bool Iptal)
		{
			// Every caller passes the same value for both, so Save and Cancel are always enabled
			// or disabled together.
			Btn_Kaydet.Enabled=Kaydet;
			Btn_Iptal.Enabled=Iptal;
		}
		//Bilgi Giriş Alanı
		private void Bilgi_Giris_Durum(bool Durum)
		{
			// Only the name and tolerances are locked; the point and hour controls stay usable
			// outside edit mode.
			Txt_TurAdi.Enabled=Durum;
			Txt_AzSure.Enabled=Durum;
			Txt_CokSure.Enabled=Durum;
		}
		//Bilgi Giriş Temizle
		private void Temizle()
		{
			// Bnd_Tur is not moved, so Cancel can still restore the previous record from the
			// current position.
			Txt_TurAdi.Clear();
			Txt_AzSure.Clear();
			Txt_CokSure.Clear();
			List_Nokta.Items.Clear();
			List_Saat.Items.Clear();
		}
		private void Bnd_Tur_CurrentChanged(object sender, System.EventArgs e)
		{
			// An empty binding has position -1, which would be an invalid index into Liste_Tur.
			if(Bnd_Tur.Position==-1) return;
			Txt_TurAdi.Text		= KayitListe.Liste_Tur[Bnd_Tur.Position].TurAdi;
			Txt_AzSure.Text		= KayitListe.Liste_Tur[Bnd_Tur.Position].ErkenTolerans;
			Txt_CokSure.Text	= KayitListe.Liste_Tur[Bnd_Tur.Position].GecTolerans;
		}      
     
		private void Bnd_Tur_CurrentItemChanged(object sender, System.EventArgs e)
		{
			// The lists are cleared before the -1 check so an empty binding leaves them empty, not
			// stale.
			List_Nokta.Items.Clear();
			List_Saat.Items.Clear();

			if(Bnd_Tur.Position==-1) return;
			// For each link row of this tour, the point name is found by ID; a NoktaID with no
			// matching point adds nothing. Names appear in link-list order.
			for(int i=0;i<KayitListe.Liste_TurNokta.Count;i++)
			{
				if(KayitListe.Liste_TurNokta[i].TurID==KayitListe.Liste_Tur[Bnd_Tur.Position].ID)
				{
					for(int k=0;k<KayitListe.Liste_Nokta.Count;k++)
					{
						if(KayitListe.Liste_Nokta[k].ID==KayitListe.Liste_TurNokta[i].NoktaID)
						{
							List_Nokta.Items.Add(KayitListe.Liste_Nokta[k].Nokta);
							break;
						}
					}					
				}
			}

			// Hours are shown as their stored text, in Liste_TurSaat order.
			for(int i=0;i<KayitListe.Liste_TurSaat.Count;i++)
			{
				if(KayitListe.Liste_TurSaat[i].TurID==KayitListe.Liste_Tur[Bnd_Tur.Position].ID)
				{
					List_Saat.Items.Add(KayitListe.Liste_TurSaat[i].Saat);
				}				
			}
		} 
     
		#endregion

		#region Eventlar	
		private void Btn_IlkKayit_Click(object sender, System.EventArgs e)
		{
			Bnd_Tur.MoveFirst();		
		}
	
		private void Btn_OncekiKayit_Click(object sender, System.EventArgs e)
		{
			Bnd_Tur.MovePrevious();
		}

		private void Btn_SonrakiKayit_Click(object sender, System.EventArgs e)
		{
			Bnd_Tur.MoveNext();
		}
    
		private void Btn_SonKayit_Click(object sender, System.EventArgs e)
		{
			Bnd_Tur.MoveLast();		
		}

		//Yeni
		private void Btn_Yeni_Click(object sender, System.EventArgs e)
		{
			Kayit_Tip = 1;
			Tus_Durum(true,true);
			Bilgi_Giris_Durum(true);
			Temizle();
			this.ActiveControl=Txt_TurAdi;
		}
		
		//Sil
		private void Btn_Sil_Click(object sender, System.EventArgs e)
		{
			if(Bnd_Tur.Position==-1) return;
			DialogResult Cevap;
			Cevap = MessageBox.Show("Tur kaydını silmek istediğinize emin misiniz?", "Kayıt Sil",
				MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);

			if(Cevap==DialogResult.No)	return;

			// The hour and point links are removed before the tour row itself.
			VT.Uygula("DELETE FROM TURSAAT WHERE TURID="+KayitListe.Liste_Tur[Bnd_Tur.Position].ID);
			VT.Uygula("DELETE FROM TURNOKTA WHERE TURID="+KayitListe.Liste_Tur[Bnd_Tur.Position].ID);
			VT.Uygula("DELETE FROM TUR WHERE ID="+KayitListe.Liste_Tur[Bnd_Tur.Position].ID);
			KayitListe.Liste_Tur.RemoveAt(Bnd_Tur.Position);

			// If the position stays at 0 with records left, the fields are refreshed by hand; if
			// none remain, the inputs are cleared; otherwise the position steps back by one, e.g.
			// from 3 to 2.
			if(Bnd_Tur.Position==0 && Bnd_Tur.Count>0) Bnd_Tur_CurrentChanged(sender,e);

			if(Bnd_Tur.Position==0 && Bnd_Tur.Count==0) 
			{
				Bnd_Tur.Position=-1;
				Temizle();
			}
			if(Bnd_Tur.Position>0) Bnd_Tur.Position-=1;
		}
		
		//Değiştir
		private void Btn_Degistir_Click(object sender, System.EventArgs e)
		{
			if(Bnd_Tur.Position==-1) return;
			Tus_Durum(true,true);
			Bilgi_Giris_Durum(true);				
			Kayit_Tip = 2;
			this.ActiveControl=Txt_TurAdi;
		}
		
		//Kaydet
		private void Btn_Kaydet_Click(object sender, System.EventArgs e)
		{
			// F11 reaches this handler even while the button is disabled, so this check stops a
			// save outside new or change mode.
			if(Kayit_Tip!=1 && Kayit_Tip!=2) return;
			if(Txt_TurAdi.Text=="")
			{
				MessageBox.Show("Tur adı boş geçilemez", "Dikkat", 
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				this.ActiveControl=Txt_TurAdi;
				return;
			}
			try
			{
				// Both masked values must parse as times, e.g. "00:15"; an unfilled mask throws,
				// and the message is shown.
				Convert.ToDateTime(Txt_AzSure.Text);
				Convert.ToDateTime(Txt_CokSure.Text);
			}
			catch
			{
				MessageBox.Show("Saat formatı uygun değil", "Dikkat", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			// Single quotes are doubled for the SQL literal, e.g. O'Tur becomes O''Tur.
			string TurAdi = Txt_TurAdi.Text.Replace("'", "''");
			if(Kayit_Tip == 1)
			{
				VT.Uygula("INSERT INTO TUR (TURADI,ERKENTOLERANS,GECTOLERANS) VALUES ('" + TurAdi + "','" +
					Txt_AzSure.Text + "','" + Txt_CokSure.Text + "')");
			}
			else
			{
				VT.Uygula("UPDATE TUR SET TURADI='"+TurAdi+"'"
					+",ERKENTOLERANS='"+Txt_AzSure.Text+"', GECTOLERANS='"+Txt_CokSure.Text
					+"'  WHERE ID="+ KayitListe.Liste_Tur[Bnd_Tur.Position].ID);
			}
			Bilgi_Giris_Durum(false);
			Tus_Durum(false,false);
			// This reloads the lists so the new or changed row appears; the new tour is taken to
			// be last, hence MoveLast.
			Liste_Doldur();
			if(Kayit_Tip==1) Bnd_Tur.MoveLast();
			Kayit_Tip=0;
		}
		//Iptal
		private void Btn_Iptal_Click(object sender, System.EventArgs e)
		{
			// F12 calls this directly, so the check keeps Cancel from acting when no edit is open.
			if(!Btn_Iptal.Enabled) return;
			Bnd_Tur_CurrentChanged(sender,e);
			Bnd_Tur_CurrentItemChanged(sender,e);
			Bilgi_Giris_Durum(false);
			Tus_Durum(false,false);
			Kayit_Tip = 0;
		}
		//TurNokta
		private void Btn_NoktaEkle_Click(object sender, System.EventArgs e)
		{
			// A tour still being created has no ID, so links are refused until it is saved.
			if(Kayit_Tip == 1)
			{
				MessageBox.Show("Önce tur kaydını tamamlayın", "Dikkat", 
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}

			if(Bnd_Tur.Position==-1) return;
			if(Cmb_Nokta.Text=="")
			{
				MessageBox.Show("Lütfen Güvenlik Noktası Seçiniz", "Dikkat", 
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}			
			if(List_Nokta.Items.IndexOf(Cmb_Nokta.Text)!=-1)
			{
				MessageBox.Show("Seçtiğiniz nokta listede mevcut..", "Dikkat", 
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			// ID stays 0 if no point carries the chosen name.
			int ID=0;
			for(int i=0;i<KayitListe.Liste_Nokta.Count;i++)
			{
				if(KayitListe.Liste_Nokta[i].Nokta==Cmb_Nokta.Text)
				{
					ID=KayitListe.Liste_Nokta[i].ID;
					break;
				}
			}
			VT.Uygula("INSERT INTO TURNOKTA (TURID,NOKTAID) VALUES ("+
				KayitListe.Liste_Tur[Bnd_Tur.Position].ID
				+","+ID.ToString()+")");
			List_Nokta.Items.Add(Cmb_Nokta.Text);
			// A tour being edited keeps its Save and Cancel buttons.
			if(Kayit_Tip != 2) Tus_Durum(false,false);
			// The link list is reloaded so the next CurrentItemChanged shows the new row.
			KayitListe.Liste_Doldur(7);	//Tur Nokta
			Cmb_Nokta.SelectedIndex=-1;
		}

		//TurNokta Sil
		private void Btn_NoktaSil_Click(object sender, System.EventArgs e)
		{
			// With nothing in the list there is nothing to remove, so no selection prompt is
			// shown.
			if(List_Nokta.Items.Count==0) return;
			if(List_Nokta.SelectedIndex==-1)
			{
				MessageBox.Show("Lütfen silmek istediğiniz Noktayı seçin", "Dikkat", 
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			DialogResult Cevap;
			Cevap = MessageBox.Show("Tur Nokta bilgisini silmek istediğinize emin misiniz?", "Kayıt Sil",
				MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			if(Cevap==DialogResult.No)	return;

			int ID=0;
			for(int i=0;i<KayitListe.Liste_Nokta.Count;i++)
			{
				// The point ID is recovered from the shown name; the first point with that name
				// wins.
				if(KayitListe.Liste_Nokta[i].Nokta==List_Nokta.Items[List_Nokta.SelectedIndex].ToString())
				{
					ID=KayitListe.Liste_Nokta[i].ID;
					break;
				}
			}
			// Every link row for this tour and point pair is deleted at once.
			VT.Uygula("DELETE FROM TURNOKTA WHERE TURID="+KayitListe.Liste_Tur[Bnd_Tur.Position].ID
				+" AND NOKTAID="+ID);
			List_Nokta.Items.RemoveAt(List_Nokta.SelectedIndex);
			KayitListe.Liste_Doldur(7);	//Tur Nokta
		}

		//Saatekle
		private void Btn_SaatEkle_Click(object sender, System.EventArgs e)
		{			
			// As with points, hours can only be linked to a tour that already has an ID.
			if(Kayit_Tip == 1)
			{
				MessageBox.Show("Önce tur kaydını tamamlayın", "Dikkat", 
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			if(Bnd_Tur.Position==-1) return;
			try
			{
				Convert.ToDateTime(Txt_Saat.Text);
			}
			catch
			{
				MessageBox.Show("Saat formatı uygun değil", "Dikkat", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}

			// Duplicates are found by exact text, so "08:30" matches only "08:30".
			if(List_Saat.Items.IndexOf(Txt_Saat.Text)!=-1)
			{
				MessageBox.Show("Girilen saat listede mevcut..", "Dikkat", 
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}

			// The hour is stored as the masked text, and the same text is used later to find it
			// for deletion.
			VT.Uygula("INSERT INTO TURSAAT (TURID,SAAT) VALUES ("+
				KayitListe.Liste_Tur[Bnd_Tur.Position].ID 
				+",'"+Txt_Saat.Text+"')");
			List_Saat.Items.Add(Txt_Saat.Text);		
			KayitListe.Liste_Doldur(8);	//Tur Saat
			Txt_Saat.Clear();
		}

		//Saat Sil
		private void Btn_SaatSil_Click(object sender, System.EventArgs e)
		{
			if(List_Saat.Items.Count==0) return;
			if(List_Saat.SelectedIndex==-1)
			{
				MessageBox.Show("Lütfen silmek istediğiniz Saati seçin", "Dikkat", 
					MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			DialogResult Cevap;
			Cevap = MessageBox.Show("Tur Saatini silmek istediğinize emin misiniz?", "Kayıt Sil",
				MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);
			if(Cevap==DialogResult.No)	return;
			// The row is matched by tour ID and the hour's displayed text.
			VT.Uygula("DELETE FROM TURSAAT WHERE TURID="+KayitListe.Liste_Tur[Bnd_Tur.Position].ID
				+" AND SAAT='"+List_Saat.Items[List_Saat.SelectedIndex].ToString()+"'");
			List_Saat.Items.RemoveAt(List_Saat.SelectedIndex);
			KayitListe.Liste_Doldur(8);	//Tur Saat
		}

		//Kısayol Tuşları
		private void TurFrm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview lets these run whichever control has focus; they fire on key release and
			// call the handlers directly, so only their own checks apply.
			if(e.KeyCode==Keys.F4)		Btn_IlkKayit_Click(sender,e);
			if(e.KeyCode==Keys.F5)		Btn_OncekiKayit_Click(sender,e);
			if(e.KeyCode==Keys.F6)		Btn_SonrakiKayit_Click(sender,e);
			if(e.KeyCode==Keys.F7)		Btn_SonKayit_Click(sender,e);
			if(e.KeyCode==Keys.F8)		Btn_Yeni_Click(sender,e);
			if(e.KeyCode==Keys.F9)		Btn_Sil_Click(sender,e);
			if(e.KeyCode==Keys.F10)		Btn_Degistir_Click(sender,e);
			if(e.KeyCode==Keys.F11)		Btn_Kaydet_Click(sender,e);
			if(e.KeyCode==Keys.F12)		Btn_Iptal_Click(sender,e);	
		}
		#endregion
	}
}
