/*
 * Seeds one day of guard, point, driver and event records plus one from yesterday, then opens the
 * main window. Each test drives a report form as a user would: open it from the main window's
 * menu, set its radio buttons and combo boxes, and click Btn_Listele_Click. The result is read
 * from the preview rows, the TVARDIYARPR table or the form's grid. Preview rows are split on '|'
 * and compared column by column, so the expected arrays fix both which records a report picks and
 * the order it lists them in. Several reports first run once against a renamed KAYITLAR table, so
 * their later assertions also show that a failed run leaves the next one working.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EVMETO.Tests
{
    /// <summary>The reports, from the records in KAYITLAR to the preview (or the form's grid).</summary>
    public class RaporTestleri
    {
        /// <summary>
        /// The main window, opened only after the seed rows are in place; menus are clicked on it
        /// and preview rows are read from it.
        /// </summary>
        readonly AnaFrm Ana;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from Ortam.Vt and this
        /// same seed, and tests that add rows add them on top of it.
        /// </summary>
        public RaporTestleri()
        {
            Ortam.Vt();
            Ortam.Uygula("INSERT INTO GUVENLIK (ISIM, ANAHTARLIKID) VALUES ('Ali', '0A0B0C01')");
            Ortam.Uygula("INSERT INTO GUVENLIK (ISIM, ANAHTARLIKID) VALUES ('Veli', '0A0B0C02')");
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Ana Kapı', '0A0B0D01', 'Bina A')");
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Otopark', '0A0B0D02', 'Bina B')");
            Ortam.Uygula("INSERT INTO SOFOR (ISIM, ANAHTARLIKID) VALUES ('Hasan', '0A0B0F01')");
            Ortam.Uygula("INSERT INTO OLAYBUTON (OLAYNO, NOKTAID) VALUES ('Yangın', '0A0B0E01')");
            // A day's records as Kayıt Al stores them: guard, point, type, region.
            Kayit("0A0B0C01", "08:00", "Ali", "Ali", 1, "");
            Kayit("0A0B0D01", "08:05", "Ali", "Ana Kapı", 2, "Bina A");
            Kayit("0A0B0E01", "08:07", "Ali", "Yangın", 5, "");
            Kayit("0A0B0D02", "08:12", "Ali", "Otopark", 2, "Bina B");
            Kayit("0A0B0C02", "09:00", "Veli", "Veli", 1, "");
            Kayit("0A0B0D01", "09:10", "Veli", "Ana Kapı", 2, "Bina A");
            // Types 3 and 4 are used only for Hasan, who is in SOFOR rather than GUVENLIK; the
            // guard and point reports below leave both of his rows out.
            Kayit("0A0B0F01", "09:30", "Hasan", "Hasan", 3, "");
            Kayit("0A0B0D02", "09:35", "Hasan", "Otopark", 4, "Bina B");
            Kayit("0A0B0E01", "14:20", "Veli", "Yangın", 5, "");
            Kayit("0A0B0E01", "14:40", "Veli", "Yangın", 5, "");
            // Gun = -1 dates this read yesterday. The guard, point and region reports leave it
            // out, and Basit Rapor shows it only once its date range is moved back a day.
            Kayit("0A0B0D01", "10:00", "Ali", "Ana Kapı", 2, "Bina A", -1);
            // Opened last, so whatever the window loads at start already sees the seeded tables.
            Ana = Ortam.AnaPencere();
        }

        /// <summary>
        /// Inserts one KAYITLAR row by position, so the arguments must follow the table's column
        /// order: card, timestamp, guard, point, type, region. The timestamp is today shifted by
        /// Gun days, a space, Saat and ':00' seconds; Gun = -1 with Saat 10:00 gives yesterday's
        /// date followed by 10:00:00. Tip goes in unquoted as a number.
        /// </summary>
        static void Kayit(string Kart, string Saat, string Guvenlik, string Nokta, int Tip, string Bolge, int Gun = 0)
        {
            Ortam.Uygula(string.Format("INSERT INTO KAYITLAR VALUES ('{0}', '{1:yyyy-MM-dd} {2}:00', '{3}', '{4}', {5}, '{6}')",
                Kart, DateTime.Today.AddDays(Gun), Saat, Guvenlik, Nokta, Tip, Bolge));
        }

        /// <summary>
        /// The report once more after one that a database error stopped (the table was gone for
        /// that click): the shared connection must not stay open.
        /// </summary>
        static void HatadanSonraListele(object Frm)
        {
            // With the table renamed, the report's query fails on the first click, and that click
            // must throw for the test to go on.
            Ortam.Uygula("ALTER TABLE KAYITLAR RENAME TO KAYITLAR_YOK");
            // The finally block puts the name back whether or not the click threw, so the next
            // click and every later query find KAYITLAR again.
            try { Assert.ThrowsAny<Exception>(() => Ortam.Tikla(Frm, "Btn_Listele_Click")); }
            finally { Ortam.Uygula("ALTER TABLE KAYITLAR_YOK RENAME TO KAYITLAR"); }
            // This second click is the run the caller's assertions check. It can only succeed if
            // the failed run let go of the shared connection.
            Ortam.Tikla(Frm, "Btn_Listele_Click");
        }

        /// <summary>The chosen column of each preview row (0 guard, 1 point, 2 time, 3 type, 4 region).</summary>
        string[] Sutun(int i) => Ortam.Onizleme(Ana).Select(r => r.Split('|')[i]).ToArray();

        [Fact]
        public void GuvenlikGorevliRaporu_TumGorevlilerVeSeciliGorevli()
        {
            var Frm = Ortam.Menu<GuvenlikGorevliRprFrm>(Ana, "Menu_GuvenlikGorevliRpr_Click", "GuvenlikGorevliRpr_Frm");
            HatadanSonraListele(Frm);
            // All-guards mode lists today's types 1, 2 and 5, Ali's before Veli's, with each shift
            // start shown as 'Göreve Başlama Saati'. Hasan's rows and yesterday's read are absent.
            Assert.Equal(new[] { "Göreve Başlama Saati", "Ana Kapı", "Yangın", "Otopark", "Göreve Başlama Saati", "Ana Kapı", "Yangın", "Yangın" }, Sutun(1));

            Ortam.Al<RadioButton>(Frm, "Rdb_SeciliGörevli").Checked = true;
            Ortam.Al<ComboBox>(Frm, "Cmb_Gorevli").Text = "Ali";
            Ortam.Tikla(Frm, "Btn_Listele_Click");
            // With Ali selected, his four rows keep the same order, and column 3 gives their types
            // 1, 2, 5, 2.
            Assert.Equal(new[] { "Göreve Başlama Saati", "Ana Kapı", "Yangın", "Otopark" }, Sutun(1));
            Assert.Equal(new[] { "1", "2", "5", "2" }, Sutun(3));
        }

        [Fact]
        public void GuvenlikNoktasiRaporu_TumNoktalarVeSeciliNokta()
        {
            var Frm = Ortam.Menu<GuvenlikNoktaRprFrm>(Ana, "Menu_GuvenlikNoktasiRpr_Click", "GuvenlikNoktaRpr_Frm");
            HatadanSonraListele(Frm);
            // Only today's type 2 reads appear: Ana Kapı at 08:05, Otopark at 08:12 and Ana Kapı
            // at 09:10. Hasan's type 4 read at Otopark is not listed.
            Assert.Equal(new[] { "Ana Kapı", "Otopark", "Ana Kapı" }, Sutun(1));

            Ortam.Al<RadioButton>(Frm, "Rdb_SeciliNokta").Checked = true;
            Ortam.Al<ComboBox>(Frm, "Cmb_Nokta").Text = "Ana Kapı";
            Ortam.Tikla(Frm, "Btn_Listele_Click");
            // Ana Kapı was read by Ali at 08:05 and by Veli at 09:10, so the guard column gives
            // those two names in time order.
            Assert.Equal(new[] { "Ali", "Veli" }, Sutun(0));
        }

        [Fact]
        public void BolgeRaporu_SeciliBolgeninNoktalari()
        {
            var Frm = Ortam.Menu<BolgeRprFrm>(Ana, "Menu_BolgeRaporu_Click", "BolgeRpr_Frm");
            Ortam.Tikla(Frm, "Btn_Listele_Click");
            // The three type 2 reads come out grouped by region, Bina A's two before Bina B's one,
            // rather than in their 08:05, 08:12, 09:10 time order.
            Assert.Equal(new[] { "Bina A", "Bina A", "Bina B" }, Sutun(4));

            Ortam.Al<RadioButton>(Frm, "Rdb_SeciliBolge").Checked = true;
            Ortam.Al<ComboBox>(Frm, "Cmb_Bolge").Text = "Bina B";
            Ortam.Tikla(Frm, "Btn_Listele_Click");
            // Bina B holds Otopark, read by Ali at 08:12 and by Hasan at 09:35 as type 4. Only
            // Ali's read is listed.
            Assert.Equal(new[] { "Ali|Otopark" }, Ortam.Onizleme(Ana).Select(r => string.Join("|", r.Split('|').Take(2))));
        }

        [Fact]
        public void OlayRaporu_OlayKayitlari()
        {
            var Frm = Ortam.Menu<OlayRprFrm>(Ana, "Menu_OlayRpr_Click", "OlayRpr_Frm");
            Ortam.Tikla(Frm, "Btn_Listele_Click");
            // The type 5 rows are Ali's Yangın at 08:07 and Veli's at 14:20 and 14:40, hence one
            // Ali and two Veli.
            Assert.Equal(new[] { "Ali", "Veli", "Veli" }, Sutun(0));
            Assert.All(Sutun(3), t => Assert.Equal("5", t));
        }

        [Fact]
        public void SoforRaporu_SoforKayitlari()
        {
            var Frm = Ortam.Menu<SoforRprFrm>(Ana, "Menu_SoforRpr_Click", "SoforRpr_Frm");
            // The driver is picked before the failing click, so the retried click runs with the
            // same selection.
            Ortam.Al<RadioButton>(Frm, "Rdb_SeciliGörevli").Checked = true;
            Ortam.Al<ComboBox>(Frm, "Cmb_Gorevli").Text = "Hasan";
            HatadanSonraListele(Frm);
            // Hasan's report has a single row whose first two columns are both his name, from the
            // type 3 record. His Otopark read at 09:35 gives no row of its own.
            Assert.Equal(new[] { "Hasan|Hasan" }, Ortam.Onizleme(Ana).Select(r => string.Join("|", r.Split('|').Take(2))));
        }

        [Fact]
        public void VardiyaPerformans_SeciliVardiyaninNoktalarArasiSureleri()
        {
            // Ali's second shift of the day, after Veli's.
            Kayit("0A0B0C01", "13:00", "Ali", "Ali", 1, "");
            Kayit("0A0B0D02", "13:05", "Ali", "Otopark", 2, "Bina B");
            Kayit("0A0B0D01", "13:30", "Ali", "Ana Kapı", 2, "Bina A");
            var Frm = Ortam.Menu<VardiyaPerformansRprFrm>(Ana, "Menu_VardiyaPerformansRpr_Click", "VardiyaPerformansRpr_Frm");
            Ortam.Al<ComboBox>(Frm, "Cmb_Gorevli").Text = "Ali";
            ListBox Vardiyalar = Ortam.Al<ListBox>(Frm, "List_Vardiya");
            // The shift list holds one entry per type 1 record of the chosen guard, in DateTime's
            // default text: Ali's 08:00 and 13:00, not Veli's 09:00.
            Assert.Equal(new[] { DateTime.Today.AddHours(8).ToString(), DateTime.Today.AddHours(13).ToString() }, Vardiyalar.Items.Cast<string>());
            Vardiyalar.SelectedIndex = 1;
            // Shift 1 starts at 13:00. Otopark at 13:05 and Ana Kapı at 13:30 form one pair, 25
            // minutes apart, written to TVARDIYARPR.
            Ortam.Tikla(Frm, "Btn_Listele_Click");
            Assert.Equal("Otopark|Ana Kapı|00:25", string.Join("|", Ortam.Sorgu("SELECT NOKTA, SONNOKTA, FARK FROM TVARDIYARPR").Single()));

            Vardiyalar.SelectedIndex = 0;
            Ortam.Tikla(Frm, "Btn_Listele_Click");

            // Shift 0 holds Ana Kapı at 08:05 and Otopark at 08:12. The 08:07 event is not a
            // point, and the 13:00 shift's reads fall outside it, so one pair of 00:07 remains.
            // The table holds only this pair, so each run replaces what the previous run wrote.
            Assert.Equal("Ana Kapı|Otopark|00:07", string.Join("|", Ortam.Sorgu("SELECT NOKTA, SONNOKTA, FARK FROM TVARDIYARPR").Single()));
            string Satir = Ortam.Onizleme(Ana).Single();
            Assert.StartsWith("Ali|Ana Kapı|", Satir);
            // 8 * 60 + 12 minutes is 08:12, the Otopark read, printed in DateTime's default text
            // just before the 00:07 difference.
            Assert.EndsWith("|Otopark|" + DateTime.Today.AddMinutes(8 * 60 + 12) + "|00:07", Satir);
        }

        [Fact]
        public void GuvensizSaatler_SaatVeNoktayaGoreOlaySayisi()
        {
            // This report runs straight from the menu, with no form to fill in.
            Ortam.Tikla(Ana, "Menu_GuvensizSaatRpr_Click");
            // Type 5 records are counted per hour and point: one Yangın in hour 08 and two in hour
            // 14. The rows are sorted first because their order is not part of the check.
            Assert.Equal(new[] { "08|Yangın|1", "14|Yangın|2" }, Ortam.Onizleme(Ana).OrderBy(r => r));
        }

        [Fact]
        public void BasitRapor_GununKayitlariZamanSirasiylaVeBaskaRapordanSonra()
        {
            var Frm = Ortam.Menu<BasitRprFrm>(Ana, "Menu_BasitRapor_Click", "BasitRpr_Frm");
            Ortam.Tikla(Frm, "Btn_Listele_Click");
            DataGridView Tablo = Ortam.Al<DataGridView>(Frm, "Grid_Rapor");
            string[] Noktalar = { "Ali", "Ana Kapı", "Yangın", "Otopark", "Veli", "Ana Kapı", "Hasan", "Otopark", "Yangın", "Yangın" };
            // Basit Rapor lists all ten of today's records of every type in time order, Hasan's
            // included. On type 1 and 3 rows the point column carries the person's own name.
            Assert.Equal(Noktalar, Tablo.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nokta"].Value));
            // Row 9, the last one, is Veli's 14:40 Yangın; its Zaman cell holds a DateTime, not
            // text.
            Assert.Equal(DateTime.Today.AddHours(14).AddMinutes(40), Tablo.Rows[9].Cells["Zaman"].Value);

            // The Olay report refills the list that the reports share; Basit Rapor keeps its rows.
            Ortam.Tikla(Ortam.Menu<OlayRprFrm>(Ana, "Menu_OlayRpr_Click", "OlayRpr_Frm"), "Btn_Listele_Click");
            Ortam.Menu<BasitRprFrm>(Ana, "Menu_BasitRapor_Click", "BasitRpr_Frm");
            Assert.Equal(Noktalar, Tablo.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nokta"].Value));

            // With both dates set to yesterday, only the 10:00 Ana Kapı read seeded with Gun = -1
            // falls in range.
            Ortam.Al<DateTimePicker>(Frm, "Dt_BasTarih").Value = DateTime.Today.AddDays(-1);
            Ortam.Al<DateTimePicker>(Frm, "Dt_BitTarih").Value = DateTime.Today.AddDays(-1);
            Ortam.Tikla(Frm, "Btn_Listele_Click");
            // Every cell except Zaman is joined, so the grid has exactly four other columns:
            // guard, point, type and region.
            Assert.Equal("Ali|Ana Kapı|2|Bina A", string.Join("|", Tablo.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>()
                .Where(c => c.OwningColumn.Name != "Zaman").Select(c => c.Value)));
        }

        [Fact]
        public void TurRaporu_ToleransIcindekiOkumaSayilirDisindakiVeEksikNoktaOkunmadi()
        {
            // Depo is added to Bina B only in this test, so the other tests keep two points.
            Ortam.Uygula("INSERT INTO NOKTA (NOKTA, NOKTAID, BOLGE) VALUES ('Depo', '0A0B0D03', 'Bina B')");
            Ortam.Uygula("INSERT INTO TUR (TURADI, ERKENTOLERANS, GECTOLERANS) VALUES ('Sabah Turu', '00:10', '00:15')");
            // Single also asserts that TUR holds just this one tour.
            string Tur = Ortam.Sorgu("SELECT ID FROM TUR").Single()[0].ToString();
            // TURNOKTA links the tour to NOKTA's ID column, not to the NOKTAID key text. The
            // points go in as Ana Kapı, Otopark, Depo, and the report keeps that order.
            foreach (string Nokta in new[] { "Ana Kapı", "Otopark", "Depo" })
                Ortam.Uygula("INSERT INTO TURNOKTA (TURID, NOKTAID) SELECT " + Tur + ", ID FROM NOKTA WHERE NOKTA = '" + Nokta + "'");
            // The one planned time, 10:00, gives each tour point exactly one expected row.
            Ortam.Uygula("INSERT INTO TURSAAT (TURID, SAAT) VALUES (" + Tur + ", '10:00')");
            // 10:00 less 10 minutes to 10:00 plus 15 minutes: Ana Kapı at 09:55 counts, Otopark at
            // 10:16 and at 09:45 do not, Depo was not read at all.
            Kayit("0A0B0D01", "09:55", "Veli", "Ana Kapı", 2, "Bina A");
            // 10:16 is one minute past the 10:15 limit, and 09:45 is five minutes before the 09:50
            // limit.
            Kayit("0A0B0D02", "10:16", "Veli", "Otopark", 2, "Bina B");
            Kayit("0A0B0D02", "09:45", "Veli", "Otopark", 2, "Bina B");

            var Frm = Ortam.Menu<TurRprFrm>(Ana, "Menu_TurRpr_Click", "TurRpr_Frm");
            Ortam.Al<ComboBox>(Frm, "Cmb_Tur").Text = "Sabah Turu";
            Ortam.Tikla(Frm, "Btn_Listele_Click");

            // Planned and read times print as dd.MM.yyyy plus hours and minutes, unlike the
            // default DateTime text in the other reports.
            string Plan = DateTime.Today.ToString("dd.MM.yyyy") + " 10:00";
            // Unread points leave the read-time and guard columns empty, hence the three bars
            // before Okunmadı.
            Assert.Equal(new[]
            {
                "Sabah Turu|Ana Kapı|" + Plan + "|" + DateTime.Today.ToString("dd.MM.yyyy") + " 09:55|Veli|Zamanında Okundu",
                "Sabah Turu|Otopark|" + Plan + "|||Okunmadı",
                "Sabah Turu|Depo|" + Plan + "|||Okunmadı",
            }, Ortam.Onizleme(Ana));
        }
    }
}
