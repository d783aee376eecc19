namespace Rehber
{
    public class frmSifremiUnuttum : DevComponents.DotNetBar.Office2007Form
    {
    }
}
