/*
 * Shows and edits driver records one at a time. Bnd_Sofor walks KayitListe.Liste_Sofor, and
 * Bnd_Sofor_CurrentChanged copies the current item's fields and picture file into the controls.
 * Kayit_Tipi holds the edit mode: Btn_Yeni and Btn_Degistir set it and enable input, Btn_Kaydet
 * builds the SQL text, reloads the list and returns to mode 0, and Btn_Iptal restores the shown
 * values. A picture chosen for a new record is held until the row exists, but for an existing
 * record it is written at once. KeyPreview lets F4 to F12 reach the same handlers as the buttons.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace EVMETO
{
    public partial class SoforFrm : Form
    {
        /// <summary>
        /// 1 while entering a new record, 2 while editing the current one, 0 otherwise; Btn_Kaydet
        /// ignores any other value and picture handling branches on 1.
        /// </summary>
        private int Kayit_Tipi;
        
        /// <summary>
        /// Set when a picture is chosen in mode 1, because the new row has no ID yet; Btn_Kaydet
        /// writes Resim_Adres after the insert and then clears this flag.
        /// </summary>
        private bool Resim_Kaydet = false;
        private string Resim_Adres;

        /// <summary>
        /// Host form, used only to open the list preview.
        /// </summary>
        private AnaFrm Ana_Frm = null;

        //==================
        // Ana Fonksiyonlar
        //==================
        public SoforFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
            // If the position is -1 at this point, Liste_Doldur also binds the list before the
            // next line does.
            Liste_Doldur();
            Bnd_Sofor.DataSource = KayitListe.Liste_Sofor;
            // Opens the form on the last record, so its fields are filled through
            // Bnd_Sofor_CurrentChanged.
            Bnd_Sofor.MoveLast();
        }

        //=================
        // Ek Fonksiyonlar
        //=================

        private bool Port_Ac()
        {
            // ComFile.Port_Ac reports failure with exactly this text; any other returned string
            // counts as success.
            if (ComFile.Port_Ac() == "Port Açılamadı")
            {
                MessageBox.Show("Port Açılamadı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles every apostrophe so the value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged.
        /// </summary>
        private static string Tirnak_Duzelt(string Deger)
        {
            if (Deger == null) return Deger;
            return Deger.Replace("'", "''");
        }

        private void Liste_Doldur()
        {
            KayitListe.Liste_Doldur(3);
            // With no current record, the source is detached and reattached so the binding starts
            // over on the reloaded list.
            if (Bnd_Sofor.Position == -1)
            {
                Bnd_Sofor.DataSource = null;
                Bnd_Sofor.DataSource = KayitListe.Liste_Sofor;
            }
        }

        /// <summary>
        /// Also brings back the "Resim Seçin" hint label where the picture was.
        /// </summary>
        private void Temizle()
        {
            Txt_Isim.Clear();
            Txt_Adres.Clear();
            Txt_Telefon.Clear();
            Txt_Anahtarlik.Clear();
            Txt_Sicil.Clear();
            Cmb_Ehliyet.Text = "";
            Img_Sofor.Image = null;
            Lbl_Resim.Visible = true;
        }

        /// <summary>
        /// Inputs are switched together; the navigation and action buttons are left alone.
        /// </summary>
        private void Bilgi_Giris_Durum(bool Durum)
        {
            Txt_Isim.Enabled = Durum;
            Txt_Adres.Enabled = Durum;
            Txt_Telefon.Enabled = Durum;
            Txt_Anahtarlik.Enabled = Durum;
            Txt_Sicil.Enabled = Durum;
            Cmb_Ehliyet.Enabled = Durum;
        }

        /// <summary>
        /// Both buttons start disabled, and their handlers check Enabled, so F11 and F12 do nothing
        /// outside an edit.
        /// </summary>
        private void Tus_Durum(bool Kaydet, bool Iptal)
        {
            Btn_Kaydet.Enabled = Kaydet;
            Btn_Iptal.Enabled = Iptal;
        }

        //==============
        // Butonlar
        //==============

        private void Bnd_Sofor_CurrentChanged(object sender, EventArgs e)
        {
            // Position -1 means there is no current record, e.g. an empty list.
            if (Bnd_Sofor.Position == -1)
            {
                Temizle();
            }
            else
            {
                // Fields are read from the list by position, so the list and Bnd_Sofor must stay
                // in the same order.
                Txt_Isim.Text = KayitListe.Liste_Sofor[Bnd_Sofor.Position].Isim;
                Txt_Adres.Text = KayitListe.Liste_Sofor[Bnd_Sofor.Position].Adres;
                Txt_Telefon.Text = KayitListe.Liste_Sofor[Bnd_Sofor.Position].Telefon;
                Txt_Anahtarlik.Text = KayitListe.Liste_Sofor[Bnd_Sofor.Position].AnahtarlikID;
                Txt_Sicil.Text = KayitListe.Liste_Sofor[Bnd_Sofor.Position].Sicil;
                Cmb_Ehliyet.Text = KayitListe.Liste_Sofor[Bnd_Sofor.Position].Ehliyet;
                
                // The previous picture is released once the new one is shown.
                Image Eski = Img_Sofor.Image;
                try
                {
                    // A missing, empty or unreadable path throws, and the catch shows no picture
                    // with the hint label instead.
                    Img_Sofor.Image = Image.FromFile(KayitListe.Liste_Sofor[Bnd_Sofor.Position].Resim);
                    Lbl_Resim.Visible = false;
                }
                catch
                {
                    Img_Sofor.Image = null;
                    Lbl_Resim.Visible = true;
                }
                if (Eski != null) Eski.Dispose();
            }
        }

        private void Btn_IlkKayit_Click(object sender, EventArgs e)
        {
            Bnd_Sofor.MoveFirst();
        }

        private void Btn_OncekiKayit_Click(object sender, EventArgs e)
        {
            Bnd_Sofor.MovePrevious();
        }

        private void Btn_SonrakiKayit_Click(object sender, EventArgs e)
        {
            Bnd_Sofor.MoveNext();
        }

        private void Btn_SonKayit_Click(object sender, EventArgs e)
        {
            Bnd_Sofor.MoveLast();
        }

        private void Btn_Yeni_Click(object sender, EventArgs e)
        {
            // Mode 1 starts from blank, enabled fields with focus on the name.
            Kayit_Tipi = 1;
            Temizle();
            Bilgi_Giris_Durum(true);
            Tus_Durum(true, true);
            ActiveControl = Txt_Isim;
        }

        private void Btn_Sil_Click(object sender, EventArgs e)
        {
            if (Bnd_Sofor.Position == -1) return;

            DialogResult Sonuc = MessageBox.Show("Şoför kaydını silmek istediğinize emin misiniz?", "Kayıt Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (Sonuc == DialogResult.No) return;
            // The row is deleted by the current item's ID before the item leaves the list, because
            // the ID is read from that item.
            VT.Uygula("DELETE FROM Sofor WHERE ID=" + KayitListe.Liste_Sofor[Bnd_Sofor.Position].ID);
            KayitListe.Liste_Sofor.RemoveAt(Bnd_Sofor.Position);
            // After removing at position 0 with records left, the position number stays 0, so the
            // fields are refreshed by calling the handler directly.
            if (Bnd_Sofor.Position == 0 && Bnd_Sofor.Count > 0) Bnd_Sofor_CurrentChanged(sender, e);
            // The last remaining record was deleted, so the form is cleared.
            if (Bnd_Sofor.Position == 0 && Bnd_Sofor.Count == 0)
            {
                Bnd_Sofor.Position = -1;
                Temizle();
            }
            // Any position above 0 steps back one, e.g. from 2 to 1.
            if (Bnd_Sofor.Position > 0) Bnd_Sofor.Position -= 1;
        }

        private void Btn_Degistir_Click(object sender, EventArgs e)
        {
            if (Bnd_Sofor.Position == -1) return;

            // Mode 2 keeps the shown values for editing; nothing happens without a current record.
            Kayit_Tipi = 2;
            Bilgi_Giris_Durum(true);
            Tus_Durum(true, true);
            ActiveControl = Txt_Isim;
        }

        private void Btn_Kaydet_Click(object sender, EventArgs e)
        {
            // Also reached from F11, so a disabled button means there is nothing to save.
            if (!Btn_Kaydet.Enabled) return;
            int Pos = 0;
            if (Kayit_Tipi != 1 && Kayit_Tipi != 2) return;
            if (Kayit_Tipi == 1)
            {
                VT.Uygula("INSERT INTO Sofor (ISIM,ADRES,TELEFON,ANAHTARLIKID, SICIL, EHLIYET) VALUES ('" + Tirnak_Duzelt(Txt_Isim.Text) + "','" + Tirnak_Duzelt(Txt_Adres.Text) + "','" + Tirnak_Duzelt(Txt_Telefon.Text) + "','" + Tirnak_Duzelt(Txt_Anahtarlik.Text) + "', '" + Tirnak_Duzelt(Txt_Sicil.Text) + "','" + Tirnak_Duzelt(Cmb_Ehliyet.Text) + "')");
            }
            else
            {
                // Remembered so the edited record is selected again after the reload.
                Pos = Bnd_Sofor.Position;
                VT.Uygula("UPDATE Sofor SET ISIM='" + Tirnak_Duzelt(Txt_Isim.Text) + "',ADRES='" + Tirnak_Duzelt(Txt_Adres.Text) + "',TELEFON='" + Tirnak_Duzelt(Txt_Telefon.Text) + "',ANAHTARLIKID='" + Tirnak_Duzelt(Txt_Anahtarlik.Text) + "', SICIL='" + Tirnak_Duzelt(Txt_Sicil.Text) + "',EHLIYET='" + Tirnak_Duzelt(Cmb_Ehliyet.Text) + "' WHERE ID=" + KayitListe.Liste_Sofor[Bnd_Sofor.Position].ID);
            }
            Liste_Doldur();
            Bilgi_Giris_Durum(false);
            Tus_Durum(false, false);
            Liste_Doldur();
            // A new row is taken to be last in the reloaded list, so MoveLast selects it for the
            // picture step below.
            if (Kayit_Tipi == 1) Bnd_Sofor.MoveLast(); else Bnd_Sofor.Position = Pos;
            Kayit_Tipi = 0;

            // The new row now has an ID at the current position, so the held picture path is
            // written to it and to the in-memory item.
            if (Resim_Kaydet)
            {
                VT.Uygula("UPDATE Sofor SET RESIM='" + Tirnak_Duzelt(Resim_Adres) + "' WHERE ID=" + KayitListe.Liste_Sofor[Bnd_Sofor.Position].ID);
                KayitListe.Liste_Sofor[Bnd_Sofor.Position].Resim = Resim_Adres;
                Img_Sofor.Image = Image.FromFile(Resim_Adres);
                Lbl_Resim.Visible = false;
                Resim_Kaydet = false;
            }
        }

        private void Btn_Iptal_Click(object sender, EventArgs e)
        {
            if (!Btn_Iptal.Enabled) return;
            // Shows the current record's stored values again, dropping typed changes; with no
            // record the fields are cleared.
            Bnd_Sofor_CurrentChanged(sender, e);
            // A picture picked for the cancelled record is dropped with it.
            Resim_Kaydet = false;
            Bilgi_Giris_Durum(false);
            Tus_Durum(false, false);
            Kayit_Tipi = 0;
        }

        private void Txt_Anahtarlik_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace always passes; any other key must be a hex digit 0-9, A-F or a-f, and
            // MaxLength caps the field at eight, e.g. 1A2B3C4D.
            if (e.KeyChar != '\b')
            {
                if (!((e.KeyChar >= '0' && e.KeyChar <= '9') ||(e.KeyChar >= 'A' && e.KeyChar <= 'F') ||(e.KeyChar >= 'a' && e.KeyChar <= 'f'))) e.Handled = true;
            }
        }

         private void Img_Sofor_DoubleClick(object sender, EventArgs e)
        {
            // Outside a new record the picture belongs to the current driver, so there must be one.
            if (Kayit_Tipi != 1 && Bnd_Sofor.Position == -1) return;
            // Also reached by double-clicking the hint label and by the "Resim Ekle" menu item.
            if (OpenFile_Resim.ShowDialog() == DialogResult.OK)
            {
                Img_Sofor.Image = Image.FromFile(OpenFile_Resim.FileName);
                // In mode 1 the path is kept until Btn_Kaydet inserts the row; otherwise it is
                // written at once to the current row.
                if (Kayit_Tipi == 1)
                {
                    Resim_Kaydet = true;
                    Resim_Adres = OpenFile_Resim.FileName;
                }
                else
                {
                    VT.Uygula("UPDATE Sofor SET RESIM='" + Tirnak_Duzelt(OpenFile_Resim.FileName) + "' WHERE ID=" + KayitListe.Liste_Sofor[Bnd_Sofor.Position].ID);
                }
                Lbl_Resim.Visible = false;
            }
            // The list is reloaded even when the dialog is cancelled.
            Liste_Doldur();
        }

        private void Btn_Tanit_Click(object sender, EventArgs e)
        {
            // The port must open before an ID can be read.
            if (!Port_Ac()) return;

            string ID = ComFile.ID_Tanit();
            // Both of these returned strings are treated as a failed read.
            if (ID == "Okunamadı" || ID == "00000000")
            {
                MessageBox.Show("ID Okunamadı");
                return;
            }

            // Reloaded so the lookup sees the latest records; any result other than "Tanımsız
            // Nokta" is taken as the name already using this ID.
            KayitListe.Liste_Doldur(3);
            string Isim = KayitListe.ID_Bul(ID);
            if (Isim != "Tanımsız Nokta")
            {
                MessageBox.Show("Seçilen nokta '" + Isim + "' olarak kayıtlı", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // While browsing, edit mode is entered first so the ID can be saved; with no
                // current record Btn_Degistir_Click does nothing and the ID is only shown.
                if (Kayit_Tipi == 0) Btn_Degistir_Click(sender, e);
                Txt_Anahtarlik.Text = ID;
            }
        }

        private void Btn_Liste_Click(object sender, EventArgs e)
        {
            // Passes 3, the same argument given to KayitListe.Liste_Doldur for this list.
            Ana_Frm.Onizleme_Ac(3);
        }

		private void SoforFrm_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key calls its button's handler, and those handlers carry their own guards.
            if (e.KeyCode == Keys.F4) Btn_IlkKayit_Click(sender, e);
            if (e.KeyCode == Keys.F5) Btn_OncekiKayit_Click(sender, e);
            if (e.KeyCode == Keys.F6) Btn_SonrakiKayit_Click(sender, e);
            if (e.KeyCode == Keys.F7) Btn_SonKayit_Click(sender, e);
            if (e.KeyCode == Keys.F8) Btn_Yeni_Click(sender, e);
            if (e.KeyCode == Keys.F9) Btn_Sil_Click(sender, e);
            if (e.KeyCode == Keys.F10) Btn_Degistir_Click(sender, e);
            if (e.KeyCode == Keys.F11) Btn_Kaydet_Click(sender, e);
            if (e.KeyCode == Keys.F12) Btn_Iptal_Click(sender, e);
        }

        private void Menu_ResmiSil_Click(object sender, EventArgs e)
        {
            if (Bnd_Sofor.Position == -1) return;
            DialogResult Sonuc = MessageBox.Show("Resmi silmek istediğinize emin misiniz?", "Resim Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Sonuc == DialogResult.No) return;
            // Clears the picture on screen and the stored path in the current row, then reloads
            // the list.
            Img_Sofor.Image = null;
            Lbl_Resim.Visible = true;
            VT.Uygula("UPDATE SOFOR SET RESIM='' WHERE ID="+KayitListe.Liste_Sofor[Bnd_Sofor.Position].ID);
            Liste_Doldur();
        }
    }
}
