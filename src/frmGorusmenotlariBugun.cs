namespace Rehber
{
    public class frmGorusmenotlariBugun : DevComponents.DotNetBar.Office2007Form
    {
    }
}
