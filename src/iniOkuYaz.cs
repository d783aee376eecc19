/*
 * Reads and writes single values in a simple INI file, loading all its lines on each call; iniFile
 * must be set before either call. Section and key names match case-insensitively, and surrounding
 * spaces are ignored.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Rehber
{
    /// <summary>
    /// Ayarlar.ini dosyasını okuyup yazar ([Bölüm] ve Anahtar=Değer satırları).
    /// </summary>
    public class iniOkuYaz
    {
        public string iniFile;

        public string iniOku(string bolum, string anahtar)
        {
            string okunanBolum = "";
            if (!File.Exists(iniFile)) return "";
            foreach (string satir in File.ReadAllLines(iniFile))
            {
                string s = satir.Trim();
                // A header line switches the current section, so key lines before any header
                // belong to section "".
                if (s.StartsWith("[") && s.EndsWith("]")) okunanBolum = s.Substring(1, s.Length - 2);
                else if (string.Equals(okunanBolum, bolum, StringComparison.OrdinalIgnoreCase) && s.Contains("="))
                {
                    // Splits at the first '=' only, so "a=b=c" looked up under key a gives "b=c".
                    string[] parca = s.Split(new[] { '=' }, 2);
                    if (string.Equals(parca[0].Trim(), anahtar, StringComparison.OrdinalIgnoreCase)) return parca[1].Trim();
                }
            }
            // A missing file, section or key all give "", so callers cannot tell an empty value
            // from an absent one.
            return "";
        }

        public void iniYaz(string bolum, string anahtar, string deger)
        {
            List<string> satirlar = File.Exists(iniFile) ? new List<string>(File.ReadAllLines(iniFile)) : new List<string>();
            int bolumSatiri = satirlar.FindIndex(s => string.Equals(s.Trim(), "[" + bolum + "]", StringComparison.OrdinalIgnoreCase));
            if (bolumSatiri < 0)
            {
                satirlar.Add("[" + bolum + "]");
                bolumSatiri = satirlar.Count - 1;
            }
            // Scans the section up to the next header. A matching key line is rewritten as
            // anahtar=deger without its old spacing; otherwise the new line goes at i, the end of
            // the section. For a section at 0 with two keys, i is 3, just before the next header.
            int i = bolumSatiri + 1;
            while (i < satirlar.Count && !satirlar[i].Trim().StartsWith("["))
            {
                string[] parca = satirlar[i].Split(new[] { '=' }, 2);
                if (parca.Length == 2 && string.Equals(parca[0].Trim(), anahtar, StringComparison.OrdinalIgnoreCase))
                {
                    satirlar[i] = anahtar + "=" + deger;
                    File.WriteAllLines(iniFile, satirlar.ToArray());
                    return;
                }
                i++;
            }
            satirlar.Insert(i, anahtar + "=" + deger);
            File.WriteAllLines(iniFile, satirlar.ToArray());
        }
    }
}
