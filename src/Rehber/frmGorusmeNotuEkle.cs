/*
 * Form for recording a conversation note against the contact whose id and name are held in
 * OrtakIslemler. On load it prefills the current date and time and the contact. Without a contact
 * id it closes itself. Save checks that the note is not empty. NotuKaydet then inserts the form's
 * field texts into the gorusmenotlari table of the Access file whose path is in
 * frmGiris.OkunanDeger.
 */
namespace Rehber
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class frmGorusmeNotuEkle : DevComponents.DotNetBar.Office2007Form
    {
        private ButtonX btnCikis;
        private ButtonX btnKaydet;
        private IContainer components = null;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtGorusmetarihi;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private MaskedTextBoxAdv txtGorusmesaati;
        private TextBoxX txtGorusulenkisi;
        private TextBoxX txtNotlar;
        private TextBoxX txtRehberid;

        public frmGorusmeNotuEkle()
        {
            this.InitializeComponent();
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Only the note text is validated. The other fields are saved as they stand.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (this.txtNotlar.Text != "")
            {
                try
                {
                    this.NotuKaydet();
                    // The form closes before the success message appears. If NotuKaydet throws,
                    // Close is skipped, the error message shows, and the form stays open with its
                    // input intact.
                    base.Close();
                    MessageBoxEx.Show("Notunuz Başarıyla kaydedildi.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception hata)
                {
                    MessageBoxEx.Show("Notunuz kaydedilemedi. Sebebi : " + hata.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBoxEx.Show("Not kısmı boş olamaz. Lütfen Notunuzu yazıp tekrar deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Depends on OrtakIslemler.Rehberid and AdiSoyadi being set before the form is shown. A
        /// null id means no contact exists.
        /// </summary>
        private void frmGorusmeNotuEkle_Load(object sender, EventArgs e)
        {
            if (OrtakIslemler.Rehberid != null)
            {
                this.dtGorusmetarihi.Text = DateTime.Now.ToShortDateString();
                // The time box has mask "00:00" with literals kept, so a time such as 14:30 is
                // stored as the text "14:30".
                this.txtGorusmesaati.Text = DateTime.Now.ToShortTimeString();
                this.txtRehberid.Text = OrtakIslemler.Rehberid;
                this.txtGorusulenkisi.Text = OrtakIslemler.AdiSoyadi;
                // The id travels in a hidden text box so NotuKaydet can read it like the other
                // fields.
                this.txtRehberid.Visible = false;
            }
            else
            {
                MessageBoxEx.Show("Programda hiç kişi kaydı yok. Lütfen prgrama kişi kaydetip tekrar deneyiniz");
                // Closing inside Load ends the form before the user can interact with it.
                base.Close();
            }
        }

        /// <summary>
        /// Designer-style layout code. The Click and Load handlers are wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGorusmeNotuEkle));
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.txtGorusulenkisi = new TextBoxX();
            this.dtGorusmetarihi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtGorusmesaati = new MaskedTextBoxAdv();
            this.txtNotlar = new TextBoxX();
            this.btnKaydet = new ButtonX();
            this.btnCikis = new ButtonX();
            this.txtRehberid = new TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.dtGorusmetarihi)).BeginInit();
            base.SuspendLayout();
            this.labelX1.Location = new Point(6, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(94, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "Görüşülen Kişi :";
            this.labelX2.Location = new Point(6, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(94, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "Görüşme Tarihi :";
            this.labelX3.Location = new Point(6, 70);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(94, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "Görüşme Saati :";
            this.labelX4.Location = new Point(6, 96);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(94, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "Notlar :";
            this.txtGorusulenkisi.BackColor = Color.White;
            this.txtGorusulenkisi.Border.Class = "TextBoxBorder";
            this.txtGorusulenkisi.FocusHighlightEnabled = true;
            this.txtGorusulenkisi.Location = new Point(0x5c, 12);
            this.txtGorusulenkisi.Name = "txtGorusulenkisi";
            this.txtGorusulenkisi.ReadOnly = true;
            this.txtGorusulenkisi.Size = new System.Drawing.Size(318, 20);
            this.txtGorusulenkisi.TabIndex = 7;
            this.dtGorusmetarihi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtGorusmetarihi.ButtonDropDown.Visible = true;
            this.dtGorusmetarihi.FocusHighlightEnabled = true;
            this.dtGorusmetarihi.Location = new Point(0x5c, 0x26);
            this.dtGorusmetarihi.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtGorusmetarihi.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtGorusmetarihi.MonthCalendar.ClearButtonVisible = true;
            this.dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtGorusmetarihi.MonthCalendar.DisplayMonth = new DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.dtGorusmetarihi.MonthCalendar.FirstDayOfWeek = DayOfWeek.Monday;
            this.dtGorusmetarihi.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtGorusmetarihi.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtGorusmetarihi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtGorusmetarihi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtGorusmetarihi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtGorusmetarihi.MonthCalendar.TodayButtonVisible = true;
            this.dtGorusmetarihi.Name = "dtGorusmetarihi";
            this.dtGorusmetarihi.Size = new System.Drawing.Size(0x77, 20);
            this.dtGorusmetarihi.TabIndex = 8;
            this.txtGorusmesaati.BackgroundStyle.Class = "TextBoxBorder";
            this.txtGorusmesaati.ButtonClear.Visible = true;
            this.txtGorusmesaati.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.txtGorusmesaati.FocusHighlightEnabled = true;
            this.txtGorusmesaati.InsertKeyMode = InsertKeyMode.Default;
            this.txtGorusmesaati.Location = new Point(0x5c, 70);
            this.txtGorusmesaati.Mask = "00:00";
            this.txtGorusmesaati.Name = "txtGorusmesaati";
            this.txtGorusmesaati.Size = new System.Drawing.Size(0x77, 20);
            this.txtGorusmesaati.TabIndex = 9;
            this.txtGorusmesaati.Text = "";
            this.txtGorusmesaati.TextAlign = HorizontalAlignment.Left;
            this.txtGorusmesaati.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.txtGorusmesaati.ValidatingType = typeof(DateTime);
            this.txtNotlar.Border.Class = "TextBoxBorder";
            this.txtNotlar.FocusHighlightEnabled = true;
            this.txtNotlar.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xa2);
            this.txtNotlar.Location = new Point(0x5c, 0x63);
            this.txtNotlar.Multiline = true;
            this.txtNotlar.Name = "txtNotlar";
            this.txtNotlar.ScrollBars = ScrollBars.Vertical;
            this.txtNotlar.Size = new System.Drawing.Size(0x13e, 140);
            this.txtNotlar.TabIndex = 0;
            this.btnKaydet.AccessibleRole = AccessibleRole.PushButton;
            this.btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKaydet.Location = new Point(0xea, 0xf8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(0x55, 40);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            this.btnCikis.AccessibleRole = AccessibleRole.PushButton;
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCikis.Location = new Point(0x145, 0xf8);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(0x55, 40);
            this.btnCikis.TabIndex = 2;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.Click += new EventHandler(this.btnCikis_Click);
            this.txtRehberid.Border.Class = "TextBoxBorder";
            this.txtRehberid.Location = new Point(6, 0xdb);
            this.txtRehberid.Name = "txtRehberid";
            this.txtRehberid.Size = new System.Drawing.Size(80, 20);
            this.txtRehberid.TabIndex = 10;
            this.BackColor = Color.FromArgb(0xc2, 0xd9, 0xf7);
            base.ClientSize = new System.Drawing.Size(0x1a3, 300);
            base.Controls.Add(this.txtRehberid);
            base.Controls.Add(this.btnCikis);
            base.Controls.Add(this.btnKaydet);
            base.Controls.Add(this.txtNotlar);
            base.Controls.Add(this.txtGorusmesaati);
            base.Controls.Add(this.dtGorusmetarihi);
            base.Controls.Add(this.txtGorusulenkisi);
            base.Controls.Add(this.labelX4);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmGorusmeNotuEkle";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "GÖRÜŞME NOTU EKLE :";
            base.Load += new EventHandler(this.frmGorusmeNotuEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtGorusmetarihi)).EndInit();
            base.ResumeLayout(false);
        }

        private void NotuKaydet()
        {
            // OleDb binds ? placeholders by position, not by name. The AddWithValue calls below
            // must therefore stay in the same order as this column list.
            string cmdtext = "INSERT INTO gorusmenotlari(rehberid,gorusulenkisi,gorusmetarihi,gorusmesaati,notlar) VALUES(?, ?, ?, ?, ?)";
            string okunanDeger = frmGiris.OkunanDeger;
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + okunanDeger + ";Jet OLEDB:Database Password='YOUR_DB_PASSWORD'");
            // If Open throws, no command is created and nothing is left to close. The exception
            // reaches btnKaydet_Click.
            connection.Open();
            OleDbCommand command = new OleDbCommand(cmdtext, connection);
            command.Parameters.AddWithValue("@rehberid", this.txtRehberid.Text);
            command.Parameters.AddWithValue("@gorusulenkisi", this.txtGorusulenkisi.Text);
            // Values are passed as strings, so the column types decide how the date and time texts
            // are converted.
            command.Parameters.AddWithValue("@gorusmetarihi", this.dtGorusmetarihi.Text);
            command.Parameters.AddWithValue("@gorusmesaati", this.txtGorusmesaati.Text);
            command.Parameters.AddWithValue("@notlar", this.txtNotlar.Text);
            // The finally block closes the connection whether or not the insert succeeds. Any
            // exception still propagates to the caller.
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
