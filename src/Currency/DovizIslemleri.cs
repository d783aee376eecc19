/*
 * Loads the daily exchange-rate XML once, when the object is built, from the TcmbKurAdresi app
 * setting. All lookups then read that in-memory document: the root's date attribute, or a
 * currency's buying or selling rate as a decimal. To get newer rates, create a new instance.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Xml;

namespace Currency
{
    /// <summary>
    /// Merkez bankasının günlük kur dosyası (today.xml); adresi App.config'teki TcmbKurAdresi ayarıdır (internet adresi ya da dosya yolu).
    /// </summary>
    public class DovizIslemleri
    {
        public enum KurKodu { USD, AUD, DKK, EUR, GBP, CHF, SEK, CAD, KWD, NOK, SAR, JPY, BGN, RON, RUB, CNY, PKR, QAR, KRW, AZN, AED, XDR }
        public enum Tur { ForexBuying, ForexSelling }
        public static readonly string[] KurKodlariniVer = Enum.GetNames(typeof(KurKodu));

        private XmlDocument kurlar = new XmlDocument();

        public DovizIslemleri()
        {
            kurlar.Load(ConfigurationManager.AppSettings["TcmbKurAdresi"]);
        }

        public string DovizBilgileriTarihi
        {
            get { return kurlar.DocumentElement.GetAttribute("Tarih"); }
        }

        public decimal TlKarsiligi(string kod, Tur tur)
        {
            // The Tur value's name becomes the child element, for example ForexSelling.
            XmlNode deger = kurlar.SelectSingleNode("/Tarih_Date/Currency[@CurrencyCode='" + kod + "']/" + tur);
            if (deger == null || deger.InnerText == "")
                throw new Exception(kod + " kuru merkez bankası bilgilerinde yok.");
            // Invariant culture reads "32.5" as 32.5, whatever the machine's culture is.
            return decimal.Parse(deger.InnerText, CultureInfo.InvariantCulture);
        }
    }
}
