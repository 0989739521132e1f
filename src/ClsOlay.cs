
/*
 * Holds one event record: an integer ID and two string fields, all set by the constructor and each
 * readable and writable afterwards with no checks.
 */
namespace EVMETO
{
    class ClsOlay
    {
        private int _ID;
        private string _OlayNo;
        private string _NoktaID;

        public int ID { get { return _ID; } set { _ID = value; } }
        public string OlayNo { get { return _OlayNo; } set { _OlayNo = value; } }
        public string NoktaID { get { return _NoktaID; } set { _NoktaID = value; } }

        public ClsOlay(int ID, string OlayNo, string NoktaID)
        {
            this.ID = ID;
            this.OlayNo = OlayNo;
            this.NoktaID = NoktaID;
        }
    }
}
