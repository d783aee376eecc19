namespace Rehber
{
    public class frmGorusmeNotlari : DevComponents.DotNetBar.Office2007Form
    {
    }
}
