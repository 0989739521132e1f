namespace EVMETO
{
    /// <summary>
    /// Represents one TURNOKTA row. NoktaID is the ID column of NOKTA, not the button ID.
    /// </summary>
    class ClsTurNokta
    {
        private int _ID;
        private int _TurID;
        private int _NoktaID;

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

        public int NoktaID
        {
            get { return _NoktaID; }
            set { _NoktaID = value; }
        }

        /// <summary>
        /// The parameter order matches the TURNOKTA column order that Liste_Doldur reads.
        /// </summary>
        public ClsTurNokta(int ID, int TurID, int NoktaID)
        {
            this.ID = ID;
            this.TurID = TurID;
            this.NoktaID = NoktaID;
        }
    }
}
