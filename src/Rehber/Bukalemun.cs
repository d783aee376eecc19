/*
 * Encrypts strings to Base64 and decrypts them back using TripleDES, with the key taken from
 * OrtakIslemler.Parola. The key is either the MD5 hash of that value or its raw UTF-8 bytes.
 * Decrypt only reverses Encrypt when both read the same Parola and get the same useHashing flag.
 */
namespace Rehber
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    public class Bukalemun
    {
        /// <summary>
        /// Output is Base64 of whole 8-byte blocks, so it always has padding: a 5-byte input pads
        /// to 8 bytes and gives 12 Base64 characters. A null toEncrypt makes GetBytes throw.
        /// </summary>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] key;
            byte[] bytes = Encoding.UTF8.GetBytes(toEncrypt);
            string parola = OrtakIslemler.Parola;
            // MD5 yields 16 bytes, a length TripleDES accepts. Without hashing, the raw UTF-8
            // bytes of Parola must themselves be 16 or 24 bytes, or setting Key throws
            // CryptographicException.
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
            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = key;
            // ECB has no IV, so the same plaintext and key always produce the same ciphertext, and
            // Decrypt needs nothing but the key.
            tripleDes.Mode = CipherMode.ECB;
            tripleDes.Padding = PaddingMode.PKCS7;
            ICryptoTransform transform = tripleDes.CreateEncryptor();
            byte[] resultArray = transform.TransformFinalBlock(bytes, 0, bytes.Length);
            tripleDes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// Mirrors Encrypt step for step, so both methods must change together.
        /// </summary>
        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] key;
            // Throws FormatException before any key work if the input is not valid Base64.
            byte[] inputBuffer = Convert.FromBase64String(cipherString);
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
            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = key;
            tripleDes.Mode = CipherMode.ECB;
            tripleDes.Padding = PaddingMode.PKCS7;
            ICryptoTransform transform = tripleDes.CreateDecryptor();
            // PKCS7 padding is stripped here. A mismatched key or flag usually surfaces as a
            // CryptographicException at this point.
            byte[] bytes = transform.TransformFinalBlock(inputBuffer, 0, inputBuffer.Length);
            tripleDes.Clear();
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
