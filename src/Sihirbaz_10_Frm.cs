using System;
using System.Windows.Forms;

namespace EVMETO
{
    public partial class Sihirbaz_10_Frm : Form
    {
        public Sihirbaz_10_Frm()
        {
            InitializeComponent();
        }

        private void Btn_Cik_Click(object sender, EventArgs e)
        {

            // Writing "0" records that the wizard is finished, so it does not start again.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "0");
            this.Close();

        }

        private void Btn_Geri_Click(object sender, EventArgs e)
        {
            // Hidden while page 9 runs; ShowDialog blocks here until it closes, then this closes.
            this.Hide();

            using (Sihirbaz_9_Frm Frm = new Sihirbaz_9_Frm()) Frm.ShowDialog();
            this.Close();
        }
    }
}
