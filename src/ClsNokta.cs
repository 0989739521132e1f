namespace EVMETO
{
    /// <summary>
    /// Represents one NOKTA row: a checkpoint with its button ID and region.
    /// </summary>
    class ClsNokta
    {
        private int _ID;
        private string _Nokta;
        private string _NoktaID;
        private string _Bolge;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string Nokta
        {
            get { return _Nokta; }
            set { _Nokta = value; }
        }

        public string NoktaID
        {
            get { return _NoktaID; }
            set { _NoktaID = value; }
        }

        public string Bolge
        {
            get { return _Bolge; }
            set { _Bolge = value; }
        }

        /// <summary>
        /// The parameter order matches the NOKTA column order that Liste_Doldur reads.
        /// </summary>
        public ClsNokta(int ID, string Nokta, string NoktaID, string Bolge)
        {
            this.ID = ID;
            this.Nokta = Nokta;
            this.NoktaID = NoktaID;
            this.Bolge = Bolge;
        }
    }
}
