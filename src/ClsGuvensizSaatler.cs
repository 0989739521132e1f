namespace EVMETO
{
    /// <summary>
    /// One row of the unsafe-hours report: the hour as two characters, the point and the number
    /// of event records.
    /// </summary>
    class ClsGuvensizSaatler
    {
        private string _Saat;
        private string _Nokta;
        private int _Sayi;

        public string Saat
        {
            get { return _Saat; }
            set { _Saat = value; }
        }

        public string Nokta
        {
            get { return _Nokta; }
            set { _Nokta = value; }
        }

        public int Sayi
        {
            get { return _Sayi; }
            set { _Sayi = value; }
        }

        public ClsGuvensizSaatler(string Saat, string Nokta, int Sayi)
        {
            this.Saat = Saat;
            this.Nokta = Nokta;
            this.Sayi = Sayi;
        }
    }
}
