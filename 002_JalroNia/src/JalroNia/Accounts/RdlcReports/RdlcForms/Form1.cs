/*
 * Form holding one report viewer, which refreshes its report when the form loads.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.RdlcReports.RdlcForms
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }
    }
}
