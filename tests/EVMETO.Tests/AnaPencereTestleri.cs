/*
 * Drives the main window and its settings forms through xUnit. It calls private event handlers by
 * name through the Ortam helpers instead of real clicks. Results are checked in the SOLNOTIA.XML
 * and GND.XML settings, in the connection text and in the recorded dialogs. Every test starts from
 * what Ortam.Vt sets up in the constructor. Tests that raise the static ComFile.Haberlesme_Var
 * flag lower it in a finally block, because the flag is shared with every later test and closing
 * and exiting refuse while it is set.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EVMETO.Tests
{
    /// <summary>The main window, the settings jobs and the report preview.</summary>
    public class AnaPencereTestleri
    {
        public AnaPencereTestleri()
        {
            // Runs before every test, since xUnit makes a new instance of the class for each Fact.
            // The tests rely on the settings it leaves, such as the business name the title ends
            // with.
            Ortam.Vt();
        }

        [Fact]
        public void AnaPencere_BaslikIsletmeAdiniGosterir()
        {
            AnaFrm Ana = Ortam.AnaPencere();
            // Something stands in front of the business name, joined with " - ", so only the end
            // of the label is checked.
            Assert.EndsWith(" - Merkez Güvenlik", Ana.Lbl_Sirket.Text);
        }

        [Fact]
        public void DurumCubugu_SaatVeHaberlesmeSimgesiDegisir()
        {
            var Ana = new AnaFrm();
            try
            {
                Ana.Show();
                // The window's own thread reacts to this shared flag. Ortam.Bekle repeats each
                // check until it holds and reports the given text if it never does, which gives
                // that thread time to show both images.
                ComFile.Haberlesme_Var = true;
                Ortam.Bekle(() => Ortam.Al<PictureBox>(Ana, "Img_BaglantiVar_1").Visible, "first image");
                Ortam.Bekle(() => Ortam.Al<PictureBox>(Ana, "Img_BaglantiVar_2").Visible, "second image");
                // Only the date part is compared, in the current culture's short date format,
                // since the time in the label keeps moving.
                Assert.StartsWith(DateTime.Today.ToString("d"), Ortam.Al<Label>(Ana, "Lbl_Saat").Text);
            }
            finally
            {
                // Both steps run even when an assertion fails: the flag is static, and the
                // window's thread would otherwise keep running after the test.
                ComFile.Haberlesme_Var = false;
                Ortam.Al<Thread>(Ana, "Thr_Hab").Abort();
            }
        }

        [Fact]
        public void IsletmeBilgileri_BesDegeriSaklarVeBasligiDegistirir()
        {
            AnaFrm Ana = Ortam.AnaPencere();
            // The business-info form is opened through the menu handler. It is then read from the
            // main window's IsletmeBilgileri_Frm field rather than looked up among open windows.
            Ortam.Tikla(Ana, "Menu_IsletmeBilgileri_Click");
            IsletmeBilgileriFrm Frm = Ortam.Al<IsletmeBilgileriFrm>(Ana, "IsletmeBilgileri_Frm");
            string[] Kutular = { "Txt_Isletme", "Txt_Adres", "Txt_Telefon", "Txt_Fax", "Txt_Internet" };
            string[] Degerler = { "Kuzey Site", "Deniz Sok. 5", "(216) 444-12-34", "(216) 444-12-35", "www.kuzeysite.com" };
            // The i-th box gets the i-th value, and below it is paired with the i-th key of
            // SOLNOTIA.XML.
            for (int i = 0; i < 5; i++) Ortam.Al<Control>(Frm, Kutular[i]).Text = Degerler[i];
            Ortam.Tikla(Frm, "Btn_Kaydet_Click");

            string[] Anahtarlar = { "İşletme Adı", "Adres", "Telefon", "Fax", "İnternet" };
            // Keys are the Turkish labels the save handler writes under; for example, Degerler[0]
            // is expected under "İşletme Adı".
            for (int i = 0; i < 5; i++) Assert.Equal(Degerler[i], Ortam.Ayar("SOLNOTIA.XML", Anahtarlar[i]));
            // Saving also refreshes the main window's title label, without a restart.
            Assert.EndsWith(" - Kuzey Site", Ana.Lbl_Sirket.Text);
        }

        [Fact]
        public void VeritabaniAyarlari_KaydetAlanlariGndyeYazar()
        {
            // Created directly rather than through the menu, since the save handler is used here
            // without the main window.
            var Frm = new VeriTabaniFrm();
            Ortam.Al<TextBox>(Frm, "Txt_Server").Text = "localhost";
            Ortam.Al<TextBox>(Frm, "Txt_Instance").Text = "YEDEK";
            Ortam.Al<TextBox>(Frm, "Txt_Veritabani").Text = "ARSIV";
            Ortam.Al<TextBox>(Frm, "Txt_Kullanici").Text = "denetci";
            Ortam.Al<TextBox>(Frm, "Txt_Sifre").Text = "gizli";
            Ortam.Tikla(Frm, "Btn_Kaydet_Click");

            Assert.Equal("localhost", Ortam.Ayar("GND.XML", "Server"));
            Assert.Equal("YEDEK", Ortam.Ayar("GND.XML", "Instance"));
            Assert.Equal("ARSIV", Ortam.Ayar("GND.XML", "SQLVeritabanı"));
            Assert.Equal("denetci", Ortam.Ayar("GND.XML", "Kullanıcı"));
            Assert.Equal("gizli", Ortam.Ayar("GND.XML", "Şifre"));
            // Besides the five typed fields, saving sets the Veritabanı key to "0".
            Assert.Equal("0", Ortam.Ayar("GND.XML", "Veritabanı"));
            // VT.Baglanti builds the text from the saved values: server and instance joined by a
            // backslash, then catalog, user and password.
            Assert.Equal(@"Data Source=localhost\YEDEK;Initial Catalog=ARSIV;Uid=denetci;Pwd=gizli", VT.Baglanti());

            // The server's default instance: no instance name, and no backslash after the server.
            Ortam.Al<TextBox>(Frm, "Txt_Instance").Text = "";
            Ortam.Tikla(Frm, "Btn_Kaydet_Click");
            Assert.Equal("Data Source=localhost;Initial Catalog=ARSIV;Uid=denetci;Pwd=gizli", VT.Baglanti());
            Ortam.Hazirla();
        }

        [Fact]
        public void KurulumSihirbazi_BayragiKurarVeSonrakiAcilistaSihirbazAcilir()
        {
            AnaFrm Ana = Ortam.AnaPencere();
            Ortam.Tikla(Ana, "Menu_KurulumSihirbazi_Click");
            // The menu handler stores the flag as "1" in GND.XML for the next start.
            Assert.Equal("1", Ortam.Ayar("GND.XML", "Sihirbaz"));

            // The next start shows the wizard's first page (answered here by closing it).
            Ortam.AnaPencere();
            // Shown forms are recorded by type name along with message texts, so Contains finds
            // the wizard's first page.
            Assert.Contains("Sihirbaz_1_Frm", Ortam.Mesaj());
        }

        [Fact]
        public void Kapatma_HaberlesmeSurerkenVeHayirCevabindaReddedilir()
        {
            AnaFrm Ana = Ortam.AnaPencere();
            // The closing handler is private, so it is called through reflection. The window is
            // the sender, with fresh event args whose Cancel starts false.
            MethodInfo Kapaniyor = typeof(AnaFrm).GetMethod("AnaFrm_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance);
            var Olay = new FormClosingEventArgs(CloseReason.UserClosing, false);
            ComFile.Haberlesme_Var = true;
            // While communication runs, closing is refused with a notice before any question is
            // asked.
            try { Kapaniyor.Invoke(Ana, new object[] { Ana, Olay }); }
            finally { ComFile.Haberlesme_Var = false; }
            Assert.True(Olay.Cancel);
            Assert.Equal("Şuan haberleşme var lütfen daha sonra deneyin", Ortam.Mesaj());

            // Ortam.Yanit is the answer the recorded message box returns; answering No to the
            // confirmation also keeps the form open.
            Ortam.Yanit = DialogResult.No;
            // New event args are needed because the previous one already has Cancel set.
            Olay = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Kapaniyor.Invoke(Ana, new object[] { Ana, Olay });
            Assert.True(Olay.Cancel);
            Assert.EndsWith("Programı kapatmak istediğinize emin misiniz?", Ortam.Mesaj());
        }

        [Fact]
        public void Cikis_HaberlesmeSurerkenVeHayirCevabindaProgramAcikKalir()
        {
            AnaFrm Ana = Ortam.AnaPencere();
            Ortam.Yanit = DialogResult.No;
            ComFile.Haberlesme_Var = true;
            // Exit gives the same notice as closing while communication runs, and the window stays
            // visible.
            try { Ortam.Tikla(Ana, "Menu_Cikis_Click"); }
            finally { ComFile.Haberlesme_Var = false; }
            Assert.Equal("Şuan haberleşme var lütfen daha sonra deneyin", Ortam.Mesaj());
            Assert.True(Ana.Visible);

            // Cleared so that the next Mesaj holds only what the second click shows.
            Ortam.Mesajlar.Clear();
            // Yanit is still No, so the confirmation is declined.
            Ortam.Tikla(Ana, "Menu_Cikis_Click");
            Assert.Equal("Programı kapatmak istediğinize emin misiniz?", Ortam.Mesaj());
            Assert.True(Ana.Visible);
        }

        [Fact]
        public void Hakkinda_ProgramAdiVeSurumunuGosterir()
        {
            Ortam.Tikla(Ortam.AnaPencere(), "Menu_SolnotiaHakkinda_Click");
            // Ortam.SonDiyalog holds the last dialog shown, here the about form.
            Assert.Equal("SOLNOTIAHakkindaFrm", Ortam.Mesaj());
            AssemblyName Program = typeof(AnaFrm).Assembly.GetName();
            Assert.Equal(Program.Name + "\nVersiyon " + Program.Version, Ortam.Al<Label>(Ortam.SonDiyalog, "Lbl_Aciklama").Text);
        }

        [Fact]
        public void PencereleriKapat_AcikFormlariGizler()
        {
            AnaFrm Ana = Ortam.AnaPencere();
            Ortam.Tikla(Ana, "Menu_GuvenlikNoktasi_Click");
            Ortam.Tikla(Ana, "Menu_OlayRpr_Click");
            // Both menu items host their forms inside Pnl_Merkez, so at least one visible child
            // form is expected there.
            Assert.Contains(Ortam.Al<Panel>(Ana, "Pnl_Merkez").Controls.OfType<Form>(), f => f.Visible);

            // Afterwards no child form of the panel is visible; the check holds whether the forms
            // were hidden or removed.
            Ortam.Tikla(Ana, "ToolBtn_PencereleriKapat_Click");
            Assert.DoesNotContain(Ortam.Al<Panel>(Ana, "Pnl_Merkez").Controls.OfType<Form>(), f => f.Visible);
        }
    }
}
