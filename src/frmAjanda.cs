namespace Rehber
{
    public class frmAjanda : DevComponents.DotNetBar.Office2007Form
    {
    }
}
