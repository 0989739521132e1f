/*
 * Holds one row for a Guvenlik value: a first point and a last point with their times, plus a Fark
 * text. The constructor sets all six fields, and each property reads and writes its field without
 * checks.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    class ClsVardiyaPerformansRpr
    {
        private string _Guvenlik;
        private string _IlkNokta;
        private DateTime _IlkZaman;
        private string _SonNokta;
        private DateTime _SonZaman;
        /// <summary>
        /// Fark is stored as text and is not computed here from IlkZaman and SonZaman, so whatever
        /// string the caller passes is kept.
        /// </summary>
        private string _Fark;

        public string Guvenlik { get { return _Guvenlik; } set { _Guvenlik = value; } }
        public string IlkNokta { get { return _IlkNokta; } set { _IlkNokta = value; } }
        public DateTime IlkZaman { get { return _IlkZaman; } set { _IlkZaman = value; } }
        public string SonNokta { get { return _SonNokta; } set { _SonNokta = value; } }
        public DateTime SonZaman { get { return _SonZaman; } set { _SonZaman = value; } }
        public string Fark { get { return _Fark; } set { _Fark = value; } }

        public ClsVardiyaPerformansRpr(string Guvenlik, string IlkNokta, DateTime IlkZaman, string SonNokta, DateTime SonZaman, string Fark)
        {
            this.Guvenlik = Guvenlik;
            this.IlkNokta = IlkNokta;
            this.IlkZaman = IlkZaman;
            this.SonNokta = SonNokta;
            this.SonZaman = SonZaman;
            this.Fark = Fark;
        }
    }
}
