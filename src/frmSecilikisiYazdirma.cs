namespace Rehber
{
    public class frmSecilikisiYazdirma : DevComponents.DotNetBar.Office2007Form
    {
    }
}
