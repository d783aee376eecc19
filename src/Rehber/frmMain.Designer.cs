using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Rehber
{
    partial class frmMain
    {
        private IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            this.mnuAna = new MenuStrip();
            this.mnuDosya = new ToolStripMenuItem();
            this.mnuSifreDegistir = new ToolStripMenuItem();
            this.mnuVeritabaniYolu = new ToolStripMenuItem();
            this.mnuYedekAl = new ToolStripMenuItem();
            this.mnuYedekGeriyukle = new ToolStripMenuItem();
            this.mnuCikis = new ToolStripMenuItem();
            this.mnuKisiler = new ToolStripMenuItem();
            this.mnuAdinaGoreSirala = new ToolStripMenuItem();
            this.mnuSoyadinaGoreSirala = new ToolStripMenuItem();
            this.mnuNotlar = new ToolStripMenuItem();
            this.mnuKisiyeNotekle = new ToolStripMenuItem();
            this.mnuKisiyeaitNotlar = new ToolStripMenuItem();
            this.mnuTumNotlar = new ToolStripMenuItem();
            this.mnuBugungorusmenotlari = new ToolStripMenuItem();
            this.mnuOutlook = new ToolStripMenuItem();
            this.mnuSecilikisiOutlookEkle = new ToolStripMenuItem();
            this.mnuListeyiOutllokaEkle = new ToolStripMenuItem();
            this.mnuTumkisileriOutlookaEkle = new ToolStripMenuItem();
            this.mnuOutlookkisiIslemleri = new ToolStripMenuItem();
            this.mnuExcel = new ToolStripMenuItem();
            this.mnuExceleveriAktar = new ToolStripMenuItem();
            this.mnuExcelAktar = new ToolStripMenuItem();
            this.mnuYazdir = new ToolStripMenuItem();
            this.mnuSecilikisiYazdir = new ToolStripMenuItem();
            this.mnuTumunuYazdir = new ToolStripMenuItem();
            this.mnuEtiketYazdir = new ToolStripMenuItem();
            this.mnuAraclar = new ToolStripMenuItem();
            this.mnuAjandam = new ToolStripMenuItem();
            this.mnuHatirlatmalar = new ToolStripMenuItem();
            this.mnuAjandapro = new ToolStripMenuItem();
            this.mnuTcmbDoviz = new ToolStripMenuItem();
            this.mnuUlkesehirTelefon = new ToolStripMenuItem();
            this.mnuChat = new ToolStripMenuItem();
            this.mnuEmailGonder = new ToolStripMenuItem();
            this.mnuYardim = new ToolStripMenuItem();
            this.mnuHakkinda = new ToolStripMenuItem();
            this.bubbleBar1 = new BubbleBar();
            this.bbGorusmenotuEkle = new BubbleButton();
            this.bbSecilikisinotlar = new BubbleButton();
            this.bbTumgorusmenotlari = new BubbleButton();
            this.bbBugunkugorusmenotlari = new BubbleButton();
            this.bbAjandam = new BubbleButton();
            this.bbHatirlatmalar = new BubbleButton();
            this.bbAjandapro = new BubbleButton();
            this.bbGrupekle = new BubbleButton();
            this.bbExceleaktar = new BubbleButton();
            this.bbExcel = new BubbleButton();
            this.bbSecilikisiOutlookEkle = new BubbleButton();
            this.bbOutlookKisiler = new BubbleButton();
            this.bbYazdirSecili = new BubbleButton();
            this.bbYazdirTum = new BubbleButton();
            this.bbYazdirEtiket = new BubbleButton();
            this.bbEmail = new BubbleButton();
            this.bbChat = new BubbleButton();
            this.bbDoviz = new BubbleButton();
            this.bbUlkeSehirTelefon = new BubbleButton();
            this.bbSifreDegistir = new BubbleButton();
            this.bbVeriyolu = new BubbleButton();
            this.bbYedekAl = new BubbleButton();
            this.bbYedekGeriyukle = new BubbleButton();
            this.bbHakkinda = new BubbleButton();
            this.bbCikis = new BubbleButton();
            this.labelX1 = new LabelX();
            this.cmbGrupsiralama = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.cbAdi = new ComboBoxEx();
            this.labelX3 = new LabelX();
            this.cbSoyadi = new ComboBoxEx();
            this.arama = new ComboBoxEx();
            this.txtArananbilgi = new TextBoxX();
            this.cmbGrupsec = new ComboBoxEx();
            this.rbBasitarama = new RadioButton();
            this.rbDetayliarama = new RadioButton();
            this.dataGridView = new DataGridViewX();
            this.Kimlik = new DataGridViewTextBoxColumn();
            this.adi = new DataGridViewTextBoxColumn();
            this.soyadi = new DataGridViewTextBoxColumn();
            this.ceptel1 = new DataGridViewTextBoxColumn();
            this.ceptel2 = new DataGridViewTextBoxColumn();
            this.evtel = new DataGridViewTextBoxColumn();
            this.istel = new DataGridViewTextBoxColumn();
            this.faxno = new DataGridViewTextBoxColumn();
            this.meslegi = new DataGridViewTextBoxColumn();
            this.firma = new DataGridViewTextBoxColumn();
            this.tckimlik = new DataGridViewTextBoxColumn();
            this.dogumtarihi = new DataGridViewTextBoxColumn();
            this.email = new DataGridViewTextBoxColumn();
            this.websitesi = new DataGridViewTextBoxColumn();
            this.evadresi = new DataGridViewTextBoxColumn();
            this.isadresi = new DataGridViewTextBoxColumn();
            this.ekbilgiler = new DataGridViewTextBoxColumn();
            this.sigortano = new DataGridViewTextBoxColumn();
            this.msnadresi = new DataGridViewTextBoxColumn();
            this.memleketi = new DataGridViewTextBoxColumn();
            this.bankahesapno = new DataGridViewTextBoxColumn();
            this.takmaadi = new DataGridViewTextBoxColumn();
            this.labelX4 = new LabelX();
            this.lblListelenenkayitsayisi = new LabelX();
            this.labelX5 = new LabelX();
            this.lblToplamkayitsayisi = new LabelX();
            this.labelX6 = new LabelX();
            this.txtAdi = new TextBoxX();
            this.labelX7 = new LabelX();
            this.txtSoyadi = new TextBoxX();
            this.labelX8 = new LabelX();
            this.txtTakmaadi = new TextBoxX();
            this.labelX9 = new LabelX();
            this.txtCeptel1 = new TextBoxX();
            this.labelX10 = new LabelX();
            this.txtCeptel2 = new TextBoxX();
            this.labelX11 = new LabelX();
            this.txtEvtel = new TextBoxX();
            this.labelX12 = new LabelX();
            this.txtIstel = new TextBoxX();
            this.labelX13 = new LabelX();
            this.txtFaxno = new TextBoxX();
            this.labelX14 = new LabelX();
            this.txtEmail = new TextBoxX();
            this.btnEmailgonder = new ButtonX();
            this.labelX15 = new LabelX();
            this.cmbGrubu = new ComboBoxEx();
            this.btnGrupekle = new ButtonX();
            this.labelX16 = new LabelX();
            this.txtFirma = new TextBoxX();
            this.labelX17 = new LabelX();
            this.txtMeslegi = new TextBoxX();
            this.labelX18 = new LabelX();
            this.txtTckimlik = new TextBoxX();
            this.labelX19 = new LabelX();
            this.txtDogumtarihi = new TextBoxX();
            this.labelX20 = new LabelX();
            this.txtMemleketi = new TextBoxX();
            this.labelX21 = new LabelX();
            this.txtSigortano = new TextBoxX();
            this.labelX22 = new LabelX();
            this.txtBankahesapno = new TextBoxX();
            this.labelX23 = new LabelX();
            this.txtMsnadresi = new TextBoxX();
            this.labelX24 = new LabelX();
            this.txtWebsitesi = new TextBoxX();
            this.btnWebgit = new ButtonX();
            this.pbKisiresmi = new PictureBox();
            this.btnresimyukle = new ButtonX();
            this.btnResimsil = new ButtonX();
            this.labelX25 = new LabelX();
            this.txtEvadresi = new TextBoxX();
            this.labelX26 = new LabelX();
            this.txtIsadresi = new TextBoxX();
            this.labelX27 = new LabelX();
            this.txtEkbilgiler = new TextBoxX();
            this.btnYeni = new ButtonX();
            this.btnKaydet = new ButtonX();
            this.btnGuncelle = new ButtonX();
            this.btnSil = new ButtonX();
            this.btnSecilikisiYazdir = new ButtonX();
            this.btnTumunuYazdir = new ButtonX();
            this.btnEtiketYazdir = new ButtonX();
            this.btnCikis = new ButtonX();
            this.btnSecilikisiOutlookEkle = new ButtonX();
            this.btnListeyiOutllokaEkle = new ButtonX();
            this.btnTumkisileriOutlookaEkle = new ButtonX();
            this.btnOutlookkisiIslemleri = new ButtonX();
            this.progressBar = new ProgressBarX();
            this.lblTarih = new LabelX();
            this.lblSaat = new LabelX();
            this.timer1 = new Timer(this.components);
            this.errorProvider1 = new ErrorProvider(this.components);
            this.ofdResim = new OpenFileDialog();
            ((ISupportInitialize)(this.dataGridView)).BeginInit();
            this.mnuAna.SuspendLayout();
            this.bubbleBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuAna
            // 
            this.mnuAna.Items.AddRange(new ToolStripItem[] {
            this.mnuDosya,
            this.mnuKisiler,
            this.mnuNotlar,
            this.mnuOutlook,
            this.mnuExcel,
            this.mnuYazdir,
            this.mnuAraclar,
            this.mnuYardim});
            this.mnuAna.Location = new Point(0, 0);
            this.mnuAna.Size = new Size(1080, 24);
            this.mnuAna.TabIndex = 0;
            // 
            // mnuDosya
            // 
            this.mnuDosya.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuSifreDegistir,
            this.mnuVeritabaniYolu,
            this.mnuYedekAl,
            this.mnuYedekGeriyukle,
            this.mnuCikis});
            this.mnuDosya.Text = "Dosya";
            // 
            // mnuSifreDegistir
            // 
            this.mnuSifreDegistir.Text = "Şifre Değiştir";
            this.mnuSifreDegistir.Click += new EventHandler(this.mnuSifreDegistir_Click);
            // 
            // mnuVeritabaniYolu
            // 
            this.mnuVeritabaniYolu.Text = "Veritabanı Yolu";
            this.mnuVeritabaniYolu.Click += new EventHandler(this.mnuVeritabaniYolu_Click);
            // 
            // mnuYedekAl
            // 
            this.mnuYedekAl.Text = "Yedek Al";
            this.mnuYedekAl.Click += new EventHandler(this.mnuYedekAl_Click);
            // 
            // mnuYedekGeriyukle
            // 
            this.mnuYedekGeriyukle.Text = "Yedek Geri Yükle";
            this.mnuYedekGeriyukle.Click += new EventHandler(this.mnuYedekGeriyukle_Click);
            // 
            // mnuCikis
            // 
            this.mnuCikis.Text = "Çıkış";
            this.mnuCikis.Click += new EventHandler(this.mnuCikis_Click);
            // 
            // mnuKisiler
            // 
            this.mnuKisiler.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuAdinaGoreSirala,
            this.mnuSoyadinaGoreSirala});
            this.mnuKisiler.Text = "Kişiler";
            // 
            // mnuAdinaGoreSirala
            // 
            this.mnuAdinaGoreSirala.Text = "Adına Göre Sırala";
            this.mnuAdinaGoreSirala.Click += new EventHandler(this.mnuAdinaGoreSirala_Click);
            // 
            // mnuSoyadinaGoreSirala
            // 
            this.mnuSoyadinaGoreSirala.Text = "Soyadına Göre Sırala";
            this.mnuSoyadinaGoreSirala.Click += new EventHandler(this.mnuSoyadinaGoreSirala_Click);
            // 
            // mnuNotlar
            // 
            this.mnuNotlar.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuKisiyeNotekle,
            this.mnuKisiyeaitNotlar,
            this.mnuTumNotlar,
            this.mnuBugungorusmenotlari});
            this.mnuNotlar.Text = "Görüşme Notları";
            // 
            // mnuKisiyeNotekle
            // 
            this.mnuKisiyeNotekle.Text = "Seçili Kişiye Not Ekle";
            this.mnuKisiyeNotekle.Click += new EventHandler(this.mnuKisiyeNotekle_Click);
            // 
            // mnuKisiyeaitNotlar
            // 
            this.mnuKisiyeaitNotlar.Text = "Seçili Kişinin Notları";
            this.mnuKisiyeaitNotlar.Click += new EventHandler(this.mnuKisiyeaitNotlar_Click);
            // 
            // mnuTumNotlar
            // 
            this.mnuTumNotlar.Text = "Tüm Notlar";
            this.mnuTumNotlar.Click += new EventHandler(this.mnuTumNotlar_Click);
            // 
            // mnuBugungorusmenotlari
            // 
            this.mnuBugungorusmenotlari.Text = "Bugünkü Notlar";
            this.mnuBugungorusmenotlari.Click += new EventHandler(this.mnuBugungorusmenotlari_Click);
            // 
            // mnuOutlook
            // 
            this.mnuOutlook.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuSecilikisiOutlookEkle,
            this.mnuListeyiOutllokaEkle,
            this.mnuTumkisileriOutlookaEkle,
            this.mnuOutlookkisiIslemleri});
            this.mnuOutlook.Text = "Outlook";
            // 
            // mnuSecilikisiOutlookEkle
            // 
            this.mnuSecilikisiOutlookEkle.Text = "Seçili Kişiyi Outlook'a Ekle";
            this.mnuSecilikisiOutlookEkle.Click += new EventHandler(this.mnuSecilikisiOutlookEkle_Click);
            // 
            // mnuListeyiOutllokaEkle
            // 
            this.mnuListeyiOutllokaEkle.Text = "Listeyi Outlook'a Ekle";
            this.mnuListeyiOutllokaEkle.Click += new EventHandler(this.mnuListeyiOutllokaEkle_Click);
            // 
            // mnuTumkisileriOutlookaEkle
            // 
            this.mnuTumkisileriOutlookaEkle.Text = "Tüm Kişileri Outlook'a Ekle";
            this.mnuTumkisileriOutlookaEkle.Click += new EventHandler(this.mnuTumkisileriOutlookaEkle_Click);
            // 
            // mnuOutlookkisiIslemleri
            // 
            this.mnuOutlookkisiIslemleri.Text = "Outlook Kişileri";
            this.mnuOutlookkisiIslemleri.Click += new EventHandler(this.mnuOutlookkisiIslemleri_Click);
            // 
            // mnuExcel
            // 
            this.mnuExcel.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuExceleveriAktar,
            this.mnuExcelAktar});
            this.mnuExcel.Text = "Excel";
            // 
            // mnuExceleveriAktar
            // 
            this.mnuExceleveriAktar.Text = "Seçili Kişiyi Excel'e Aktar";
            this.mnuExceleveriAktar.Click += new EventHandler(this.mnuExceleveriAktar_Click);
            // 
            // mnuExcelAktar
            // 
            this.mnuExcelAktar.Text = "Excel'den Kişi Aktar";
            this.mnuExcelAktar.Click += new EventHandler(this.mnuExcelAktar_Click);
            // 
            // mnuYazdir
            // 
            this.mnuYazdir.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuSecilikisiYazdir,
            this.mnuTumunuYazdir,
            this.mnuEtiketYazdir});
            this.mnuYazdir.Text = "Yazdır";
            // 
            // mnuSecilikisiYazdir
            // 
            this.mnuSecilikisiYazdir.Text = "Seçili Kişiyi Yazdır";
            this.mnuSecilikisiYazdir.Click += new EventHandler(this.mnuSecilikisiYazdir_Click);
            // 
            // mnuTumunuYazdir
            // 
            this.mnuTumunuYazdir.Text = "Tümünü Yazdır";
            this.mnuTumunuYazdir.Click += new EventHandler(this.mnuTumunuYazdir_Click);
            // 
            // mnuEtiketYazdir
            // 
            this.mnuEtiketYazdir.Text = "Etiket Yazdır";
            this.mnuEtiketYazdir.Click += new EventHandler(this.mnuEtiketYazdir_Click);
            // 
            // mnuAraclar
            // 
            this.mnuAraclar.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuAjandam,
            this.mnuHatirlatmalar,
            this.mnuAjandapro,
            this.mnuTcmbDoviz,
            this.mnuUlkesehirTelefon,
            this.mnuChat,
            this.mnuEmailGonder});
            this.mnuAraclar.Text = "Araçlar";
            // 
            // mnuAjandam
            // 
            this.mnuAjandam.Text = "Ajandam";
            this.mnuAjandam.Click += new EventHandler(this.mnuAjandam_Click);
            // 
            // mnuHatirlatmalar
            // 
            this.mnuHatirlatmalar.Text = "Hatırlatmalar";
            this.mnuHatirlatmalar.Click += new EventHandler(this.mnuHatirlatmalar_Click);
            // 
            // mnuAjandapro
            // 
            this.mnuAjandapro.Text = "AjandaPro";
            this.mnuAjandapro.Click += new EventHandler(this.mnuAjandapro_Click);
            // 
            // mnuTcmbDoviz
            // 
            this.mnuTcmbDoviz.Text = "TCMB Döviz Kurları";
            this.mnuTcmbDoviz.Click += new EventHandler(this.mnuTcmbDoviz_Click);
            // 
            // mnuUlkesehirTelefon
            // 
            this.mnuUlkesehirTelefon.Text = "Ülke ve Şehir Telefon Kodları";
            this.mnuUlkesehirTelefon.Click += new EventHandler(this.mnuUlkesehirTelefon_Click);
            // 
            // mnuChat
            // 
            this.mnuChat.Text = "Sohbet";
            this.mnuChat.Click += new EventHandler(this.mnuChat_Click);
            // 
            // mnuEmailGonder
            // 
            this.mnuEmailGonder.Text = "E-Mail Gönder";
            this.mnuEmailGonder.Click += new EventHandler(this.mnuEmailGonder_Click);
            // 
            // mnuYardim
            // 
            this.mnuYardim.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuHakkinda});
            this.mnuYardim.Text = "Yardım";
            // 
            // mnuHakkinda
            // 
            this.mnuHakkinda.Text = "Hakkında";
            this.mnuHakkinda.Click += new EventHandler(this.mnuHakkinda_Click);
            // 
            // bubbleBar1
            // 
            this.bubbleBar1.Controls.AddRange(new Control[] {
            this.bbGorusmenotuEkle,
            this.bbSecilikisinotlar,
            this.bbTumgorusmenotlari,
            this.bbBugunkugorusmenotlari,
            this.bbAjandam,
            this.bbHatirlatmalar,
            this.bbAjandapro,
            this.bbGrupekle,
            this.bbExceleaktar,
            this.bbExcel,
            this.bbSecilikisiOutlookEkle,
            this.bbOutlookKisiler,
            this.bbYazdirSecili,
            this.bbYazdirTum,
            this.bbYazdirEtiket,
            this.bbEmail,
            this.bbChat,
            this.bbDoviz,
            this.bbUlkeSehirTelefon,
            this.bbSifreDegistir,
            this.bbVeriyolu,
            this.bbYedekAl,
            this.bbYedekGeriyukle,
            this.bbHakkinda,
            this.bbCikis});
            this.bubbleBar1.Location = new Point(0, 27);
            this.bubbleBar1.Size = new Size(174, 600);
            this.bubbleBar1.TabIndex = 1;
            // 
            // bbGorusmenotuEkle
            // 
            this.bbGorusmenotuEkle.Size = new Size(80, 40);
            this.bbGorusmenotuEkle.Text = "Not Ekle";
            this.bbGorusmenotuEkle.Click += new ClickEventHandler(this.bbGorusmenotuEkle_Click);
            // 
            // bbSecilikisinotlar
            // 
            this.bbSecilikisinotlar.Size = new Size(80, 40);
            this.bbSecilikisinotlar.Text = "Kişinin Notları";
            this.bbSecilikisinotlar.Click += new ClickEventHandler(this.bbSecilikisinotlar_Click);
            // 
            // bbTumgorusmenotlari
            // 
            this.bbTumgorusmenotlari.Size = new Size(80, 40);
            this.bbTumgorusmenotlari.Text = "Tüm Notlar";
            this.bbTumgorusmenotlari.Click += new ClickEventHandler(this.bbTumgorusmenotlari_Click);
            // 
            // bbBugunkugorusmenotlari
            // 
            this.bbBugunkugorusmenotlari.Size = new Size(80, 40);
            this.bbBugunkugorusmenotlari.Text = "Bugünkü Notlar";
            this.bbBugunkugorusmenotlari.Click += new ClickEventHandler(this.bbBugunkugorusmenotlari_Click);
            // 
            // bbAjandam
            // 
            this.bbAjandam.Size = new Size(80, 40);
            this.bbAjandam.Text = "Ajandam";
            this.bbAjandam.Click += new ClickEventHandler(this.bbAjandam_Click);
            // 
            // bbHatirlatmalar
            // 
            this.bbHatirlatmalar.Size = new Size(80, 40);
            this.bbHatirlatmalar.Text = "Hatırlatmalar";
            this.bbHatirlatmalar.Click += new ClickEventHandler(this.bbHatirlatmalar_Click);
            // 
            // bbAjandapro
            // 
            this.bbAjandapro.Size = new Size(80, 40);
            this.bbAjandapro.Text = "AjandaPro";
            this.bbAjandapro.Click += new ClickEventHandler(this.bbAjandapro_Click);
            // 
            // bbGrupekle
            // 
            this.bbGrupekle.Size = new Size(80, 40);
            this.bbGrupekle.Text = "Grup Ekle";
            this.bbGrupekle.Click += new ClickEventHandler(this.bbGrupekle_Click);
            // 
            // bbExceleaktar
            // 
            this.bbExceleaktar.Size = new Size(80, 40);
            this.bbExceleaktar.Text = "Excel'e Aktar";
            this.bbExceleaktar.Click += new ClickEventHandler(this.bbExceleaktar_Click);
            // 
            // bbExcel
            // 
            this.bbExcel.Size = new Size(80, 40);
            this.bbExcel.Text = "Excel'den Aktar";
            this.bbExcel.Click += new ClickEventHandler(this.bbExcel_Click);
            // 
            // bbSecilikisiOutlookEkle
            // 
            this.bbSecilikisiOutlookEkle.Size = new Size(80, 40);
            this.bbSecilikisiOutlookEkle.Text = "Outlook'a Ekle";
            this.bbSecilikisiOutlookEkle.Click += new ClickEventHandler(this.bbSecilikisiOutlookEkle_Click);
            // 
            // bbOutlookKisiler
            // 
            this.bbOutlookKisiler.Size = new Size(80, 40);
            this.bbOutlookKisiler.Text = "Outlook Kişileri";
            this.bbOutlookKisiler.Click += new ClickEventHandler(this.bbOutlookKisiler_Click);
            // 
            // bbYazdirSecili
            // 
            this.bbYazdirSecili.Size = new Size(80, 40);
            this.bbYazdirSecili.Text = "Seçiliyi Yazdır";
            this.bbYazdirSecili.Click += new ClickEventHandler(this.bbYazdirSecili_Click);
            // 
            // bbYazdirTum
            // 
            this.bbYazdirTum.Size = new Size(80, 40);
            this.bbYazdirTum.Text = "Tümünü Yazdır";
            this.bbYazdirTum.Click += new ClickEventHandler(this.bbYazdirTum_Click);
            // 
            // bbYazdirEtiket
            // 
            this.bbYazdirEtiket.Size = new Size(80, 40);
            this.bbYazdirEtiket.Text = "Etiket Yazdır";
            this.bbYazdirEtiket.Click += new ClickEventHandler(this.bbYazdirEtiket_Click);
            // 
            // bbEmail
            // 
            this.bbEmail.Size = new Size(80, 40);
            this.bbEmail.Text = "E-Mail Gönder";
            this.bbEmail.Click += new ClickEventHandler(this.bbEmail_Click);
            // 
            // bbChat
            // 
            this.bbChat.Size = new Size(80, 40);
            this.bbChat.Text = "Sohbet";
            this.bbChat.Click += new ClickEventHandler(this.bbChat_Click);
            // 
            // bbDoviz
            // 
            this.bbDoviz.Size = new Size(80, 40);
            this.bbDoviz.Text = "Döviz Kurları";
            this.bbDoviz.Click += new ClickEventHandler(this.bbDoviz_Click);
            // 
            // bbUlkeSehirTelefon
            // 
            this.bbUlkeSehirTelefon.Size = new Size(80, 40);
            this.bbUlkeSehirTelefon.Text = "Telefon Kodları";
            this.bbUlkeSehirTelefon.Click += new ClickEventHandler(this.bbUlkeSehirTelefon_Click);
            // 
            // bbSifreDegistir
            // 
            this.bbSifreDegistir.Size = new Size(80, 40);
            this.bbSifreDegistir.Text = "Şifre Değiştir";
            this.bbSifreDegistir.Click += new ClickEventHandler(this.bbSifreDegistir_Click);
            // 
            // bbVeriyolu
            // 
            this.bbVeriyolu.Size = new Size(80, 40);
            this.bbVeriyolu.Text = "Veritabanı Yolu";
            this.bbVeriyolu.Click += new ClickEventHandler(this.bbVeriyolu_Click);
            // 
            // bbYedekAl
            // 
            this.bbYedekAl.Size = new Size(80, 40);
            this.bbYedekAl.Text = "Yedek Al";
            this.bbYedekAl.Click += new ClickEventHandler(this.bbYedekAl_Click);
            // 
            // bbYedekGeriyukle
            // 
            this.bbYedekGeriyukle.Size = new Size(80, 40);
            this.bbYedekGeriyukle.Text = "Yedek Geri Yükle";
            this.bbYedekGeriyukle.Click += new ClickEventHandler(this.bbYedekGeriyukle_Click);
            // 
            // bbHakkinda
            // 
            this.bbHakkinda.Size = new Size(80, 40);
            this.bbHakkinda.Text = "Hakkında";
            this.bbHakkinda.Click += new ClickEventHandler(this.bbHakkinda_Click);
            // 
            // bbCikis
            // 
            this.bbCikis.Size = new Size(80, 40);
            this.bbCikis.Text = "Çıkış";
            this.bbCikis.Click += new ClickEventHandler(this.bbCikis_Click);
            // 
            // labelX1
            // 
            this.labelX1.Location = new Point(178, 33);
            this.labelX1.Text = "Grup :";
            // 
            // cmbGrupsiralama
            // 
            this.cmbGrupsiralama.DisplayMember = "grup";
            this.cmbGrupsiralama.Location = new Point(220, 30);
            this.cmbGrupsiralama.Size = new Size(150, 21);
            this.cmbGrupsiralama.TabIndex = 2;
            this.cmbGrupsiralama.ValueMember = "id";
            this.cmbGrupsiralama.KeyDown += new KeyEventHandler(this.cmbGrupsiralama_KeyDown);
            this.cmbGrupsiralama.TextChanged += new EventHandler(this.cmbGrupsiralama_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.Location = new Point(378, 33);
            this.labelX2.Text = "Adı :";
            // 
            // cbAdi
            // 
            this.cbAdi.Items.AddRange(new object[] {
            "TÜMÜNÜ", "A", "B", "C", "Ç", "D", "E", "F", "G", "Ğ", "H", "I", "İ", "J", "K", "L", "M", "N", "O", "Ö", "P", "R", "S", "Ş", "T", "U", "Ü", "V", "Y", "Z", "Q", "W", "X"});
            this.cbAdi.Location = new Point(410, 30);
            this.cbAdi.Size = new Size(60, 21);
            this.cbAdi.TabIndex = 3;
            this.cbAdi.TextChanged += new EventHandler(this.cbAdi_TextChanged);
            // 
            // labelX3
            // 
            this.labelX3.Location = new Point(478, 33);
            this.labelX3.Text = "Soyadı :";
            // 
            // cbSoyadi
            // 
            this.cbSoyadi.Items.AddRange(new object[] {
            "TÜMÜNÜ", "A", "B", "C", "Ç", "D", "E", "F", "G", "Ğ", "H", "I", "İ", "J", "K", "L", "M", "N", "O", "Ö", "P", "R", "S", "Ş", "T", "U", "Ü", "V", "Y", "Z", "Q", "W", "X"});
            this.cbSoyadi.Location = new Point(528, 30);
            this.cbSoyadi.Size = new Size(60, 21);
            this.cbSoyadi.TabIndex = 4;
            this.cbSoyadi.TextChanged += new EventHandler(this.cbSoyadi_TextChanged);
            // 
            // arama
            // 
            this.arama.Items.AddRange(new object[] {
            "Adı", "Soyadı", "Çalıştığı Firma", "Cep Telefonu", "iş Telefonu", "TC Kimlik No", "Memleketi", "Mesleği", "E-Mail Adresi"});
            this.arama.Location = new Point(178, 57);
            this.arama.Size = new Size(110, 21);
            this.arama.TabIndex = 5;
            this.arama.Text = "Adı";
            this.arama.KeyDown += new KeyEventHandler(this.arama_KeyDown);
            // 
            // txtArananbilgi
            // 
            this.txtArananbilgi.Location = new Point(292, 57);
            this.txtArananbilgi.Size = new Size(160, 20);
            this.txtArananbilgi.TabIndex = 6;
            this.txtArananbilgi.TextChanged += new EventHandler(this.bilgi_TextChanged);
            // 
            // cmbGrupsec
            // 
            this.cmbGrupsec.DisplayMember = "grup";
            this.cmbGrupsec.Location = new Point(456, 57);
            this.cmbGrupsec.Size = new Size(132, 21);
            this.cmbGrupsec.TabIndex = 7;
            this.cmbGrupsec.ValueMember = "id";
            this.cmbGrupsec.KeyDown += new KeyEventHandler(this.cmbGrupsec_KeyDown);
            // 
            // rbBasitarama
            // 
            this.rbBasitarama.Checked = true;
            this.rbBasitarama.Location = new Point(178, 81);
            this.rbBasitarama.Size = new Size(150, 20);
            this.rbBasitarama.TabIndex = 8;
            this.rbBasitarama.Text = "Baştan Ara";
            // 
            // rbDetayliarama
            // 
            this.rbDetayliarama.Location = new Point(330, 81);
            this.rbDetayliarama.Size = new Size(150, 20);
            this.rbDetayliarama.TabIndex = 9;
            this.rbDetayliarama.Text = "İçinde Geçenleri Ara";
            this.rbDetayliarama.CheckedChanged += new EventHandler(this.bilgi_TextChanged);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Kimlik,
            this.adi,
            this.soyadi,
            this.ceptel1,
            this.ceptel2,
            this.evtel,
            this.istel,
            this.faxno,
            this.meslegi,
            this.firma,
            this.tckimlik,
            this.dogumtarihi,
            this.email,
            this.websitesi,
            this.evadresi,
            this.isadresi,
            this.ekbilgiler,
            this.sigortano,
            this.msnadresi,
            this.memleketi,
            this.bankahesapno,
            this.takmaadi});
            this.dataGridView.Location = new Point(178, 104);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new Size(410, 502);
            this.dataGridView.TabIndex = 10;
            this.dataGridView.Click += new EventHandler(this.dataGridView_Click);
            this.dataGridView.DoubleClick += new EventHandler(this.dataGridView_DoubleClick);
            this.dataGridView.KeyUp += new KeyEventHandler(this.dataGridView_KeyUp);
            // 
            // Kimlik
            // 
            this.Kimlik.DataPropertyName = "Kimlik";
            this.Kimlik.HeaderText = "Kimlik";
            this.Kimlik.Name = "Kimlik";
            this.Kimlik.Visible = false;
            // 
            // adi
            // 
            this.adi.DataPropertyName = "adi";
            this.adi.HeaderText = "Adı";
            this.adi.Name = "adi";
            // 
            // soyadi
            // 
            this.soyadi.DataPropertyName = "soyadi";
            this.soyadi.HeaderText = "Soyadı";
            this.soyadi.Name = "soyadi";
            // 
            // ceptel1
            // 
            this.ceptel1.DataPropertyName = "ceptel1";
            this.ceptel1.HeaderText = "Cep Telefonu 1";
            this.ceptel1.Name = "ceptel1";
            // 
            // ceptel2
            // 
            this.ceptel2.DataPropertyName = "ceptel2";
            this.ceptel2.HeaderText = "Cep Telefonu 2";
            this.ceptel2.Name = "ceptel2";
            // 
            // evtel
            // 
            this.evtel.DataPropertyName = "evtel";
            this.evtel.HeaderText = "Ev Telefonu";
            this.evtel.Name = "evtel";
            // 
            // istel
            // 
            this.istel.DataPropertyName = "istel";
            this.istel.HeaderText = "İş Telefonu";
            this.istel.Name = "istel";
            // 
            // faxno
            // 
            this.faxno.DataPropertyName = "faxno";
            this.faxno.HeaderText = "Faks No";
            this.faxno.Name = "faxno";
            // 
            // meslegi
            // 
            this.meslegi.DataPropertyName = "meslegi";
            this.meslegi.HeaderText = "Mesleği";
            this.meslegi.Name = "meslegi";
            // 
            // firma
            // 
            this.firma.DataPropertyName = "firma";
            this.firma.HeaderText = "Firma";
            this.firma.Name = "firma";
            // 
            // tckimlik
            // 
            this.tckimlik.DataPropertyName = "tckimlik";
            this.tckimlik.HeaderText = "TC Kimlik No";
            this.tckimlik.Name = "tckimlik";
            // 
            // dogumtarihi
            // 
            this.dogumtarihi.DataPropertyName = "dogumtarihi";
            this.dogumtarihi.HeaderText = "Doğum Tarihi";
            this.dogumtarihi.Name = "dogumtarihi";
            // 
            // email
            // 
            this.email.DataPropertyName = "email";
            this.email.HeaderText = "E-Mail";
            this.email.Name = "email";
            // 
            // websitesi
            // 
            this.websitesi.DataPropertyName = "websitesi";
            this.websitesi.HeaderText = "Web Sitesi";
            this.websitesi.Name = "websitesi";
            // 
            // evadresi
            // 
            this.evadresi.DataPropertyName = "evadresi";
            this.evadresi.HeaderText = "Ev Adresi";
            this.evadresi.Name = "evadresi";
            // 
            // isadresi
            // 
            this.isadresi.DataPropertyName = "isadresi";
            this.isadresi.HeaderText = "İş Adresi";
            this.isadresi.Name = "isadresi";
            // 
            // ekbilgiler
            // 
            this.ekbilgiler.DataPropertyName = "ekbilgiler";
            this.ekbilgiler.HeaderText = "Ek Bilgiler";
            this.ekbilgiler.Name = "ekbilgiler";
            // 
            // sigortano
            // 
            this.sigortano.DataPropertyName = "sigortano";
            this.sigortano.HeaderText = "Sigorta No";
            this.sigortano.Name = "sigortano";
            // 
            // msnadresi
            // 
            this.msnadresi.DataPropertyName = "msnadresi";
            this.msnadresi.HeaderText = "Msn Adresi";
            this.msnadresi.Name = "msnadresi";
            // 
            // memleketi
            // 
            this.memleketi.DataPropertyName = "memleketi";
            this.memleketi.HeaderText = "Memleketi";
            this.memleketi.Name = "memleketi";
            // 
            // bankahesapno
            // 
            this.bankahesapno.DataPropertyName = "bankahesapno";
            this.bankahesapno.HeaderText = "Banka Hesap No";
            this.bankahesapno.Name = "bankahesapno";
            // 
            // takmaadi
            // 
            this.takmaadi.DataPropertyName = "takmaadi";
            this.takmaadi.HeaderText = "Takma Adı";
            this.takmaadi.Name = "takmaadi";
            // 
            // labelX4
            // 
            this.labelX4.Location = new Point(178, 612);
            this.labelX4.Text = "Listelenen Kayıt :";
            // 
            // lblListelenenkayitsayisi
            // 
            this.lblListelenenkayitsayisi.Location = new Point(282, 612);
            this.lblListelenenkayitsayisi.Size = new Size(50, 23);
            this.lblListelenenkayitsayisi.Text = "0";
            // 
            // labelX5
            // 
            this.labelX5.Location = new Point(340, 612);
            this.labelX5.Text = "Toplam Kayıt :";
            // 
            // lblToplamkayitsayisi
            // 
            this.lblToplamkayitsayisi.Location = new Point(442, 612);
            this.lblToplamkayitsayisi.Size = new Size(50, 23);
            this.lblToplamkayitsayisi.Text = "0";
            // 
            // labelX6
            // 
            this.labelX6.Location = new Point(600, 33);
            this.labelX6.Text = "Adı :";
            // 
            // txtAdi
            // 
            this.txtAdi.Location = new Point(685, 30);
            this.txtAdi.Size = new Size(150, 20);
            this.txtAdi.TabIndex = 11;
            // 
            // labelX7
            // 
            this.labelX7.Location = new Point(600, 59);
            this.labelX7.Text = "Soyadı :";
            // 
            // txtSoyadi
            // 
            this.txtSoyadi.Location = new Point(685, 56);
            this.txtSoyadi.Size = new Size(150, 20);
            this.txtSoyadi.TabIndex = 12;
            // 
            // labelX8
            // 
            this.labelX8.Location = new Point(600, 85);
            this.labelX8.Text = "Takma Adı :";
            // 
            // txtTakmaadi
            // 
            this.txtTakmaadi.Location = new Point(685, 82);
            this.txtTakmaadi.Size = new Size(150, 20);
            this.txtTakmaadi.TabIndex = 13;
            // 
            // labelX9
            // 
            this.labelX9.Location = new Point(600, 111);
            this.labelX9.Text = "Cep Tel 1 :";
            // 
            // txtCeptel1
            // 
            this.txtCeptel1.Location = new Point(685, 108);
            this.txtCeptel1.Size = new Size(150, 20);
            this.txtCeptel1.TabIndex = 14;
            // 
            // labelX10
            // 
            this.labelX10.Location = new Point(600, 137);
            this.labelX10.Text = "Cep Tel 2 :";
            // 
            // txtCeptel2
            // 
            this.txtCeptel2.Location = new Point(685, 134);
            this.txtCeptel2.Size = new Size(150, 20);
            this.txtCeptel2.TabIndex = 15;
            // 
            // labelX11
            // 
            this.labelX11.Location = new Point(600, 163);
            this.labelX11.Text = "Ev Tel :";
            // 
            // txtEvtel
            // 
            this.txtEvtel.Location = new Point(685, 160);
            this.txtEvtel.Size = new Size(150, 20);
            this.txtEvtel.TabIndex = 16;
            // 
            // labelX12
            // 
            this.labelX12.Location = new Point(600, 189);
            this.labelX12.Text = "İş Tel :";
            // 
            // txtIstel
            // 
            this.txtIstel.Location = new Point(685, 186);
            this.txtIstel.Size = new Size(150, 20);
            this.txtIstel.TabIndex = 17;
            // 
            // labelX13
            // 
            this.labelX13.Location = new Point(600, 215);
            this.labelX13.Text = "Faks No :";
            // 
            // txtFaxno
            // 
            this.txtFaxno.Location = new Point(685, 212);
            this.txtFaxno.Size = new Size(150, 20);
            this.txtFaxno.TabIndex = 18;
            // 
            // labelX14
            // 
            this.labelX14.Location = new Point(600, 241);
            this.labelX14.Text = "E-Mail :";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(685, 238);
            this.txtEmail.Size = new Size(100, 20);
            this.txtEmail.TabIndex = 19;
            this.txtEmail.TextChanged += new EventHandler(this.txtEmail_TextChanged);
            // 
            // btnEmailgonder
            // 
            this.btnEmailgonder.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnEmailgonder.Location = new Point(806, 238);
            this.btnEmailgonder.Size = new Size(30, 23);
            this.btnEmailgonder.TabIndex = 20;
            this.btnEmailgonder.Text = ">";
            this.btnEmailgonder.Click += new EventHandler(this.btnEmailgonder_Click);
            // 
            // labelX15
            // 
            this.labelX15.Location = new Point(600, 267);
            this.labelX15.Text = "Grubu :";
            // 
            // cmbGrubu
            // 
            this.cmbGrubu.DisplayMember = "grup";
            this.cmbGrubu.Location = new Point(685, 264);
            this.cmbGrubu.Size = new Size(120, 21);
            this.cmbGrubu.TabIndex = 21;
            this.cmbGrubu.ValueMember = "id";
            this.cmbGrubu.KeyDown += new KeyEventHandler(this.cmbGrubu_KeyDown);
            // 
            // btnGrupekle
            // 
            this.btnGrupekle.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnGrupekle.Location = new Point(808, 264);
            this.btnGrupekle.Size = new Size(30, 23);
            this.btnGrupekle.TabIndex = 22;
            this.btnGrupekle.Text = "+";
            this.btnGrupekle.Click += new EventHandler(this.btnGrupekle_Click);
            // 
            // labelX16
            // 
            this.labelX16.Location = new Point(840, 33);
            this.labelX16.Text = "Firma :";
            // 
            // txtFirma
            // 
            this.txtFirma.Location = new Point(925, 30);
            this.txtFirma.Size = new Size(150, 20);
            this.txtFirma.TabIndex = 23;
            // 
            // labelX17
            // 
            this.labelX17.Location = new Point(840, 59);
            this.labelX17.Text = "Mesleği :";
            // 
            // txtMeslegi
            // 
            this.txtMeslegi.Location = new Point(925, 56);
            this.txtMeslegi.Size = new Size(150, 20);
            this.txtMeslegi.TabIndex = 24;
            // 
            // labelX18
            // 
            this.labelX18.Location = new Point(840, 85);
            this.labelX18.Text = "TC Kimlik No :";
            // 
            // txtTckimlik
            // 
            this.txtTckimlik.Location = new Point(925, 82);
            this.txtTckimlik.Size = new Size(150, 20);
            this.txtTckimlik.TabIndex = 25;
            // 
            // labelX19
            // 
            this.labelX19.Location = new Point(840, 111);
            this.labelX19.Text = "Doğum Tarihi :";
            // 
            // txtDogumtarihi
            // 
            this.txtDogumtarihi.Location = new Point(925, 108);
            this.txtDogumtarihi.Size = new Size(150, 20);
            this.txtDogumtarihi.TabIndex = 26;
            // 
            // labelX20
            // 
            this.labelX20.Location = new Point(840, 137);
            this.labelX20.Text = "Memleketi :";
            // 
            // txtMemleketi
            // 
            this.txtMemleketi.Location = new Point(925, 134);
            this.txtMemleketi.Size = new Size(150, 20);
            this.txtMemleketi.TabIndex = 27;
            // 
            // labelX21
            // 
            this.labelX21.Location = new Point(840, 163);
            this.labelX21.Text = "Sigorta No :";
            // 
            // txtSigortano
            // 
            this.txtSigortano.Location = new Point(925, 160);
            this.txtSigortano.Size = new Size(150, 20);
            this.txtSigortano.TabIndex = 28;
            // 
            // labelX22
            // 
            this.labelX22.Location = new Point(840, 189);
            this.labelX22.Text = "Banka Hs. No :";
            // 
            // txtBankahesapno
            // 
            this.txtBankahesapno.Location = new Point(925, 186);
            this.txtBankahesapno.Size = new Size(150, 20);
            this.txtBankahesapno.TabIndex = 29;
            // 
            // labelX23
            // 
            this.labelX23.Location = new Point(840, 215);
            this.labelX23.Text = "Msn Adresi :";
            // 
            // txtMsnadresi
            // 
            this.txtMsnadresi.Location = new Point(925, 212);
            this.txtMsnadresi.Size = new Size(150, 20);
            this.txtMsnadresi.TabIndex = 30;
            // 
            // labelX24
            // 
            this.labelX24.Location = new Point(840, 241);
            this.labelX24.Text = "Web Sitesi :";
            // 
            // txtWebsitesi
            // 
            this.txtWebsitesi.Location = new Point(925, 238);
            this.txtWebsitesi.Size = new Size(120, 20);
            this.txtWebsitesi.TabIndex = 31;
            // 
            // btnWebgit
            // 
            this.btnWebgit.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnWebgit.Location = new Point(1046, 238);
            this.btnWebgit.Size = new Size(30, 23);
            this.btnWebgit.TabIndex = 32;
            this.btnWebgit.Text = ">";
            this.btnWebgit.Click += new EventHandler(this.btnWebgit_Click);
            // 
            // pbKisiresmi
            // 
            this.pbKisiresmi.BorderStyle = BorderStyle.FixedSingle;
            this.pbKisiresmi.Image = global::Rehber.Properties.Resources.bilinmeyenkisi;
            this.pbKisiresmi.Location = new Point(600, 294);
            this.pbKisiresmi.Size = new Size(120, 140);
            this.pbKisiresmi.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbKisiresmi.TabIndex = 33;
            this.pbKisiresmi.TabStop = false;
            // 
            // btnresimyukle
            // 
            this.btnresimyukle.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnresimyukle.Location = new Point(600, 438);
            this.btnresimyukle.Size = new Size(58, 23);
            this.btnresimyukle.TabIndex = 34;
            this.btnresimyukle.Text = "Yükle";
            this.btnresimyukle.Click += new EventHandler(this.btnresimyukle_Click);
            // 
            // btnResimsil
            // 
            this.btnResimsil.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnResimsil.Location = new Point(662, 438);
            this.btnResimsil.Size = new Size(58, 23);
            this.btnResimsil.TabIndex = 35;
            this.btnResimsil.Text = "Sil";
            this.btnResimsil.Click += new EventHandler(this.btnResimsil_Click);
            // 
            // labelX25
            // 
            this.labelX25.Location = new Point(730, 294);
            this.labelX25.Text = "Ev Adresi :";
            // 
            // txtEvadresi
            // 
            this.txtEvadresi.Location = new Point(810, 294);
            this.txtEvadresi.Multiline = true;
            this.txtEvadresi.Size = new Size(265, 42);
            this.txtEvadresi.TabIndex = 36;
            // 
            // labelX26
            // 
            this.labelX26.Location = new Point(730, 340);
            this.labelX26.Text = "İş Adresi :";
            // 
            // txtIsadresi
            // 
            this.txtIsadresi.Location = new Point(810, 340);
            this.txtIsadresi.Multiline = true;
            this.txtIsadresi.Size = new Size(265, 42);
            this.txtIsadresi.TabIndex = 37;
            // 
            // labelX27
            // 
            this.labelX27.Location = new Point(730, 386);
            this.labelX27.Text = "Ek Bilgiler :";
            // 
            // txtEkbilgiler
            // 
            this.txtEkbilgiler.Location = new Point(810, 386);
            this.txtEkbilgiler.Multiline = true;
            this.txtEkbilgiler.Size = new Size(265, 53);
            this.txtEkbilgiler.TabIndex = 38;
            // 
            // btnYeni
            // 
            this.btnYeni.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnYeni.Location = new Point(600, 468);
            this.btnYeni.Size = new Size(115, 32);
            this.btnYeni.TabIndex = 39;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnKaydet.Location = new Point(719, 468);
            this.btnKaydet.Size = new Size(115, 32);
            this.btnKaydet.TabIndex = 40;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnGuncelle.Location = new Point(838, 468);
            this.btnGuncelle.Size = new Size(115, 32);
            this.btnGuncelle.TabIndex = 41;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Click += new EventHandler(this.btnGuncelle_Click);
            // 
            // btnSil
            // 
            this.btnSil.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSil.Location = new Point(957, 468);
            this.btnSil.Size = new Size(115, 32);
            this.btnSil.TabIndex = 42;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new EventHandler(this.btnSil_Click);
            // 
            // btnSecilikisiYazdir
            // 
            this.btnSecilikisiYazdir.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSecilikisiYazdir.Location = new Point(600, 504);
            this.btnSecilikisiYazdir.Size = new Size(115, 32);
            this.btnSecilikisiYazdir.TabIndex = 43;
            this.btnSecilikisiYazdir.Text = "Seçili Kişiyi Yazdır";
            this.btnSecilikisiYazdir.Click += new EventHandler(this.btnSecilikisiYazdir_Click);
            // 
            // btnTumunuYazdir
            // 
            this.btnTumunuYazdir.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnTumunuYazdir.Location = new Point(719, 504);
            this.btnTumunuYazdir.Size = new Size(115, 32);
            this.btnTumunuYazdir.TabIndex = 44;
            this.btnTumunuYazdir.Text = "Tümünü Yazdır";
            this.btnTumunuYazdir.Click += new EventHandler(this.btnTumunuYazdir_Click);
            // 
            // btnEtiketYazdir
            // 
            this.btnEtiketYazdir.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnEtiketYazdir.Location = new Point(838, 504);
            this.btnEtiketYazdir.Size = new Size(115, 32);
            this.btnEtiketYazdir.TabIndex = 45;
            this.btnEtiketYazdir.Text = "Etiket Yazdır";
            this.btnEtiketYazdir.Click += new EventHandler(this.btnEtiketYazdir_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCikis.Location = new Point(957, 504);
            this.btnCikis.Size = new Size(115, 32);
            this.btnCikis.TabIndex = 46;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.Click += new EventHandler(this.btnCikis_Click);
            // 
            // btnSecilikisiOutlookEkle
            // 
            this.btnSecilikisiOutlookEkle.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSecilikisiOutlookEkle.Location = new Point(600, 540);
            this.btnSecilikisiOutlookEkle.Size = new Size(115, 32);
            this.btnSecilikisiOutlookEkle.TabIndex = 47;
            this.btnSecilikisiOutlookEkle.Text = "Seçiliyi Outlook'a Ekle";
            this.btnSecilikisiOutlookEkle.Click += new EventHandler(this.btnSecilikisiOutlookEkle_Click);
            // 
            // btnListeyiOutllokaEkle
            // 
            this.btnListeyiOutllokaEkle.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnListeyiOutllokaEkle.Location = new Point(719, 540);
            this.btnListeyiOutllokaEkle.Size = new Size(115, 32);
            this.btnListeyiOutllokaEkle.TabIndex = 48;
            this.btnListeyiOutllokaEkle.Text = "Listeyi Outlook'a Ekle";
            this.btnListeyiOutllokaEkle.Click += new EventHandler(this.btnListeyiOutllokaEkle_Click);
            // 
            // btnTumkisileriOutlookaEkle
            // 
            this.btnTumkisileriOutlookaEkle.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnTumkisileriOutlookaEkle.Location = new Point(838, 540);
            this.btnTumkisileriOutlookaEkle.Size = new Size(115, 32);
            this.btnTumkisileriOutlookaEkle.TabIndex = 49;
            this.btnTumkisileriOutlookaEkle.Text = "Tümünü Outlook'a Ekle";
            this.btnTumkisileriOutlookaEkle.Click += new EventHandler(this.btnTumkisileriOutlookaEkle_Click);
            // 
            // btnOutlookkisiIslemleri
            // 
            this.btnOutlookkisiIslemleri.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnOutlookkisiIslemleri.Location = new Point(957, 540);
            this.btnOutlookkisiIslemleri.Size = new Size(115, 32);
            this.btnOutlookkisiIslemleri.TabIndex = 50;
            this.btnOutlookkisiIslemleri.Text = "Outlook Kişileri";
            this.btnOutlookkisiIslemleri.Click += new EventHandler(this.btnOutlookkisiIslemleri_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(600, 578);
            this.progressBar.Size = new Size(475, 23);
            this.progressBar.TabIndex = 51;
            this.progressBar.Visible = false;
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new Point(600, 612);
            this.lblTarih.Size = new Size(250, 23);
            this.lblTarih.Text = "";
            // 
            // lblSaat
            // 
            this.lblSaat.Location = new Point(975, 612);
            this.lblSaat.Size = new Size(100, 23);
            this.lblSaat.Text = "";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ofdResim
            // 
            this.ofdResim.Filter = "Resim Dosyaları (*.jpg)|*.jpg;*.jpeg;*.JPG;*.JPEG";
            // 
            // frmMain
            // 
            this.BackColor = Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new Size(1080, 636);
            this.Controls.AddRange(new Control[] {
            this.mnuAna,
            this.bubbleBar1,
            this.cmbGrupsiralama,
            this.cbAdi,
            this.cbSoyadi,
            this.arama,
            this.txtArananbilgi,
            this.cmbGrupsec,
            this.rbBasitarama,
            this.rbDetayliarama,
            this.dataGridView,
            this.txtAdi,
            this.txtSoyadi,
            this.txtTakmaadi,
            this.txtCeptel1,
            this.txtCeptel2,
            this.txtEvtel,
            this.txtIstel,
            this.txtFaxno,
            this.txtEmail,
            this.btnEmailgonder,
            this.cmbGrubu,
            this.btnGrupekle,
            this.txtFirma,
            this.txtMeslegi,
            this.txtTckimlik,
            this.txtDogumtarihi,
            this.txtMemleketi,
            this.txtSigortano,
            this.txtBankahesapno,
            this.txtMsnadresi,
            this.txtWebsitesi,
            this.btnWebgit,
            this.pbKisiresmi,
            this.btnresimyukle,
            this.btnResimsil,
            this.txtEvadresi,
            this.txtIsadresi,
            this.txtEkbilgiler,
            this.btnYeni,
            this.btnKaydet,
            this.btnGuncelle,
            this.btnSil,
            this.btnSecilikisiYazdir,
            this.btnTumunuYazdir,
            this.btnEtiketYazdir,
            this.btnCikis,
            this.btnSecilikisiOutlookEkle,
            this.btnListeyiOutllokaEkle,
            this.btnTumkisileriOutlookaEkle,
            this.btnOutlookkisiIslemleri,
            this.progressBar,
            this.labelX1,
            this.labelX2,
            this.labelX3,
            this.labelX4,
            this.lblListelenenkayitsayisi,
            this.labelX5,
            this.lblToplamkayitsayisi,
            this.labelX6,
            this.labelX7,
            this.labelX8,
            this.labelX9,
            this.labelX10,
            this.labelX11,
            this.labelX12,
            this.labelX13,
            this.labelX14,
            this.labelX15,
            this.labelX16,
            this.labelX17,
            this.labelX18,
            this.labelX19,
            this.labelX20,
            this.labelX21,
            this.labelX22,
            this.labelX23,
            this.labelX24,
            this.labelX25,
            this.labelX26,
            this.labelX27,
            this.lblTarih,
            this.lblSaat});
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnuAna;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ADRES VE TELEFON DEFTERİ";
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new EventHandler(this.frmMain_Load);
            this.Shown += new EventHandler(this.frmMain_Shown);
            ((ISupportInitialize)(this.dataGridView)).EndInit();
            this.mnuAna.ResumeLayout(false);
            this.mnuAna.PerformLayout();
            this.bubbleBar1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MenuStrip mnuAna;
        private ToolStripMenuItem mnuDosya, mnuSifreDegistir, mnuVeritabaniYolu, mnuYedekAl, mnuYedekGeriyukle, mnuCikis, mnuKisiler, mnuAdinaGoreSirala, mnuSoyadinaGoreSirala, mnuNotlar, mnuKisiyeNotekle, mnuKisiyeaitNotlar, mnuTumNotlar, mnuBugungorusmenotlari, mnuOutlook, mnuSecilikisiOutlookEkle, mnuListeyiOutllokaEkle, mnuTumkisileriOutlookaEkle, mnuOutlookkisiIslemleri, mnuExcel, mnuExceleveriAktar, mnuExcelAktar, mnuYazdir, mnuSecilikisiYazdir, mnuTumunuYazdir, mnuEtiketYazdir, mnuAraclar, mnuAjandam, mnuHatirlatmalar, mnuAjandapro, mnuTcmbDoviz, mnuUlkesehirTelefon, mnuChat, mnuEmailGonder, mnuYardim, mnuHakkinda;
        private BubbleBar bubbleBar1;
        private BubbleButton bbGorusmenotuEkle, bbSecilikisinotlar, bbTumgorusmenotlari, bbBugunkugorusmenotlari, bbAjandam, bbHatirlatmalar, bbAjandapro, bbGrupekle, bbExceleaktar, bbExcel, bbSecilikisiOutlookEkle, bbOutlookKisiler, bbYazdirSecili, bbYazdirTum, bbYazdirEtiket, bbEmail, bbChat, bbDoviz, bbUlkeSehirTelefon, bbSifreDegistir, bbVeriyolu, bbYedekAl, bbYedekGeriyukle, bbHakkinda, bbCikis;
        private LabelX labelX1, labelX2, labelX3, labelX4, lblListelenenkayitsayisi, labelX5, lblToplamkayitsayisi, labelX6, labelX7, labelX8, labelX9, labelX10, labelX11, labelX12, labelX13, labelX14, labelX15, labelX16, labelX17, labelX18, labelX19, labelX20, labelX21, labelX22, labelX23, labelX24, labelX25, labelX26, labelX27, lblTarih, lblSaat;
        private ComboBoxEx cmbGrupsiralama, cbAdi, cbSoyadi, arama, cmbGrupsec, cmbGrubu;
        private TextBoxX txtArananbilgi, txtAdi, txtSoyadi, txtTakmaadi, txtCeptel1, txtCeptel2, txtEvtel, txtIstel, txtFaxno, txtEmail, txtFirma, txtMeslegi, txtTckimlik, txtDogumtarihi, txtMemleketi, txtSigortano, txtBankahesapno, txtMsnadresi, txtWebsitesi, txtEvadresi, txtIsadresi, txtEkbilgiler;
        private RadioButton rbBasitarama, rbDetayliarama;
        private DataGridViewX dataGridView;
        private DataGridViewTextBoxColumn Kimlik, adi, soyadi, ceptel1, ceptel2, evtel, istel, faxno, meslegi, firma, tckimlik, dogumtarihi, email, websitesi, evadresi, isadresi, ekbilgiler, sigortano, msnadresi, memleketi, bankahesapno, takmaadi;
        private ButtonX btnEmailgonder, btnGrupekle, btnWebgit, btnresimyukle, btnResimsil, btnYeni, btnKaydet, btnGuncelle, btnSil, btnSecilikisiYazdir, btnTumunuYazdir, btnEtiketYazdir, btnCikis, btnSecilikisiOutlookEkle, btnListeyiOutllokaEkle, btnTumkisileriOutlookaEkle, btnOutlookkisiIslemleri;
        private PictureBox pbKisiresmi;
        private ProgressBarX progressBar;
        private Timer timer1;
        private ErrorProvider errorProvider1;
        private OpenFileDialog ofdResim;
    }
}
