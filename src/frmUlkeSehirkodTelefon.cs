namespace Rehber
{
    public class frmUlkeSehirkodTelefon : DevComponents.DotNetBar.Office2007Form
    {
    }
}
