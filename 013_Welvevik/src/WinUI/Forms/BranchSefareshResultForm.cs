/*
 * Displays the ID and number of a saved branch order in two read-only boxes, closed by a
 * cancel-result exit button; the window stays on top only when a flag string contains "TopMost".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshResultForm : MySimpleBasedFixedNoButtonForm 
    {
        #region Constructor

        public BranchSefareshResultForm(BranchSefareshDATA BranchSefaresh_DATA)
        {
            InitializeComponent();
            Text = "ثبت سفارش";
            // Both values come straight from the saved order passed in by the caller.
            textEdit_ProductOrderId.EditValue = BranchSefaresh_DATA.BranchSefareshId;
            textEdit_OrderNumber.EditValue = BranchSefaresh_DATA.BranchSefareshNumber;
            labelControl_SabtShod.Select();
        }

        #endregion

        private void BranchSefareshResultForm_Load(object sender, EventArgs e)
        {
            // A match must start after the first character: IndexOf returns 0 when the string
            // begins with "TopMost" and -1 when it is absent.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
    }
}
