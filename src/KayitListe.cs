/*
 * Keeps in-memory copies of database tables in static lists and fills them on demand from SQL
 * Server or Access, chosen by VT.BaglantiTipi (false selects SqlClient, true selects OleDb).
 * Liste_Doldur refreshes one list per call, chosen by a numeric code. ID_Bul and Bolge_Bul then
 * search those lists, so the matching codes must be loaded first or the lookups return only their
 * fallbacks. GuvensizSaatlerRpr and Bolge_Doldur fill a report list and a region list the same
 * way. Log_Yaz appends text to a daily file, and all database methods share one set of static
 * connection, command and reader fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace EVMETO
{
    static class KayitListe
    {
        /// <summary>
        /// Shared across the application. Each loader empties and refills its list in place rather
        /// than replacing it, so references to a list object stay valid across refreshes.
        /// </summary>
        public static List<ClsGuvenlik> Liste_Gorevli = new List<ClsGuvenlik>();
        public static List<ClsNokta> Liste_Nokta = new List<ClsNokta>();
        public static List<ClsSofor> Liste_Sofor = new List<ClsSofor>();
        public static List<ClsOlay> Liste_Olay = new List<ClsOlay>();
        public static List<ClsTur> Liste_Tur = new List<ClsTur>();
        public static List<ClsTurNokta> Liste_TurNokta = new List<ClsTurNokta>();
        public static List<ClsTurSaat> Liste_TurSaat = new List<ClsTurSaat>();
        public static List<ClsBasitRaporListe> Liste_BasitRapor = new List<ClsBasitRaporListe>();
        public static List<ClsGuvensizSaatler> Liste_GuvensizSaatler = new List<ClsGuvensizSaatler>();
        public static List<ClsVardiyaPerformansRpr> Liste_VardiyaPerformans = new List<ClsVardiyaPerformansRpr>();
        public static List<ClsTurRaporListe> Liste_TurRapor = new List<ClsTurRaporListe>();

        /// <summary>
        /// Every database method here reassigns these connection, command and reader fields, so
        /// after a call they refer only to that call's objects.
        /// </summary>
        static SqlConnection BaglantiSql;
        static SqlCommand Cmd_ListeleSql;
        static SqlDataReader DrSql;

        static OleDbConnection BaglantiAc;
        static OleDbCommand Cmd_ListeleAc;
        static OleDbDataReader DrAc;

        /// <summary>
        /// Records which list the last ID_Bul match came from: 0 for no match, 1 for Liste_Gorevli,
        /// 2 for Liste_Nokta, 3 for Liste_Sofor, 5 for Liste_Olay. No path here sets 4.
        /// </summary>
        public static int Tip;

        /// <summary>
        /// Durum selects the table and list: 1 GUVENLIK, 2 NOKTA, 3 SOFOR, 4 OLAYBUTON, 6 TUR, 7
        /// TURNOKTA, 8 TURSAAT. Any other value, including 5, runs only the connection test and
        /// leaves every list unchanged. Example: Liste_Doldur(7) clears Liste_TurNokta and refills
        /// it with one ClsTurNokta per TURNOKTA row.
        /// </summary>
        public static void Liste_Doldur(int Durum)
        {
            if (VT.BaglantiTipi == false)
            {
                #region MSSQL
                BaglantiSql = new SqlConnection(VT.Baglanti());
                // Opens and immediately closes the connection to test it. On failure it shows an
                // error dialog and returns with every list unchanged, so the caller gets no
                // exception and no signal beyond the dialog.
                try
                {
                    BaglantiSql.Open();
                    BaglantiSql.Close();
                }
                catch
                {
                    MessageBox.Show("Veritabanı bağlantısı kurulamadı..", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Each branch below sets its own CommandText before executing, so the text given
                // here is always replaced.
                Cmd_ListeleSql = new SqlCommand("SELECT * FROM GUVENLIK", BaglantiSql);

                if (Durum == 1)
                {
                    Cmd_ListeleSql.CommandText = "SELECT * FROM GUVENLIK";
                    // The list is cleared before the connection is reopened. If this Open or the
                    // query throws, the exception reaches the caller and the list is left empty or
                    // partly filled.
                    Liste_Gorevli.Clear();
                    BaglantiSql.Open();
                    try
                    {
                        DrSql = Cmd_ListeleSql.ExecuteReader();
                        while (DrSql.Read())
                        {
                            // Columns are read by position from SELECT *, so the table's column
                            // order must match the constructor's parameter order. Column 0 must be
                            // an integer or GetInt32 throws, and a null in any other column
                            // becomes an empty string through DBNull.ToString.
                            ClsGuvenlik clsG = new ClsGuvenlik(DrSql.GetInt32(0), DrSql.GetValue(1).ToString(), DrSql.GetValue(2).ToString(), DrSql.GetValue(3).ToString(), DrSql.GetValue(4).ToString(), DrSql.GetValue(5).ToString(), DrSql.GetValue(6).ToString());
                            Liste_Gorevli.Add(clsG);
                        }
                    }
                    finally
                    {
                        // Closing in finally releases the connection even when reading fails
                        // midway; rows already added stay in the list.
                        BaglantiSql.Close();
                    }
                }
                else if (Durum == 2)
                {
                    Cmd_ListeleSql.CommandText = "SELECT * FROM NOKTA";
                    Liste_Nokta.Clear();
                    BaglantiSql.Open();
                    try
                    {
                        DrSql = Cmd_ListeleSql.ExecuteReader();
                        while (DrSql.Read())
                        {
                            // Each NOKTA row becomes an integer key plus three text columns;
                            // ID_Bul and Bolge_Bul later search these entries by NoktaID.
                            ClsNokta clsG = new ClsNokta(DrSql.GetInt32(0), DrSql.GetValue(1).ToString(), DrSql.GetValue(2).ToString(), DrSql.GetValue(3).ToString());
                            Liste_Nokta.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiSql.Close();
                    }
                }
                else if (Durum == 3)
                {
                    Cmd_ListeleSql.CommandText = "SELECT * FROM SOFOR";
                    Liste_Sofor.Clear();
                    BaglantiSql.Open();
                    try
                    {
                        DrSql = Cmd_ListeleSql.ExecuteReader();
                        while (DrSql.Read())
                        {
                            // SOFOR is read as an integer key plus seven text columns, one more
                            // than GUVENLIK.
                            ClsSofor clsG = new ClsSofor(DrSql.GetInt32(0), DrSql.GetValue(1).ToString(), DrSql.GetValue(2).ToString(), DrSql.GetValue(3).ToString(), DrSql.GetValue(4).ToString(), DrSql.GetValue(5).ToString(), DrSql.GetValue(6).ToString(), DrSql.GetValue(7).ToString());
                            Liste_Sofor.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiSql.Close();
                    }
                }
                else if (Durum == 4)
                {
                    Cmd_ListeleSql.CommandText = "SELECT * FROM OLAYBUTON";
                    Liste_Olay.Clear();
                    BaglantiSql.Open();
                    try
                    {
                        DrSql = Cmd_ListeleSql.ExecuteReader();
                        while (DrSql.Read())
                        {
                            // OLAYBUTON gives an integer key and two text columns; ID_Bul matches
                            // these entries by NoktaID and returns their OlayNo.
                            ClsOlay clsG = new ClsOlay(DrSql.GetInt32(0), DrSql.GetValue(1).ToString(), DrSql.GetValue(2).ToString());
                            Liste_Olay.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiSql.Close();
                    }
                }
                else if (Durum == 6)
                {
                    Cmd_ListeleSql.CommandText = "SELECT * FROM TUR";
                    Liste_Tur.Clear();
                    BaglantiSql.Open();
                    try
                    {
                        DrSql = Cmd_ListeleSql.ExecuteReader();
                        while (DrSql.Read())
                        {
                            ClsTur clsG = new ClsTur(DrSql.GetInt32(0), DrSql.GetValue(1).ToString(), DrSql.GetValue(2).ToString(), DrSql.GetValue(3).ToString());
                            Liste_Tur.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiSql.Close();
                    }
                }
                else if (Durum == 7)
                {
                    Cmd_ListeleSql.CommandText = "SELECT * FROM TURNOKTA";
                    Liste_TurNokta.Clear();
                    BaglantiSql.Open();
                    try
                    {
                        DrSql = Cmd_ListeleSql.ExecuteReader();
                        while (DrSql.Read())
                        {
                            // All three TURNOKTA columns are read with GetInt32, so a null or
                            // non-integer value in any of them throws and ends the load, keeping
                            // only the rows read so far.
                            ClsTurNokta clsG = new ClsTurNokta(DrSql.GetInt32(0), DrSql.GetInt32(1), DrSql.GetInt32(2));
                            Liste_TurNokta.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiSql.Close();
                    }
                }
                else if (Durum == 8)
                {
                    Cmd_ListeleSql.CommandText = "SELECT * FROM TURSAAT";
                    Liste_TurSaat.Clear();
                    BaglantiSql.Open();
                    try
                    {
                        DrSql = Cmd_ListeleSql.ExecuteReader();
                        while (DrSql.Read())
                        {
                            // Whatever type column 2 has, it is stored as its ToString text.
                            ClsTurSaat clsG = new ClsTurSaat(DrSql.GetInt32(0), DrSql.GetInt32(1), DrSql.GetValue(2).ToString());
                            Liste_TurSaat.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiSql.Close();
                    }
                }
                #endregion
            }
            else
            {
                #region MSACCESS
                // The Access branch repeats the same connectivity test, codes, queries and column
                // mapping as the SQL Server branch, using OleDb types and the same static fields.
                BaglantiAc = new OleDbConnection(VT.Baglanti());
                try
                {
                    BaglantiAc.Open();
                    BaglantiAc.Close();
                }
                catch
                {
                    MessageBox.Show("Veritabanı bağlantısı kurulamadı..", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Cmd_ListeleAc = new OleDbCommand("SELECT * FROM GUVENLIK", BaglantiAc);

                if (Durum == 1)
                {
                    Cmd_ListeleAc.CommandText = "SELECT * FROM GUVENLIK";
                    Liste_Gorevli.Clear();
                    BaglantiAc.Open();
                    try
                    {
                        DrAc = Cmd_ListeleAc.ExecuteReader();
                        while (DrAc.Read())
                        {
                            ClsGuvenlik clsG = new ClsGuvenlik(DrAc.GetInt32(0), DrAc.GetValue(1).ToString(), DrAc.GetValue(2).ToString(), DrAc.GetValue(3).ToString(), DrAc.GetValue(4).ToString(), DrAc.GetValue(5).ToString(), DrAc.GetValue(6).ToString());
                            Liste_Gorevli.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiAc.Close();
                    }
                }
                else if (Durum == 2)
                {
                    Cmd_ListeleAc.CommandText = "SELECT * FROM NOKTA";
                    Liste_Nokta.Clear();
                    BaglantiAc.Open();
                    try
                    {
                        DrAc = Cmd_ListeleAc.ExecuteReader();
                        while (DrAc.Read())
                        {
                            ClsNokta clsG = new ClsNokta(DrAc.GetInt32(0), DrAc.GetValue(1).ToString(), DrAc.GetValue(2).ToString(), DrAc.GetValue(3).ToString());
                            Liste_Nokta.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiAc.Close();
                    }
                }
                else if (Durum == 3)
                {
                    Cmd_ListeleAc.CommandText = "SELECT * FROM SOFOR";
                    Liste_Sofor.Clear();
                    BaglantiAc.Open();
                    try
                    {
                        DrAc = Cmd_ListeleAc.ExecuteReader();
                        while (DrAc.Read())
                        {
                            ClsSofor clsG = new ClsSofor(DrAc.GetInt32(0), DrAc.GetValue(1).ToString(), DrAc.GetValue(2).ToString(), DrAc.GetValue(3).ToString(), DrAc.GetValue(4).ToString(), DrAc.GetValue(5).ToString(), DrAc.GetValue(6).ToString(), DrAc.GetValue(7).ToString());
                            Liste_Sofor.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiAc.Close();
                    }
                }
                else if (Durum == 4)
                {
                    Cmd_ListeleAc.CommandText = "SELECT * FROM OLAYBUTON";
                    Liste_Olay.Clear();
                    BaglantiAc.Open();
                    try
                    {
                        DrAc = Cmd_ListeleAc.ExecuteReader();
                        while (DrAc.Read())
                        {
                            ClsOlay clsG = new ClsOlay(DrAc.GetInt32(0), DrAc.GetValue(1).ToString(), DrAc.GetValue(2).ToString());
                            Liste_Olay.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiAc.Close();
                    }
                }
                else if (Durum == 6)
                {
                    Cmd_ListeleAc.CommandText = "SELECT * FROM TUR";
                    Liste_Tur.Clear();
                    BaglantiAc.Open();
                    try
                    {
                        DrAc = Cmd_ListeleAc.ExecuteReader();
                        while (DrAc.Read())
                        {
                            ClsTur clsG = new ClsTur(DrAc.GetInt32(0), DrAc.GetValue(1).ToString(), DrAc.GetValue(2).ToString(), DrAc.GetValue(3).ToString());
                            Liste_Tur.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiAc.Close();
                    }
                }
                else if (Durum == 7)
                {
                    Cmd_ListeleAc.CommandText = "SELECT * FROM TURNOKTA";
                    Liste_TurNokta.Clear();
                    BaglantiAc.Open();
                    try
                    {
                        DrAc = Cmd_ListeleAc.ExecuteReader();
                        while (DrAc.Read())
                        {
                            ClsTurNokta clsG = new ClsTurNokta(DrAc.GetInt32(0), DrAc.GetInt32(1), DrAc.GetInt32(2));
                            Liste_TurNokta.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiAc.Close();
                    }
                }
                else if (Durum == 8)
                {
                    Cmd_ListeleAc.CommandText = "SELECT * FROM TURSAAT";
                    Liste_TurSaat.Clear();
                    BaglantiAc.Open();
                    try
                    {
                        DrAc = Cmd_ListeleAc.ExecuteReader();
                        while (DrAc.Read())
                        {
                            ClsTurSaat clsG = new ClsTurSaat(DrAc.GetInt32(0), DrAc.GetInt32(1), DrAc.GetValue(2).ToString());
                            Liste_TurSaat.Add(clsG);
                        }
                    }
                    finally
                    {
                        BaglantiAc.Close();
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Looks the ID up in a fixed order: Liste_Gorevli by AnahtarlikID, Liste_Nokta by NoktaID,
        /// Liste_Sofor by AnahtarlikID, then Liste_Olay by NoktaID. It returns the first match's
        /// display field and records the list in Tip, comparing strings exactly and
        /// case-sensitively. Example: an ID present in both Liste_Nokta and Liste_Sofor returns the
        /// Liste_Nokta entry with Tip 2. An ID in no list, or any ID while the lists are still
        /// empty, returns "Tanımsız Nokta" with Tip 0.
        /// </summary>
        public static string ID_Bul(string ID)
        {
            // Reset first so that a miss leaves Tip at 0 rather than the previous call's value.
            Tip = 0;
            for (int i = 0; i < Liste_Gorevli.Count; i++)
            {
                if (Liste_Gorevli[i].AnahtarlikID == ID)
                {
                    Tip = 1;
                    return Liste_Gorevli[i].Isim;
                    
                }
            }
            for (int i = 0; i < Liste_Nokta.Count; i++)
            {
                if (Liste_Nokta[i].NoktaID == ID)
                {
                    Tip = 2;
                    return Liste_Nokta[i].Nokta;
                }
            }
            for (int i = 0; i < Liste_Sofor.Count; i++)
            {
                if (Liste_Sofor[i].AnahtarlikID == ID)
                {
                    Tip = 3;
                    return Liste_Sofor[i].Isim;
                    
                }
            }
            for (int i = 0; i < Liste_Olay.Count; i++)
            {
                if (Liste_Olay[i].NoktaID == ID)
                {
                    Tip = 5;
                    return Liste_Olay[i].OlayNo;
                    
                }
            }

            return "Tanımsız Nokta";
        }

        /// <summary>
        /// Searches only Liste_Nokta, so Liste_Doldur(2) must run first. It leaves Tip untouched
        /// and returns an empty string when no NoktaID matches exactly.
        /// </summary>
        public static string Bolge_Bul(string ID)
        {
            for (int i = 0; i < Liste_Nokta.Count; i++)
            {
                if (Liste_Nokta[i].NoktaID == ID)
                {
                    return Liste_Nokta[i].Bolge;
                }
            }

            return "";
        }

        /// <summary>
        /// Unlike the loaders, this runs no separate connectivity test. The list is cleared first,
        /// so a failing Open throws straight to the caller and leaves the list empty.
        /// </summary>
        public static void GuvensizSaatlerRpr()
        {
            Liste_GuvensizSaatler.Clear();
            if (VT.BaglantiTipi == false)
            {
                #region MSSQL
                BaglantiSql = new SqlConnection(VT.Baglanti());
                // The GUVENLIK text is replaced below before the command runs.
                Cmd_ListeleSql = new SqlCommand("SELECT * FROM GUVENLIK", BaglantiSql);

                BaglantiSql.Open();
                try
                {
                    // Counts KAYITLAR rows with TIP 5 per hour and NOKTA. CONVERT style 108
                    // renders ZAMAN as hh:mi:ss and SUBSTRING(...,1,2) keeps the hour. So 14:37:05
                    // and 14:02:59 for the same NOKTA fall into one group, hour "14", with count
                    // 2.
                    Cmd_ListeleSql.CommandText = "SELECT COUNT(NOKTA), SUBSTRING(CONVERT(VARCHAR(10),ZAMAN,108),1,2), NOKTA FROM KAYITLAR WHERE TIP=5 GROUP BY SUBSTRING(CONVERT(VARCHAR(10),ZAMAN,108),1,2), NOKTA";
                    DrSql = Cmd_ListeleSql.ExecuteReader();
                    while (DrSql.Read())
                    {
                        // The result columns come back in query order (count, hour, NOKTA), while
                        // the constructor takes hour, NOKTA, count; hence the index order 1, 2, 0.
                        ClsGuvensizSaatler clsG = new ClsGuvensizSaatler(DrSql.GetValue(1).ToString(), DrSql.GetValue(2).ToString(), DrSql.GetInt32(0));
                        Liste_GuvensizSaatler.Add(clsG);
                    }
                }
                finally
                {
                    BaglantiSql.Close();
                }
                #endregion
            }
            else
            {
                #region MSACCESS
                BaglantiAc = new OleDbConnection(VT.Baglanti());
                Cmd_ListeleAc = new OleDbCommand("SELECT * FROM GUVENLIK", BaglantiAc);

                BaglantiAc.Open();
                try
                {
                    // Access has no CONVERT or SUBSTRING: Format gives the same two-digit hour.
                    Cmd_ListeleAc.CommandText = "SELECT COUNT(NOKTA), FORMAT(ZAMAN,'hh'), NOKTA FROM KAYITLAR WHERE TIP=5 GROUP BY FORMAT(ZAMAN,'hh'), NOKTA";
                    DrAc = Cmd_ListeleAc.ExecuteReader();
                    while (DrAc.Read())
                    {
                        // Uses the same index mapping as the SQL Server query: hour from column 1,
                        // NOKTA from column 2, count from column 0.
                        ClsGuvensizSaatler clsG = new ClsGuvensizSaatler(DrAc.GetValue(1).ToString(), DrAc.GetValue(2).ToString(), DrAc.GetInt32(0));
                        Liste_GuvensizSaatler.Add(clsG);
                    }
                }
                finally
                {
                    BaglantiAc.Close();
                }
                #endregion
            }
        }

        /// <summary>
        /// Appends one line to Log\Log_ followed by today's date formatted yyyy.MM.dd and .txt,
        /// relative to the process's current directory, so each day gets its own file. StreamWriter
        /// does not create the Log folder. If the folder is missing, or the file cannot be opened
        /// or written, the empty catch discards the error and the text is lost without notice.
        /// </summary>
        public static void Log_Yaz(string Aciklama)
        {
            try
            {
                string Dosya = "Log\\Log_" + DateTime.Now.ToString("yyyy.MM.dd") + ".txt";
                System.IO.StreamWriter sw = new System.IO.StreamWriter(Dosya, true);
                sw.WriteLine(Aciklama); //kayıt işlemleri
                sw.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Holds the distinct region names from NOKTA, refreshed by Bolge_Doldur. If the connection
        /// fails, the list keeps its previous contents.
        /// </summary>
        public static List<string> List_Bolge = new List<string>();
        /// <summary>
        /// Fills List_Bolge with one entry per distinct BOLGE value in NOKTA, in whatever order the
        /// database returns, since the query has no ORDER BY. A null region comes through as an
        /// empty string. The connectivity test and the SQL Server or Access choice work as in
        /// Liste_Doldur.
        /// </summary>
        public static void Bolge_Doldur()
        {
            if (VT.BaglantiTipi == false)
            {
                #region MSSQL
                BaglantiSql = new SqlConnection(VT.Baglanti());
                try
                {
                    BaglantiSql.Open();
                    BaglantiSql.Close();
                }
                catch
                {
                    MessageBox.Show("Veritabanı bağlantısı kurulamadı..", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Cmd_ListeleSql = new SqlCommand("SELECT DISTINCT(BOLGE) FROM NOKTA", BaglantiSql);
                // Cleared only after the connectivity test passes. An exception from the Open or
                // the query below still reaches the caller and leaves the list empty or partial.
                List_Bolge.Clear();
                BaglantiSql.Open();
                try
                {
                    DrSql = Cmd_ListeleSql.ExecuteReader();
                    while (DrSql.Read())
                    {
                        List_Bolge.Add(DrSql.GetValue(0).ToString());
                    }
                }
                finally
                {
                    BaglantiSql.Close();
                }
                #endregion
            }
            else
            {
                #region MSACCESS
                BaglantiAc = new OleDbConnection(VT.Baglanti());
                try
                {
                    BaglantiAc.Open();
                    BaglantiAc.Close();
                }
                catch
                {
                    MessageBox.Show("Veritabanı bağlantısı kurulamadı..", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Cmd_ListeleAc = new OleDbCommand("SELECT DISTINCT(BOLGE) FROM NOKTA", BaglantiAc);
                // The Access branch uses the same distinct query and the same clear-then-reload
                // order.
                List_Bolge.Clear();
                BaglantiAc.Open();
                try
                {
                    DrAc = Cmd_ListeleAc.ExecuteReader();
                    while (DrAc.Read())
                    {
                        List_Bolge.Add(DrAc.GetValue(0).ToString());
                    }
                }
                finally
                {
                    BaglantiAc.Close();
                }
                #endregion
            }
        }
    }
}
