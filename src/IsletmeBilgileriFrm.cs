/*
 * Loads five business details (name, address, phone, fax, internet) from an XML settings file into
 * the form's boxes when the form is built, and writes them back when the save button is clicked.
 * Each detail is looked up by a Text selector, and its Value is read or written. The main form
 * passed in is kept so that, after saving, a non-empty business name can update that form's
 * heading label.
 */
using System;
using System.Windows.Forms;


namespace EVMETO
{
    public partial class IsletmeBilgileriFrm : Form
    {
        private AnaFrm Ana_Frm = null;
        //*******************************
        #region Kurucu ve Yıkıcı Metotlar
        public IsletmeBilgileriFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            //***********************
            this.Ana_Frm = _AnaFrm;
            // This must run after InitializeComponent, because the text boxes have to exist before
            // they can be filled.
            Bilgileri_Oku();
        }
        #endregion
        //*******************************
        #region Olaylar
        public void Bilgileri_Oku()
        {
            Txt_Isletme.Text = XMLFile.XML_Deger_Oku(@"SOLNOTIA.XML", "Text='İşletme Adı'", "Value", 0);
            Txt_Adres.Text = XMLFile.XML_Deger_Oku(@"SOLNOTIA.XML", "Text='Adres'", "Value", 0);
            Txt_Telefon.Text = XMLFile.XML_Deger_Oku(@"SOLNOTIA.XML", "Text='Telefon'", "Value", 0);
            Txt_Fax.Text = XMLFile.XML_Deger_Oku(@"SOLNOTIA.XML", "Text='Fax'", "Value", 0);
            Txt_Internet.Text = XMLFile.XML_Deger_Oku(@"SOLNOTIA.XML", "Text='İnternet'", "Value", 0);
        }
        private void Btn_Kaydet_Click(object sender, EventArgs e)
        {
            XMLFile.XML_Deger_Yaz(@"SOLNOTIA.xml", "Text='İşletme Adı'", "Value", Txt_Isletme.Text);
            XMLFile.XML_Deger_Yaz(@"SOLNOTIA.xml", "Text='Adres'", "Value", Txt_Adres.Text);
            XMLFile.XML_Deger_Yaz(@"SOLNOTIA.xml", "Text='Telefon'", "Value", Txt_Telefon.Text);
            XMLFile.XML_Deger_Yaz(@"SOLNOTIA.xml", "Text='Fax'", "Value", Txt_Fax.Text);
            XMLFile.XML_Deger_Yaz(@"SOLNOTIA.xml", "Text='İnternet'", "Value", Txt_Internet.Text);
            // When the name is empty, the main form's heading is left as it was.
            if (Txt_Isletme.Text != "") Ana_Frm.Lbl_Sirket.Text = "SOLNOTIA Elektronik Güvenlik Tur Kontrol Sistemi - " + Txt_Isletme.Text;
            MessageBox.Show("Kayıt edildi", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
