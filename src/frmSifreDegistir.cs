namespace Rehber
{
    public class frmSifreDegistir : DevComponents.DotNetBar.Office2007Form
    {
    }
}
