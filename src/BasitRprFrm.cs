/*
 * Lists the KAYITLAR rows between two picked dates in a read-only grid. The button handler widens
 * the dates to whole days and clears the shared KayitListe.Liste_BasitRapor. It fills the list
 * through VT's Access objects when VT.BaglantiTipi is true and through its SQL objects otherwise,
 * then binds a copy to the grid. Both branches use VT's shared connection, command and reader. So
 * each one opens the connection and replaces the command text and parameters, and in finally
 * closes the connection and clears the parameters for the next user.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// "Basit Rapor": every record of KAYITLAR between two dates, in time order, listed in a grid
    /// on the form.
    /// </summary>
    public class BasitRprFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel Pnl_Merkez;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_Listele;
        private System.Windows.Forms.DateTimePicker Dt_BitTarih;
        private System.Windows.Forms.DateTimePicker Dt_BasTarih;
        private System.Windows.Forms.DataGridView Grid_Rapor;
        private System.ComponentModel.IContainer components = null;

        public BasitRprFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills Liste_BasitRapor with the records from the start of the first day to the end of
        /// the last, in the column order that OlayRprFrm uses, and shows them in the grid.
        /// </summary>
        private void Btn_Listele_Click(object sender, EventArgs e)
        {
            DateTime Bas = Dt_BasTarih.Value.Date;
            // Bit is the last second of the end day: picking 5 March for both gives 5 March
            // 00:00:00 to 5 March 23:59:59, and BETWEEN includes both ends.
            DateTime Bit = Dt_BitTarih.Value.Date.AddDays(1).AddSeconds(-1);

            // If the query throws after this clear, the grid keeps its earlier rows, because the
            // rebinding at the end is never reached.
            KayitListe.Liste_BasitRapor.Clear();
            if (VT.BaglantiTipi)
            {
                VT.AccessBaglanti.Open();
                try
                {
                    // The placeholders are unnamed, so the values bind in the order they are
                    // added: start first, end second.
                    VT.AccessCmd.CommandText = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN ? AND ? ORDER BY ZAMAN";
                    VT.AccessCmd.Parameters.Clear();
                    VT.AccessCmd.Parameters.AddWithValue("@BAS", Bas);
                    VT.AccessCmd.Parameters.AddWithValue("@BIT", Bit);
                    VT.AccessDr = VT.AccessCmd.ExecuteReader();
                    // SELECT * means these column positions follow the table's column order;
                    // column 1 is read as the date and passed third.
                    while (VT.AccessDr.Read())
                        KayitListe.Liste_BasitRapor.Add(new ClsBasitRaporListe(VT.AccessDr.GetValue(2).ToString(), VT.AccessDr.GetValue(3).ToString(), VT.AccessDr.GetDateTime(1), VT.AccessDr.GetValue(4).ToString(), VT.AccessDr.GetValue(5).ToString()));
                }
                finally
                {
                    VT.AccessBaglanti.Close();
                    VT.AccessCmd.Parameters.Clear();
                }
            }
            else
            {
                VT.SQLBaglanti.Open();
                try
                {
                    VT.SQLCmd.CommandText = "SELECT * FROM KAYITLAR WHERE ZAMAN BETWEEN @BAS AND @BIT ORDER BY ZAMAN";
                    VT.SQLCmd.Parameters.Clear();
                    VT.SQLCmd.Parameters.AddWithValue("@BAS", Bas);
                    VT.SQLCmd.Parameters.AddWithValue("@BIT", Bit);
                    VT.SQLDr = VT.SQLCmd.ExecuteReader();
                    while (VT.SQLDr.Read())
                        KayitListe.Liste_BasitRapor.Add(new ClsBasitRaporListe(VT.SQLDr.GetValue(2).ToString(), VT.SQLDr.GetValue(3).ToString(), VT.SQLDr.GetDateTime(1), VT.SQLDr.GetValue(4).ToString(), VT.SQLDr.GetValue(5).ToString()));
                }
                finally
                {
                    VT.SQLBaglanti.Close();
                    VT.SQLCmd.Parameters.Clear();
                }
            }

            // Unbinding first and then binding a fresh array shows exactly the rows just read, and
            // keeps the grid apart from the shared list that later clicks clear.
            Grid_Rapor.DataSource = null;
            Grid_Rapor.DataSource = KayitListe.Liste_BasitRapor.ToArray();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasitRprFrm));
            this.Pnl_Merkez = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Listele = new System.Windows.Forms.Button();
            this.Dt_BitTarih = new System.Windows.Forms.DateTimePicker();
            this.Dt_BasTarih = new System.Windows.Forms.DateTimePicker();
            this.Grid_Rapor = new System.Windows.Forms.DataGridView();
            this.Pnl_Merkez.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Rapor)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_Merkez
            // 
            this.Pnl_Merkez.BackColor = System.Drawing.Color.FromArgb(154, 192, 201);
            this.Pnl_Merkez.Controls.Add(this.Grid_Rapor);
            this.Pnl_Merkez.Controls.Add(this.panel5);
            this.Pnl_Merkez.Controls.Add(this.label1);
            this.Pnl_Merkez.Controls.Add(this.Btn_Listele);
            this.Pnl_Merkez.Controls.Add(this.Dt_BitTarih);
            this.Pnl_Merkez.Controls.Add(this.Dt_BasTarih);
            this.Pnl_Merkez.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Merkez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_Merkez.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Merkez.Name = "Pnl_Merkez";
            this.Pnl_Merkez.Size = new System.Drawing.Size(640, 420);
            this.Pnl_Merkez.TabIndex = 16;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(134, 179, 234);
            this.panel5.Controls.Add(this.Lbl_Baslik);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(640, 38);
            this.panel5.TabIndex = 21;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(640, 38);
            this.Lbl_Baslik.TabIndex = 3;
            this.Lbl_Baslik.Text = "Basit Rapor";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Brown;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 16);
            this.label1.TabIndex = 20;
            this.label1.Text = "Tarihler Arası";
            // 
            // Dt_BasTarih
            // 
            this.Dt_BasTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BasTarih.Location = new System.Drawing.Point(12, 72);
            this.Dt_BasTarih.Name = "Dt_BasTarih";
            this.Dt_BasTarih.Size = new System.Drawing.Size(193, 21);
            this.Dt_BasTarih.TabIndex = 3;
            // 
            // Dt_BitTarih
            // 
            this.Dt_BitTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Dt_BitTarih.Location = new System.Drawing.Point(215, 72);
            this.Dt_BitTarih.Name = "Dt_BitTarih";
            this.Dt_BitTarih.Size = new System.Drawing.Size(193, 21);
            this.Dt_BitTarih.TabIndex = 4;
            // 
            // Btn_Listele
            // 
            this.Btn_Listele.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Btn_Listele.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Listele.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Listele.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Listele.ForeColor = System.Drawing.Color.Brown;
            this.Btn_Listele.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Listele.Image")));
            this.Btn_Listele.Location = new System.Drawing.Point(425, 66);
            this.Btn_Listele.Name = "Btn_Listele";
            this.Btn_Listele.Size = new System.Drawing.Size(193, 32);
            this.Btn_Listele.TabIndex = 5;
            this.Btn_Listele.Text = "Listele";
            this.Btn_Listele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Listele.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Listele.UseVisualStyleBackColor = true;
            this.Btn_Listele.Click += new System.EventHandler(this.Btn_Listele_Click);
            // 
            // Grid_Rapor
            // 
            this.Grid_Rapor.AllowUserToAddRows = false;
            this.Grid_Rapor.AllowUserToDeleteRows = false;
            this.Grid_Rapor.Location = new System.Drawing.Point(12, 110);
            this.Grid_Rapor.Name = "Grid_Rapor";
            this.Grid_Rapor.ReadOnly = true;
            this.Grid_Rapor.Size = new System.Drawing.Size(616, 298);
            this.Grid_Rapor.TabIndex = 6;
            // 
            // BasitRprFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(140, 170, 191);
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.Pnl_Merkez);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BasitRprFrm";
            this.Text = "Basit Rapor";
            this.Pnl_Merkez.ResumeLayout(false);
            this.Pnl_Merkez.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Rapor)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
