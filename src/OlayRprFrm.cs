/*
 * Lists KAYITLAR rows with TIP=5 in a date range, either for all points or for the one picked in
 * the combo box. Btn_Listele_Click builds a query for whichever back end VT.BaglantiTipi selects,
 * Access or the SQL connection. It reads the rows in time order and turns each new row into a
 * ClsBasitRaporListe in KayitListe.Liste_BasitRapor, then calls Ana_Frm.Onizleme_Ac. The combo is
 * refilled from KayitListe.Liste_Olay whenever the form's visibility changes.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// One report row holding Guvenlik, Nokta, Zaman, Durum and Bolge, filled from reader columns
    /// 2, 3, 1, 4 and 5.
    /// </summary>
    internal class ClsBasitRaporListe
    {
        private string _Guvenlik;
        private string _Nokta;
        private DateTime _Zaman;
        private string _Durum;
        private string _Bolge;

        public string Guvenlik
        {
            get { return _Guvenlik; }
            set { _Guvenlik = value; }
        }

        public string Nokta
        {
            get { return _Nokta; }
            set { _Nokta = value; }
        }

        public DateTime Zaman
        {
            get { return _Zaman; }
            set { _Zaman = value; }
        }

        public string Durum
        {
            get { return _Durum; }
            set { _Durum = value; }
        }

        public string Bolge
        {
            get { return _Bolge; }
            set { _Bolge = value; }
        }

        public ClsBasitRaporListe(string Guvenlik, string Nokta, DateTime Zaman, string Durum, string Bolge)
        {
            this.Guvenlik = Guvenlik;
            this.Nokta = Nokta;
            this.Zaman = Zaman;
            this.Durum = Durum;
            this.Bolge = Bolge;
        }
    }

    public partial class OlayRprFrm : Form
    {
        private AnaFrm Ana_Frm = null;

        public OlayRprFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
        }

        /// <summary>
        /// Clears the combo first so repeated calls don't stack entries, then adds each OlayNo from
        /// the list that Liste_Doldur(4) fills. The chosen text becomes the NOKTA filter.
        /// </summary>
        private void Combo_Doldur()
        {
            Cmb_Olay.Items.Clear();
            KayitListe.Liste_Doldur(4);
            for (int i = 0; i < KayitListe.Liste_Olay.Count; i++)
            {
                Cmb_Olay.Items.Add(KayitListe.Liste_Olay[i].OlayNo);
            }
        }

        private void Btn_Listele_Click(object sender, EventArgs e)
        {
            // These hold the last row added; a row is kept only if its Guvenlik, Nokta or Zaman
            // differs from it.
            string Guvenlik = "";
            string Nokta = "";
            DateTime Zaman = DateTime.Now;

            // Cleared first so the list holds only this query's rows when Onizleme_Ac runs.
            KayitListe.Liste_BasitRapor.Clear();
            string SQLCumle;
            if (VT.BaglantiTipi)
            {
                // The start date is set to 00:00:00 and the end date to 23:59:59, so both end days
                // are included whole; picking the same day in both pickers covers that day. Access
                // takes date literals between # marks.
                if (Rdb_TumOlay.Checked)
                    SQLCumle = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #" +
                               Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00") + "# AND #" +
                               Dt_BitTarih.Value.ToString("yyyy-MM-dd 23:59:59") +
                               "# AND TIP=5 ORDER BY ZAMAN";
                else
                    SQLCumle = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #" +
                               Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00") + "# AND #" +
                               Dt_BitTarih.Value.ToString("yyyy-MM-dd 23:59:59") +
                               "# and NOKTA=? AND TIP=5 ORDER BY ZAMAN";

                VT.AccessBaglanti.Open();
                try
                {
                    VT.AccessCmd.CommandText = SQLCumle;
                    // The command is shared through VT, so old parameters are cleared before the
                    // single NOKTA value is added. Access fills the ? placeholder by position.
                    VT.AccessCmd.Parameters.Clear();
                    if (!Rdb_TumOlay.Checked)
                        VT.AccessCmd.Parameters.AddWithValue("@NOKTA", Cmb_Olay.Text);
                    VT.AccessDr = VT.AccessCmd.ExecuteReader();
                    while (VT.AccessDr.Read())
                    {
                        // Only a row matching the one just added is skipped. Rows are ordered by
                        // ZAMAN, so rows with the same time sit together: (A, N1, 10:00), (A, N1,
                        // 10:00), (B, N1, 10:00) give two entries.
                        if ((VT.AccessDr.GetValue(2).ToString() != Guvenlik) || (VT.AccessDr.GetValue(3).ToString() != Nokta) || (VT.AccessDr.GetDateTime(1) != Zaman))
                        {
                            ClsBasitRaporListe NesneRapor = new ClsBasitRaporListe(VT.AccessDr.GetValue(2).ToString(), VT.AccessDr.GetValue(3).ToString(), VT.AccessDr.GetDateTime(1), VT.AccessDr.GetValue(4).ToString(), VT.AccessDr.GetValue(5).ToString());
                            KayitListe.Liste_BasitRapor.Add(NesneRapor);
                            Guvenlik = VT.AccessDr.GetValue(2).ToString();
                            Nokta = VT.AccessDr.GetValue(3).ToString();
                            Zaman = VT.AccessDr.GetDateTime(1);
                        }
                    }
                }
                finally
                {
                    // Closes the connection even when the query or the reading throws.
                    VT.AccessBaglanti.Close();
                }
            }
            else
            {
                // Same query for the SQL connection, with quoted dates and a named @NOKTA
                // parameter.
                if (Rdb_TumOlay.Checked)
                    SQLCumle = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '" +
                               Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00") + "' AND '" +
                               Dt_BitTarih.Value.ToString("yyyy-MM-dd 23:59:59") +
                               "' AND TIP=5 ORDER BY ZAMAN";
                else
                    SQLCumle = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '" +
                               Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00") + "' AND '" +
                               Dt_BitTarih.Value.ToString("yyyy-MM-dd 23:59:59") +
                               "' and NOKTA=@NOKTA AND TIP=5 ORDER BY ZAMAN";

                VT.SQLBaglanti.Open();
                try
                {
                    VT.SQLCmd.CommandText = SQLCumle;
                    VT.SQLCmd.Parameters.Clear();
                    if (!Rdb_TumOlay.Checked)
                        VT.SQLCmd.Parameters.AddWithValue("@NOKTA", Cmb_Olay.Text);
                    VT.SQLDr = VT.SQLCmd.ExecuteReader();
                    while (VT.SQLDr.Read())
                    {
                        if ((VT.SQLDr.GetValue(2).ToString() != Guvenlik) || (VT.SQLDr.GetValue(3).ToString() != Nokta) || (VT.SQLDr.GetDateTime(1) != Zaman))
                        {
                            ClsBasitRaporListe NesneRapor = new ClsBasitRaporListe(VT.SQLDr.GetValue(2).ToString(), VT.SQLDr.GetValue(3).ToString(), VT.SQLDr.GetDateTime(1), VT.SQLDr.GetValue(4).ToString(), VT.SQLDr.GetValue(5).ToString());
                            KayitListe.Liste_BasitRapor.Add(NesneRapor);
                            Guvenlik = VT.SQLDr.GetValue(2).ToString();
                            Nokta = VT.SQLDr.GetValue(3).ToString();
                            Zaman = VT.SQLDr.GetDateTime(1);
                        }
                    }
                }
                finally
                {
                    VT.SQLBaglanti.Close();
                }
            }
            // Runs after either branch, once Liste_BasitRapor is built.
            Ana_Frm.Onizleme_Ac(9);
        }

        /// <summary>
        /// VisibleChanged fires on hiding as well as showing, so the combo is reloaded both times.
        /// </summary>
        private void OlayRprFrm_VisibleChanged(object sender, EventArgs e)
        {
            Combo_Doldur();
        }
    }
}
