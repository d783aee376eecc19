/*
 * Adds one static flag to the main form, shared by every instance and starting as true; nothing in
 * this part of the class reads or changes it.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar.Controls;

namespace Rehber
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        public static bool YedeklemeGosterilsinmi = true;
    }
}
