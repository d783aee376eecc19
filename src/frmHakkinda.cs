namespace Rehber
{
    public class frmHakkinda : DevComponents.DotNetBar.Office2007Form
    {
    }
}
