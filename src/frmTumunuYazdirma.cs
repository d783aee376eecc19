namespace Rehber
{
    public class frmTumunuYazdirma : DevComponents.DotNetBar.Office2007Form
    {
    }
}
