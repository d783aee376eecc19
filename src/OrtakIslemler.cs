namespace Rehber
{
    /// <summary>
    /// Formlar arasında paylaşılan bilgiler.
    /// </summary>
    public static class OrtakIslemler
    {
        public static string sonsorgu;      // Ana formdaki listenin son sorgusu
        public static string Rehberid;      // Ana formda seçili kişinin Kimlik'i
        public static string AdiSoyadi;     // Ana formda seçili kişinin adı soyadı
        public static string GorusmenotuID; // Açılacak görüşme notunun id'si
        /// <summary>
        /// This is read once, when the class is first used, so a changed App.config takes effect
        /// only after a restart. It is null if the key is absent.
        /// </summary>
        public static string Parola = System.Configuration.ConfigurationManager.AppSettings["Parola"]; // Bukalemun'un anahtarı (App.config)
    }
}
