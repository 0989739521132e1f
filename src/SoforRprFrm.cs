/*
 * A borderless form for choosing all drivers or one driver from a combo box, plus a date range.
 * The chosen records are loaded into the shared KayitListe.Liste_BasitRapor list, and the owning
 * AnaFrm is then asked to open preview 6. The combo is refilled from KayitListe.Liste_Sofor
 * whenever visibility changes. VT.BaglantiTipi picks between the Access and SQL objects held in
 * VT. Both branches build the same type-3 filter and drop a row identical to the one kept just
 * before it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace EVMETO
{
	public class SoforRprFrm : System.Windows.Forms.Form
	{
	
		private System.Windows.Forms.Panel panel1;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button Btn_Listele;
		private System.Windows.Forms.DateTimePicker Dt_BitTarih;
		private System.Windows.Forms.DateTimePicker Dt_BasTarih;
		private System.Windows.Forms.ComboBox Cmb_Gorevli;
		private System.Windows.Forms.RadioButton Rdb_SeciliGörevli;
		private System.Windows.Forms.RadioButton Rdb_TumGorevli;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label Lbl_Baslik;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Keeps the owning main form so the list button can open the preview through it after
		/// loading.
		/// </summary>
		public SoforRprFrm(AnaFrm _AnaFrm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			Ana_Frm=_AnaFrm;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoforRprFrm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.Lbl_Baslik = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Btn_Listele = new System.Windows.Forms.Button();
			this.Dt_BitTarih = new System.Windows.Forms.DateTimePicker();
			this.Dt_BasTarih = new System.Windows.Forms.DateTimePicker();
			this.Cmb_Gorevli = new System.Windows.Forms.ComboBox();
			this.Rdb_SeciliGörevli = new System.Windows.Forms.RadioButton();
			this.Rdb_TumGorevli = new System.Windows.Forms.RadioButton();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(192)), ((System.Byte)(201)));
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Btn_Listele);
			this.panel1.Controls.Add(this.Dt_BitTarih);
			this.panel1.Controls.Add(this.Dt_BasTarih);
			this.panel1.Controls.Add(this.Cmb_Gorevli);
			this.panel1.Controls.Add(this.Rdb_SeciliGörevli);
			this.panel1.Controls.Add(this.Rdb_TumGorevli);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(331, 327);
			this.panel1.TabIndex = 16;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(134)), ((System.Byte)(179)), ((System.Byte)(234)));
			this.panel5.Controls.Add(this.Lbl_Baslik);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(331, 38);
			this.panel5.TabIndex = 23;
			// 
			// Lbl_Baslik
			// 
			this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
			this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
			this.Lbl_Baslik.Name = "Lbl_Baslik";
			this.Lbl_Baslik.Size = new System.Drawing.Size(331, 38);
			this.Lbl_Baslik.TabIndex = 4;
			this.Lbl_Baslik.Text = "Şoför Raporu";
			this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label1.ForeColor = System.Drawing.Color.Brown;
			this.label1.Location = new System.Drawing.Point(68, 163);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 16);
			this.label1.TabIndex = 20;
			this.label1.Text = "Tarihler Arası";
			// 
			// Btn_Listele
			// 
			this.Btn_Listele.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Btn_Listele.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Btn_Listele.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Listele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_Listele.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Btn_Listele.ForeColor = System.Drawing.Color.Brown;
			this.Btn_Listele.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Listele.Image")));
			this.Btn_Listele.Location = new System.Drawing.Point(71, 256);
			this.Btn_Listele.Name = "Btn_Listele";
			this.Btn_Listele.Size = new System.Drawing.Size(193, 32);
			this.Btn_Listele.TabIndex = 5;
			this.Btn_Listele.Text = "Listele";
			this.Btn_Listele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Btn_Listele.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Listele.UseVisualStyleBackColor = true;
			this.Btn_Listele.Click += new System.EventHandler(this.Btn_Listele_Click);
			// 
			// Dt_BitTarih
			// 
			this.Dt_BitTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Dt_BitTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Dt_BitTarih.Location = new System.Drawing.Point(71, 214);
			this.Dt_BitTarih.Name = "Dt_BitTarih";
			this.Dt_BitTarih.Size = new System.Drawing.Size(193, 21);
			this.Dt_BitTarih.TabIndex = 4;
			// 
			// Dt_BasTarih
			// 
			this.Dt_BasTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Dt_BasTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Dt_BasTarih.Location = new System.Drawing.Point(71, 188);
			this.Dt_BasTarih.Name = "Dt_BasTarih";
			this.Dt_BasTarih.Size = new System.Drawing.Size(193, 21);
			this.Dt_BasTarih.TabIndex = 3;
			// 
			// Cmb_Gorevli
			// 
			this.Cmb_Gorevli.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Cmb_Gorevli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_Gorevli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Cmb_Gorevli.FormattingEnabled = true;
			this.Cmb_Gorevli.Location = new System.Drawing.Point(71, 122);
			this.Cmb_Gorevli.Name = "Cmb_Gorevli";
			this.Cmb_Gorevli.Size = new System.Drawing.Size(193, 23);
			this.Cmb_Gorevli.TabIndex = 2;
			// 
			// Rdb_SeciliGörevli
			// 
			this.Rdb_SeciliGörevli.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Rdb_SeciliGörevli.AutoSize = true;
			this.Rdb_SeciliGörevli.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Rdb_SeciliGörevli.ForeColor = System.Drawing.Color.Brown;
			this.Rdb_SeciliGörevli.Location = new System.Drawing.Point(71, 96);
			this.Rdb_SeciliGörevli.Name = "Rdb_SeciliGörevli";
			this.Rdb_SeciliGörevli.Size = new System.Drawing.Size(97, 20);
			this.Rdb_SeciliGörevli.TabIndex = 1;
			this.Rdb_SeciliGörevli.Text = "Seçili Şoför";
			this.Rdb_SeciliGörevli.UseVisualStyleBackColor = true;
			// 
			// Rdb_TumGorevli
			// 
			this.Rdb_TumGorevli.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Rdb_TumGorevli.AutoSize = true;
			this.Rdb_TumGorevli.Checked = true;
			this.Rdb_TumGorevli.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Rdb_TumGorevli.ForeColor = System.Drawing.Color.Brown;
			this.Rdb_TumGorevli.Location = new System.Drawing.Point(71, 70);
			this.Rdb_TumGorevli.Name = "Rdb_TumGorevli";
			this.Rdb_TumGorevli.Size = new System.Drawing.Size(108, 20);
			this.Rdb_TumGorevli.TabIndex = 0;
			this.Rdb_TumGorevli.TabStop = true;
			this.Rdb_TumGorevli.Text = "Tüm Şoförler";
			this.Rdb_TumGorevli.UseVisualStyleBackColor = true;
			// 
			// SoforRprFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(140)), ((System.Byte)(170)), ((System.Byte)(191)));
			this.ClientSize = new System.Drawing.Size(331, 327);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SoforRprFrm";
			this.Text = "SoforRprFrm";
			this.VisibleChanged += new System.EventHandler(this.SoforRprFrm_VisibleChanged);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		AnaFrm Ana_Frm=null;
		
		/// <summary>
		/// Clears the items first so repeated visibility changes do not pile up names, then adds
		/// one entry per Liste_Sofor element after calling Liste_Doldur(3). The combo holds plain
		/// names, and the selected text is later bound to the GUVENLIK filter.
		/// </summary>
		void Combo_Doldur()
		{
			Cmb_Gorevli.Items.Clear();

			KayitListe.Liste_Doldur(3);
		
			for (int i=0;i<KayitListe.Liste_Sofor.Count;i++)
			{
				Cmb_Gorevli.Items.Add(KayitListe.Liste_Sofor[i].Isim);
			}

		}

		private void Btn_Listele_Click(object sender, System.EventArgs e)
		{
			// These three hold columns 2, 3 and 1 of the last row added, so the read loop can skip
			// an immediate repeat.
			string guvenlik="";
			string nokta="";
			DateTime girisSaati=DateTime.Now;

			// The shared list is emptied first, so the preview shows only this query's rows.
			KayitListe.Liste_BasitRapor.Clear();
			string komut="";
			ClsBasitRaporListe yeni;
			IDbDataParameter prm;
			if(VT.BaglantiTipi)
			{
				VT.AccessCmd.Parameters.Clear();
				// The pickers' time of day is dropped by the fixed format. Start 5 May and end 7
				// May give 5 May 00:00:00 to 7 May 23:59:59, the whole days from the 5th to the
				// 7th and nothing of the days around them.
				if(Rdb_TumGorevli.Checked)
					komut="SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #"+Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00")+"# AND #"+Dt_BitTarih.Value.ToString("yyyy-MM-dd 23:59:59")+"# AND TIP=3 ORDER BY ZAMAN";
				else
				{
					// The combo text is bound to the placeholder rather than concatenated into the
					// SQL.
					komut="SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #"+Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00")+"# AND #"+Dt_BitTarih.Value.ToString("yyyy-MM-dd 23:59:59")+"# and GUVENLIK=? AND TIP=3 ORDER BY ZAMAN";
					prm=VT.AccessCmd.CreateParameter();
					prm.ParameterName="@guvenlik";
					prm.Value=Cmb_Gorevli.Text;
					VT.AccessCmd.Parameters.Add(prm);
				}
				
				// The connection is opened outside the try, and the finally closes it and clears
				// parameters, so the next query starts with no leftover parameter.
				VT.AccessBaglanti.Open();
				try
				{
					VT.AccessCmd.CommandText=komut;
					VT.AccessDr=VT.AccessCmd.ExecuteReader();
					while(VT.AccessDr.Read())
					{
						// A row is skipped only when it equals the previously kept row on columns
						// 2, 3 and 1. For example, rows A, A, B keep A and B, but rows A, B, A
						// keep all three.
						if(!(VT.AccessDr.GetValue(2).ToString()==guvenlik && VT.AccessDr.GetValue(3).ToString()==nokta && VT.AccessDr.GetDateTime(1)==girisSaati))
						{
							yeni=new ClsBasitRaporListe(VT.AccessDr.GetValue(2).ToString(),VT.AccessDr.GetValue(3).ToString(),VT.AccessDr.GetDateTime(1),VT.AccessDr.GetValue(4).ToString(),VT.AccessDr.GetValue(5).ToString());
							KayitListe.Liste_BasitRapor.Add(yeni);
							guvenlik=VT.AccessDr.GetValue(2).ToString();nokta=VT.AccessDr.GetValue(3).ToString();girisSaati=VT.AccessDr.GetDateTime(1);
						}
					}
				}
				finally
				{
					VT.AccessBaglanti.Close();
					VT.AccessCmd.Parameters.Clear();
				}
			}
			else
			{
				// The SQL branch mirrors the Access one, but it quotes dates with apostrophes and
				// uses the named @guvenlik placeholder.
				VT.SQLCmd.Parameters.Clear();
				if(Rdb_TumGorevli.Checked)
					komut="SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '"+Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00")+"' AND '"+Dt_BitTarih.Value.ToString("yyyy-MM-dd 23:59:59")+"' AND TIP=3 ORDER BY ZAMAN";
				else
				{
					komut="SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '"+Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00")+"' AND '"+Dt_BitTarih.Value.ToString("yyyy-MM-dd 23:59:59")+"' and GUVENLIK=@guvenlik AND TIP=3 ORDER BY ZAMAN";
					prm=VT.SQLCmd.CreateParameter();
					prm.ParameterName="@guvenlik";
					prm.Value=Cmb_Gorevli.Text;
					VT.SQLCmd.Parameters.Add(prm);
				}
				
				VT.SQLBaglanti.Open();
				try
				{
					VT.SQLCmd.CommandText=komut;
					VT.SQLDr=VT.SQLCmd.ExecuteReader();
					while(VT.SQLDr.Read())
					{
						if(!(VT.SQLDr.GetValue(2).ToString()==guvenlik && VT.SQLDr.GetValue(3).ToString()==nokta && VT.SQLDr.GetDateTime(1)==girisSaati))
						{
							yeni=new ClsBasitRaporListe(VT.SQLDr.GetValue(2).ToString(),VT.SQLDr.GetValue(3).ToString(),VT.SQLDr.GetDateTime(1),VT.SQLDr.GetValue(4).ToString(),VT.SQLDr.GetValue(5).ToString());
							KayitListe.Liste_BasitRapor.Add(yeni);
							guvenlik=VT.SQLDr.GetValue(2).ToString();nokta=VT.SQLDr.GetValue(3).ToString();girisSaati=VT.SQLDr.GetDateTime(1);
						}
					}
				}
				finally
				{
					VT.SQLBaglanti.Close();
					VT.SQLCmd.Parameters.Clear();
				}
			}
			// The preview opens even when no rows matched and the list is empty.
			Ana_Frm.Onizleme_Ac(6);
		}

		/// <summary>
		/// This fires on hiding as well as showing, so the combo is reloaded both times.
		/// </summary>
		private void SoforRprFrm_VisibleChanged(object sender, System.EventArgs e)
		{
			Combo_Doldur();
		}
	}
}
