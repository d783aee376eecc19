namespace Rehber
{
    public class frmEmailGonder : DevComponents.DotNetBar.Office2007Form
    {
    }
}
