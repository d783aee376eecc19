namespace Rehber
{
    public class frmYedekGeriyukle : DevComponents.DotNetBar.Office2007Form
    {
    }
}
