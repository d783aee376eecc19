namespace Rehber
{
    public partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbAdi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbSoyadi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGrubu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGrupsec;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGrupsiralama;
        private DevComponents.DotNetBar.LabelX lblListelenenkayitsayisi;
        private DevComponents.DotNetBar.LabelX lblSaat;
        private DevComponents.DotNetBar.LabelX lblTarih;
        private System.Windows.Forms.RadioButton rbBasitarama;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArananbilgi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCeptel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDogumtarihi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEvadresi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEvtel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFaxno;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFirma;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIsadresi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIstel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMeslegi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMsnadresi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSoyadi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTakmaadi;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWebsitesi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx arama;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridView;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.PictureBox pbKisiresmi;
        private System.Windows.Forms.OpenFileDialog ofdResim;
        private string grupid, ResimAdi, ResimTamYolu;
        private frmChat frmChatFormu;
        public frmMain() { }
        private void kayit_goster() { }
        private void kayit_goster2() { }
        private void kisileri_listele() { }
        private void kisileri_sirala() { }
        private void Veritabani_KayitSayisi() { }
        private void Hatirlatmailkacilis() { }
        private void GorusmeNotlariBugunIlkacilis() { }
    }
}
