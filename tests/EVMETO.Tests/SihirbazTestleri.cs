/*
 * Drives each setup wizard page on its own. A page is built, its boxes and pickers are set, and
 * its button handlers are invoked through Ortam.Tikla. The test then checks the name of the page
 * it opened, the GND.XML and SOLNOTIA.XML settings, the database rows, or what ComFile reads back
 * from the pen. The pen's replies are set with Ortam.Kalem before any click that reads it. Pages
 * that work on a background thread are left to finish with Ortam.Bekle before their labels are
 * read.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EVMETO.Tests
{
    /// <summary>
    /// The setup wizard's pages. Each page opens the next one modally; here that one is closed at
    /// once and its name recorded, so every page is tried on its own.
    /// </summary>
    public class SihirbazTestleri
    {
        /// <summary>
        /// Each test gets a fresh database, pen replies set before the port is opened, and an open
        /// port. Tests that need a different touched key call Ortam.Kalem again.
        /// </summary>
        public SihirbazTestleri()
        {
            Ortam.Vt();
            Ortam.Kalem("version 2.1", "touch 00000000");
            ComFile.Port_Ac();
        }

        /// <summary>
        /// Sets a control's text by name and returns the control. It serves TextBox, ComboBox and
        /// MaskedTextBox alike, since Text is declared on Control.
        /// </summary>
        static T Gir<T>(object Frm, string Kutu, string Deger) where T : Control
        {
            var k = Ortam.Al<T>(Frm, Kutu);
            k.Text = Deger;
            return k;
        }

        [Fact]
        public void BitenSihirbaz_BayragiSifirlarVeAnaPencereSihirbazsizAcilir()
        {
            // Pages 1, 2 and 10 each get a fresh instance, and the flag is set back to 1 before
            // each one, so every Btn_Cik_Click is shown to clear it on its own.
            foreach (Func<Form> Sayfa in new Func<Form>[] { () => new Sihirbaz_1_Frm(), () => new Sihirbaz_2_Frm(), () => new Sihirbaz_10_Frm() })
            {
                XMLFile.XML_Deger_Yaz("GND.xml", "Text='Sihirbaz'", "Value", "1");
                Ortam.Tikla(Sayfa(), "Btn_Cik_Click");
                Assert.Equal("0", Ortam.Ayar("GND.XML", "Sihirbaz"));
            }
            // With the flag at 0, opening the main window must not record Sihirbaz_1_Frm.
            Ortam.AnaPencere();
            Assert.DoesNotContain("Sihirbaz_1_Frm", Ortam.Mesaj());
        }

        [Fact]
        public void Sayfa1_IleriIkinciSayfayiAcar()
        {
            Ortam.Tikla(new Sihirbaz_1_Frm(), "Btn_Ileri_Click");
            Assert.Equal("Sihirbaz_2_Frm", Ortam.Mesaj());
        }

        [Fact]
        public void Sayfa2_GirilenIsletmeAdiAnaPencereBasligindaGorunur()
        {
            var Frm = new Sihirbaz_2_Frm();
            // The business name box is already filled with Merkez Güvenlik before anything is
            // typed.
            Assert.Equal("Merkez Güvenlik", Ortam.Al<TextBox>(Frm, "Txt_Isletme").Text);
            Gir<TextBox>(Frm, "Txt_Isletme", "Güney AVM");
            Gir<TextBox>(Frm, "Txt_Adres", "Sahil Yolu 12");
            Ortam.Tikla(Frm, "Btn_Ileri_Click");
            Assert.Equal("Sihirbaz_3_Frm", Ortam.Mesaj());
            // The address is read back from SOLNOTIA.XML, while the business name is checked
            // through the main window's title label.
            Assert.Equal("Sahil Yolu 12", Ortam.Ayar("SOLNOTIA.XML", "Adres"));
            Assert.EndsWith(" - Güney AVM", Ortam.AnaPencere().Lbl_Sirket.Text);
        }

        [Fact]
        public void Acilis_GnddeKalanMasteriTemizler()
        {
            // master is written as the database name just before the main window opens; opening it
            // empties that setting.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='SQLVeritabanı'", "Value", "master");
            Ortam.AnaPencere();
            Assert.Equal("", Ortam.Ayar("GND.XML", "SQLVeritabanı"));
            Ortam.Hazirla();
        }

        [Fact]
        public void Sayfa3_VeritabaniTestiBaglanirOlusturmaHatasiBildirilir()
        {
            var Frm = new Sihirbaz_3_Frm();
            Frm.Show();
            // The page reports success in a message box, whose text Ortam.Mesaj returns.
            Ortam.Tikla(Frm, "Btn_Test_Click");
            Assert.Equal("Bağlantı Başarılı", Ortam.Mesaj());

            // A name that the stand-in does not hold runs the scripts, whose database exists.
            Gir<TextBox>(Frm, "Txt_Veritabani", "YOK");
            Ortam.Tikla(Frm, "Btn_VeriTabaniOlustur_Click");
            // Creation runs in the background, so Ortam.Bekle waits on the form before the message
            // is read.
            Ortam.Bekle(Frm);
            Assert.EndsWith("Veritabanı Oluşturulamadı", Ortam.Mesaj());
            // The typed name is saved to GND.XML even though creation failed.
            Assert.Equal("YOK", Ortam.Ayar("GND.XML", "SQLVeritabanı"));
            Frm.Close();
        }

        [Fact]
        public void Sayfa4_PortAramasiKalemiBulurVeIleriPortuSaklar()
        {
            // The stored port name is emptied first, so the port saved by Btn_Ileri_Click below
            // can only come from this search.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Port Name'", "Value", "");
            var Frm = new Sihirbaz_4_Frm();
            Frm.Show();
            // Btn_Iptal_Click starts a search when none is running and stops one that is; this
            // first click starts it.
            Ortam.Tikla(Frm, "Btn_Iptal_Click");
            Ortam.Bekle(Frm, "Thr_Func_Arama");
            Assert.Equal("Kalem /dev/ttyUSB0 Üzerinde Bulundu", Ortam.Al<Label>(Frm, "Lbl_Port").Text);

            // Cancelled while a port is open: that port is closed, so the next scan finds the pen.
            var Port = Ortam.Al<System.IO.Ports.SerialPort>(Frm, "Port");
            Ortam.Tikla(Frm, "Btn_Iptal_Click");
            DateTime Son = DateTime.Now.AddSeconds(10);
            // Application.DoEvents keeps the UI thread handling messages while the loop waits, and
            // the ten-second limit fails the test instead of hanging it.
            while (!Port.IsOpen) { Application.DoEvents(); Assert.True(DateTime.Now < Son, "port open"); }
            // This click cancels while the port is open, and the next one starts a new search.
            Ortam.Tikla(Frm, "Btn_Iptal_Click");
            Ortam.Tikla(Frm, "Btn_Iptal_Click");
            Ortam.Bekle(Frm, "Thr_Func_Arama");
            Assert.Equal("Kalem /dev/ttyUSB0 Üzerinde Bulundu", Ortam.Al<Label>(Frm, "Lbl_Port").Text);

            Ortam.Tikla(Frm, "Btn_Ileri_Click");
            // Btn_Ileri_Click stores the found port under Port Name.
            Assert.Equal("/dev/ttyUSB0", Ortam.Ayar("GND.XML", "Port Name"));
            Frm.Close();
        }

        [Fact]
        public void Sayfa5_TanitilanAnahtarligiGorevliyleSaklar()
        {
            // The pen will report this key as touched, and Btn_Tanit_Click copies it into the key
            // box.
            Ortam.Kalem("version 2.1", "touch 0A0B0C07");
            var Frm = new Sihirbaz_5_Frm();
            Ortam.Tikla(Frm, "Btn_Tanit_Click");
            Assert.Equal("0A0B0C07", Ortam.Al<TextBox>(Frm, "Txt_Anahtarlik").Text);
            Gir<TextBox>(Frm, "Txt_Isim", "Ayşe");
            Ortam.Tikla(Frm, "Btn_Ileri_Click");
            Assert.Equal("Sihirbaz_6_Frm", Ortam.Mesaj());
            // Single also asserts that GUVENLIK gets exactly one row.
            Assert.Equal("Ayşe|0A0B0C07", string.Join("|", Ortam.Sorgu("SELECT ISIM, ANAHTARLIKID FROM GUVENLIK").Single()));
        }

        [Fact]
        public void Sayfa6_TanitilanNoktayiBolgesiyleSaklarBilineniReddeder()
        {
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Ana Kapı', '0A0B0D01', 'Bina A')");
            var Frm = new Sihirbaz_6_Frm();
            // The region list is filled from the regions already in NOKTA.
            Assert.Equal(new[] { "Bina A" }, Ortam.Al<ComboBox>(Frm, "Cmb_Bolge").Items.Cast<string>());

            Ortam.Kalem("version 2.1", "touch 0A0B0D01");
            Ortam.Tikla(Frm, "Btn_Tanit_Click");
            // A key that is already in NOKTA is refused, naming the point it belongs to, and the
            // ID box is left empty.
            Assert.Equal("Seçilen nokta 'Ana Kapı' olarak kayıtlı", Ortam.Mesaj());
            Assert.Equal("", Ortam.Al<TextBox>(Frm, "Txt_NoktaID").Text);

            Ortam.Kalem("version 2.1", "touch 0A0B0D09");
            // A new key fills the ID box. Btn_Yeni_Click then saves the point, empties the box for
            // the next one, and adds the region it did not list before.
            Ortam.Tikla(Frm, "Btn_Tanit_Click");
            Gir<TextBox>(Frm, "Txt_Nokta", "Kazan Dairesi");
            Gir<ComboBox>(Frm, "Cmb_Bolge", "Bina C");
            Ortam.Tikla(Frm, "Btn_Yeni_Click");
            Assert.Equal("", Ortam.Al<TextBox>(Frm, "Txt_NoktaID").Text);
            Assert.Contains("Bina C", Ortam.Al<ComboBox>(Frm, "Cmb_Bolge").Items.Cast<string>());

            Gir<TextBox>(Frm, "Txt_Nokta", "Çatı");
            // The ID can also be typed by hand. Btn_Ileri_Click saves this last point as well as
            // opening page 7.
            Gir<TextBox>(Frm, "Txt_NoktaID", "0A0B0D0A");
            Gir<ComboBox>(Frm, "Cmb_Bolge", "Bina A");
            Ortam.Tikla(Frm, "Btn_Ileri_Click");
            Assert.EndsWith("Sihirbaz_7_Frm", Ortam.Mesaj());
            // ORDER BY ID returns the points in save order, Kazan Dairesi first.
            Assert.Equal(new[] { "Kazan Dairesi|0A0B0D09|Bina C", "Çatı|0A0B0D0A|Bina A" },
                Ortam.Sorgu("SELECT NOKTA, NOKTAID, BOLGE FROM NOKTA WHERE NOKTA <> 'Ana Kapı' ORDER BY ID").Select(r => string.Join("|", r)));
        }

        [Fact]
        public void Sayfa7_ButonlariKalemeOgretir()
        {
            Ortam.Uygula("INSERT INTO GUVENLIK (ISIM, ANAHTARLIKID) VALUES ('Ali', '0A0B0C01')");
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Ana Kapı', '0A0B0D01', 'Bina A')");
            var Frm = new Sihirbaz_7_Frm();
            Frm.Show();
            Ortam.Tikla(Frm, "Btn_ButonOgret_Click");
            Ortam.Bekle(Frm);
            // One guard key and one point key make two buttons, and both are taught.
            Assert.Equal("2 Adet Buton dan 2 Adet Öğretildi", Ortam.Al<Label>(Frm, "Lbl_Aciklama").Text);
            // After teaching, slot 2 of the pen holds the point's key.
            Assert.Equal("0A0B0D01", ComFile.ID_Oku(2));
            Frm.Close();
        }

        [Fact]
        public void Sayfa8_KalemSaatiniAyarlarIleriyleKapanir()
        {
            var Frm = new Sihirbaz_8_Frm();
            try
            {
                Frm.Show();
                Ortam.Al<DateTimePicker>(Frm, "Txt_Tarih").Value = new DateTime(2026, 1, 2);
                // The time is typed into the mask as 0630 and is read back as 06:30.
                Gir<MaskedTextBox>(Frm, "Txt_Saat", "0630");
                Ortam.Tikla(Frm, "Btn_SaatTarihYaz_Click");
                Label Aciklama = Ortam.Al<Label>(Frm, "Lbl_Aciklama");
                // Both clock buttons work in the background, so the test waits on the label text
                // rather than on a thread.
                Ortam.Bekle(() => Aciklama.Text == "Tarih - Saat Değiştirildi", "clock set");
                Ortam.Tikla(Frm, "Btn_SaatTarihOku_Click");
                // Reading the clock back gives the set date in short format followed by 06:30.
                Ortam.Bekle(() => Aciklama.Text.StartsWith(new DateTime(2026, 1, 2).ToString("d") + " 06:30"), "clock read");

                // Page 9 opens and, once it is done, both pages close and the polling stops.
                Ortam.Tikla(Frm, "Btn_Ileri_Click");
                // Ortam.SonDiyalog is the last page opened modally. Page 9 is already disposed
                // when the click returns, and so is this page.
                Assert.True(Ortam.SonDiyalog is Sihirbaz_9_Frm && Ortam.SonDiyalog.IsDisposed);
                Assert.True(Frm.IsDisposed);
                // The polling thread Thr_Hab must end within 5000 ms once both pages are closed.
                Assert.True(Ortam.Al<Thread>(Frm, "Thr_Hab").Join(5000));
            }
            finally
            {
                // Aborting Thr_Hab in finally keeps it from running on after a failed check.
                Ortam.Al<Thread>(Frm, "Thr_Hab").Abort();
            }
        }

        [Fact]
        public void Sayfa9_KalemKayitlariniSiler()
        {
            // The pen holds one stored record before the reset.
            Ortam.Kalem("version 2.1", "record 0A0B0D01 2026-12-01 08:05");
            var Frm = new Sihirbaz_9_Frm();
            Frm.Show();
            Ortam.Tikla(Frm, "Btn_KayitSifirla_Click");
            // The test waits for Thr_Hab before reading the label and the pen's record count.
            Ortam.Bekle(Frm, "Thr_Hab");
            Assert.Equal("Tüm Kayıtlar Silindi", Ortam.Al<Label>(Frm, "Lbl_Aciklama").Text);
            Assert.Equal(0, ComFile.Kayit_Sayisi_Oku());
            Frm.Close();
        }
    }
}
