/*
 * Narrows the inherited notes list to notes whose stored date text equals today's short date text.
 */
using System;

namespace Rehber
{
    /// <summary>Bugün tarihli görüşme notları.</summary>
    public class frmGorusmenotlariBugun : frmGorusmeNotlari
    {
        public frmGorusmenotlariBugun()
        {
            Kosul = " WHERE gorusmetarihi=?";
            Deger = DateTime.Today.ToShortDateString();
            Text = "BUGÜNKÜ GÖRÜŞME NOTLARI";
        }
    }
}
