namespace Currency
{
    public class DovizIslemleri
    {
        public enum KurKodu { USD, EUR }
        public enum Tur { ForexBuying, ForexSelling, BanknoteBuying, BanknoteSelling }
        public static object[] KurKodlariniVer = new object[0];
        public string DovizBilgileriTarihi;
        public decimal TlKarsiligi(string kod, Tur tur) { throw new System.NotImplementedException(); }
    }
}
