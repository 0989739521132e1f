/*
 * Builds SQL Server and Access connection strings from settings in GND.XML, then runs non-query
 * commands against whichever database those settings select. Baglanti_Metni must run first: it
 * sets BaglantiTipi and creates the shared connection and command objects that Uygula reuses.
 * Uygula opens the selected connection, executes, and closes it again whether the command succeeds
 * or throws.
 */
namespace EVMETO
{
    using System;
    using System.Data.OleDb;
    using System.Data.SqlClient;

    internal static class VT
    {
        private static string ConnectionStringSQL;
        private static string ConnectionStringAccess;
        public static void Baglanti_Metni()
        {
            // A value of exactly "1" selects Access; any other value, including an empty one,
            // selects SQL Server.
            if (XMLFile.XML_Deger_Oku("GND.XML", "Text='Veritabanı'", "Value", 0) == "1")
            {
                BaglantiTipi = true;
            }
            else
            {
                BaglantiTipi = false;
            }
            string Server = XMLFile.XML_Deger_Oku("GND.XML", "Text='Server'", "Value", 0);
            string Instance = XMLFile.XML_Deger_Oku("GND.XML", "Text='Instance'", "Value", 0);
            string SQLVeritabani = XMLFile.XML_Deger_Oku("GND.XML", "Text='SQLVeritabanı'", "Value", 0);
            string Kullanici = XMLFile.XML_Deger_Oku("GND.XML", "Text='Kullanıcı'", "Value", 0);
            string Sifre = XMLFile.XML_Deger_Oku("GND.XML", "Text='Şifre'", "Value", 0);
            string AccessVeritabani = XMLFile.XML_Deger_Oku("GND.XML", "Text='AccessVeritabanı'", "Value", 0);
            // Server and instance are joined with a backslash; an empty instance (the server's
            // default instance) leaves the server alone.
            ConnectionStringSQL = "Data Source=" + Server + (Instance == "" ? "" : @"\" + Instance) + ";Initial Catalog=" + SQLVeritabani + ";Uid=" + Kullanici + ";Pwd=" + Sifre;
            ConnectionStringAccess = "Provider=Microsoft.JET.OLEDB.4.0; Data Source=" + AccessVeritabani;
            SQLBaglanti = new SqlConnection(ConnectionStringSQL);
            // The SQL Server objects are created whatever the setting says, so they exist even
            // when Access is selected.
            SQLCmd = new SqlCommand("", SQLBaglanti);
            // The OLE DB objects are made only for the desktop database: Mono has no OLE DB, and
            // there even a finalized OleDbCommand ends the process.
            if (BaglantiTipi)
            {
                AccessBaglanti = new OleDbConnection(ConnectionStringAccess);
                AccessCmd = new OleDbCommand("", AccessBaglanti);
            }
        }

        /// <summary>
        /// Returns the string for the selected database, as last set by Baglanti_Metni.
        /// </summary>
        public static string Baglanti()
        {
            if (BaglantiTipi)
            {
                return ConnectionStringAccess;
            }
            return ConnectionStringSQL;
        }

        public static SqlConnection SQLBaglanti;
        public static SqlCommand SQLCmd;
        public static SqlDataReader SQLDr;
        public static OleDbConnection AccessBaglanti;
        public static OleDbCommand AccessCmd;
        public static OleDbDataReader AccessDr;
        /// <summary>
        /// Stays true, meaning Access, until Baglanti_Metni reads the setting.
        /// </summary>
        public static bool BaglantiTipi = true;

        /// <summary>
        /// Returns false when opening or executing throws; the exception itself is discarded and
        /// never reaches the caller.
        /// </summary>
        public static bool Uygula(string Cmd)
        {
            if (BaglantiTipi)
            {
                try
                {
                    AccessBaglanti.Open();
                    AccessCmd.CommandText = Cmd;
                    AccessCmd.ExecuteNonQuery();
                    AccessBaglanti.Close();
                    return true;
                }
                catch
                {
                    AccessBaglanti.Close();
                    return false;
                }
            }
            try
            {
                SQLBaglanti.Open();
                // Only the SQL Server path rewrites every #, even one inside a literal, as a
                // single quote, so #x# becomes 'x'.
                SQLCmd.CommandText = Cmd.Replace("#", "'");
                SQLCmd.ExecuteNonQuery();
                SQLBaglanti.Close();
                return true;
            }
            catch
            {
                SQLBaglanti.Close();
                return false;
            }
        }
    }
}
