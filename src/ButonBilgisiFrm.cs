/*
 * A borderless form with a title bar, one button and a bottom status label. Clicking the button
 * refills several KayitListe lists, checks the port, reads an ID through ComFile and shows the
 * KayitListe match in the label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVMETO
{
    public class ButonBilgisiFrm : System.Windows.Forms.Form
	{
		AnaFrm Ana_Frm = null;
		public ButonBilgisiFrm(AnaFrm _AnaFrm)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Ana_Frm = _AnaFrm;
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private System.ComponentModel.IContainer components = null;
		
		private System.Windows.Forms.Panel Pnl_OtoArama;
		private System.Windows.Forms.Button Btn_Bilgisi;
		private System.Windows.Forms.Panel Pnl_Baslik;
		private System.Windows.Forms.Label Lbl_Baslik;
		public System.Windows.Forms.Label Lbl_Aciklama;
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButonBilgisiFrm));
			this.Pnl_OtoArama = new System.Windows.Forms.Panel();
			this.Lbl_Aciklama = new System.Windows.Forms.Label();
			this.Btn_Bilgisi = new System.Windows.Forms.Button();
			this.Pnl_Baslik = new System.Windows.Forms.Panel();
			this.Lbl_Baslik = new System.Windows.Forms.Label();
			this.Pnl_OtoArama.SuspendLayout();
			this.Pnl_Baslik.SuspendLayout();
			this.SuspendLayout();
			
			this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(154, 192, 201);
			this.Pnl_OtoArama.Controls.Add(this.Lbl_Aciklama);
			this.Pnl_OtoArama.Controls.Add(this.Btn_Bilgisi);
			this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
			this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
			this.Pnl_OtoArama.Name = "Pnl_OtoArama";
			this.Pnl_OtoArama.Size = new System.Drawing.Size(295, 121);
			this.Pnl_OtoArama.TabIndex = 21;
			
			this.Lbl_Aciklama.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Lbl_Aciklama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Lbl_Aciklama.ForeColor = System.Drawing.Color.DimGray;
			this.Lbl_Aciklama.Location = new System.Drawing.Point(0, 104);
			this.Lbl_Aciklama.Name = "Lbl_Aciklama";
			this.Lbl_Aciklama.Size = new System.Drawing.Size(295, 17);
			this.Lbl_Aciklama.TabIndex = 21;
			this.Lbl_Aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.Btn_Bilgisi.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Btn_Bilgisi.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Btn_Bilgisi.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Btn_Bilgisi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Btn_Bilgisi.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Bilgisi.Image")));
			this.Btn_Bilgisi.Location = new System.Drawing.Point(61, 56);
			this.Btn_Bilgisi.Name = "Btn_Bilgisi";
            this.Btn_Bilgisi.Size = new System.Drawing.Size(168, 37);
			this.Btn_Bilgisi.TabIndex = 5;
			this.Btn_Bilgisi.Text = "Buton Bilgisi";
			this.Btn_Bilgisi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Btn_Bilgisi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Bilgisi.UseVisualStyleBackColor = true;
		this.Btn_Bilgisi.Click += new System.EventHandler(this.Btn_Bilgisi_Click);
		
			this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(134, 179, 234);
			this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
			this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
			this.Pnl_Baslik.Name = "Pnl_Baslik";
			this.Pnl_Baslik.Size = new System.Drawing.Size(295, 38);
			this.Pnl_Baslik.TabIndex = 19;
			
			
			this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
			this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
			this.Lbl_Baslik.Name = "Lbl_Baslik";
			this.Lbl_Baslik.Size = new System.Drawing.Size(295, 38);
			this.Lbl_Baslik.TabIndex = 3;
			this.Lbl_Baslik.Text = "Buton Bilgisi";
			this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(140, 170, 191);
			this.ClientSize = new System.Drawing.Size(295, 121);
			this.Controls.Add(this.Pnl_OtoArama);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "ButonBilgisiFrm";
			this.Text = "ButonBilgisiFrm4";
			this.Pnl_OtoArama.ResumeLayout(false);
			this.Pnl_Baslik.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
        /// <summary>
        /// Only the exact reply "Port Açılamadı" counts as failure; any other text from
        /// ComFile.Port_Ac is taken as success.
        /// </summary>
        bool Port_Ac()
		{
			if(ComFile.Port_Ac() == "Port Açılamadı")
			{
				System.Windows.Forms.MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			return true;
		}
		void Btn_Bilgisi_Click(object sender, System.EventArgs e)
		{
			// These refills run before the port check, so they happen even when the port fails.
			KayitListe.Liste_Doldur(1);
			KayitListe.Liste_Doldur(2);
			KayitListe.Liste_Doldur(3);
			KayitListe.Liste_Doldur(4);
			KayitListe.Liste_Doldur(6);
			
			string Gelen;
			
           if (!Port_Ac()) return;
			
			Gelen = ComFile.ID_Tanit();
			if(Gelen == "Okunamadı")
			{
				Lbl_Aciklama.Text = "ID Okunamadı";
				return;
            }
            else
            {
                // The last 8 characters are the lookup key, e.g. "ABC12345678" gives "12345678"; a
                // reply shorter than 8 characters makes Substring throw.
                Lbl_Aciklama.Text = KayitListe.ID_Bul(Gelen.Substring(Gelen.Length - 8, 8));
            }
            
        }
	}
}
