/*
 * Builds a security-guard report from the KAYITLAR table for a chosen date and time range, for
 * either all guards or the one picked in the combo box. VT.BaglantiTipi chooses between the Access
 * objects on VT (with # date delimiters and a positional parameter) and the SQL objects (with
 * quoted dates and a named parameter). Both branches apply the same row filtering. Qualifying rows
 * go into KayitListe.Liste_BasitRapor, which is cleared first, and then Ana_Frm.Onizleme_Ac(4)
 * runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb; 

namespace EVMETO
{
    public partial class GuvenlikGorevliRprFrm : Form
    {
        /// <summary>
        /// Kept from the constructor so the click handler can call Onizleme_Ac once the report list
        /// is filled.
        /// </summary>
        private AnaFrm Ana_Frm = null;
        public GuvenlikGorevliRprFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
        }
        /// <summary>
        /// Clears the combo first so repeated calls do not duplicate names, then adds each Isim in
        /// Liste_Gorevli order after Liste_Doldur(1) reloads the list.
        /// </summary>
        private void Combo_Doldur()
        {
            Cmb_Gorevli.Items.Clear();
            KayitListe.Liste_Doldur(1);
            for (int i = 0; i < KayitListe.Liste_Gorevli.Count; i++)
            {
                Cmb_Gorevli.Items.Add(KayitListe.Liste_Gorevli[i].Isim);
            }
        }
        private void Btn_Listele_Click(object sender, EventArgs e)
        {
            // Guard, location and time of the last row that passed the duplicate check. A row
            // equal to it in all three is skipped.
            string Eski_Gorevli = "";
            string Eski_Lokasyon = "";
            DateTime Eski_Zaman = DateTime.Now;

            // Both time boxes must parse. On failure it warns, focuses the start time and returns
            // before the report list is touched.
            try
            {
                Convert.ToDateTime(Dt_BasSaat.Text);
                Convert.ToDateTime(Dt_BitSaat.Text);
            }
            catch
            {
                MessageBox.Show("Saat Formatı Uygun Değil", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ActiveControl = Dt_BasSaat;
                return;
            }
		   
            string Sql;
            string Son_Baslayan = "";
			// Cleared on every run, so the list holds only this query's rows.
			KayitListe.Liste_BasitRapor.Clear();
			string[] BasSaat, BitSaat;

			// Splits the masked text into hour and minute, for example "08:30" gives "08" and
			// "30".
			BasSaat = Dt_BasSaat.Text.Split(':');
			BitSaat = Dt_BitSaat.Text.Split(':');

            
			if (VT.BaglantiTipi)
			{
				// Truncates both pickers to midnight, writing the result back into the controls,
				// so the added hours and minutes give exact bounds. With 08:30 and 23:59 the range
				// runs from 08:30:00 on the start date to 23:59:59 on the end date, because the
				// end uses ":59" seconds.
				Dt_BasTarih.Value = Convert.ToDateTime(Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
				Dt_BitTarih.Value = Convert.ToDateTime(Dt_BitTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
				if (Rdb_TumGorevli.Checked)
				{
					Sql = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #" + Dt_BasTarih.Value.AddHours(Convert.ToInt16(BasSaat[0])).AddMinutes(Convert.ToInt16(BasSaat[1])).ToString("yyyy-MM-dd HH:mm:00") + "# AND #" + Dt_BitTarih.Value.AddHours(Convert.ToInt16(BitSaat[0])).AddMinutes(Convert.ToInt16(BitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + "# AND (TIP=2 OR TIP=5 OR TIP=1) ORDER BY ZAMAN, TIP";
				}
				else
				{
					Sql = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN #" + Dt_BasTarih.Value.AddHours(Convert.ToInt16(BasSaat[0])).AddMinutes(Convert.ToInt16(BasSaat[1])).ToString("yyyy-MM-dd HH:mm:00") + "# AND #" + Dt_BitTarih.Value.AddHours(Convert.ToInt16(BitSaat[0])).AddMinutes(Convert.ToInt16(BitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + "# and GUVENLIK=? AND (TIP=2 OR TIP=5 OR TIP=1) ORDER BY ZAMAN, TIP";
				}

				// Opened before the try so the finally block closes it and clears parameters even
				// when reading throws.
				VT.AccessBaglanti.Open();
				try
				{
					VT.AccessCmd.CommandText = Sql;
					VT.AccessCmd.Parameters.Clear();
					if (!Rdb_TumGorevli.Checked)
					{
						VT.AccessCmd.Parameters.AddWithValue("@GUVENLIK", Cmb_Gorevli.Text);
					}
					VT.AccessDr = VT.AccessCmd.ExecuteReader();
					while (VT.AccessDr.Read())
					{
						// Column 1 is the time, column 2 the guard and column 3 the location, as
						// used here. Rows matching the previous accepted row in all three are
						// ignored.
						if (VT.AccessDr.GetValue(2).ToString() != Eski_Gorevli || VT.AccessDr.GetValue(3).ToString() != Eski_Lokasyon || VT.AccessDr.GetDateTime(1) != Eski_Zaman)
						{
							// Where the location value equals the guard, the row is kept only when
							// column 4 is "1" and this guard was not the most recent start entry.
							// This stops consecutive start-time lines for the same guard.
							if (VT.AccessDr.GetValue(2).ToString() == VT.AccessDr.GetValue(3).ToString())
							{
								//Eğer Lokasyon Görevli İse Ve Aynı Kayılı İse
								if (VT.AccessDr.GetValue(4).ToString() == "1" && Son_Baslayan != VT.AccessDr.GetValue(2).ToString())
								{
									KayitListe.Liste_BasitRapor.Add(new ClsBasitRaporListe(VT.AccessDr.GetValue(2).ToString(), "Göreve Başlama Saati", VT.AccessDr.GetDateTime(1), VT.AccessDr.GetValue(4).ToString(), VT.AccessDr.GetValue(5).ToString()));
									Son_Baslayan = VT.AccessDr.GetValue(2).ToString();
								}
							}
							else
							{
								// Eğer Lokasyonu Görevli Değilse
								ClsBasitRaporListe GBasitRaporListe = new ClsBasitRaporListe(VT.AccessDr.GetValue(2).ToString(), VT.AccessDr.GetValue(3).ToString(), VT.AccessDr.GetDateTime(1), VT.AccessDr.GetValue(4).ToString(), VT.AccessDr.GetValue(5).ToString());
								KayitListe.Liste_BasitRapor.Add(GBasitRaporListe);
							}
							// Updated for every row that passes the outer check, including rows
							// the inner test drops.
							Eski_Gorevli = VT.AccessDr.GetValue(2).ToString();
							Eski_Lokasyon = VT.AccessDr.GetValue(3).ToString();
							Eski_Zaman = VT.AccessDr.GetDateTime(1);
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
				// Same truncation and filtering as the Access branch, but with quoted dates and
				// the named @GUVENLIK parameter.
				Dt_BasTarih.Value = Convert.ToDateTime(Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
				Dt_BitTarih.Value = Convert.ToDateTime(Dt_BitTarih.Value.ToString("yyyy-MM-dd 00:00:00"));
				if (Rdb_TumGorevli.Checked)
				{
					Sql = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '" + Dt_BasTarih.Value.AddHours(Convert.ToInt16(BasSaat[0])).AddMinutes(Convert.ToInt16(BasSaat[1])).ToString("yyyy-MM-dd HH:mm:00") + "' AND '" + Dt_BitTarih.Value.AddHours(Convert.ToInt16(BitSaat[0])).AddMinutes(Convert.ToInt16(BitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + "' AND (TIP=2 OR TIP=5 OR TIP=1) ORDER BY ZAMAN,TIP";
				}
				else
				{
					Sql = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN '" + Dt_BasTarih.Value.AddHours(Convert.ToInt16(BasSaat[0])).AddMinutes(Convert.ToInt16(BasSaat[1])).ToString("yyyy-MM-dd HH:mm:00") + "' AND '" + Dt_BitTarih.Value.AddHours(Convert.ToInt16(BitSaat[0])).AddMinutes(Convert.ToInt16(BitSaat[1])).ToString("yyyy-MM-dd HH:mm:59") + "' and GUVENLIK=@GUVENLIK AND (TIP=2 OR TIP=5 OR TIP=1) ORDER BY ZAMAN, TIP";
				}

				VT.SQLBaglanti.Open();
				try
				{
					VT.SQLCmd.CommandText = Sql;
					VT.SQLCmd.Parameters.Clear();
					if (!Rdb_TumGorevli.Checked)
					{
						VT.SQLCmd.Parameters.AddWithValue("@GUVENLIK", Cmb_Gorevli.Text);
					}
					VT.SQLDr = VT.SQLCmd.ExecuteReader();
					while (VT.SQLDr.Read())
					{
						if (VT.SQLDr.GetValue(2).ToString() != Eski_Gorevli || VT.SQLDr.GetValue(3).ToString() != Eski_Lokasyon || VT.SQLDr.GetDateTime(1) != Eski_Zaman)
						{
							if (VT.SQLDr.GetValue(2).ToString() == VT.SQLDr.GetValue(3).ToString())
							{
								//Eğer Lokasyon Görevli İse Ve Aynı Kayılı İse
								if (VT.SQLDr.GetValue(4).ToString() == "1" && Son_Baslayan != VT.SQLDr.GetValue(2).ToString())
								{
									KayitListe.Liste_BasitRapor.Add(new ClsBasitRaporListe(VT.SQLDr.GetValue(2).ToString(), "Göreve Başlama Saati", VT.SQLDr.GetDateTime(1), VT.SQLDr.GetValue(4).ToString(), VT.SQLDr.GetValue(5).ToString()));
									Son_Baslayan = VT.SQLDr.GetValue(2).ToString();
								}
							}
							else
							{
								// Eğer Lokasyonu Görevli Değilse
								ClsBasitRaporListe GBasitRaporListe = new ClsBasitRaporListe(VT.SQLDr.GetValue(2).ToString(), VT.SQLDr.GetValue(3).ToString(), VT.SQLDr.GetDateTime(1), VT.SQLDr.GetValue(4).ToString(), VT.SQLDr.GetValue(5).ToString());
								KayitListe.Liste_BasitRapor.Add(GBasitRaporListe);
							}
							Eski_Gorevli = VT.SQLDr.GetValue(2).ToString();
							Eski_Lokasyon = VT.SQLDr.GetValue(3).ToString();
							Eski_Zaman = VT.SQLDr.GetDateTime(1);
						}
					}
				}
				finally
				{
					VT.SQLBaglanti.Close();
					VT.SQLCmd.Parameters.Clear();
				}
			}
			// Opens the preview even when no rows qualified.
			Ana_Frm.Onizleme_Ac(4);
		}
        /// <summary>
        /// VisibleChanged fires when the form is shown and when it is hidden, so the guard list is
        /// reloaded both times.
        /// </summary>
        private void GuvenlikGorevliRprFrm_VisibleChanged(object sender, EventArgs e)
        {
            Combo_Doldur();
        }
    }
}
