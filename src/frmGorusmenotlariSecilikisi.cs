namespace Rehber
{
    public class frmGorusmenotlariSecilikisi : DevComponents.DotNetBar.Office2007Form
    {
    }
}
