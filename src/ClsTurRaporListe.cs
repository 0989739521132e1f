namespace EVMETO
{
    /// <summary>
    /// One row of the tour report: a point of a tour at one planned time, the time it was read
    /// and by whom (empty when not read), and the status text.
    /// </summary>
    class ClsTurRaporListe
    {
        private string _Tur;
        private string _Nokta;
        private string _Saat;
        private string _Okunan;
        private string _Guvenlik;
        private string _Durum;

        public string Tur
        {
            get { return _Tur; }
            set { _Tur = value; }
        }

        public string Nokta
        {
            get { return _Nokta; }
            set { _Nokta = value; }
        }

        public string Saat
        {
            get { return _Saat; }
            set { _Saat = value; }
        }

        public string Okunan
        {
            get { return _Okunan; }
            set { _Okunan = value; }
        }

        public string Guvenlik
        {
            get { return _Guvenlik; }
            set { _Guvenlik = value; }
        }

        public string Durum
        {
            get { return _Durum; }
            set { _Durum = value; }
        }

        public ClsTurRaporListe(string Tur, string Nokta, string Saat, string Okunan, string Guvenlik, string Durum)
        {
            this.Tur = Tur;
            this.Nokta = Nokta;
            this.Saat = Saat;
            this.Okunan = Okunan;
            this.Guvenlik = Guvenlik;
            this.Durum = Durum;
        }
    }
}
