/*
 * Shows one saved conversation note, lets the user edit or delete it, and writes changes back to
 * the gorusmenotlari table of an Access database opened through the Jet OLE DB provider. On load,
 * the record chosen by OrtakIslemler.GorusmenotuID is read into the controls and its id is copied
 * into a hidden text box, which the update and delete paths then use as their key. The form opens
 * read-only; Düzenle unlocks the date, time and note fields and turns the exit button into a
 * cancel button, whose caption is the only record of the current mode.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Rehber
{
    public class frmGorusmenotuDuzenleme : DevComponents.DotNetBar.Office2007Form
    {
        #region Buttons

        /// <summary>
        /// Hidden box that holds the record id copied in on load; when it is empty, save and delete
        /// show an error and close the form.
        /// </summary>
        private TextBoxX txtGorusmenotuid;
        private ButtonX btnCikis;
        private ButtonX btnKaydet;
        private TextBoxX txtNotlar;
        /// <summary>
        /// Masked as 00:00 with literals kept, so its Text includes the colon, e.g. "14:30", and
        /// that string is what the update sends.
        /// </summary>
        private MaskedTextBoxAdv txtGorusmesaati;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtGorusmetarihi;
        private TextBoxX txtGorusulenkisi;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        private ButtonX btnSil;
        private ButtonX btnDuzenle;

        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All inputs and Kaydet start disabled, so the form stays read-only until btnDuzenle_Click
        /// unlocks them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGorusmenotuDuzenleme));
            txtGorusmenotuid = new DevComponents.DotNetBar.Controls.TextBoxX();
            btnCikis = new DevComponents.DotNetBar.ButtonX();
            btnKaydet = new DevComponents.DotNetBar.ButtonX();
            txtNotlar = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtGorusmesaati = new DevComponents.DotNetBar.Controls.MaskedTextBoxAdv();
            dtGorusmetarihi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            txtGorusulenkisi = new DevComponents.DotNetBar.Controls.TextBoxX();
            labelX4 = new DevComponents.DotNetBar.LabelX();
            labelX3 = new DevComponents.DotNetBar.LabelX();
            labelX2 = new DevComponents.DotNetBar.LabelX();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            btnSil = new DevComponents.DotNetBar.ButtonX();
            btnDuzenle = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(dtGorusmetarihi)).BeginInit();
            SuspendLayout();
            // 
            // txtGorusmenotuid
            // 
            txtGorusmenotuid.Border.Class = "TextBoxBorder";
            txtGorusmenotuid.Location = new System.Drawing.Point(8, 219);
            txtGorusmenotuid.Name = "txtGorusmenotuid";
            txtGorusmenotuid.Size = new System.Drawing.Size(80, 20);
            txtGorusmenotuid.TabIndex = 21;
            txtGorusmenotuid.Visible = false;
            // 
            // btnCikis
            // 
            btnCikis.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnCikis.Location = new System.Drawing.Point(337, 245);
            btnCikis.Name = "btnCikis";
            btnCikis.Size = new System.Drawing.Size(75, 34);
            btnCikis.TabIndex = 13;
            btnCikis.Text = "Çıkış";
            btnCikis.Click += new System.EventHandler(btnCikis_Click);
            // 
            // btnKaydet
            // 
            btnKaydet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnKaydet.Enabled = false;
            btnKaydet.Location = new System.Drawing.Point(256, 245);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new System.Drawing.Size(75, 34);
            btnKaydet.TabIndex = 12;
            btnKaydet.Text = "Kaydet";
            btnKaydet.Click += new System.EventHandler(btnKaydet_Click);
            // 
            // txtNotlar
            // 
            txtNotlar.BackColor = System.Drawing.Color.White;
            txtNotlar.Border.Class = "TextBoxBorder";
            txtNotlar.Enabled = false;
            txtNotlar.FocusHighlightEnabled = true;
            txtNotlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            txtNotlar.Location = new System.Drawing.Point(94, 99);
            txtNotlar.Multiline = true;
            txtNotlar.Name = "txtNotlar";
            txtNotlar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtNotlar.Size = new System.Drawing.Size(318, 140);
            txtNotlar.TabIndex = 11;
            // 
            // txtGorusmesaati
            // 
            txtGorusmesaati.BackColor = System.Drawing.Color.White;
            txtGorusmesaati.BackgroundStyle.Class = "TextBoxBorder";
            txtGorusmesaati.ButtonClear.Visible = true;
            txtGorusmesaati.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            txtGorusmesaati.Enabled = false;
            txtGorusmesaati.FocusHighlightEnabled = true;
            txtGorusmesaati.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Default;
            txtGorusmesaati.Location = new System.Drawing.Point(94, 70);
            txtGorusmesaati.Mask = "00:00";
            txtGorusmesaati.Name = "txtGorusmesaati";
            txtGorusmesaati.Size = new System.Drawing.Size(119, 20);
            txtGorusmesaati.TabIndex = 20;
            txtGorusmesaati.Text = "";
            txtGorusmesaati.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            txtGorusmesaati.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            txtGorusmesaati.ValidatingType = typeof(System.DateTime);
            // 
            // dtGorusmetarihi
            // 
            dtGorusmetarihi.BackColor = System.Drawing.Color.White;
            dtGorusmetarihi.BackgroundStyle.Class = "DateTimeInputBackground";
            dtGorusmetarihi.ButtonDropDown.Visible = true;
            dtGorusmetarihi.Enabled = false;
            dtGorusmetarihi.FocusHighlightEnabled = true;
            dtGorusmetarihi.Location = new System.Drawing.Point(94, 38);
            dtGorusmetarihi.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            dtGorusmetarihi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            dtGorusmetarihi.MonthCalendar.ClearButtonVisible = true;
            dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            dtGorusmetarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            dtGorusmetarihi.MonthCalendar.DisplayMonth = new DateTime(2009, 11, 1, 0, 0, 0, 0);
            dtGorusmetarihi.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            dtGorusmetarihi.MonthCalendar.MarkedDates = new DateTime[0];
            dtGorusmetarihi.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            dtGorusmetarihi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBackground2;
            dtGorusmetarihi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            dtGorusmetarihi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ButtonPressedBackground;
            dtGorusmetarihi.MonthCalendar.TodayButtonVisible = true;
            dtGorusmetarihi.Name = "dtGorusmetarihi";
            dtGorusmetarihi.Size = new System.Drawing.Size(119, 20);
            dtGorusmetarihi.TabIndex = 19;
            // 
            // txtGorusulenkisi
            // 
            txtGorusulenkisi.BackColor = System.Drawing.Color.White;
            txtGorusulenkisi.Border.Class = "TextBoxBorder";
            txtGorusulenkisi.Enabled = false;
            txtGorusulenkisi.FocusHighlightEnabled = true;
            txtGorusulenkisi.Location = new System.Drawing.Point(94, 12);
            txtGorusulenkisi.Name = "txtGorusulenkisi";
            txtGorusulenkisi.ReadOnly = true;
            txtGorusulenkisi.Size = new System.Drawing.Size(318, 20);
            txtGorusulenkisi.TabIndex = 18;
            // 
            // labelX4
            // 
            labelX4.Location = new System.Drawing.Point(8, 96);
            labelX4.Name = "labelX4";
            labelX4.Size = new System.Drawing.Size(94, 23);
            labelX4.TabIndex = 17;
            labelX4.Text = "Notlar :";
            // 
            // labelX3
            // 
            labelX3.Location = new System.Drawing.Point(8, 70);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(94, 23);
            labelX3.TabIndex = 16;
            labelX3.Text = "Görüşme Saati :";
            // 
            // labelX2
            // 
            labelX2.Location = new System.Drawing.Point(8, 41);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(94, 23);
            labelX2.TabIndex = 15;
            labelX2.Text = "Görüşme Tarihi :";
            // 
            // labelX1
            // 
            labelX1.Location = new System.Drawing.Point(8, 12);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(94, 23);
            labelX1.TabIndex = 14;
            labelX1.Text = "Görüşülen Kişi :";
            // 
            // btnSil
            // 
            btnSil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnSil.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnSil.Location = new System.Drawing.Point(175, 245);
            btnSil.Name = "btnSil";
            btnSil.Size = new System.Drawing.Size(75, 34);
            btnSil.TabIndex = 23;
            btnSil.Text = "Sil";
            btnSil.Click += new System.EventHandler(btnSil_Click);
            // 
            // btnDuzenle
            // 
            btnDuzenle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDuzenle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDuzenle.Location = new System.Drawing.Point(94, 245);
            btnDuzenle.Name = "btnDuzenle";
            btnDuzenle.Size = new System.Drawing.Size(75, 34);
            btnDuzenle.TabIndex = 22;
            btnDuzenle.Text = "Düzenle";
            btnDuzenle.Click += new System.EventHandler(btnDuzenle_Click);
            // 
            // frmGorusmenotuDuzenleme
            // 
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            ClientSize = new System.Drawing.Size(419, 288);
            Controls.Add(btnSil);
            Controls.Add(btnDuzenle);
            Controls.Add(txtGorusmenotuid);
            Controls.Add(btnCikis);
            Controls.Add(btnKaydet);
            Controls.Add(txtNotlar);
            Controls.Add(txtGorusmesaati);
            Controls.Add(dtGorusmetarihi);
            Controls.Add(txtGorusulenkisi);
            Controls.Add(labelX4);
            Controls.Add(labelX3);
            Controls.Add(labelX2);
            Controls.Add(labelX1);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmGorusmenotuDuzenleme";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "GÖRÜŞME NOTUNUZ :";
            Load += new System.EventHandler(frmGorusmenotuDuzenleme_Load);
            ((System.ComponentModel.ISupportInitialize)(dtGorusmetarihi)).EndInit();
            ResumeLayout(false);
        }

        public frmGorusmenotuDuzenleme()
        {
            InitializeComponent();
        }

        // ReSharper disable RedundantAssignment
        #region METODLAR
        /// <summary>
        /// Burası Notu Kaydetme Metodudur.
        /// </summary>

        private void NotuKaydet()
        {
            if (txtGorusmenotuid.Text != "")
            {
                string sorgu;

                string okunandeger = frmGiris.OkunanDeger;
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + okunandeger + ";Jet OLEDB:Database Password='DB_PASSWORD_PLACEHOLDER'");

                // OLE DB binds ? placeholders by position, not by name, so the four parameters
                // below must be added in this exact order: date, time, notes, then id.
                sorgu = "UPDATE gorusmenotlari SET gorusmetarihi=?,gorusmesaati=?,notlar=? WHERE id=?";
                baglanti.Open();
                OleDbCommand kaydet = new OleDbCommand(sorgu, baglanti);
                // Values are sent as the controls' display text, and the provider is left to
                // convert them to the column types.
                kaydet.Parameters.AddWithValue("@gorusmetarihi", dtGorusmetarihi.Text);
                kaydet.Parameters.AddWithValue("@gorusmesaati", txtGorusmesaati.Text);
                kaydet.Parameters.AddWithValue("@notlar", txtNotlar.Text);
                kaydet.Parameters.AddWithValue("@id", txtGorusmenotuid.Text);
                // Open is outside the try, so a failed Open leaves nothing to close; once the
                // connection is open, it is closed even if the update throws.
                try
                {
                    kaydet.ExecuteNonQuery();
                }
                finally
                {
                    baglanti.Close();
                }

            }
            else
            {
                // Reached when the hidden id is empty; the form closes without writing anything.
                MessageBoxEx.Show("Beklenmeyen bir hata oluştu lütfen yeniden deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }

        }
        #endregion
        #region FORM PROCEDURES

        private void frmGorusmenotuDuzenleme_Load(object sender, EventArgs e)
        {
            string okunandeger = frmGiris.OkunanDeger;
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + okunandeger + ";Jet OLEDB:Database Password='DB_PASSWORD_PLACEHOLDER'");
            try
            {
                string sorgu = "SELECT id,gorusulenkisi,gorusmetarihi,gorusmesaati,notlar FROM gorusmenotlari WHERE  id=?";
                baglanti.Open();
                OleDbCommand goster = new OleDbCommand(sorgu, baglanti);
                // The key comes from the shared static OrtakIslemler.GorusmenotuID, so it must
                // hold the wanted id before this form loads.
                goster.Parameters.AddWithValue("@id", OrtakIslemler.GorusmenotuID);
                OleDbDataReader oku = goster.ExecuteReader();
                // Only the first returned row is used.
                oku.Read();
                // GİZLİ ALAN
                txtGorusmenotuid.Text = OrtakIslemler.GorusmenotuID;


                txtGorusulenkisi.Text = oku["gorusulenkisi"].ToString();
                dtGorusmetarihi.Text = oku["gorusmetarihi"].ToString();
                txtGorusmesaati.Text = oku["gorusmesaati"].ToString();
                txtNotlar.Text = oku["notlar"].ToString();

            }
            catch (Exception hata)
            {
                // Any failure ends here, including a lookup that returns no row, since reading a
                // column then throws. The form still opens, keeping whatever fields were filled
                // before the error.
                MessageBoxEx.Show("Görüşme notu okunamadı. Sebebi : " + hata.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                baglanti.Close();
            }

        }
        /// <summary>
        /// Enters edit mode. The caption "Vazgeç" set here is what btnCikis_Click checks, and Sil
        /// is locked so the record cannot be deleted during an edit.
        /// </summary>
        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            btnCikis.Text = "Vazgeç";
            btnDuzenle.Enabled = false;
            btnKaydet.Enabled = true;
            btnSil.Enabled = false;
            dtGorusmetarihi.Enabled = true;
            txtGorusmesaati.Enabled = true;
            txtNotlar.Enabled = true;
        }

        private void btnSil_Click(object sender, EventArgs e)
        {

            if (txtGorusmenotuid.Text != "")
            {
                // Choosing No leaves the form open and unchanged.
                DialogResult sor = MessageBoxEx.Show("Hatırlatma Kaydını Silmek istediğinizden eminmisiniz?", "Kayıt Silme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (sor == DialogResult.Yes)
                {

                    string okunandeger = frmGiris.OkunanDeger;
                    OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + okunandeger + ";Jet OLEDB:Database Password='DB_PASSWORD_PLACEHOLDER'");
                    string sorgu = "DELETE FROM gorusmenotlari WHERE  id=?";
                    baglanti.Open();
                    OleDbCommand sil = new OleDbCommand(sorgu, baglanti);
                    sil.Parameters.AddWithValue("@id", txtGorusmenotuid.Text);
                    try
                    {
                        sil.ExecuteNonQuery();
                    }
                    finally
                    {
                        baglanti.Close();
                    }
                    // The form closes only after the delete has run; if ExecuteNonQuery throws,
                    // the exception goes past this line and the form stays open.
                    Close();

                }
            }
            else
            {
                MessageBoxEx.Show("Beklenmeyen bir hata oluştu lütfen yeniden deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Close();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // An empty note is rejected before any database work; text made only of spaces passes
            // this check.
            if (txtNotlar.Text != "")
            {
                NotuKaydet();

                // The form is closed before the success message is shown, so the message appears
                // after the form is gone.
                Close();
                if (txtGorusmenotuid.Text != "") // boşsa NotuKaydet hatayı gösterdi, not yazılmadı
                    MessageBoxEx.Show("Notunuz Başarıyla kaydedildi.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBoxEx.Show("Not kısmı boş olamaz. Lütfen Notunuzu yazıp tekrar deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            // The caption doubles as the mode flag. It must match the text set in btnDuzenle_Click
            // exactly, or this button would close the form instead of cancelling.
            if (btnCikis.Text == "Vazgeç")
            {
                // Leaving edit mode only locks the controls again; text typed while editing stays
                // in them and nothing is written.
                txtGorusulenkisi.Enabled = false;
                dtGorusmetarihi.Enabled = false;
                txtGorusmesaati.Enabled = false;
                txtNotlar.Enabled = false;
                btnKaydet.Enabled = false;
                btnSil.Enabled = true;
                btnDuzenle.Enabled = true;
                btnCikis.Text = "Çıkış";
            }
            else
            {
                Close();
            }
        }
        #endregion
    }
}
