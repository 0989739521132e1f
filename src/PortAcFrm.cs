/*
 * Offers the serial ports present now and preselects the saved one. On the button it saves the
 * choice, reopens the port through ComFile, and reports the returned status on its label and in
 * the main form's log. The list is built only in the constructor, so ports that appear later are
 * missing until Port_Listesi runs again.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace EVMETO
{
    /// <summary>
    /// "Port Aç": lists the serial ports, stores the chosen one under 'Port Name' in GND.xml and
    /// opens it through ComFile.
    /// </summary>
    public class PortAcFrm : System.Windows.Forms.Form
    {
        AnaFrm Ana_Frm = null;

        private System.Windows.Forms.Panel Pnl_OtoArama;
        private System.Windows.Forms.Panel Pnl_Baslik;
        private System.Windows.Forms.Label Lbl_Baslik;
        private System.Windows.Forms.ComboBox Cmb_Port;
        private System.Windows.Forms.Button Btn_PortAc;
        public System.Windows.Forms.Label Lbl_Aciklama;
        private System.ComponentModel.IContainer components = null;

        public PortAcFrm(AnaFrm _AnaFrm)
        {
            InitializeComponent();
            Ana_Frm = _AnaFrm;
            Port_Listesi();
        }

        public void Port_Listesi()
        {
            Cmb_Port.Items.Clear();
            foreach (string Port_Adi in SerialPort.GetPortNames())
                Cmb_Port.Items.Add(Port_Adi);

            // As in Sihirbaz_4_Frm, a saved name that is not among the current ports leaves no
            // selection.
            Cmb_Port.SelectedIndex = Cmb_Port.Items.IndexOf(XMLFile.XML_Deger_Oku("GND.XML", "Text='Port Name'", "Value", 0));
        }

        private void Btn_PortAc_Click(object sender, EventArgs e)
        {
            // Cmb_Port keeps the default editable style, so typed text is saved and tried, even a
            // name not in the list or an empty one.
            XMLFile.XML_Deger_Yaz("GND.xml", "Text='Port Name'", "Value", Cmb_Port.Text);
            // The port is closed first, so ComFile opens the newly chosen one.
            ComFile.Port_Kapat();
            Lbl_Aciklama.Text = ComFile.Port_Ac();
            // Logs the port and its status, for example COM3 followed by the text Port_Ac
            // returned.
            Ana_Frm.Aciklama_Ekle(Cmb_Port.Text + " : " + Lbl_Aciklama.Text);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortAcFrm));
            this.Pnl_OtoArama = new System.Windows.Forms.Panel();
            this.Lbl_Aciklama = new System.Windows.Forms.Label();
            this.Btn_PortAc = new System.Windows.Forms.Button();
            this.Cmb_Port = new System.Windows.Forms.ComboBox();
            this.Pnl_Baslik = new System.Windows.Forms.Panel();
            this.Lbl_Baslik = new System.Windows.Forms.Label();
            this.Pnl_OtoArama.SuspendLayout();
            this.Pnl_Baslik.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_OtoArama
            // 
            this.Pnl_OtoArama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(201)))));
            this.Pnl_OtoArama.Controls.Add(this.Lbl_Aciklama);
            this.Pnl_OtoArama.Controls.Add(this.Btn_PortAc);
            this.Pnl_OtoArama.Controls.Add(this.Cmb_Port);
            this.Pnl_OtoArama.Controls.Add(this.Pnl_Baslik);
            this.Pnl_OtoArama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_OtoArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Pnl_OtoArama.Location = new System.Drawing.Point(0, 0);
            this.Pnl_OtoArama.Name = "Pnl_OtoArama";
            this.Pnl_OtoArama.Size = new System.Drawing.Size(356, 149);
            this.Pnl_OtoArama.TabIndex = 18;
            // 
            // Lbl_Aciklama
            // 
            this.Lbl_Aciklama.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Lbl_Aciklama.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aciklama.ForeColor = System.Drawing.Color.DimGray;
            this.Lbl_Aciklama.Location = new System.Drawing.Point(0, 132);
            this.Lbl_Aciklama.Name = "Lbl_Aciklama";
            this.Lbl_Aciklama.Size = new System.Drawing.Size(356, 17);
            this.Lbl_Aciklama.TabIndex = 21;
            this.Lbl_Aciklama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Cmb_Port
            // 
            this.Cmb_Port.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Cmb_Port.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Cmb_Port.Location = new System.Drawing.Point(94, 50);
            this.Cmb_Port.Name = "Cmb_Port";
            this.Cmb_Port.Size = new System.Drawing.Size(168, 24);
            this.Cmb_Port.TabIndex = 1;
            // 
            // Btn_PortAc
            // 
            this.Btn_PortAc.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Btn_PortAc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_PortAc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_PortAc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_PortAc.Image = ((System.Drawing.Image)(resources.GetObject("Btn_PortAc.Image")));
            this.Btn_PortAc.Location = new System.Drawing.Point(94, 84);
            this.Btn_PortAc.Name = "Btn_PortAc";
            this.Btn_PortAc.Size = new System.Drawing.Size(168, 37);
            this.Btn_PortAc.TabIndex = 2;
            this.Btn_PortAc.Text = "Port Aç";
            this.Btn_PortAc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_PortAc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_PortAc.UseVisualStyleBackColor = true;
            this.Btn_PortAc.Click += new System.EventHandler(this.Btn_PortAc_Click);
            // 
            // Pnl_Baslik
            // 
            this.Pnl_Baslik.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(179)))), ((int)(((byte)(234)))));
            this.Pnl_Baslik.Controls.Add(this.Lbl_Baslik);
            this.Pnl_Baslik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pnl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Baslik.Name = "Pnl_Baslik";
            this.Pnl_Baslik.Size = new System.Drawing.Size(356, 38);
            this.Pnl_Baslik.TabIndex = 19;
            // 
            // Lbl_Baslik
            // 
            this.Lbl_Baslik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Baslik.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Baslik.ForeColor = System.Drawing.Color.White;
            this.Lbl_Baslik.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Baslik.Name = "Lbl_Baslik";
            this.Lbl_Baslik.Size = new System.Drawing.Size(356, 38);
            this.Lbl_Baslik.TabIndex = 2;
            this.Lbl_Baslik.Text = "Port Aç";
            this.Lbl_Baslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PortAcFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(170)))), ((int)(((byte)(191)))));
            this.ClientSize = new System.Drawing.Size(356, 149);
            this.Controls.Add(this.Pnl_OtoArama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PortAcFrm";
            this.Text = "Port Aç";
            this.Pnl_OtoArama.ResumeLayout(false);
            this.Pnl_Baslik.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
