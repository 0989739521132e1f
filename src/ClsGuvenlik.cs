/*
 * Holds one record of seven values: a numeric ID and six strings. The constructor sets all of them
 * at once, and each can be read or changed later through a plain property backed by a private
 * field.
 */
namespace EVMETO
{
    class ClsGuvenlik
    {
        private int _ID;
        private string _Isim;
        private string _Adres;
        private string _Telefon;
        private string _AnahtarlikID;
        private string _Sicil;
        private string _Resim;

        public int ID { get { return _ID; } set { _ID = value; } }
        public string Isim { get { return _Isim; } set { _Isim = value; } }
        public string Adres { get { return _Adres; } set { _Adres = value; } }
        public string Telefon { get { return _Telefon; } set { _Telefon = value; } }
        public string AnahtarlikID { get { return _AnahtarlikID; } set { _AnahtarlikID = value; } }
        public string Sicil { get { return _Sicil; } set { _Sicil = value; } }
        public string Resim { get { return _Resim; } set { _Resim = value; } }

        public ClsGuvenlik(int ID, string Isim, string Adres, string Telefon, string AnahtarlikID, string Sicil,string Resim)
        {
            // Values are assigned through the properties in declared order without any checks, so
            // null or empty strings are stored exactly as given.
            this.ID = ID;
            this.Isim = Isim;
            this.Adres = Adres;
            this.Telefon = Telefon;
            this.AnahtarlikID = AnahtarlikID;
            this.Sicil = Sicil;
            this.Resim = Resim;
        }
    }
}
