// Stand-in for System.Data.OleDb (no Jet engine here): a Jet connection string opens the SQLite file named by
// Data Source through Mono.Data.Sqlite (? and @name bind by position, LIKE and ORDER BY ignore case and sort
// Turkish letters as Jet does); an Excel connection reads the workbook with ExcelDataReader. Only the members the program calls.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection sc;
        internal OleDbDataReader okuyucu; // Close, OleDb'deki gibi, açık kalan okuyucuyu da kapatır
        static OleDbConnection() { SqliteFunction.RegisterFunction(typeof(JetLike)); SqliteFunction.RegisterFunction(typeof(JetSira)); }
        public OleDbConnection() { }
        public OleDbConnection(string baglanti) { ConnectionString = baglanti; }
        public string ConnectionString { get; set; }
        public ConnectionState State => sc == null ? ConnectionState.Closed : ConnectionState.Open;

        internal string Deger(string anahtar)
        {
            foreach (string parca in ConnectionString.Split(';'))
            {
                int i = parca.IndexOf('=');
                if (i > 0 && string.Equals(parca.Substring(0, i).Trim(), anahtar, StringComparison.OrdinalIgnoreCase))
                    return parca.Substring(i + 1).Trim();
            }
            return "";
        }

        internal string Dosya => Deger("Data Source").Replace('\\', '/');

        /// <summary>
        /// Calling this on a connection that is already open replaces sc with a new connection,
        /// whereas System.Data.OleDb throws InvalidOperationException.
        /// </summary>
        public void Open()
        {
            // A missing file gives FileNotFoundException in this stub, while the Jet provider
            // reports it as an OleDbException.
            if (!File.Exists(Dosya)) throw new FileNotFoundException("Could not find file '" + Dosya + "'.", Dosya);
            // Only Data Source is read here: the provider and the Jet database password in the
            // connection string are ignored, whereas Jet rejects a wrong password.
            sc = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Dosya }.ToString());
            sc.Open();
        }

        public void Close() { okuyucu?.Close(); okuyucu = null; sc?.Close(); sc = null; }
        public void Dispose() { Close(); }
    }

    public class OleDbParameter
    {
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        // Jet binds by position: the name is not used
        public void AddWithValue(string ad, object deger) { Add(new OleDbParameter { Value = deger }); }
    }

    public class OleDbCommand : IDisposable
    {
        internal OleDbConnection baglanti;
        public OleDbCommand(string sorgu, OleDbConnection baglanti) { CommandText = sorgu; this.baglanti = baglanti; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        // ? and @name outside quoted literals become @p0, @p1, ... in order; each ORDER BY term sorts as Jet (JetSira)
        internal SqliteCommand Hazirla()
        {
            SqliteCommand k = baglanti.sc.CreateCommand();
            int n = 0;
            string sorgu = Regex.Replace(CommandText, @"(?<=\bORDER BY\s.*)\b(?!(?:ASC|DESC)\b)[\w.]+", "$0 COLLATE JETSIRA", RegexOptions.IgnoreCase);
            k.CommandText = Regex.Replace(sorgu, @"'[^']*'|""[^""]*""|\?|@\w+", m => m.Value[0] == '?' || m.Value[0] == '@' ? "@p" + n++ : m.Value);
            for (int i = 0; i < Parameters.Count; i++) k.Parameters.AddWithValue("@p" + i, Parameters[i].Value ?? DBNull.Value);
            return k;
        }

        public int ExecuteNonQuery() { using (SqliteCommand k = Hazirla()) return k.ExecuteNonQuery(); }
        public object ExecuteScalar() { using (SqliteCommand k = Hazirla()) return k.ExecuteScalar(); }
        public OleDbDataReader ExecuteReader()
        {
            SqliteCommand k = Hazirla();
            return baglanti.okuyucu = new OleDbDataReader { k = k, r = k.ExecuteReader() };
        }
        /// <summary>
        /// Disposing does nothing in this stub; in System.Data.OleDb, disposing a command releases
        /// its resources.
        /// </summary>
        public void Dispose() { }
    }

    public class OleDbDataReader
    {
        internal SqliteCommand k;
        internal SqliteDataReader r;
        public bool Read() { return r.Read(); }
        public void Close() { r.Close(); k.Dispose(); }
        public object this[string sutun] => r[sutun];
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand komut) { SelectCommand = komut; }
        public OleDbDataAdapter(string sorgu, OleDbConnection baglanti) : this(new OleDbCommand(sorgu, baglanti)) { }
        public OleDbDataAdapter(string sorgu, string baglanti) : this(sorgu, new OleDbConnection(baglanti)) { }
        public OleDbCommand SelectCommand { get; }

        public int Fill(DataSet ds, string tablo) { return Fill(ds.Tables[tablo] ?? ds.Tables.Add(tablo)); }

        public int Fill(DataTable tablo)
        {
            OleDbConnection b = SelectCommand.baglanti;
            if (b.Deger("Extended Properties").StartsWith("Excel")) return ExcelOku(b.Dosya, tablo);
            bool kapali = b.sc == null;
            if (kapali) b.Open();
            try { using (SqliteCommand k = SelectCommand.Hazirla()) return new SqliteDataAdapter(k).Fill(tablo); }
            finally { if (kapali) b.Close(); }
        }

        // select * from [Sayfa$A:M]: that sheet's columns A to M, first row as column names (F1, F2... when empty)
        int ExcelOku(string dosya, DataTable tablo)
        {
            Match m = Regex.Match(SelectCommand.CommandText, @"\[(.+)\$([A-Z]):([A-Z])\]");
            string sayfa = m.Groups[1].Value;
            int ilk = m.Groups[2].Value[0] - 'A', son = m.Groups[3].Value[0] - 'A';
            using (FileStream s = File.OpenRead(dosya))
            using (IExcelDataReader r = ExcelReaderFactory.CreateReader(s))
            {
                while (r.Name != sayfa)
                    if (!r.NextResult()) throw new InvalidOperationException("'" + sayfa + "$' bulunamadı.");
                bool baslik = true;
                while (r.Read())
                {
                    object[] satir = new object[son - ilk + 1];
                    for (int i = ilk; i <= son && i < r.FieldCount; i++) satir[i - ilk] = r.GetValue(i);
                    if (!baslik) tablo.Rows.Add(satir);
                    else for (int i = 0; i < satir.Length; i++)
                        tablo.Columns.Add(Convert.ToString(satir[i]) != "" ? Convert.ToString(satir[i]) : "F" + (i + 1), typeof(object));
                    baslik = false;
                }
            }
            return tablo.Rows.Count;
        }
    }

    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    class JetLike : SqliteFunction
    {
        internal static readonly CultureInfo tr = new CultureInfo("tr-TR");

        // SQLite calls like(pattern, text)
        public override object Invoke(object[] a)
        {
            if (a[0] is DBNull || a[1] is DBNull) return null;
            string desen = "^" + Regex.Escape(Convert.ToString(a[0]).ToLower(tr)).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(Convert.ToString(a[1]).ToLower(tr), desen, RegexOptions.Singleline) ? 1 : 0;
        }
    }

    // Jet sorts alphabetically for the locale and ignores case
    [SqliteFunction(Name = "JETSIRA", FuncType = FunctionType.Collation)]
    class JetSira : SqliteFunction
    {
        public override int Compare(string x, string y) { return string.Compare(x, y, JetLike.tr, CompareOptions.IgnoreCase); }
    }
}
