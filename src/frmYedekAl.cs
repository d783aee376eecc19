namespace Rehber
{
    public class frmYedekAl : DevComponents.DotNetBar.Office2007Form
    {
    }
}
