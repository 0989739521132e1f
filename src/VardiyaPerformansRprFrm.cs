/*
 * Builds a shift performance report for one guard on one day. Showing the form fills the guard
 * combo from KayitListe. Picking a guard or a date lists that guard's shift start times from the
 * TIP=1 records. Listele takes the chosen shift's time window and pairs the guard's consecutive
 * TIP=2 records into point-to-point intervals. It writes those into TVARDIYARPR, reads them back
 * into KayitListe.Liste_VardiyaPerformans and asks the main form to open a preview. Every query
 * goes either to Access through OleDb or to SQL Server, chosen by VT.BaglantiTipi.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace EVMETO
{
    public class VardiyaPerformansRprFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_Listele;
        private System.Windows.Forms.DateTimePicker Dt_BasTarih;
        private System.Windows.Forms.ComboBox Cmb_Gorevli;
        private System.Windows.Forms.ListBox List_Vardiya;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Each database kind has a second connection because the first one is busy with an open
        /// reader while the interval rows are inserted.
        /// </summary>
        private System.Data.OleDb.OleDbConnection AcBaglanti;
        private System.Data.OleDb.OleDbConnection AcBaglanti_2;
        private System.Data.OleDb.OleDbDataReader AcDr;
        private System.Data.SqlClient.SqlConnection SqlBaglanti;
        private System.Data.SqlClient.SqlConnection SqlBaglanti_2;
        private System.Data.SqlClient.SqlDataReader SqlDr;
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VardiyaPerformansRprFrm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.List_Vardiya = new System.Windows.Forms.ListBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Btn_Listele = new System.Windows.Forms.Button();
			this.Dt_BasTarih = new System.Windows.Forms.DateTimePicker();
			this.Cmb_Gorevli = new System.Windows.Forms.ComboBox();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(154)), ((System.Byte)(192)), ((System.Byte)(201)));
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.List_Vardiya);
			this.panel1.Controls.Add(this.panel5);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.Btn_Listele);
			this.panel1.Controls.Add(this.Dt_BasTarih);
			this.panel1.Controls.Add(this.Cmb_Gorevli);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(300, 344);
			this.panel1.TabIndex = 16;
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label2.ForeColor = System.Drawing.Color.Brown;
			this.label2.Location = new System.Drawing.Point(53, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(119, 16);
			this.label2.TabIndex = 23;
			this.label2.Text = "Güvenlik Görevlisi";
			// 
			// List_Vardiya
			// 
			this.List_Vardiya.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.List_Vardiya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.List_Vardiya.FormattingEnabled = true;
			this.List_Vardiya.ItemHeight = 15;
			this.List_Vardiya.Location = new System.Drawing.Point(53, 160);
			this.List_Vardiya.Name = "List_Vardiya";
			this.List_Vardiya.Size = new System.Drawing.Size(193, 109);
			this.List_Vardiya.TabIndex = 2;
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(134)), ((System.Byte)(179)), ((System.Byte)(234)));
			this.panel5.Controls.Add(this.label7);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(300, 38);
			this.panel5.TabIndex = 21;
			// 
			// label7
			// 
			this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(0, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(300, 38);
			this.label7.TabIndex = 3;
			this.label7.Text = "Vardiya Performans Raporu";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.label1.ForeColor = System.Drawing.Color.Brown;
			this.label1.Location = new System.Drawing.Point(50, 110);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 16);
			this.label1.TabIndex = 20;
			this.label1.Text = "Tarihler Arası";
			// 
			// Btn_Listele
			// 
			this.Btn_Listele.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Btn_Listele.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Btn_Listele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Btn_Listele.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Btn_Listele.ForeColor = System.Drawing.Color.Brown;
			this.Btn_Listele.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Listele.Image")));
			this.Btn_Listele.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Listele.Location = new System.Drawing.Point(53, 288);
			this.Btn_Listele.Name = "Btn_Listele";
			this.Btn_Listele.Size = new System.Drawing.Size(193, 32);
			this.Btn_Listele.TabIndex = 3;
			this.Btn_Listele.Text = "Listele";
			this.Btn_Listele.UseVisualStyleBackColor = true;
			this.Btn_Listele.Click += new System.EventHandler(this.Btn_Listele_Click);
			// 
			// Dt_BasTarih
			// 
			this.Dt_BasTarih.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Dt_BasTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Dt_BasTarih.Location = new System.Drawing.Point(53, 131);
			this.Dt_BasTarih.Name = "Dt_BasTarih";
			this.Dt_BasTarih.Size = new System.Drawing.Size(193, 21);
			this.Dt_BasTarih.TabIndex = 1;
			this.Dt_BasTarih.ValueChanged += new System.EventHandler(this.Dt_BasTarih_ValueChanged);
			// 
			// Cmb_Gorevli
			// 
			this.Cmb_Gorevli.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Cmb_Gorevli.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_Gorevli.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.Cmb_Gorevli.FormattingEnabled = true;
			this.Cmb_Gorevli.Location = new System.Drawing.Point(53, 79);
			this.Cmb_Gorevli.Name = "Cmb_Gorevli";
			this.Cmb_Gorevli.Size = new System.Drawing.Size(193, 23);
			this.Cmb_Gorevli.TabIndex = 0;
			this.Cmb_Gorevli.SelectedIndexChanged += new System.EventHandler(this.Cmb_Gorevli_SelectedIndexChanged);
			// 
			// VardiyaPerformansRprFrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(140)), ((System.Byte)(170)), ((System.Byte)(191)));
			this.ClientSize = new System.Drawing.Size(300, 344);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "VardiyaPerformansRprFrm";
			this.Text = "VardiyaPerformansRprFrm";
			this.VisibleChanged += new System.EventHandler(this.VardiyaPerformansRprFrm_VisibleChanged);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private System.ComponentModel.IContainer components = null;
        private System.Data.OleDb.OleDbCommand AcCmd;
		private System.Data.OleDb.OleDbCommand AcCmd_2;
		/// <summary>
		/// The SQL commands are created here, but they get a connection only in the constructor's
		/// SQL Server branch.
		/// </summary>
		private System.Data.SqlClient.SqlCommand SqlCmd = new System.Data.SqlClient.SqlCommand();
		private System.Data.SqlClient.SqlCommand SqlCmd_2 = new System.Data.SqlClient.SqlCommand();
        AnaFrm Ana_Frm = null;
        /// <summary>
        /// Only the connection pair for the current VT.BaglantiTipi is built and the other pair
        /// stays null, so every later method must branch on the same flag.
        /// </summary>
        public VardiyaPerformansRprFrm( AnaFrm _AnaFrm )
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;

            if (VT.BaglantiTipi == true)
            {
                // Ortak bağlantı nesneleri
                AcBaglanti = new System.Data.OleDb.OleDbConnection(VT.Baglanti());
                AcCmd = new System.Data.OleDb.OleDbCommand("", AcBaglanti);

                AcBaglanti_2 = new System.Data.OleDb.OleDbConnection(VT.Baglanti());
                AcCmd_2 = new System.Data.OleDb.OleDbCommand("", AcBaglanti_2);
            }
            else
            {
                // Ortak bağlantı nesneleri
                SqlBaglanti = new System.Data.SqlClient.SqlConnection(VT.Baglanti());
                SqlCmd.Connection = SqlBaglanti;

                SqlBaglanti_2 = new System.Data.SqlClient.SqlConnection(VT.Baglanti());
                SqlCmd_2.Connection = SqlBaglanti_2;
            }
        }
        /// <summary>
        /// The guard list is reloaded through KayitListe.Liste_Doldur(1), and the names are added
        /// in list order.
        /// </summary>
        void Combo_Doldur()
        {
            Cmb_Gorevli.Items.Clear();
            KayitListe.Liste_Doldur(1);
            for (int M = 0; M < KayitListe.Liste_Gorevli.Count; M++)
            {
                Cmb_Gorevli.Items.Add(KayitListe.Liste_Gorevli[M].Isim);
            }
        }
        /// <summary>
        /// Durum adds a time only on the first record of each unbroken run by the selected guard,
        /// so each run yields one shift start. For example, with rows A 08:00, A 09:00, B 12:00 and
        /// A 16:00 and A selected, the list holds 08:00 and 16:00.
        /// </summary>
        private void Cmb_Gorevli_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Boolean Durum = false;
            List_Vardiya.Items.Clear();

            if (VT.BaglantiTipi == true)
            {
                // ACCESS
                AcCmd.CommandText = "SELECT ZAMAN, GUVENLIK FROM KAYITLAR WHERE ZAMAN BETWEEN #" + Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00") + "# AND #" + Dt_BasTarih.Value.ToString("yyyy-MM-dd 23:59:59") + "# AND TIP=1 ORDER BY ZAMAN";
                AcBaglanti.Open();
                AcDr = AcCmd.ExecuteReader();
                while (AcDr.Read())
                {
                    if ((AcDr.GetValue(1).ToString() == Cmb_Gorevli.Text) && (Durum == false))
                    {
                        // The time is stored as DateTime.ToString() text, and Btn_Listele later
                        // reads it back with Convert.ToDateTime under the same culture.
                        List_Vardiya.Items.Add(AcDr.GetDateTime(0).ToString());
                        Durum = true;
                    }
                    if (AcDr.GetValue(1).ToString() != Cmb_Gorevli.Text)
                        Durum = false;
                }
                AcBaglanti.Close();
            }
            else
            {
                // SQL SERVER
                SqlCmd.CommandText = "SELECT ZAMAN, GUVENLIK FROM KAYITLAR WHERE ZAMAN BETWEEN '" + Dt_BasTarih.Value.ToString("yyyy-MM-dd 00:00:00") + "' AND '" + Dt_BasTarih.Value.ToString("yyyy-MM-dd 23:59:59") + "' AND TIP=1 ORDER BY ZAMAN";
                SqlBaglanti.Open();
                SqlDr = SqlCmd.ExecuteReader();
                while (SqlDr.Read())
                {
                    if ((SqlDr.GetValue(1).ToString() == Cmb_Gorevli.Text) && (Durum == false))
                    {
                        List_Vardiya.Items.Add(SqlDr.GetDateTime(0).ToString());
                        Durum = true;
                    }
                    if (SqlDr.GetValue(1).ToString() != Cmb_Gorevli.Text)
                        Durum = false;
                }
                SqlBaglanti.Close();
            }
        }
        /// <summary>
        /// An empty combo text means no guard is chosen yet, so there is nothing to refresh.
        /// </summary>
        private void Dt_BasTarih_ValueChanged(object sender, System.EventArgs e)
        {
            if (Cmb_Gorevli.Text != "")
                Cmb_Gorevli_SelectedIndexChanged(sender,e);
        }
        private void Btn_Listele_Click(object sender, System.EventArgs e)
        {
	    	int GeciciSayac = 0;
    		string Nokta = "";
			DateTime Zaman = DateTime.Now;
			int FarkSaat,FarkDakika;
			string FarkString;
			TimeSpan FarkZaman;
			ClsVardiyaPerformansRpr KayitVardiyaPerformans;

			if (List_Vardiya.SelectedIndex == -1)
			{
			   MessageBox.Show("Lütfen Vardiya Zamanı Seçiniz");
			   return;
			}
			// The chosen shift runs from its start to the guard's next shift in the list, or to
			// the end of the day.
			string VardiyaBas = Convert.ToDateTime(List_Vardiya.SelectedItem.ToString()).ToString("yyyy-MM-dd HH:mm:ss");
			// With shifts 08:00 and 16:00 listed, picking 08:00 gives the window 08:00 to 16:00,
			// and picking 16:00 gives 16:00 to 23:59:59 of the picker date.
			string VardiyaBit = List_Vardiya.SelectedIndex + 1 < List_Vardiya.Items.Count ? Convert.ToDateTime(List_Vardiya.Items[List_Vardiya.SelectedIndex + 1].ToString()).ToString("yyyy-MM-dd HH:mm:ss") : Dt_BasTarih.Value.ToString("yyyy-MM-dd 23:59:59");

			if (VT.BaglantiTipi == true)
			{
				// ACCESS
			   AcCmd.CommandText = "DELETE FROM TVARDIYARPR";
			   AcBaglanti.Open();
			   AcCmd.ExecuteNonQuery();
			   AcBaglanti.Close();
			   AcCmd.CommandText = "SELECT ZAMAN, GUVENLIK, NOKTA FROM KAYITLAR WHERE TIP=2 AND ZAMAN BETWEEN #" + VardiyaBas + "# AND #" + VardiyaBit + "# ORDER BY ZAMAN";
			   AcBaglanti.Open();
			   AcDr = AcCmd.ExecuteReader();
			   while(AcDr.Read())
			   {
					// GeciciSayac counts unbroken records of the selected guard. Another guard's
					// record resets it to 0, so the guard's next record becomes 1 and starts a new
					// chain, and no interval spans another guard's record.
					GeciciSayac ++;
					if (AcDr.GetValue(1).ToString() != Cmb_Gorevli.Text)
					{
						 GeciciSayac = 0;
						 continue;
					}
					if(GeciciSayac == 1)
					{
						 Nokta = AcDr.GetValue(2).ToString();
						 Zaman = AcDr.GetDateTime(0);
						 continue;
					}
					// The duration is split into whole hours and leftover minutes. For example,
					// 95.5 minutes gives 1 and 35, which becomes "01:35".
					FarkZaman = AcDr.GetDateTime(0).Subtract(Zaman);
					FarkSaat = (int)FarkZaman.TotalMinutes/60;
					FarkDakika = (int)FarkZaman.TotalMinutes%60;
					FarkString = FarkSaat.ToString().PadLeft(2,'0') + ":" + FarkDakika.ToString().PadLeft(2,'0');
					// When the chain's start point has an empty name, both the insert and the
					// update of Nokta and Zaman below are skipped.
					if(Nokta == "")
						continue;
					// OleDb binds ? parameters by position and ignores their names, so the order
					// must follow the table's columns: start point, start time, end point, end
					// time, difference.
					AcCmd_2.CommandText = "INSERT INTO TVARDIYARPR VALUES (?, ?, ?, ?, ?)";
					AcCmd_2.Parameters.Clear();
					AcCmd_2.Parameters.Add("@Nokta", OleDbType.VarWChar).Value = Nokta;
					AcCmd_2.Parameters.Add("@Zaman", OleDbType.Date).Value = Zaman;
					AcCmd_2.Parameters.Add("@SonNokta", OleDbType.VarWChar).Value = AcDr.GetValue(2).ToString();
					AcCmd_2.Parameters.Add("@SonZaman", OleDbType.Date).Value = AcDr.GetDateTime(0);
					AcCmd_2.Parameters.Add("@Fark", OleDbType.VarWChar).Value = FarkString;
					// The second connection is opened for each insert because AcBaglanti still
					// holds the open reader.
					AcBaglanti_2.Open();
					AcCmd_2.ExecuteNonQuery();
					AcBaglanti_2.Close();
					// The current record becomes the start of the next interval, so each
					// consecutive pair is written once.
					Nokta = AcDr.GetValue(2).ToString();
					Zaman = AcDr.GetDateTime(0);
				}
				AcBaglanti.Close();
								
				KayitListe.Liste_VardiyaPerformans.Clear();
				
				AcBaglanti.Open();
				// FARK is zero-padded "HH:MM" text, so text order follows duration only while the
				// hours stay below 100.
				AcCmd.CommandText = "SELECT * FROM TVARDIYARPR ORDER BY FARK DESC";
				AcDr = AcCmd.ExecuteReader();
				while (AcDr.Read())
				{
					// The columns are read by position in the order they were inserted, and the
					// guard name comes from the combo, not from the table.
					KayitVardiyaPerformans = new ClsVardiyaPerformansRpr(Cmb_Gorevli.Text, AcDr.GetValue(0).ToString(), AcDr.GetDateTime(1), AcDr.GetValue(2).ToString(), AcDr.GetDateTime(3), AcDr.GetValue(4).ToString());
					KayitListe.Liste_VardiyaPerformans.Add(KayitVardiyaPerformans);
				}
				AcBaglanti.Close();
			} 
			else
			{
				// SQL SERVER
				SqlCmd.CommandText = "DELETE FROM TVARDIYARPR";
				SqlBaglanti.Open();
				SqlCmd.ExecuteNonQuery();
				SqlBaglanti.Close();
				SqlCmd.CommandText = "SELECT ZAMAN, GUVENLIK, NOKTA FROM KAYITLAR WHERE TIP=2 AND ZAMAN BETWEEN '" + VardiyaBas + "' AND '" + VardiyaBit + "' ORDER BY ZAMAN";
				SqlBaglanti.Open();
				SqlDr = SqlCmd.ExecuteReader();
				while(SqlDr.Read())
				{
					GeciciSayac ++;
					if (SqlDr.GetValue(1).ToString() != Cmb_Gorevli.Text)
					{
						GeciciSayac = 0;
						continue;
					}
					if(GeciciSayac == 1)
					{
						Nokta = SqlDr.GetValue(2).ToString();
						Zaman = SqlDr.GetDateTime(0);
						continue;
					}
					FarkZaman = SqlDr.GetDateTime(0).Subtract(Zaman);
					FarkSaat = (int)FarkZaman.TotalMinutes/60;
					FarkDakika = (int)FarkZaman.TotalMinutes%60;
					FarkString = FarkSaat.ToString().PadLeft(2,'0') + ":" + FarkDakika.ToString().PadLeft(2,'0');
					if(Nokta == "")
						continue;
					// SQL Server binds by name here, but the values go into the table columns in
					// VALUES order, as in the Access branch.
					SqlCmd_2.CommandText = "INSERT INTO TVARDIYARPR VALUES (@Nokta, @Zaman, @SonNokta, @SonZaman, @Fark)";
					SqlCmd_2.Parameters.Clear();
					SqlCmd_2.Parameters.AddWithValue("@Nokta", Nokta);
					SqlCmd_2.Parameters.AddWithValue("@Zaman", Zaman);
					SqlCmd_2.Parameters.AddWithValue("@SonNokta", SqlDr.GetValue(2).ToString());
					SqlCmd_2.Parameters.AddWithValue("@SonZaman", SqlDr.GetDateTime(0));
					SqlCmd_2.Parameters.AddWithValue("@Fark", FarkString);
					SqlBaglanti_2.Open();
					SqlCmd_2.ExecuteNonQuery();
					SqlBaglanti_2.Close();
					Nokta = SqlDr.GetValue(2).ToString();
					Zaman = SqlDr.GetDateTime(0);
				}
				SqlBaglanti.Close();
				
				KayitListe.Liste_VardiyaPerformans.Clear();
				
				SqlBaglanti.Open();
				SqlCmd.CommandText = "SELECT * FROM TVARDIYARPR ORDER BY FARK DESC";
				SqlDr = SqlCmd.ExecuteReader();
				while (SqlDr.Read())
				{
					KayitVardiyaPerformans = new ClsVardiyaPerformansRpr(Cmb_Gorevli.Text, SqlDr.GetValue(0).ToString(), SqlDr.GetDateTime(1), SqlDr.GetValue(2).ToString(), SqlDr.GetDateTime(3), SqlDr.GetValue(4).ToString());
					KayitListe.Liste_VardiyaPerformans.Add(KayitVardiyaPerformans);
				}
				SqlBaglanti.Close();
			}
			// This is called only after Liste_VardiyaPerformans has been refilled for this run.
			Ana_Frm.Onizleme_Ac(11);
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide, so the guard combo is rebuilt each time and
        /// its selection is cleared.
        /// </summary>
        private void VardiyaPerformansRprFrm_VisibleChanged(object sender, System.EventArgs e)
        {
            Combo_Doldur();
        }
    }
}
