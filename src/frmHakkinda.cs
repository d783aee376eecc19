/*
 * Fills the about dialog on load with the assembly's product name and version number, both read by
 * reflection.
 */
using System;
using System.Reflection;

namespace Rehber
{
    /// <summary>Programın adı ve sürümü (derlemenin Product ve Version bilgilerinden).</summary>
    public class frmHakkinda : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.Label lblUrunAdi;
        private System.Windows.Forms.Label lblSurum;
        private DevComponents.DotNetBar.ButtonX btnTamam;

        public frmHakkinda()
        {
            InitializeComponent();
        }

        private void frmHakkinda_Load(object sender, EventArgs e)
        {
            Assembly derleme = typeof(frmHakkinda).Assembly;
            // Requires an AssemblyProductAttribute on the assembly.
            lblUrunAdi.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(derleme, typeof(AssemblyProductAttribute))).Product;
            // The version prints as four dotted parts: major.minor.build.revision.
            lblSurum.Text = "Sürüm : " + derleme.GetName().Version;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblUrunAdi = new System.Windows.Forms.Label();
            this.lblSurum = new System.Windows.Forms.Label();
            this.btnTamam = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi.Location = new System.Drawing.Point(12, 12);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Size = new System.Drawing.Size(310, 25);
            this.lblUrunAdi.TabIndex = 1;
            this.lblUrunAdi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSurum
            // 
            this.lblSurum.Location = new System.Drawing.Point(12, 42);
            this.lblSurum.Name = "lblSurum";
            this.lblSurum.Size = new System.Drawing.Size(310, 20);
            this.lblSurum.TabIndex = 2;
            this.lblSurum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTamam
            // 
            this.btnTamam.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTamam.Location = new System.Drawing.Point(125, 70);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(85, 35);
            this.btnTamam.TabIndex = 0;
            this.btnTamam.Text = "TAMAM";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // frmHakkinda
            // 
            this.AcceptButton = this.btnTamam;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(334, 117);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.lblSurum);
            this.Controls.Add(this.lblUrunAdi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHakkinda";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HAKKINDA :";
            this.Load += new System.EventHandler(this.frmHakkinda_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
