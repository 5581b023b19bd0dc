using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraTreeList;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Members the dashboard's pieces call that no piece holds, written from those calls.
    /// </summary>
    public partial class BranchSalesDashboardForm
    {
        /// <summary> the date condition of the archived quick-sale reports of ReportHandler.BranchSalesDashboardForm </summary>
        readonly ReportFilter reportFilterOldSpeedInvoice = new ReportFilter();

        /// <summary> the branches those reports are filtered by, one node per branch with its serial in "Code" </summary>
        readonly TreeList treeListDynamicFilterBranches = new TreeList();

        /// <summary> the message shown in the form's alert </summary>
        void NumLblMessage(string message)
        {
            alertControl_Message.Show(this, new AlertInfo("خطا", message));
        }

        DateTime JalaliToGregorian(OffJalaliaDate date)
        {
            return new System.Globalization.PersianCalendar().ToDateTime(date.Year, date.Month, date.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// The fieldName values, comma-separated, of the tree's nodes whose check state is checkedValue ("True" or
        /// "False"); null when there are none. The callers pass "NE" as mode; no other mode is used.
        /// </summary>
        string GetCheckItemsAndUnCheckItemsListOfTreelist(TreeList tree, string fieldName, string checkedValue, string mode)
        {
            List<string> values = tree.GetNodeList().Where(n => n.Checked.ToString() == checkedValue).Select(n => Convert.ToString(n.GetValue(fieldName))).ToList();
            return values.Count == 0 ? null : string.Join(",", values);
        }
    }
}
