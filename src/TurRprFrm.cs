/*
 * Builds the tour report. Combo_Doldur lists the tours each time the form is shown or hidden. A
 * Listele click walks every day of the range, every hour of the chosen tour and every point of
 * that tour, and asks Okuma_Bul whether a checkpoint record falls in the window around that hour.
 * Each check adds one row to the shared KayitListe.Liste_TurRapor list, which is cleared first and
 * then handed on through Ana_Frm.Onizleme_Ac. Okuma_Bul reaches the database through the shared VT
 * objects and picks the Access or the SQL path by VT.BaglantiTipi.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// "Tur Raporu": for each day of the range, each hour of the chosen tour and each of its
    /// points, tells whether the point was read within the tour's tolerances.
    /// </summary>
    public class TurRprFrm : System.Windows.Forms.Form
    {
        private AnaFrm Ana_Frm = null;

        private System.Windows.Forms.Panel Pnl_Merkez;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Btn_Listele;
        private System.Windows.Forms.DateTimePicker Dt_BitTarih;
        private System.Windows.Forms.DateTimePicker Dt_BasTarih;
        private System.Windows.Forms.ComboBox Cmb_Tur;
        private System.ComponentModel.IContainer components = null;

        public TurRprFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
        }

        private void Combo_Doldur()
        {
            // Items are added in Liste_Tur order and the combo is a DropDownList, so
            // Btn_Listele_Click can use SelectedIndex as an index into Liste_Tur; this holds only
            // while that list keeps the order it had here.
            Cmb_Tur.Items.Clear();
            KayitListe.Liste_Doldur(6);
            for (int i = 0; i < KayitListe.Liste_Tur.Count; i++)
                Cmb_Tur.Items.Add(KayitListe.Liste_Tur[i].TurAdi);
        }

        /// <summary>
        /// Finds the first checkpoint record (TIP 2) of the point between the two times. Returns
        /// false when there is none.
        /// </summary>
        private bool Okuma_Bul(string Nokta, DateTime Bas, DateTime Bit, out DateTime Zaman, out string Guvenlik)
        {
            bool Bulundu = false;
            Zaman = DateTime.MinValue;
            Guvenlik = "";
            if (VT.BaglantiTipi)
            {
                // The shared connection is opened and closed on every call, once per day, hour and
                // point of a report; the finally block closes it even when the query throws.
                VT.AccessBaglanti.Open();
                try
                {
                    // The ? placeholders take the parameters in the order they are added, so
                    // NOKTA, BAS and BIT must stay in this order; BETWEEN includes both ends, and
                    // ORDER BY ZAMAN makes the first row the earliest read in the window.
                    VT.AccessCmd.CommandText = "SELECT ZAMAN, GUVENLIK FROM KAYITLAR WHERE TIP=2 AND NOKTA=? AND ZAMAN BETWEEN ? AND ? ORDER BY ZAMAN";
                    VT.AccessCmd.Parameters.Clear();
                    VT.AccessCmd.Parameters.AddWithValue("@NOKTA", Nokta);
                    VT.AccessCmd.Parameters.AddWithValue("@BAS", Bas);
                    VT.AccessCmd.Parameters.AddWithValue("@BIT", Bit);
                    VT.AccessDr = VT.AccessCmd.ExecuteReader();
                    if (VT.AccessDr.Read())
                    {
                        Bulundu = true;
                        Zaman = VT.AccessDr.GetDateTime(0);
                        // A DBNull GUVENLIK turns into an empty string through ToString.
                        Guvenlik = VT.AccessDr.GetValue(1).ToString();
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
                VT.SQLBaglanti.Open();
                try
                {
                    // Here the parameters bind by name, so their order does not matter.
                    VT.SQLCmd.CommandText = "SELECT ZAMAN, GUVENLIK FROM KAYITLAR WHERE TIP=2 AND NOKTA=@NOKTA AND ZAMAN BETWEEN @BAS AND @BIT ORDER BY ZAMAN";
                    VT.SQLCmd.Parameters.Clear();
                    VT.SQLCmd.Parameters.AddWithValue("@NOKTA", Nokta);
                    VT.SQLCmd.Parameters.AddWithValue("@BAS", Bas);
                    VT.SQLCmd.Parameters.AddWithValue("@BIT", Bit);
                    VT.SQLDr = VT.SQLCmd.ExecuteReader();
                    if (VT.SQLDr.Read())
                    {
                        Bulundu = true;
                        Zaman = VT.SQLDr.GetDateTime(0);
                        Guvenlik = VT.SQLDr.GetValue(1).ToString();
                    }
                }
                finally
                {
                    VT.SQLBaglanti.Close();
                    VT.SQLCmd.Parameters.Clear();
                }
            }
            return Bulundu;
        }

        private void Btn_Listele_Click(object sender, EventArgs e)
        {
            if (Cmb_Tur.SelectedIndex == -1)
            {
                MessageBox.Show("Lütfen Tur Seçiniz");
                return;
            }

            KayitListe.Liste_Doldur(2);
            KayitListe.Liste_Doldur(7);
            KayitListe.Liste_Doldur(8);

            ClsTur Tur = KayitListe.Liste_Tur[Cmb_Tur.SelectedIndex];
            // The tolerances are "HH:mm" texts, checked with Convert.ToDateTime when the tour is
            // saved, so they are read back the same way.
            TimeSpan Erken = Convert.ToDateTime(Tur.ErkenTolerans).TimeOfDay;
            TimeSpan Gec = Convert.ToDateTime(Tur.GecTolerans).TimeOfDay;

            KayitListe.Liste_TurRapor.Clear();
            // Only the date parts are compared, so the end date is included; a start after the end
            // adds no rows, but the cleared list is still handed to the preview.
            for (DateTime Gun = Dt_BasTarih.Value.Date; Gun <= Dt_BitTarih.Value.Date; Gun = Gun.AddDays(1))
            {
                for (int s = 0; s < KayitListe.Liste_TurSaat.Count; s++)
                {
                    if (KayitListe.Liste_TurSaat[s].TurID != Tur.ID) continue;
                    // Only the time of day of the hour text is kept, added to the day at midnight,
                    // so "08:00" gives 08:00 on that day.
                    DateTime Saat = Gun + Convert.ToDateTime(KayitListe.Liste_TurSaat[s].Saat).TimeOfDay;

                    for (int n = 0; n < KayitListe.Liste_TurNokta.Count; n++)
                    {
                        if (KayitListe.Liste_TurNokta[n].TurID != Tur.ID) continue;
                        // TURNOKTA keeps the ID column of NOKTA; the records keep the point's name.
                        string Nokta = "";
                        // There is no break, so the last matching point wins; when none matches,
                        // Nokta stays empty and the query looks for an empty point name.
                        for (int k = 0; k < KayitListe.Liste_Nokta.Count; k++)
                            if (KayitListe.Liste_Nokta[k].ID == KayitListe.Liste_TurNokta[n].NoktaID)
                                Nokta = KayitListe.Liste_Nokta[k].Nokta;

                        DateTime Zaman;
                        string Guvenlik;
                        // With hour 08:00, Erken 00:15 and Gec 00:30 the window is 07:45 to 08:30,
                        // both ends included, so a read at 08:30 counts and one at 08:31 does not.
                        if (Okuma_Bul(Nokta, Saat - Erken, Saat + Gec, out Zaman, out Guvenlik))
                            KayitListe.Liste_TurRapor.Add(new ClsTurRaporListe(Tur.TurAdi, Nokta, Saat.ToString("dd.MM.yyyy HH:mm"), Zaman.ToString("dd.MM.yyyy HH:mm"), Guvenlik, "Zamanında Okundu"));
                        else
                            KayitListe.Liste_TurRapor.Add(new ClsTurRaporListe(Tur.TurAdi, Nokta, Saat.ToString("dd.MM.yyyy HH:mm"), "", "", "Okunmadı"));
                    }
                }
            }
            // The rows reach Ana_Frm only through the shared Liste_TurRapor list, not as an
            // argument.
            Ana_Frm.Onizleme_Ac(12);
        }

        private void TurRprFrm_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both showing and hiding, and Items.Clear drops the
            // selection, so a tour must be picked again each time the form is shown.
            Combo_Doldur();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TurRprFrm));
            this.Pnl_Merkez = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Listele = new System.Windows.Forms.Button();
            this.Dt_BitTarih = new System.Windows.Forms.DateTimePicker();
            this.Dt_BasTarih = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.Cmb_Tur = new System.Windows.Forms.ComboBox();
            this.Pnl_Merkez.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_Merkez
            // 
            this.Pnl_Merkez.BackColor = System.Drawing.Color.FromArgb(154, 192, 201);
            this.Pnl_Merkez.Controls.Add(this.Cmb_Tur);
            this.Pnl_Merkez.Controls.Add(this.label2);
            this.Pnl_Merkez.Controls.Add(this.panel5);
            this.Pnl_Merkez.Controls.Add(this.label1);
            this.Pnl_Merkez.Controls.Add(this.Btn_Listele);
            this.Pnl_Merkez.Controls.Add(this.Dt_BitTarih);
            this.Pnl_Merkez.Controls.Add(this.Dt_BasTarih);
            this.Pnl_Merkez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Merkez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_Merkez.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Merkez.Name = "Pnl_Merkez";
            this.Pnl_Merkez.Size = new System.Drawing.Size(334, 290);
            this.Pnl_Merkez.TabIndex = 16;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(134, 179, 234);
            this.panel5.Controls.Add(this.Lbl_Baslik);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(334, 38);
            this.panel5.TabIndex = 21;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(334, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Tur Raporu";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(71, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Tarihler Arası";
            // 
            // Dt_BasTarih
            // 
            this.Dt_BasTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BasTarih.Location = new System.Drawing.Point(74, 155);
            this.Dt_BasTarih.Name = "Dt_BasTarih";
            this.Dt_BasTarih.Size = new System.Drawing.Size(193, 21);
            this.Dt_BasTarih.TabIndex = 3;
            // 
            // Dt_BitTarih
            // 
            this.Dt_BitTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BitTarih.Location = new System.Drawing.Point(74, 181);
            this.Dt_BitTarih.Name = "Dt_BitTarih";
            this.Dt_BitTarih.Size = new System.Drawing.Size(193, 21);
            this.Dt_BitTarih.TabIndex = 4;
            // 
            // Btn_Listele
            // 
            this.Btn_Listele.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Listele.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Listele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Listele.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Listele.ForeColor = System.Drawing.Color.Brown;
            this.Btn_Listele.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Listele.Image")));
            this.Btn_Listele.Location = new System.Drawing.Point(74, 223);
            this.Btn_Listele.Name = "Btn_Listele";
            this.Btn_Listele.Size = new System.Drawing.Size(193, 32);
            this.Btn_Listele.TabIndex = 5;
            this.Btn_Listele.Text = "Listele";
            this.Btn_Listele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Listele.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Listele.UseVisualStyleBackColor = true;
            this.Btn_Listele.Click += new System.EventHandler(this.Btn_Listele_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.Brown;
            this.label2.Location = new System.Drawing.Point(71, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "Tur";
            // 
            // Cmb_Tur
            // 
            this.Cmb_Tur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Tur.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Tur.FormattingEnabled = true;
            this.Cmb_Tur.Location = new System.Drawing.Point(74, 82);
            this.Cmb_Tur.Name = "Cmb_Tur";
            this.Cmb_Tur.Size = new System.Drawing.Size(193, 23);
            this.Cmb_Tur.TabIndex = 2;
            // 
            // TurRprFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(140, 170, 191);
            this.ClientSize = new System.Drawing.Size(334, 290);
            this.Controls.Add(this.Pnl_Merkez);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TurRprFrm";
            this.Text = "Tur Raporu";
            this.VisibleChanged += new System.EventHandler(this.TurRprFrm_VisibleChanged);
            this.Pnl_Merkez.ResumeLayout(false);
            this.Pnl_Merkez.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
