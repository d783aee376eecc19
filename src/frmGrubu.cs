namespace Rehber
{
    public class frmGrubu : DevComponents.DotNetBar.Office2007Form
    {
    }
}
