/*
 * Pairs a button ID string with a type string; the constructor sets both, and both stay writable.
 */
namespace EVMETO
{
    class TOMID
    {
        private string _ButonID;
        private string _Tip;

        public string ButonID { get { return _ButonID; } set { _ButonID = value; } }
        public string Tip { get { return _Tip; } set { _Tip = value; } }

        public TOMID(string ButonID, string Tip)
        {
            this.ButonID = ButonID;
            this.Tip = Tip;
        }
    }
}
