/*
 * Runs the reader jobs of the main window's menus against a serial device on /dev/ttyUSB0. Each
 * test sets the device's answers with Ortam.Kalem, as lines such as "version 2.1", "battery 385",
 * "touch <tag>" or "record <tag> <date> <time>". The constructor gives the guard, point, driver
 * and event-button tables one tag each, so downloaded records and taught buttons can be matched to
 * names. Many forms work on threads, so tests wait with Ortam.Bekle for a named thread, for the
 * form or for a label text. Tests that switch the reported version set it back to 2.1 and read it
 * again, because ComFile keeps the last version read in static state.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EVMETO.Tests
{
    /// <summary>The reader's jobs, against the reader stand-in on /dev/ttyUSB0.</summary>
    public class KalemTestleri : IDisposable
    {
        /// <summary>
        /// Opened per test in the constructor; Dispose uses it to stop the forms' threads.
        /// </summary>
        readonly AnaFrm Ana;
        /// <summary>
        /// Today's date in the format the record lines use, so downloaded records fall on the
        /// current day.
        /// </summary>
        static readonly string Bugun = DateTime.Today.ToString("yyyy-MM-dd");

        public KalemTestleri()
        {
            Ortam.Vt();
            Ortam.Uygula("INSERT INTO GUVENLIK (ISIM, ANAHTARLIKID) VALUES ('Ali', '0A0B0C01')");
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Ana Kapı', '0A0B0D01', 'Bina A')");
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Otopark', '0A0B0D02', 'Bina B')");
            Ortam.Uygula("INSERT INTO SOFOR (ISIM, ANAHTARLIKID) VALUES ('Hasan', '0A0B0F01')");
            Ortam.Uygula("INSERT INTO OLAYBUTON (OLAYNO, NOKTAID) VALUES ('Yangın', '0A0B0E01')");
            Ortam.Kalem("version 2.1", "battery 385", "touch 00000000");
            Ana = Ortam.AnaPencere();
        }

        /// <summary>
        /// xUnit calls this after each test on that test's instance.
        /// </summary>
        public void Dispose()
        {
            // Ends the forms' polling threads, as the main window does when it hides them.
            Ana.Form_Gizle();
        }

        /// <summary>
        /// Opens the port and asks the reader for its record count, to check the reader after a
        /// form has finished.
        /// </summary>
        static int KayitSayisi()
        {
            ComFile.Port_Ac();
            return ComFile.Kayit_Sayisi_Oku();
        }

        [Fact]
        public void Baglan_OtomatikAramaKalemiBulurVePortuSaklar()
        {
            // With an empty port name, the connect form searches the ports instead of using a
            // saved one.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Port Name'", "Value", "");
            var Frm = Ortam.Menu<BaglanFrm>(Ana, "Menu_Baglan_Click", "Baglan_Frm");
            // Waits until the form's search thread Thr_Func_Arama ends.
            Ortam.Bekle(Frm, "Thr_Func_Arama");
            Assert.Equal("/dev/ttyUSB0", Ortam.Ayar("GND.XML", "Port Name"));
            Assert.Contains("Haberleşme yuvası /dev/ttyUSB0 Üzerinde Bulundu", Ortam.Al<ListBox>(Ana, "List_Aciklama").Items[0].ToString());
            // The form hides itself once the search succeeds.
            Assert.False(Frm.Visible);

            // Cancelled while a port is open: that port is closed, so trying again finds the cradle.
            Ortam.Menu<BaglanFrm>(Ana, "Menu_Baglan_Click", "Baglan_Frm");
            var Port = Ortam.Al<SerialPort>(Frm, "Port");
            DateTime Son = DateTime.Now.AddSeconds(10);
            // Pumps the message loop until the search has a port open, failing after ten seconds.
            while (!Port.IsOpen) { Application.DoEvents(); Assert.True(DateTime.Now < Son, "port open"); }
            // Clicked twice, the first time while a port is open; after the second click the
            // search is expected to finish and find the device again.
            Ortam.Tikla(Frm, "Btn_Iptal_Click");
            Ortam.Tikla(Frm, "Btn_Iptal_Click");
            Ortam.Bekle(Frm, "Thr_Func_Arama");
            Assert.Contains("Haberleşme yuvası /dev/ttyUSB0 Üzerinde Bulundu", Ortam.Al<ListBox>(Ana, "List_Aciklama").Items[0].ToString());
        }

        [Fact]
        public void PortAc_PortlariListelerVeSecileniAcar()
        {
            var Frm = Ortam.Menu<PortAcFrm>(Ana, "Menu_PortAc_Click", "PortAc_Frm");
            ComboBox Portlar = Ortam.Al<ComboBox>(Frm, "Cmb_Port");
            // The port list is filled when the form opens, with the device's port selected.
            Assert.Equal("/dev/ttyUSB0", Portlar.SelectedItem);
            Ortam.Tikla(Frm, "Btn_PortAc_Click");
            Assert.Equal("Port Açıldı", Frm.Lbl_Aciklama.Text);
            // Opening the port also reads the version, kept as a float, so "version 2.1" becomes
            // 2.1f.
            Assert.Equal(2.1f, ComFile.VersiyonNo);
            // Port_Kapat returns true when it closed an open port and false when the port was
            // already closed.
            Assert.True(ComFile.Port_Kapat());
            Assert.False(ComFile.Port_Kapat());
        }

        [Fact]
        public void SaatTarihOgret_SaatiOkurYazarVePiliGosterir()
        {
            var Frm = Ortam.Menu<SaatTarihOgretFrm>(Ana, "Menu_SaatTarihOgret_Click", "SaatTarihOgret_Frm");
            Ortam.Al<DateTimePicker>(Frm, "Txt_Tarih").Value = new DateTime(2025, 3, 9);
            Ortam.Al<Control>(Frm, "Txt_Saat").Text = "21:47";
            // The date comes from the picker and the time from the text box; the result appears on
            // the label later, hence the wait.
            Ortam.Tikla(Frm, "Btn_SaatTarihYaz_Click");
            Ortam.Bekle(() => Frm.Lbl_Aciklama.Text == "Tarih - Saat Değiştirildi", "clock set");

            Ortam.Tikla(Frm, "Btn_SaatTarihOku_Click");
            // Reading back gives the written date in short date form, followed by the time.
            Ortam.Bekle(() => Frm.Lbl_Aciklama.Text.StartsWith(new DateTime(2025, 3, 9).ToString("d") + " 21:47"), "clock read");

            Ortam.Tikla(Frm, "Btn_PilDurumu_Click");
            // "battery 385" is expected as 3,85 volts: 385 divided by 100, printed with a comma as
            // the decimal separator.
            Ortam.Bekle(() => Frm.Lbl_Aciklama.Text == "Pil Durum : 3,85 Volt", "battery");
        }

        [Fact]
        public void KayitlariSifirla_SayiyiGosterirSilerSifirGosterir()
        {
            // Two records on the reader, so the count shown when the form opens is 2.
            Ortam.Kalem("version 2.1", "record 0A0B0D01 " + Bugun + " 08:05", "record 0A0B0D02 " + Bugun + " 08:10");
            var Frm = Ortam.Menu<KayitSifirlaFrm>(Ana, "Menu_KayitSifirla_Click", "KayitlariSifirla_Frm");
            Ortam.Bekle(() => Frm.Lbl_KayitSayisi.Text == "Toplam Kayıt Sayısı : 2", "count 2");

            Ortam.Tikla(Frm, "Btn_KayitSifirla_Click");
            Ortam.Bekle(() => Frm.Lbl_Aciklama.Text == "Tüm Kayıtlar Silindi", "erase");
            // After erasing, the form reads the count again and shows 0.
            Ortam.Bekle(() => Frm.Lbl_KayitSayisi.Text == "Toplam Kayıt Sayısı : 0", "count 0");
        }

        [Fact]
        public void KayitAl_KayitlariTipVeBolgeyleAktarirSilerVeSaatiAyarlar()
        {
            // The reader's clock starts far from now, so the download can be seen setting it.
            Ortam.Kalem("version 2.1", "clock 2020-01-01 00:00:00",
                "record 0A0B0C01 " + Bugun + " 08:00",   // Ali starts his round
                "record 0A0B0D01 " + Bugun + " 08:05",
                "record 0A0B0D01 " + Bugun + " 08:05",   // the same tag in the same minute
                "record 0A0B0E01 " + Bugun + " 08:07",   // an event button
                "record 0A0B0F01 " + Bugun + " 09:30",   // the driver Hasan
                "record 0A0B0D02 " + Bugun + " 09:35");  // a point in driver mode
            var Frm = Ortam.Menu<KayitAlFrm>(Ana, "Menu_KayitAl_Click", "KayitAl_Frm");
            Ortam.Tikla(Frm, "Btn_KayitAl_Click");
            // This click arrives while the first download runs, and the five rows below show it
            // started no second one.
            Ortam.Tikla(Frm, "Btn_KayitAl_Click");   // a second click during the download
            Ortam.Bekle(Frm);

            // Each row holds the tag, the time, whose round it is, the name found for the tag, a
            // type number and the region. A guard's tag gives type 1 and starts that guard's
            // round, a point gives 2 with its region, and an event button gives 5. The driver's
            // tag gives 3 and turns the later point into type 4 under the driver's name. The
            // repeated tag in the same minute is dropped, so six lines yield five rows.
            Assert.Equal(new[]
            {
                "0A0B0C01|08:00|Ali|Ali|1|",
                "0A0B0D01|08:05|Ali|Ana Kapı|2|Bina A",
                "0A0B0E01|08:07|Ali|Yangın|5|",
                "0A0B0F01|09:30|Hasan|Hasan|3|",
                "0A0B0D02|09:35|Hasan|Otopark|4|Bina B",
            }, Ortam.Sorgu("SELECT * FROM KAYITLAR ORDER BY ZAMAN").Select(r =>
                string.Join("|", r[0], ((DateTime)r[1]).ToString("HH:mm"), r[2], r[3], r[4], r[5])));
            // Record dates come from the record lines, not from the reader's old clock.
            Assert.Equal(DateTime.Today, ((DateTime)Ortam.Sorgu("SELECT ZAMAN FROM KAYITLAR").First()[0]).Date);
            // Six records were read and five kept once the duplicate was dropped.
            Assert.Equal("6 kayıttan 5 adet kayıt aktarıldı", Frm.Lbl_Sayi.Text);
            // After the download the reader's records are erased and a message says so, so the
            // count reads 0.
            Assert.Contains("Tüm Kayıtları Silindi", Ortam.Mesaj());
            Assert.Equal(0, KayitSayisi());
            // The reader's clock is then set to now; only the date part is compared.
            Assert.StartsWith(DateTime.Now.ToString("d"), ComFile.Saat_Oku());
        }

        [Fact]
        public void KayitAl_KayitSayisiOkunamazsaHaberlesmeBiter()
        {
            // ComFile reads version 2.1 here and keeps it. The device is then switched to 1.8
            // without ComFile reading it again.
            ComFile.Port_Ac();
            ComFile.Versiyon_Oku();
            Ortam.Kalem("version 1.8");   // the reader now answers only the old command set
            var Frm = Ortam.Menu<KayitAlFrm>(Ana, "Menu_KayitAl_Click", "KayitAl_Frm");
            Ortam.Tikla(Frm, "Btn_KayitAl_Click");
            Ortam.Bekle(Frm);
            // A count that can't be read ends the download with this heading and clears the
            // communication flag.
            Assert.Equal("Kayıt Sayısı Okunamadı", Ortam.Al<Label>(Frm, "Lbl_Baslik").Text);
            Assert.False(ComFile.Haberlesme_Var);
            // Restores 2.1 and reads it back, so the static version suits the next tests.
            Ortam.Kalem("version 2.1");
            ComFile.Versiyon_Oku();
        }

        [Fact]
        public void KayitKurtar_SilinenKayitlariGeriGetirir()
        {
            Ortam.Kalem("version 2.1", "record 0A0B0D01 " + Bugun + " 08:05", "record 0A0B0D02 " + Bugun + " 08:10",
                "record 0A0B0D01 " + Bugun + " 08:20");
            ComFile.Port_Ac();
            // Erasing leaves the records recoverable, as the recover form shows below.
            Assert.True(ComFile.Kayitlari_Sil());
            Assert.Equal(0, KayitSayisi());

            var Frm = Ortam.Menu<KayitKurtarFrm>(Ana, "Menu_KayitKurtar_Click", "KayitKurtar_Frm");
            // Asks for two of the three erased records back, so the count afterwards is 2, not 3.
            Ortam.Al<TextBox>(Frm, "Txt_Sayi").Text = "2";
            Ortam.Tikla(Frm, "Btn_KayitKurtar_Click");
            Assert.Equal("2 adet kayıt geri alındı", Frm.Lbl_Baslik.Text);
            Assert.Equal(2, KayitSayisi());
        }

        [Fact]
        public void KalemeBaglan_VersiyonSaatVeKayitSayisiniGosterir()
        {
            Ortam.Kalem("version 1.8", "clock 2024-11-05 13:20:00", "record 0A0B0D01 " + Bugun + " 08:05");
            var Frm = Ortam.Menu<KalemDurumFrm>(Ana, "Menu_KalemDurumKontrol_Click", "KalemDurum_Frm");
            // The label shows the version with the comma separator the expected text uses; it is
            // filled later, hence the wait.
            Ortam.Bekle(() => Ortam.Al<Label>(Frm, "Lbl_Kalem_Versiyon").Text == "1,8", "version");
            Assert.StartsWith(new DateTime(2024, 11, 5).ToString("d") + " 13:20", Ortam.Al<Label>(Frm, "Lbl_Tarih").Text);
            // The single record line gives a count of one.
            Assert.Equal("1", Ortam.Al<Label>(Frm, "Lbl_Kayit_Sayisi").Text);
            // Restores 2.1 and reads it back for the next tests.
            Ortam.Kalem("version 2.1");
            ComFile.Versiyon_Oku();
        }

        [Fact]
        public void ButonOgret_ListesiVeBilgisi_KalemdekiButonlarIsimleriyle()
        {
            var Ogret = Ortam.Menu<ButonOgretFrm>(Ana, "Menu_ButonOgret_Click", "ButonOgret_Frm");
            // Teaching goes through the five tags known in the tables. The second click comes
            // during the pass, and the single log line checked below shows it started no second
            // run.
            Ortam.Tikla(Ogret, "Btn_ButonOgret_Click");
            Ortam.Tikla(Ogret, "Btn_ButonOgret_Click");   // a second click during the pass
            Ortam.Bekle(Ogret);
            Assert.Equal("5 Adet Buton dan 5 Adet Öğretildi", Ogret.Lbl_Aciklama.Text);
            Assert.Single(Ortam.Al<ListBox>(Ana, "List_Aciklama").Items.Cast<string>(), m => m.EndsWith("Öğretildi") && m.Contains("Adet"));

            var Liste = Ortam.Menu<ButonListesiFrm>(Ana, "Menu_ButonListesi_Click", "ButonListesi_Frm");
            Ortam.Tikla(Liste, "Btn_ButonListesi_Click");
            Ortam.Bekle(Liste);
            // The reader's button list follows teaching order: guard, two points, driver, event
            // button, each with the name from its table.
            Assert.Equal(new[] { "1. 0A0B0C01 - Ali", "2. 0A0B0D01 - Ana Kapı", "3. 0A0B0D02 - Otopark", "4. 0A0B0F01 - Hasan", "5. 0A0B0E01 - Yangın" },
                Ortam.Al<ListBox>(Liste, "List_Buton").Items.Cast<string>());

            // Touching a known point tag makes the info form show that point's name.
            Ortam.Kalem("version 2.1", "touch 0A0B0D02");
            var Bilgi = Ortam.Menu<ButonBilgisiFrm>(Ana, "Menu_ButonBilgisi_Click", "ButonBilgisi_Frm");
            Ortam.Tikla(Bilgi, "Btn_Bilgisi_Click");
            Assert.Equal("Otopark", Bilgi.Lbl_Aciklama.Text);
        }

        [Fact]
        public void TanitTuslari_DokunulanButonuAlanaYazarBilineniBildirir()
        {
            var Nokta = Ortam.Menu<GuvenlikNoktasiFrm>(Ana, "Menu_GuvenlikNoktasi_Click", "GuvenlikNoktasi_Frm");
            var Gorevli = Ortam.Menu<GuvenlikGorevliFrm>(Ana, "Menu_GuvenlikGorevlisi_Click", "GuvenlikGorevli_Frm");
            var Sofor = Ortam.Menu<SoforFrm>(Ana, "Menu_Sofor_Click", "Sofor_Frm");
            var Olay = Ortam.Menu<OlayFrm>(Ana, "Menu_Olay_Click", "Olay_Frm");
            var Formlar = new (Form Frm, string Yeni, string Alan)[]
            {
                (Nokta, "Btn_NYeni_Click", "Txt_NoktaID"), (Gorevli, "Btn_GYeni_Click", "Txt_Anahtarlik"),
                (Sofor, "Btn_Yeni_Click", "Txt_Anahtarlik"), (Olay, "Btn_BYeni_Click", "Txt_NoktaID"),
            };

            // Each form in turn is put into new-record mode, and the touched tag is written into
            // its ID box.
            Ortam.Kalem("version 2.1", "touch 1A2B3C4D");
            foreach (var f in Formlar)
            {
                Ortam.Tikla(f.Frm, f.Yeni);
                Ortam.Tikla(f.Frm, "Btn_Tanit_Click");
                Assert.Equal("1A2B3C4D", Ortam.Al<Control>(f.Frm, f.Alan).Text);
            }

            // Each form looks in its own table for a tag that is already known.
            Ortam.Kalem("version 2.1", "touch 0A0B0D01");
            // A tag already known in the form's own table produces a message naming it; the guard
            // form uses the same wording with the guard's name.
            Ortam.Tikla(Nokta, "Btn_Tanit_Click");
            Assert.Equal("Seçilen nokta 'Ana Kapı' olarak kayıtlı", Ortam.Mesaj());
            Ortam.Mesajlar.Clear();
            Ortam.Kalem("version 2.1", "touch 0A0B0C01");
            Ortam.Tikla(Gorevli, "Btn_Tanit_Click");
            Assert.Equal("Seçilen nokta 'Ali' olarak kayıtlı", Ortam.Mesaj());
            Ortam.Mesajlar.Clear();
            Ortam.Kalem("version 2.1", "touch 00000000");
            Ortam.Tikla(Olay, "Btn_Tanit_Click");
            Assert.Equal("ID Okunamadı", Ortam.Mesaj());
        }

        [Fact]
        public void Haberlesme_YanlisToplamliCevapReddedilir()
        {
            // A battery reply, 9 + 3 bytes: the payload 0x01 0x81 sums to 0x82, not 0x83.
            byte[] Cevap = { 0x0B, 0, 0, 0, 0, 0, 0, 0, 0x0B, 0x01, 0x81, 0x83 };
            // The reply is copied into ComFile's private read buffer, then CRC_Kontrol is called
            // on its first 12 bytes.
            Array.Copy(Cevap, Ortam.AlStatik<byte[]>(typeof(ComFile), "Port_Msg_Oku"), Cevap.Length);
            // False means the reply's check byte does not match its payload.
            Assert.False(Ortam.Cagir<bool>(typeof(ComFile), "CRC_Kontrol", 12));
        }
    }
}
