/*
 * Holds one record of eight fields: an integer ID and seven strings. Each sits behind a property
 * that reads and writes its backing field without checks. The constructor assigns every field
 * through these properties, so a null or empty string is kept as given.
 */
using System.Windows.Forms;

namespace EVMETO
{
    class ClsSofor
    {
        private int _ID;
        private string _Isim;
        private string _Adres;
        private string _Telefon;
        private string _AnahtarlikID;
        private string _Sicil;
        private string _Ehliyet;
        private string _Resim;

        public int ID { get { return _ID; } set { _ID = value; } }
        public string Isim { get { return _Isim; } set { _Isim = value; } }
        public string Adres { get { return _Adres; } set { _Adres = value; } }
        public string Telefon { get { return _Telefon; } set { _Telefon = value; } }
        public string AnahtarlikID { get { return _AnahtarlikID; } set { _AnahtarlikID = value; } }
        public string Sicil { get { return _Sicil; } set { _Sicil = value; } }
        public string Ehliyet { get { return _Ehliyet; } set { _Ehliyet = value; } }
        public string Resim { get { return _Resim; } set { _Resim = value; } }

        /// <summary>
        /// The arguments are positional and all but ID are strings, so swapping two of them still
        /// compiles. Pass them in the order ID, Isim, Adres, Telefon, AnahtarlikID, Sicil, Ehliyet,
        /// Resim.
        /// </summary>
        public ClsSofor(int ID, string Isim, string Adres, string Telefon, string AnahtarlikID, string Sicil, string Ehliyet, string Resim)
        {
            this.ID = ID;
            this.Isim = Isim;
            this.Adres = Adres;
            this.Telefon = Telefon;
            this.AnahtarlikID = AnahtarlikID;
            this.Sicil = Sicil;
            this.Ehliyet = Ehliyet;
            this.Resim = Resim;
        }
    }
}
