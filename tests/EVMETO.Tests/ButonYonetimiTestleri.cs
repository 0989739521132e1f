/*
 * Exercises the database settings and the record forms for points, guards, drivers, event buttons
 * and tours. Each test opens a form through its main-window menu handler, fills boxes by name and
 * calls the form's private button handlers. It then reads the tables back with Ortam.Sorgu to see
 * what was written. The constructor prepares the database with Ortam.Vt and opens the main window,
 * which owns the forms and the report preview. Delete tests first insert a second row with
 * Ortam.Uygula, so that deleting the form's record leaves exactly one row for Single to check.
 * ResimSec sets the photo choice through private fields instead of a file dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVMETO.Tests
{
    /// <summary>
    /// Veritabanı Ayarları against the SQL Server stand-in, and the Buton Yönetimi forms: add,
    /// change, delete, browse and their list reports.
    /// </summary>
    public class ButonYonetimiTestleri
    {
        /// <summary>
        /// Used by Ortam.Menu to open each form and by Ortam.Onizleme, which reads the report
        /// preview this window hosts.
        /// </summary>
        readonly AnaFrm Ana;

        public ButonYonetimiTestleri()
        {
            Ortam.Vt();
            Ana = Ortam.AnaPencere();
        }

        /// <summary>
        /// Ortam.Al reads a member by its field name, whether a control or any other field; Text is
        /// taken from it as a Control.
        /// </summary>
        static string Metin(object Frm, string Kutu) => Ortam.Al<Control>(Frm, Kutu).Text;

        /// <summary>
        /// Writes an 8x8 PNG to the temp folder and returns its path, so a stored photo path can be
        /// compared with RESIM later. The same name gives the same path, overwritten on each call.
        /// </summary>
        static string Resim(string Ad)
        {
            string Yol = Path.Combine(Path.GetTempPath(), Ad + ".png");
            using (var b = new Bitmap(8, 8)) b.Save(Yol, ImageFormat.Png);
            return Yol;
        }

        /// <summary>What a double click on the picture and the file dialog leave for a new record.</summary>
        static void ResimSec(object Frm, string Yol)
        {
            // Resim_Kaydet marks that a new picture was chosen, and Resim_Adres is the path the
            // save step stores in RESIM.
            Ortam.Yaz(Frm, "Resim_Kaydet", true);
            Ortam.Yaz(Frm, "Resim_Adres", Yol);
        }
        /// <summary>
        /// Goes through Control.Text, so the same helper fills text boxes and combo boxes.
        /// </summary>
        static void Gir(object Frm, string Kutu, string Deger) => Ortam.Al<Control>(Frm, Kutu).Text = Deger;

        [Fact]
        public void VeritabaniTesti_DogruSifreyleBaglanirYanlisSifreyleBaglanamaz()
        {
            // Ortam.Menu calls the menu handler and returns the form kept in the main window's
            // named field.
            var Frm = Ortam.Menu<VeriTabaniFrm>(Ana, "Menu_VeriTabani_Click", "Veritabani_Frm");
            // The test button connects with the saved settings and reports the outcome in a
            // message box.
            Ortam.Tikla(Frm, "Btn_Test_Click");
            Assert.Equal("Bağlantı Başarılı", Ortam.Mesaj());

            Gir(Frm, "Txt_Sifre", "yanlis");
            // Saved before testing, so the wrong password is in GND.XML when the test button
            // connects.
            Ortam.Tikla(Frm, "Btn_Kaydet_Click");
            // Cleared so that Mesaj returns only the second test's result.
            Ortam.Mesajlar.Clear();
            Ortam.Tikla(Frm, "Btn_Test_Click");
            Assert.Equal("Bağlantı Kurulamadı", Ortam.Mesaj());
            Ortam.Hazirla();
        }

        [Fact]
        public void VeritabaniOlustur_DokuzTabloyuKurarVeVarOlaniBildirir()
        {
            // The database of GND.XML is removed from the stand-in's data folder first. Connections
            // that the client pooled before may still be open on it, so none is kept, and the
            // program reaches the server by its port, under a connection text of its own.
            GC.Collect();
            // Waiting for finalizers releases connections dropped without Close before the pools
            // are emptied.
            GC.WaitForPendingFinalizers();
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            // SQL_DATA names the data folder, and each database is a file named after the catalog
            // with ".db"; catalog ARSIV, for example, would be ARSIV.db.
            File.Delete(Path.Combine(Environment.GetEnvironmentVariable("SQL_DATA"), Ortam.Ayar("GND.XML", "SQLVeritabanı") + ".db"));
            // The server is written as "address,port", the form SqlClient accepts for a TCP port.
            // The instance is emptied so that no backslash part is added.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Server'", "Value", "127.0.0.1,14330");
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Instance'", "Value", "");
            // Rebuilds the stored connection text from the edited file, so the program now
            // connects by the port.
            VT.Baglanti_Metni();
            Ortam.VeritabaniOlustur();
            // Every table listed in Ortam.Tablolar must exist and be empty right after creation.
            foreach (string Tablo in Ortam.Tablolar)
                Assert.Empty(Ortam.Sorgu("SELECT * FROM " + Tablo));

            Ortam.Mesajlar.Clear();
            var Frm = new VeriTabaniFrm();
            // The database now exists, so the create button reports it as already made.
            Ortam.Tikla(Frm, "Btn_VeriTabaniOlustur_Click");
            Assert.Equal("Veritabanı oluşturulmuş", Ortam.Mesaj());
        }

        [Fact]
        public void VtUygula_HataliKomuttaFalseVerir()
        {
            // A failed command makes Uygula return false rather than throw, so callers learn of
            // failure only from the result.
            Assert.False(VT.Uygula("INSERT INTO OLMAYAN_TABLO VALUES (1)"));
        }

        [Fact]
        public void GuvenlikNoktasi_EklerGezerDegistirirSiler()
        {
            var Frm = Ortam.Menu<GuvenlikNoktasiFrm>(Ana, "Menu_GuvenlikNoktasi_Click", "GuvenlikNoktasi_Frm");
            // Both points are added the same way (new, fill three boxes, save), and ordering by ID
            // gives the insert order.
            foreach (var (Nokta, ID, Bolge) in new[] { ("Ana Kapı", "0A0B0D01", "Bina A"), ("Otopark", "0A0B0D02", "Bina B") })
            {
                Ortam.Tikla(Frm, "Btn_NYeni_Click");
                Gir(Frm, "Txt_Nokta", Nokta); Gir(Frm, "Txt_NoktaID", ID); Gir(Frm, "Cmb_Bolge", Bolge);
                Ortam.Tikla(Frm, "Btn_NKaydet_Click");
            }
            Assert.Equal(new[] { "Ana Kapı|0A0B0D01|Bina A", "Otopark|0A0B0D02|Bina B" },
                Ortam.Sorgu("SELECT NOKTA, NOKTAID, BOLGE FROM NOKTA ORDER BY ID").Select(r => string.Join("|", r)));

            // First moves to the lowest record and next to the following one; the boxes always
            // show the current record.
            Ortam.Tikla(Frm, "Btn_NIlkKayit_Click");
            Assert.Equal("Ana Kapı", Metin(Frm, "Txt_Nokta"));
            Ortam.Tikla(Frm, "Btn_NSonrakiKayit_Click");
            Assert.Equal("0A0B0D02", Metin(Frm, "Txt_NoktaID"));

            // Change edits the record shown, here the second point, which is found again
            // afterwards by its tag.
            Ortam.Tikla(Frm, "Btn_NDegistir_Click");
            Gir(Frm, "Txt_Nokta", "Arka Otopark");
            Ortam.Tikla(Frm, "Btn_NKaydet_Click");
            Assert.Equal("Arka Otopark", Ortam.Sorgu("SELECT NOKTA FROM NOKTA WHERE NOKTAID='0A0B0D02'").Single()[0]);

            Ortam.Tikla(Frm, "Btn_NIlkKayit_Click");
            // After moving to the first record and deleting it, the form shows the remaining one.
            Ortam.Tikla(Frm, "Btn_NSil_Click");
            Assert.Equal("Arka Otopark", Ortam.Sorgu("SELECT NOKTA FROM NOKTA").Single()[0]);
            Assert.Equal("Arka Otopark", Metin(Frm, "Txt_Nokta"));

            Ortam.Tikla(Frm, "Btn_Liste_Click");
            // Ortam.Onizleme returns the preview rows as "|"-joined cells; the first cell is not
            // checked, hence EndsWith.
            Assert.EndsWith("|Arka Otopark|0A0B0D02|Bina B", Ortam.Onizleme(Ana).Single());
            // The report heading is the preview's single label and carries the business details
            // set up for the tests.
            string Baslik = Ortam.Al<OnizlemeFrm>(Ana, "OnIzleme_Frm").CROnizleme.Controls.OfType<Label>().Single().Text;
            Assert.Contains("Merkez Güvenlik - Atatürk Cad. No:1 Ankara", Baslik);
            Assert.Contains("Tel : (312) 555-00-00 - Fax : (312) 555-00-01", Baslik);
        }

        [Fact]
        public void GuvenlikGorevlisi_ResmiyleEklerDegistirirSiler()
        {
            // Class-qualified because the local variable Resim hides the helper method of the same
            // name.
            string Resim = ButonYonetimiTestleri.Resim("gorevli");
            var Frm = Ortam.Menu<GuvenlikGorevliFrm>(Ana, "Menu_GuvenlikGorevlisi_Click", "GuvenlikGorevli_Frm");

            Ortam.Tikla(Frm, "Btn_GYeni_Click");
            Gir(Frm, "Txt_Isim", "Ali Yılmaz"); Gir(Frm, "Txt_Adres", "Çiçek Sok. 3"); Gir(Frm, "Txt_Telefon", "(532) 111-22-33");
            Gir(Frm, "Txt_Anahtarlik", "0A0B0C01"); Gir(Frm, "Txt_Sicil", "S-17");
            // Sets the fields that the picture's file dialog would leave behind.
            ResimSec(Frm, Resim);
            Ortam.Tikla(Frm, "Btn_GKaydet_Click");
            Assert.Equal("Ali Yılmaz|Çiçek Sok. 3|(532) 111-22-33|0A0B0C01|S-17|" + Resim,
                string.Join("|", Ortam.Sorgu("SELECT ISIM, ADRES, TELEFON, ANAHTARLIKID, SICIL, RESIM FROM GUVENLIK WHERE SICIL='S-17'").Single()));
            // After saving, the picture box shows the stored photo.
            Assert.NotNull(Ortam.Al<PictureBox>(Frm, "Img_Guvenlik").Image);

            // A photo picked for a new record that is cancelled stays out of the next change.
            Ortam.Tikla(Frm, "Btn_GYeni_Click");
            ResimSec(Frm, ButonYonetimiTestleri.Resim("iptal"));
            // Cancelling must drop the picked photo; the later change proves it by keeping the
            // first path in RESIM.
            Ortam.Tikla(Frm, "Btn_GIptal_Click");

            // A second record, so that the one made here is not the last one deleted.
            Ortam.Uygula("INSERT INTO GUVENLIK (ISIM) VALUES ('Veli')");
            // The record shown after cancelling is the one saved above, so the change lands on
            // S-17 and not on the row inserted by SQL.
            Ortam.Tikla(Frm, "Btn_GDegistir_Click");
            Gir(Frm, "Txt_Telefon", "(532) 999-88-77");
            Ortam.Tikla(Frm, "Btn_GKaydet_Click");
            Assert.Equal("(532) 999-88-77|" + Resim, string.Join("|", Ortam.Sorgu("SELECT TELEFON, RESIM FROM GUVENLIK WHERE SICIL='S-17'").Single()));

            Ortam.Tikla(Frm, "Btn_Liste_Click");
            // The first preview row already holds the changed phone.
            Assert.Contains("Ali Yılmaz|Çiçek Sok. 3|(532) 999-88-77|0A0B0C01|S-17", Ortam.Onizleme(Ana)[0]);

            Ortam.Tikla(Frm, "Btn_GIlkKayit_Click");
            // Deleting the first record removes the one made through the form and leaves only the
            // row inserted by SQL.
            Ortam.Tikla(Frm, "Btn_GSil_Click");
            Assert.Equal("Veli", Ortam.Sorgu("SELECT ISIM FROM GUVENLIK").Single()[0]);
        }

        [Fact]
        public void Sofor_EklerDegistirirSiler()
        {
            var Frm = Ortam.Menu<SoforFrm>(Ana, "Menu_Sofor_Click", "Sofor_Frm");
            Ortam.Tikla(Frm, "Btn_Yeni_Click");
            Gir(Frm, "Txt_Isim", "Hasan Demir"); Gir(Frm, "Txt_Adres", "Liman Yolu 9"); Gir(Frm, "Txt_Telefon", "(533) 444-55-66");
            // Cmb_Ehliyet takes the licence class as text.
            Gir(Frm, "Txt_Anahtarlik", "0A0B0F01"); Gir(Frm, "Txt_Sicil", "S-40"); Gir(Frm, "Cmb_Ehliyet", "E");
            Ortam.Tikla(Frm, "Btn_Kaydet_Click");
            Assert.Equal("Hasan Demir|Liman Yolu 9|(533) 444-55-66|0A0B0F01|S-40|E",
                string.Join("|", Ortam.Sorgu("SELECT ISIM, ADRES, TELEFON, ANAHTARLIKID, SICIL, EHLIYET FROM SOFOR WHERE SICIL='S-40'").Single()));

            // A picture picked for a new driver that is cancelled stays out of the next change.
            Ortam.Tikla(Frm, "Btn_Yeni_Click");
            ResimSec(Frm, Resim("iptal"));
            Ortam.Tikla(Frm, "Btn_Iptal_Click");

            // A second record, so that the one made here is not the last one deleted.
            Ortam.Uygula("INSERT INTO SOFOR (ISIM) VALUES ('Yedek')");
            Ortam.Tikla(Frm, "Btn_Degistir_Click");
            Gir(Frm, "Txt_Isim", "Hasan Demirci");
            Ortam.Tikla(Frm, "Btn_Kaydet_Click");
            // RESIM holds no path, so the joined row ends with "|". The picture picked and
            // cancelled above never reached this driver.
            Assert.Equal("Hasan Demirci|", string.Join("|", Ortam.Sorgu("SELECT ISIM, RESIM FROM SOFOR WHERE SICIL='S-40'").Single()));

            Ortam.Tikla(Frm, "Btn_Liste_Click");
            Assert.Contains("Hasan Demirci|Liman Yolu 9", Ortam.Onizleme(Ana)[0]);

            Ortam.Tikla(Frm, "Btn_IlkKayit_Click");
            Ortam.Tikla(Frm, "Btn_Sil_Click");
            Assert.Equal("Yedek", Ortam.Sorgu("SELECT ISIM FROM SOFOR").Single()[0]);
        }

        [Fact]
        public void BosListede_ResimSecmeVeSilmeKayitsizAtlanir()
        {
            var Gorevli = Ortam.Menu<GuvenlikGorevliFrm>(Ana, "Menu_GuvenlikGorevlisi_Click", "GuvenlikGorevli_Frm");
            var Sofor = Ortam.Menu<SoforFrm>(Ana, "Menu_Sofor_Click", "Sofor_Frm");
            // Each form gets a chosen file and an OK answer, then the picture's double-click
            // handler runs while the table is empty. The test passes if neither call throws.
            foreach (Form Frm in new Form[] { Gorevli, Sofor })
            {
                Ortam.Al<OpenFileDialog>(Frm, "OpenFile_Resim").FileName = Resim("bos");
                Ortam.DiyalogYanit = DialogResult.OK;
                Ortam.Tikla(Frm, Frm is SoforFrm ? "Img_Sofor_DoubleClick" : "Img_Guvenlik_DoubleClick");
                // Reset to Cancel so that later file dialogs are not answered OK.
                Ortam.DiyalogYanit = DialogResult.Cancel;
            }
            // Deleting the photo with no record shown must not produce a message.
            Ortam.Tikla(Gorevli, "Menu_ResmiSil_Click");
            // An empty Mesaj means that no message box was shown at all.
            Assert.Equal("", Ortam.Mesaj());
        }

        [Fact]
        public void Olay_EklerVeDegisenOlayNumarasiniSaklar()
        {
            var Frm = Ortam.Menu<OlayFrm>(Ana, "Menu_Olay_Click", "Olay_Frm");
            Ortam.Tikla(Frm, "Btn_BYeni_Click");
            // The event text goes into Txt_OlayNo, and the row is found again by its tag.
            Gir(Frm, "Txt_OlayNo", "Yangın"); Gir(Frm, "Txt_NoktaID", "0A0B0E01");
            Ortam.Tikla(Frm, "Btn_BKaydet_Click");
            Assert.Equal("Yangın", Ortam.Sorgu("SELECT OLAYNO FROM OLAYBUTON WHERE NOKTAID='0A0B0E01'").Single()[0]);

            // A second record, so that the one made here is not the last one deleted.
            Ortam.Uygula("INSERT INTO OLAYBUTON (OLAYNO, NOKTAID) VALUES ('Hırsızlık', '0A0B0E02')");
            Ortam.Tikla(Frm, "Btn_BDegistir_Click");
            Gir(Frm, "Txt_OlayNo", "Su Baskını");
            Ortam.Tikla(Frm, "Btn_BKaydet_Click");
            Assert.Equal("Su Baskını", Ortam.Sorgu("SELECT OLAYNO FROM OLAYBUTON WHERE NOKTAID='0A0B0E01'").Single()[0]);

            Ortam.Tikla(Frm, "Btn_Liste_Click");
            // The first preview row ends with the changed event text and its tag.
            Assert.EndsWith("|Su Baskını|0A0B0E01", Ortam.Onizleme(Ana)[0]);

            Ortam.Tikla(Frm, "Btn_BIlkKayit_Click");
            // Deleting the first record leaves only the row inserted by SQL.
            Ortam.Tikla(Frm, "Btn_BSil_Click");
            Assert.Equal("Hırsızlık", Ortam.Sorgu("SELECT OLAYNO FROM OLAYBUTON").Single()[0]);
        }

        [Fact]
        public void Tur_NoktalariVeSaatleriyleSaklanir()
        {
            // The points are in the table and loaded by KayitListe.Liste_Doldur(2) before the form
            // opens, so the names typed into Cmb_Nokta can be resolved when points are added.
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Ana Kapı', '0A0B0D01', 'Bina A')");
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Otopark', '0A0B0D02', 'Bina B')");
            KayitListe.Liste_Doldur(2);
            var Frm = Ortam.Menu<TurFrm>(Ana, "Menu_Tur_Click", "Tur_Frm");

            Ortam.Tikla(Frm, "Btn_Yeni_Click");
            Gir(Frm, "Txt_TurAdi", "Gece Turu"); Gir(Frm, "Txt_AzSure", "00:10"); Gir(Frm, "Txt_CokSure", "00:15");
            // The tour is saved first, and the point and time rows added next carry its TURID.
            Ortam.Tikla(Frm, "Btn_Kaydet_Click");
            foreach (string Nokta in new[] { "Ana Kapı", "Otopark" })
            {
                Gir(Frm, "Cmb_Nokta", Nokta);
                Ortam.Tikla(Frm, "Btn_NoktaEkle_Click");
            }
            Gir(Frm, "Txt_Saat", "22:00");
            Ortam.Tikla(Frm, "Btn_SaatEkle_Click");

            object[] Tur = Ortam.Sorgu("SELECT ID, TURADI, ERKENTOLERANS, GECTOLERANS FROM TUR WHERE TURADI <> 'Yedek'").Single();
            // Skip(1) drops the ID, which is kept for the queries below.
            Assert.Equal("Gece Turu|00:10|00:15", string.Join("|", Tur.Skip(1)));
            // TURNOKTA stores NOKTA's ID rather than the tag, so the join maps back to names in
            // the order they were added.
            Assert.Equal(new[] { "Ana Kapı", "Otopark" },
                Ortam.Sorgu("SELECT N.NOKTA FROM TURNOKTA T JOIN NOKTA N ON N.ID = T.NOKTAID WHERE T.TURID = " + Tur[0] + " ORDER BY T.ID").Select(r => r[0]));
            Assert.Equal("22:00", Ortam.Sorgu("SELECT SAAT FROM TURSAAT WHERE TURID = " + Tur[0]).Single()[0]);

            // A second record, so that the one made here is not the last one deleted.
            Ortam.Uygula("INSERT INTO TUR (TURADI, ERKENTOLERANS, GECTOLERANS) VALUES ('Yedek', '00:05', '00:05')");
            Ortam.Tikla(Frm, "Btn_Degistir_Click");
            Gir(Frm, "Txt_TurAdi", "Sabah Turu");
            Ortam.Tikla(Frm, "Btn_Kaydet_Click");
            Assert.Equal("Sabah Turu", Ortam.Sorgu("SELECT TURADI FROM TUR WHERE ID = " + Tur[0]).Single()[0]);

            Ortam.Tikla(Frm, "Btn_IlkKayit_Click");
            Ortam.Tikla(Frm, "Btn_Sil_Click");
            // Deleting a tour also removes its TURNOKTA and TURSAAT rows, since both tables end
            // empty.
            Assert.Equal("Yedek", Ortam.Sorgu("SELECT TURADI FROM TUR").Single()[0]);
            Assert.Empty(Ortam.Sorgu("SELECT * FROM TURNOKTA"));
            Assert.Empty(Ortam.Sorgu("SELECT * FROM TURSAAT"));
        }

        [Fact]
        public void IdBul_BilinmeyeneTanimsizNoktaVeSifirVerir()
        {
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Ana Kapı', '0A0B0D01', 'Bina A')");
            KayitListe.Liste_Doldur(2);

            // An unknown tag returns "Tanımsız Nokta" and sets KayitListe.Tip to 0, while a known
            // point's region is found by its tag.
            Assert.Equal("Tanımsız Nokta", KayitListe.ID_Bul("FFFFFFFF")); Assert.Equal(0, KayitListe.Tip);
            Assert.Equal("Bina A", KayitListe.Bolge_Bul("0A0B0D01"));
        }
    }
}
