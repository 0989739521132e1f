/*
 * Holds one record with an integer ID and three strings (TurAdi, ErkenTolerans, GecTolerans) in a
 * plain mutable class whose values can all be changed after construction.
 */
namespace EVMETO
{
    class ClsTur
    {
        //Değişkenler
        private int _ID;
        private string _TurAdi;
        private string _ErkenTolerans;
        private string _GecTolerans;

        //Yapıcı Fonksiyonlar
        public ClsTur(int ID, string TurAdi, string ErkenTolerans, string GecTolerans)
        {
            // The constructor writes through the public properties rather than the fields; the
            // setters store whatever they are given, so null or non-numeric text is kept
            // unchanged.
            this.ID = ID;
            this.TurAdi = TurAdi;
            this.ErkenTolerans = ErkenTolerans;
            this.GecTolerans = GecTolerans;
        }

        //Özellikler
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        public string TurAdi
        {
            get
            {
                return _TurAdi;
            }
            set
            {
                _TurAdi = value;
            }
        }
        /// <summary>
        /// Both tolerances are stored as strings, and nothing here checks that they hold numbers.
        /// </summary>
        public string ErkenTolerans
        {
            get
            {
                return _ErkenTolerans;
            }
            set
            {
                _ErkenTolerans = value;
            }
        }
        public string GecTolerans
        {
            get
            {
                return _GecTolerans;
            }
            set
            {
                _GecTolerans = value;
            }
        }
    }
}
