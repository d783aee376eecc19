/*
 * Narrows the inherited notes list to the person whose rehberid is in OrtakIslemler, read once
 * when the form is built.
 */
namespace Rehber
{
    /// <summary>Ana formda seçili kişinin görüşme notları.</summary>
    public class frmGorusmenotlariSecilikisi : frmGorusmeNotlari
    {
        public frmGorusmenotlariSecilikisi()
        {
            Kosul = " WHERE rehberid=?";
            Deger = OrtakIslemler.Rehberid;
            Text = OrtakIslemler.AdiSoyadi + " İLE GÖRÜŞME NOTLARI";
        }
    }
}
