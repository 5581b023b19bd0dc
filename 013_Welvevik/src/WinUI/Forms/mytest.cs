/*
 * Shows a DevExpress scheduler, bound to the second data storage, that the designer setup builds.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class mytest : DevExpress.XtraEditors.XtraForm
    {
        public mytest()
        {
            // Also subscribes the empty Load handler below.
            InitializeComponent();
        }

        private void mytest_Load(object sender, EventArgs e)
        {
        }
    }
}
