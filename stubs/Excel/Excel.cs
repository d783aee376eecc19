// Stand-in for Microsoft.Office.Interop.Excel (no Excel here): the active sheet of a new workbook is written as
// tab-separated lines to Kitap1.txt beside the program each time one of its cells is set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks;
        public object ActiveSheet;
        public bool Visible;
        public Application() { Workbooks = new Workbooks(this); }
    }

    public class Workbooks
    {
        Application uyg;
        internal Workbooks(Application uyg) { this.uyg = uyg; }

        /// <summary>
        /// The template argument is ignored here, whereas Excel bases the new workbook on it.
        /// </summary>
        public Workbook Add(object sablon)
        {
            var kitap = new Workbook();
            uyg.ActiveSheet = kitap.ActiveSheet;
            return kitap;
        }
    }

    public class Workbook
    {
        public object ActiveSheet = new Worksheet();
    }

    public class Worksheet
    {
        public Range Cells = new Range();
    }

    public class Range
    {
        Dictionary<(int, int), object> hucreler = new Dictionary<(int, int), object>();
        int satirSayisi, kolonSayisi;

        public object this[object satir, object kolon]
        {
            set
            {
                int s = Convert.ToInt32(satir), k = Convert.ToInt32(kolon);
                hucreler[(s, k)] = value;
                satirSayisi = Math.Max(satirSayisi, s);
                kolonSayisi = Math.Max(kolonSayisi, k);
                var sb = new StringBuilder();
                for (s = 1; s <= satirSayisi; s++)
                {
                    for (k = 1; k <= kolonSayisi; k++)
                    {
                        object d;
                        hucreler.TryGetValue((s, k), out d);
                        sb.Append(k > 1 ? "\t" : "").Append(d);
                    }
                    sb.Append("\r\n");
                }
                // Each set rewrites the whole sheet to Kitap1.txt, unlike Excel, which keeps cells
                // in the workbook and writes no file.
                File.WriteAllText(Path.Combine(System.Windows.Forms.Application.StartupPath, "Kitap1.txt"), sb.ToString());
            }
        }
    }
}
