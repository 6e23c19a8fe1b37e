using System;
using System.Windows.Forms;

namespace ReadCsv_Report1
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a new report window and hides the home window. The report window shows a new
        /// home window when it closes.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            frmReport objFrmReport = new frmReport();
            objFrmReport.Show();
            this.Hide();
        }

        /// <summary>
        /// The first home window stays hidden while later ones are shown, so closing any of them
        /// ends the program.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }
    }
}
