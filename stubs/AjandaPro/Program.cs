// Stand-in for AjandaPro.exe, the separate agenda program that Rehber's bbAjandapro_Click starts: one window.
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "AjandaPro", Width = 400, Height = 150 };
        form.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
            Text = "Bu pencere, ayrı bir program olan AjandaPro'nun yerine geçen bir örnektir." });
        Application.Run(form);
    }
}
