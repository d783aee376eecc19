namespace Rehber
{
    using System;
    using System.Configuration;
    using System.Security.Cryptography;
    using System.Text;

    public class Bukalemun
    {
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] key;
            byte[] bytes = Encoding.UTF8.GetBytes(toEncrypt);
            new AppSettingsReader();
            string parola = OrtakIslemler.Parola;
            if (useHashing)
            {
                MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
                key = provider.ComputeHash(Encoding.UTF8.GetBytes(parola));
                provider.Clear();
            }
            else
            {
                key = Encoding.UTF8.GetBytes(parola);
            }
            TripleDESCryptoServiceProvider provider2 = new TripleDESCryptoServiceProvider();
            provider2.Key = key;
            provider2.Mode = CipherMode.ECB;
            provider2.Padding = PaddingMode.PKCS7;
            ICryptoTransform transform = provider2.CreateEncryptor();
            byte[] inArray = transform.TransformFinalBlock(bytes, 0, bytes.Length);
            provider2.Clear();
            return Convert.ToBase64String(inArray, 0, inArray.Length);
        }

        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] key;
            byte[] inputBuffer = Convert.FromBase64String(cipherString);
            new AppSettingsReader();
            string parola = OrtakIslemler.Parola;
            if (useHashing)
            {
                MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
                key = provider.ComputeHash(Encoding.UTF8.GetBytes(parola));
                provider.Clear();
            }
            else
            {
                key = Encoding.UTF8.GetBytes(parola);
            }
            TripleDESCryptoServiceProvider provider2 = new TripleDESCryptoServiceProvider();
            provider2.Key = key;
            provider2.Mode = CipherMode.ECB;
            provider2.Padding = PaddingMode.PKCS7;
            ICryptoTransform transform = provider2.CreateDecryptor();
            byte[] bytes = transform.TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
            provider2.Clear();
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
