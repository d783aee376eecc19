namespace Rehber
{
    public class frmEtiketYazdirma : DevComponents.DotNetBar.Office2007Form
    {
    }
}
