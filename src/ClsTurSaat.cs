/*
 * Holds one TURSAAT row (ID, TurID and Saat text), built by KayitListe.Liste_Doldur from columns
 * 0, 1 and 2.
 */
namespace EVMETO
{
    class ClsTurSaat
    {
        private int _ID;
        private int _TurID;
        private string _Saat;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int TurID
        {
            get { return _TurID; }
            set { _TurID = value; }
        }

        public string Saat
        {
            get { return _Saat; }
            set { _Saat = value; }
        }

        /// <summary>
        /// Assigns through the properties in the same order as the table's columns.
        /// </summary>
        public ClsTurSaat(int ID, int TurID, string Saat)
        {
            this.ID = ID;
            this.TurID = TurID;
            this.Saat = Saat;
        }
    }
}
