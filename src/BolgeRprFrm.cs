/*
 * Builds a region report from the KAYITLAR table. Each time the form's visibility changes, the
 * region combo box is refilled from KayitListe. The list button first checks that both hour boxes
 * parse as times, then builds a time window from the two date pickers plus the typed hours and
 * minutes. It queries rows with TIP=2 in that window, either for all regions or only for the one
 * chosen in the combo box. Consecutive rows with the same region, point and time are kept once in
 * KayitListe.Liste_BasitRapor before the main form opens its preview. VT.BaglantiTipi chooses
 * between two connection branches that differ only in how dates are delimited and how the region
 * placeholder is written.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    public partial class BolgeRprFrm : Form
    {
        //Referanslar
        AnaFrm Ana_Frm = null;

        public BolgeRprFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            // Stored after InitializeComponent, so Btn_Listele_Click can reach the main form once
            // the form exists.
            Ana_Frm = _AnaFrm;
        }

        private void Combo_Doldur()//Bölge comboboxına kayıtlı olan tüm bölgeleri çekiyor.
        {
            // Clearing first keeps repeated visibility changes from adding the same regions again.
            Cmb_Bolge.Items.Clear();
            // List_Bolge is refreshed before it is copied, and its items are added in list order.
            KayitListe.Bolge_Doldur();
            for (int i = 0; i < KayitListe.List_Bolge.Count; i++)
            {
                Cmb_Bolge.Items.Add(KayitListe.List_Bolge[i]);
            }
        }

        private void Btn_Listele_Click(object sender, EventArgs e)
        {
            // These three values hold the region, point and time of the last row added. A row is
            // skipped when all three match. The first row is always added unless its region and
            // point are empty and its time equals the starting DateTime.Now.
            string BolgeKontrol = "";
            string NoktaKontrol = "";
            DateTime ZamanKontrol = DateTime.Now;

            try 
            { 
                // The conversions serve only as a format check and their results are discarded. If
                // either box fails, focus goes back to the start-hour box.
                Convert.ToDateTime(Dt_BasSaat.Text); 
                Convert.ToDateTime(Dt_BitSaat.Text); 
            }
            catch
            {
                MessageBox.Show("Saat Formatı Uygun Değil", "Dikkat", MessageBoxButtons.OK,MessageBoxIcon.Error);
                this.ActiveControl = Dt_BasSaat;
                return;
            }
            // The old report list is cleared only after the hours pass the check, so an invalid
            // hour leaves the previous data in place.
            KayitListe.Liste_BasitRapor.Clear();
            string YeniBasSaat = Dt_BasSaat.Text;
            // For example, "08:30" splits into "08" and "30", which are later added as 8 hours and
            // 30 minutes.
            string[] ParcalaBasSaat = YeniBasSaat.Split(':');
            string YeniBitSaat = Dt_BitSaat.Text;
            string[] ParcalaBitSaat = YeniBitSaat.Split(':');

            string SQL;
            ClsBasitRaporListe _BasitRapor;
            if (VT.BaglantiTipi)
            {
                // Both pickers are reset to midnight of their chosen day, and this is written back
                // into the controls. Adding the hours and minutes then gives an exact start. For
                // example, 08:30 gives 08:30:00, and an end of 23:59 becomes 23:59:59, so the last
                // minute is included.
                Dt_BasTarih.Value = Convert.ToDateTime(Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
                Dt_BitTarih.Value = Convert.ToDateTime(Dt_BitTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
                if (Rdb_TumBolge.Checked)
                {
                    // In this branch dates are wrapped in #...#, and the chosen region is bound to
                    // the single ? placeholder.
                    SQL = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #" + Dt_BasTarih.Value.AddHours(Convert.ToInt16(ParcalaBasSaat[0])).AddMinutes(Convert.ToInt16(ParcalaBasSaat[1])).ToString("yyyy-MM-dd HH:mm:00") +
                        "# AND #" + Dt_BitTarih.Value.AddHours(Convert.ToInt16(ParcalaBitSaat[0])).AddMinutes(Convert.ToInt16(ParcalaBitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + 
                        "# AND TIP=2 ORDER BY BOLGE, NOKTA, ZAMAN";
                }
                else
                {
                    SQL = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #" + Dt_BasTarih.Value.AddHours(Convert.ToInt16(ParcalaBasSaat[0])).AddMinutes(Convert.ToInt16(ParcalaBasSaat[1])).ToString("yyyy-MM-dd HH:mm:00") +
                        "# AND #" + Dt_BitTarih.Value.AddHours(Convert.ToInt16(ParcalaBitSaat[0])).AddMinutes(Convert.ToInt16(ParcalaBitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") +
                        "# and BOLGE=? AND TIP=2 ORDER BY BOLGE, NOKTA, ZAMAN";
                }
                // The connection is opened per run and closed after reading, also when reading
                // fails, since each click needs it closed beforehand.
                VT.AccessBaglanti.Open();
                try
                {
                    VT.AccessCmd.CommandText = SQL;
                    // Parameters are cleared before any are added, so a region value from an
                    // earlier run cannot carry over.
                    VT.AccessCmd.Parameters.Clear();
                    if (!Rdb_TumBolge.Checked)
                        VT.AccessCmd.Parameters.AddWithValue("@BOLGE", Cmb_Bolge.Text);
                    VT.AccessDr = VT.AccessCmd.ExecuteReader();
                    while (VT.AccessDr.Read())
                    {
                        // Because the query orders by region, point and time, equal rows arrive
                        // next to each other. Comparing against the last added row therefore keeps
                        // one entry per identical run. The code relies on SELECT * returning time
                        // at index 1, region at index 2 and point at index 3.
                        if (VT.AccessDr.GetValue(2).ToString() != BolgeKontrol || VT.AccessDr.GetValue(3).ToString() != NoktaKontrol || VT.AccessDr.GetDateTime(1) != ZamanKontrol)
                        {
                            // Columns 2, 3, 1, 4 and 5 are passed in that order: region, point,
                            // time, then two more text values.
                            _BasitRapor = new ClsBasitRaporListe(VT.AccessDr.GetValue(2).ToString(), VT.AccessDr.GetValue(3).ToString(), VT.AccessDr.GetDateTime(1), VT.AccessDr.GetValue(4).ToString(), VT.AccessDr.GetValue(5).ToString());
                            KayitListe.Liste_BasitRapor.Add(_BasitRapor);
                            BolgeKontrol = VT.AccessDr.GetValue(2).ToString();
                            NoktaKontrol = VT.AccessDr.GetValue(3).ToString();
                            ZamanKontrol = VT.AccessDr.GetDateTime(1);
                        }
                    }
                }
                finally
                {
                    // Runs whether or not reading throws, so the shared command leaves with no
                    // parameters and the connection is closed.
                    VT.AccessCmd.Parameters.Clear();
                    VT.AccessBaglanti.Close();
                }
            }
            else
            {
                Dt_BasTarih.Value = Convert.ToDateTime(Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
                Dt_BitTarih.Value = Convert.ToDateTime(Dt_BitTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
                if (Rdb_TumBolge.Checked)
                {
                    // This branch mirrors the one above, but it quotes dates as strings and names
                    // the region parameter @BOLGE.
                    SQL = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '" + Dt_BasTarih.Value.AddHours(Convert.ToInt16(ParcalaBasSaat[0])).AddMinutes(Convert.ToInt16(ParcalaBasSaat[1])).ToString("yyyy-MM-dd HH:mm:00") +
                        "' AND '" + Dt_BitTarih.Value.AddHours(Convert.ToInt16(ParcalaBitSaat[0])).AddMinutes(Convert.ToInt16(ParcalaBitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") +
                        "' AND TIP=2 ORDER BY BOLGE, NOKTA, ZAMAN";
                }
                else
                {
                    SQL = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '" + Dt_BasTarih.Value.AddHours(Convert.ToInt16(ParcalaBasSaat[0])).AddMinutes(Convert.ToInt16(ParcalaBasSaat[1])).ToString("yyyy-MM-dd HH:mm:00") +
                        "' AND '" + Dt_BitTarih.Value.AddHours(Convert.ToInt16(ParcalaBitSaat[0])).AddMinutes(Convert.ToInt16(ParcalaBitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") +
                        "' and BOLGE=@BOLGE AND TIP=2 ORDER BY BOLGE, NOKTA, ZAMAN";
                }
                VT.SQLBaglanti.Open();
                try
                {
                    VT.SQLCmd.CommandText = SQL;
                    VT.SQLCmd.Parameters.Clear();
                    if (!Rdb_TumBolge.Checked)
                        VT.SQLCmd.Parameters.AddWithValue("@BOLGE", Cmb_Bolge.Text);
                    // The reader and the deduplication work exactly as in the other branch, using
                    // the same indexes.
                    VT.SQLDr = VT.SQLCmd.ExecuteReader();
                    while (VT.SQLDr.Read())
                    {
                        if (VT.SQLDr.GetValue(2).ToString() != BolgeKontrol || VT.SQLDr.GetValue(3).ToString() != NoktaKontrol || VT.SQLDr.GetDateTime(1) != ZamanKontrol)
                        {
                            _BasitRapor = new ClsBasitRaporListe(VT.SQLDr.GetValue(2).ToString(), VT.SQLDr.GetValue(3).ToString(), VT.SQLDr.GetDateTime(1), VT.SQLDr.GetValue(4).ToString(), VT.SQLDr.GetValue(5).ToString());
                            KayitListe.Liste_BasitRapor.Add(_BasitRapor);
                            BolgeKontrol = VT.SQLDr.GetValue(2).ToString();
                            NoktaKontrol = VT.SQLDr.GetValue(3).ToString();
                            ZamanKontrol = VT.SQLDr.GetDateTime(1);
                        }
                    }
                }
                finally
                {
                    VT.SQLCmd.Parameters.Clear();
                    VT.SQLBaglanti.Close();
                }
            }
            // Runs after either branch, even when no rows matched and the list is empty.
            Ana_Frm.Onizleme_Ac(13);
            
        }

        private void BolgeRprFrm_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every Visible change, both showing and hiding, so regions added elsewhere
            // appear when the form is reopened. It also drops the previous combo selection.
            Combo_Doldur();
        }
    }
}
