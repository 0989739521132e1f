using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in static classes (ComFile, KayitListe, VT): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVMETO.Tests
{
    /// <summary>
    /// What the tests share: the program's private members by reflection, message boxes answered
    /// and recorded, fresh settings files, and the stand-ins' database and reader state.
    /// </summary>
    static class Ortam
    {
        public static readonly List<string> Mesajlar = new List<string>();
        public static DialogResult Yanit = DialogResult.Yes;
        /// <summary>The answer to the next dialog that is not a message box (then Cancel again).</summary>
        public static DialogResult DiyalogYanit = DialogResult.Cancel;
        /// <summary>The last dialog (not a message box) that was answered.</summary>
        public static Form SonDiyalog;
        static readonly string Dizin = Application.StartupPath;

        static Ortam()
        {
            // As under a debugger on Windows: a control touched from another thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            // Message boxes (and the dialogs a test names) are answered from this thread, as a
            // user would, so that the program's modal calls return.
            var Kapatici = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(100);
                    Form[] Acik;
                    try { Acik = Application.OpenForms.Cast<Form>().ToArray(); }
                    catch (InvalidOperationException) { continue; }
                    foreach (Form f in Acik)
                    {
                        if (!f.Visible || !f.Modal || !f.IsHandleCreated) continue;
                        FieldInfo Metin = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        lock (Mesajlar) Mesajlar.Add(Metin != null ? (string)Metin.GetValue(f) : f.GetType().Name);
                        if (Metin == null) SonDiyalog = f;
                        DialogResult Cevap = Metin != null ? Yanit : DiyalogYanit;
                        if (Metin == null) DiyalogYanit = DialogResult.Cancel;
                        f.BeginInvoke(new Action(() => f.DialogResult = Cevap));
                    }
                }
            });
            Kapatici.IsBackground = true;
            Kapatici.Start();
        }

        /// <summary>Fresh settings files, no recorded messages, the connection text rebuilt.</summary>
        public static void Hazirla()
        {
            File.Copy(Path.Combine(Dizin, "Ayarlar", "GND.XML"), Path.Combine(Dizin, "GND.XML"), true);
            File.Copy(Path.Combine(Dizin, "Ayarlar", "SOLNOTIA.XML"), Path.Combine(Dizin, "SOLNOTIA.XML"), true);
            VT.Baglanti_Metni();
            lock (Mesajlar) Mesajlar.Clear();
            Yanit = DialogResult.Yes;
            DiyalogYanit = DialogResult.Cancel;
        }

        public static string Mesaj()
        {
            lock (Mesajlar) return string.Join(" | ", Mesajlar);
        }

        static FieldInfo Alan(Type t, string Ad)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(Ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (f != null) return f;
            }
            throw new MissingFieldException(Ad);
        }

        public static T Al<T>(object Nesne, string Ad)
        {
            return (T)Alan(Nesne.GetType(), Ad).GetValue(Nesne);
        }

        public static void Yaz(object Nesne, string Ad, object Deger)
        {
            Alan(Nesne.GetType(), Ad).SetValue(Nesne, Deger);
        }

        public static T AlStatik<T>(Type Sinif, string Ad)
        {
            return (T)Sinif.GetField(Ad, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        public static T Cagir<T>(Type Sinif, string Yontem, params object[] Degerler)
        {
            return (T)Sinif.GetMethod(Yontem, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, Degerler);
        }

        /// <summary>Clicks: runs the named handler as the control's event would.</summary>
        public static void Tikla(object Nesne, string Yontem)
        {
            MethodInfo m = Nesne.GetType().GetMethod(Yontem, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            m.Invoke(Nesne, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs a form's worker method through to its end.</summary>
        public static void Bekle(object Nesne, string Alan = "Thr_Func")
        {
            // The worker writes to the forms directly; under Mono that waits for this thread's
            // message loop, so the loop runs while waiting.
            Thread t = Al<Thread>(Nesne, Alan);
            Assert.True(Control.CheckForIllegalCrossThreadCalls, "cross-thread checks were turned off");
            DateTime Son = DateTime.Now.AddSeconds(60);
            while (!t.Join(20))
            {
                Application.DoEvents();
                Assert.True(DateTime.Now < Son, Alan + " did not end");
            }
        }

        /// <summary>Waits, running the message loop, until the condition holds.</summary>
        public static void Bekle(Func<bool> Kosul, string Ne)
        {
            Assert.True(Control.CheckForIllegalCrossThreadCalls, "cross-thread checks were turned off");
            DateTime Son = DateTime.Now.AddSeconds(30);
            while (!Kosul())
            {
                Application.DoEvents();
                Thread.Sleep(20);
                Assert.True(DateTime.Now < Son, Ne);
            }
        }

        public static string Ayar(string Dosya, string Anahtar)
        {
            return XMLFile.XML_Deger_Oku(Dosya, "Text='" + Anahtar + "'", "Value");
        }

        /// <summary>The main window, without its status-bar thread (it never ends).</summary>
        public static AnaFrm AnaPencere()
        {
            var Ana = new AnaFrm();
            Al<Thread>(Ana, "Thr_Hab").Abort();
            Ana.Show();
            return Ana;
        }

        /// <summary>The rows that the report preview shows, one text per row: its cells joined by "|".</summary>
        public static List<string> Onizleme(AnaFrm Ana)
        {
            DataGridView Tablo = Al<OnizlemeFrm>(Ana, "OnIzleme_Frm").CROnizleme.Controls.OfType<DataGridView>().Single();
            return Tablo.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToList();
        }

        /// <summary>Opens a form from the main window's menu and gives it back.</summary>
        public static T Menu<T>(AnaFrm Ana, string Menu, string Alan)
        {
            Tikla(Ana, Menu);
            return Al<T>(Ana, Alan);
        }

        // ---- the database (SQL Server stand-in) ----

        static bool VtVar;

        /// <summary>The nine tables that the creation scripts make.</summary>
        public static readonly string[] Tablolar = new[] { "GUVENLIK", "NOKTA", "SOFOR", "OLAYBUTON", "TUR", "TURNOKTA", "TURSAAT", "KAYITLAR", "TVARDIYARPR" };

        /// <summary>
        /// The database with empty tables. It is made once by the program's own "Oluştur" job
        /// (Veritabanı Ayarları) when the stand-in does not hold it yet.
        /// </summary>
        public static void Vt()
        {
            Hazirla();
            if (!VtVar)
            {
                try { using (var c = new SqlConnection(VT.Baglanti())) c.Open(); }
                catch (SqlException) { VeritabaniOlustur(); lock (Mesajlar) Mesajlar.Clear(); }
                VtVar = true;
            }
            foreach (string Tablo in Tablolar)
                Assert.True(VT.Uygula("DELETE FROM " + Tablo), Tablo);
            foreach (int i in new[] { 1, 2, 3, 4, 6, 7, 8 }) KayitListe.Liste_Doldur(i);
        }

        public static void VeritabaniOlustur()
        {
            var Frm = new VeriTabaniFrm();
            Frm.Show();
            Tikla(Frm, "Btn_VeriTabaniOlustur_Click");
            Bekle(Frm);
            Frm.Close();
            Assert.Contains("Veritabanı Oluşturuldu", Mesaj());
        }

        public static List<object[]> Sorgu(string Sql)
        {
            var Satirlar = new List<object[]>();
            using (var c = new SqlConnection(VT.Baglanti()))
            {
                c.Open();
                using (SqlDataReader r = new SqlCommand(Sql, c).ExecuteReader())
                    while (r.Read())
                    {
                        var Satir = new object[r.FieldCount];
                        r.GetValues(Satir);
                        Satirlar.Add(Satir);
                    }
            }
            return Satirlar;
        }

        public static void Uygula(string Sql)
        {
            Assert.True(VT.Uygula(Sql), Sql);
        }

        // ---- the reader (kalem stand-in) ----

        /// <summary>Writes the reader stand-in's state file; it reads it again on change.</summary>
        public static void Kalem(params string[] Satirlar)
        {
            File.WriteAllLines(Environment.GetEnvironmentVariable("KALEM_STATE"), Satirlar);
            Thread.Sleep(200);
        }
    }
}
