namespace Rehber
{
    public class frmHatirlatmalar : DevComponents.DotNetBar.Office2007Form
    {
        public static string HatirlatmaId = "0";
    }
}
