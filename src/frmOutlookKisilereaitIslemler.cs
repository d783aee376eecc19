namespace Rehber
{
    public class frmOutlookKisilereaitIslemler : DevComponents.DotNetBar.Office2007Form
    {
        public Microsoft.Office.Interop.Outlook.ContactItem contact;
        public string adi, soyadi, email, meslegi, isadresi, faxno, istel, calistigifirma, evadresi, evtel, msn, ceptel, takmaadi, websitesi, dogumtarihi;
    }
}
