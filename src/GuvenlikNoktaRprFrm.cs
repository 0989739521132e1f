/*
 * Builds a borderless report form where the user picks either all points or one point from a
 * combo, a start and end date, and start and end times. On Listele it reads the TIP=2 rows of
 * KAYITLAR in that span into KayitListe.Liste_BasitRapor and asks the owning AnaFrm to open
 * preview 5. VT.BaglantiTipi chooses between the Access* and SQL* members of VT, which hold a
 * shared connection, command and reader, so the same query runs in two date-literal syntaxes. The
 * combo is refilled from KayitListe.Liste_Nokta whenever the form's visibility changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace EVMETO
{
    public class GuvenlikNoktaRprFrm : Form
    {
        private Panel Pnl_Merkez;
        private Label label1;
        private Button Btn_Listele;
        private DateTimePicker Dt_BitTarih;
        private DateTimePicker Dt_BasTarih;
        private Panel panel5;
        private Label Lbl_Baslik;
        private RadioButton Rdb_SeciliNokta;
        private RadioButton Rdb_TumNokta;
        private ComboBox Cmb_Nokta;
        private MaskedTextBox Dt_BitSaat;
        private MaskedTextBox Dt_BasSaat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rdb_TumNokta starts checked, so the all-points query is the default. The time boxes use
        /// a mask with a literal colon and start at 00:00 and 23:59, so the default span covers
        /// whole days.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GuvenlikNoktaRprFrm));
            this.Pnl_Merkez = new Panel();
            this.Dt_BitSaat = new MaskedTextBox();
            this.Dt_BasSaat = new MaskedTextBox();
            this.Rdb_SeciliNokta = new RadioButton();
            this.Rdb_TumNokta = new RadioButton();
            this.Cmb_Nokta = new ComboBox();
            this.panel5 = new Panel();
            this.Lbl_Baslik = new Label();
            this.label1 = new Label();
            this.Btn_Listele = new Button();
            this.Dt_BitTarih = new DateTimePicker();
            this.Dt_BasTarih = new DateTimePicker();
            this.Pnl_Merkez.SuspendLayout();
            this.panel5.SuspendLayout();
            base.SuspendLayout();
            this.Pnl_Merkez.BackColor = Color.FromArgb(154, 192, 201);
            this.Pnl_Merkez.Controls.Add(this.Dt_BitSaat);
            this.Pnl_Merkez.Controls.Add(this.Dt_BasSaat);
            this.Pnl_Merkez.Controls.Add(this.Rdb_SeciliNokta);
            this.Pnl_Merkez.Controls.Add(this.Rdb_TumNokta);
            this.Pnl_Merkez.Controls.Add(this.Cmb_Nokta);
            this.Pnl_Merkez.Controls.Add(this.panel5);
            this.Pnl_Merkez.Controls.Add(this.label1);
            this.Pnl_Merkez.Controls.Add(this.Btn_Listele);
            this.Pnl_Merkez.Controls.Add(this.Dt_BitTarih);
            this.Pnl_Merkez.Controls.Add(this.Dt_BasTarih);
            this.Pnl_Merkez.Dock = DockStyle.Fill;
            this.Pnl_Merkez.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.Pnl_Merkez.Location = new Point(0, 0);
            this.Pnl_Merkez.Name = "Pnl_Merkez";
            this.Pnl_Merkez.Size = new Size(331, 327);
            this.Pnl_Merkez.TabIndex = 19;
            this.Rdb_SeciliNokta.Anchor = AnchorStyles.None;
            this.Rdb_SeciliNokta.AutoSize = true;
            this.Rdb_SeciliNokta.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.Rdb_SeciliNokta.ForeColor = Color.Brown;
            this.Rdb_SeciliNokta.Location = new Point(0x29, 90);
            this.Rdb_SeciliNokta.Name = "Rdb_SeciliNokta";
            this.Rdb_SeciliNokta.Size = new Size(166, 20);
            this.Rdb_SeciliNokta.TabIndex = 1;
            this.Rdb_SeciliNokta.Text = "Seçili Güvenlik Noktası";
            this.Rdb_SeciliNokta.UseVisualStyleBackColor = true;
            this.Rdb_TumNokta.Anchor = AnchorStyles.None;
            this.Rdb_TumNokta.AutoSize = true;
            this.Rdb_TumNokta.Checked = true;
            this.Rdb_TumNokta.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.Rdb_TumNokta.ForeColor = Color.Brown;
            this.Rdb_TumNokta.Location = new Point(0x29, 0x40);
            this.Rdb_TumNokta.Name = "Rdb_TumNokta";
            this.Rdb_TumNokta.Size = new Size(170, 20);
            this.Rdb_TumNokta.TabIndex = 0;
            this.Rdb_TumNokta.TabStop = true;
            this.Rdb_TumNokta.Text = "Tüm Güvenlik Noktaları";
            this.Rdb_TumNokta.UseVisualStyleBackColor = true;
            this.Cmb_Nokta.Anchor = AnchorStyles.None;
            this.Cmb_Nokta.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cmb_Nokta.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.Cmb_Nokta.FormattingEnabled = true;
            this.Cmb_Nokta.Location = new Point(0x29, 0x7b);
            this.Cmb_Nokta.Name = "Cmb_Nokta";
            this.Cmb_Nokta.Size = new Size(0xf4, 0x17);
            this.Cmb_Nokta.TabIndex = 2;
            this.panel5.BackColor = Color.FromArgb(0x86, 0xb3, 0xea);
            this.panel5.Controls.Add(this.Lbl_Baslik);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x14b, 0x26);
            this.panel5.TabIndex = 0x16;
            this.Lbl_Baslik.Dock = DockStyle.Fill;
            this.Lbl_Baslik.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.Lbl_Baslik.ForeColor = Color.White;
            this.Lbl_Baslik.Location = new Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new Size(0x14b, 0x26);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Güvenlik Noktası Raporu";
            this.Lbl_Baslik.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.label1.ForeColor = Color.Brown;
            this.label1.Location = new Point(0x26, 0xa1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x5f, 0x10);
            this.label1.TabIndex = 20;
            this.label1.Text = "Tarihler Arası";
            this.Btn_Listele.Anchor = AnchorStyles.None;
            this.Btn_Listele.BackgroundImageLayout = ImageLayout.Center;
            this.Btn_Listele.Cursor = Cursors.Hand;
            this.Btn_Listele.FlatStyle = FlatStyle.Flat;
            this.Btn_Listele.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            this.Btn_Listele.ForeColor = Color.Brown;
            this.Btn_Listele.Image = (Image)resources.GetObject("Btn_Listele.Image");
            this.Btn_Listele.Location = new Point(0x29, 0xfe);
            this.Btn_Listele.Name = "Btn_Listele";
            this.Btn_Listele.Size = new Size(0xf4, 0x20);
            this.Btn_Listele.TabIndex = 5;
            this.Btn_Listele.Text = "Listele";
            this.Btn_Listele.TextAlign = ContentAlignment.MiddleRight;
            this.Btn_Listele.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Listele.UseVisualStyleBackColor = true;
            this.Btn_Listele.Click += new EventHandler(this.Btn_Listele_Click);
            this.Dt_BitTarih.Anchor = AnchorStyles.None;
            this.Dt_BitTarih.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.Dt_BitTarih.Location = new Point(0x29, 0xd4);
            this.Dt_BitTarih.Name = "Dt_BitTarih";
            this.Dt_BitTarih.Size = new Size(0xb0, 0x15);
            this.Dt_BitTarih.TabIndex = 4;
            this.Dt_BasTarih.Anchor = AnchorStyles.None;
            this.Dt_BasTarih.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.Dt_BasTarih.Location = new Point(0x29, 0xba);
            this.Dt_BasTarih.Name = "Dt_BasTarih";
            this.Dt_BasTarih.Size = new Size(0xb0, 0x15);
            this.Dt_BasTarih.TabIndex = 3;
            this.Dt_BitSaat.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.Dt_BitSaat.Location = new Point(0xdb, 0xd4);
            this.Dt_BitSaat.Mask = "00:00";
            this.Dt_BitSaat.Name = "Dt_BitSaat";
            this.Dt_BitSaat.Size = new Size(0x42, 0x15);
            this.Dt_BitSaat.TabIndex = 0x19;
            this.Dt_BitSaat.Text = "2359";
            this.Dt_BitSaat.TextAlign = HorizontalAlignment.Center;
            this.Dt_BitSaat.ValidatingType = typeof(DateTime);
            this.Dt_BasSaat.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.Dt_BasSaat.Location = new Point(0xdb, 0xba);
            this.Dt_BasSaat.Mask = "90:00";
            this.Dt_BasSaat.Name = "Dt_BasSaat";
            this.Dt_BasSaat.Size = new Size(0x42, 0x15);
            this.Dt_BasSaat.TabIndex = 0x18;
            this.Dt_BasSaat.Text = "0000";
            this.Dt_BasSaat.TextAlign = HorizontalAlignment.Center;
            this.Dt_BasSaat.ValidatingType = typeof(DateTime);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(140, 170, 191);
            base.ClientSize = new Size(331, 327);
            base.Controls.Add(this.Pnl_Merkez);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "GuvenlikNoktaRprFrm";
            this.Text = "GuvenlikNoktaRprFrm";
            base.VisibleChanged += new EventHandler(this.GuvenlikNoktaRprFrm_VisibleChanged);
            this.Pnl_Merkez.ResumeLayout(false);
            this.Pnl_Merkez.PerformLayout();
            this.panel5.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private IContainer components = null;
        /// <summary>
        /// Used only at the end of Btn_Listele_Click to open the preview, so it must be set before
        /// a report is listed.
        /// </summary>
        private AnaFrm Ana_Frm = null;

        public GuvenlikNoktaRprFrm(AnaFrm _AnaFrm)
        {
            this.InitializeComponent();
            this.Ana_Frm = _AnaFrm;
        }

        /// <summary>
        /// Items are cleared first so repeated calls do not duplicate entries; after
        /// KayitListe.Liste_Doldur(2) runs, each Nokta of KayitListe.Liste_Nokta is added in list
        /// order.
        /// </summary>
        private void Combo_Doldur()
        {
            this.Cmb_Nokta.Items.Clear();
            KayitListe.Liste_Doldur(2);
            for (int i = 0; i < KayitListe.Liste_Nokta.Count; i++)
            {
                this.Cmb_Nokta.Items.Add(KayitListe.Liste_Nokta[i].Nokta);
            }
        }

        private void Btn_Listele_Click(object sender, EventArgs e)
        {
            // These hold the last added row's values; a row is added only when at least one of the
            // three differs, so consecutive duplicate rows collapse to one.
            string oncekiGuvenlik = "";
            string oncekiNokta = "";
            DateTime oncekiZaman = DateTime.Now;
            try
            {
                // Parsing the masked text checks the time, e.g. "25:00" or an unfilled mask
                // throws, and the method returns before the report list is touched.
                Convert.ToDateTime(this.Dt_BasSaat.Text);
                Convert.ToDateTime(this.Dt_BitSaat.Text);
            }
            catch
            {
                MessageBox.Show("Saat Formatı Uygun Değil", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.ActiveControl = this.Dt_BasSaat;
                return;
            }
            // Cleared only after the times pass the check, so a rejected time leaves the previous
            // report in place.
            KayitListe.Liste_BasitRapor.Clear();
            // The mask keeps its colon in Text, so "08:30" splits into "08" and "30", which become
            // the 8 hours and 30 minutes added below.
            string[] basSaat = this.Dt_BasSaat.Text.Split(':');
            string[] bitSaat = this.Dt_BitSaat.Text.Split(':');
            string sorgu = "";
            if (VT.BaglantiTipi)
            {
                // Both pickers are reset to midnight, which also changes what they display, so
                // adding the typed hours and minutes yields the exact chosen moment.
                this.Dt_BasTarih.Value = Convert.ToDateTime(this.Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
                this.Dt_BitTarih.Value = Convert.ToDateTime(this.Dt_BitTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
                VT.AccessCmd.Parameters.Clear();
                if (this.Rdb_TumNokta.Checked)
                {
                    // With start 08:30 and end 17:45 the bounds end in "08:30:00" and "17:45:59",
                    // so the whole end minute is included; # delimits the date literals in this
                    // branch.
                    sorgu = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #" + this.Dt_BasTarih.Value.AddHours(Convert.ToInt16(basSaat[0])).AddMinutes(Convert.ToInt16(basSaat[1])).ToString("yyyy-MM-dd HH:mm:00") + "# AND #" + this.Dt_BitTarih.Value.AddHours(Convert.ToInt16(bitSaat[0])).AddMinutes(Convert.ToInt16(bitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + "# AND TIP=2 ORDER BY ZAMAN";
                }
                else
                {
                    sorgu = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #" + this.Dt_BasTarih.Value.AddHours(Convert.ToInt16(basSaat[0])).AddMinutes(Convert.ToInt16(basSaat[1])).ToString("yyyy-MM-dd HH:mm:00") + "# AND #" + this.Dt_BitTarih.Value.AddHours(Convert.ToInt16(bitSaat[0])).AddMinutes(Convert.ToInt16(bitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + "# and NOKTA=? AND TIP=2 ORDER BY ZAMAN";
                    // The query has a positional ? placeholder, which this single parameter fills.
                    VT.AccessCmd.Parameters.AddWithValue("@NOKTA", this.Cmb_Nokta.Text);
                }
                // Connection, command and reader are shared members of VT; the connection is
                // closed after reading, also when reading fails.
                VT.AccessBaglanti.Open();
                try
                {
                    VT.AccessCmd.CommandText = sorgu;
                    VT.AccessDr = VT.AccessCmd.ExecuteReader();
                    while (VT.AccessDr.Read())
                    {
                        // Column 1 is the time and columns 2 and 3 are compared as text; rows
                        // (A,N1,10:00), (A,N1,10:00), (A,N1,10:05) add only the first and third.
                        // Since rows come ordered by ZAMAN, only adjacent duplicates are dropped.
                        if (((VT.AccessDr.GetValue(2).ToString() != oncekiGuvenlik) || (VT.AccessDr.GetValue(3).ToString() != oncekiNokta)) || (VT.AccessDr.GetDateTime(1) != oncekiZaman))
                        {
                            ClsBasitRaporListe item = new ClsBasitRaporListe(VT.AccessDr.GetValue(2).ToString(), VT.AccessDr.GetValue(3).ToString(), VT.AccessDr.GetDateTime(1), VT.AccessDr.GetValue(4).ToString(), VT.AccessDr.GetValue(5).ToString());
                            KayitListe.Liste_BasitRapor.Add(item);
                            oncekiGuvenlik = VT.AccessDr.GetValue(2).ToString();
                            oncekiNokta = VT.AccessDr.GetValue(3).ToString();
                            oncekiZaman = VT.AccessDr.GetDateTime(1);
                        }
                    }
                }
                finally
                {
                    VT.AccessBaglanti.Close();
                    // Clearing the parameters keeps @NOKTA from leaking into the next query run on
                    // the shared command.
                    VT.AccessCmd.Parameters.Clear();
                }
            }
            else
            {
                this.Dt_BasTarih.Value = Convert.ToDateTime(this.Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
                this.Dt_BitTarih.Value = Convert.ToDateTime(this.Dt_BitTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
                VT.SQLCmd.Parameters.Clear();
                if (this.Rdb_TumNokta.Checked)
                {
                    // Same query as the other branch, but the date bounds are quoted strings
                    // instead of #-delimited literals.
                    sorgu = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '" + this.Dt_BasTarih.Value.AddHours(Convert.ToInt16(basSaat[0])).AddMinutes(Convert.ToInt16(basSaat[1])).ToString("yyyy-MM-dd HH:mm:00") + "' AND '" + this.Dt_BitTarih.Value.AddHours(Convert.ToInt16(bitSaat[0])).AddMinutes(Convert.ToInt16(bitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + "' AND TIP=2 ORDER BY ZAMAN";
                }
                else
                {
                    // This branch uses the named @NOKTA placeholder.
                    sorgu = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '" + this.Dt_BasTarih.Value.AddHours(Convert.ToInt16(basSaat[0])).AddMinutes(Convert.ToInt16(basSaat[1])).ToString("yyyy-MM-dd HH:mm:00") + "' AND '" + this.Dt_BitTarih.Value.AddHours(Convert.ToInt16(bitSaat[0])).AddMinutes(Convert.ToInt16(bitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + "' and NOKTA=@NOKTA AND TIP=2 ORDER BY ZAMAN";
                    VT.SQLCmd.Parameters.AddWithValue("@NOKTA", this.Cmb_Nokta.Text);
                }
                VT.SQLBaglanti.Open();
                try
                {
                    VT.SQLCmd.CommandText = sorgu;
                    VT.SQLDr = VT.SQLCmd.ExecuteReader();
                    while (VT.SQLDr.Read())
                    {
                        if (((VT.SQLDr.GetValue(2).ToString() != oncekiGuvenlik) || (VT.SQLDr.GetValue(3).ToString() != oncekiNokta)) || (VT.SQLDr.GetDateTime(1) != oncekiZaman))
                        {
                            ClsBasitRaporListe item = new ClsBasitRaporListe(VT.SQLDr.GetValue(2).ToString(), VT.SQLDr.GetValue(3).ToString(), VT.SQLDr.GetDateTime(1), VT.SQLDr.GetValue(4).ToString(), VT.SQLDr.GetValue(5).ToString());
                            KayitListe.Liste_BasitRapor.Add(item);
                            oncekiGuvenlik = VT.SQLDr.GetValue(2).ToString();
                            oncekiNokta = VT.SQLDr.GetValue(3).ToString();
                            oncekiZaman = VT.SQLDr.GetDateTime(1);
                        }
                    }
                }
                finally
                {
                    VT.SQLBaglanti.Close();
                    VT.SQLCmd.Parameters.Clear();
                }
            }
            // Reached only if the query does not throw; it runs even when no rows were added.
            this.Ana_Frm.Onizleme_Ac(5);
        }

        /// <summary>
        /// Fires on both show and hide, so the combo is rebuilt each time and any earlier selection
        /// is lost.
        /// </summary>
        private void GuvenlikNoktaRprFrm_VisibleChanged(object sender, EventArgs e)
        {
            this.Combo_Doldur();
        }
    }
}
