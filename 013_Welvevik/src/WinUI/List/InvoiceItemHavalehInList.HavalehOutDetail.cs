/*
 * Customizes a DevExpress detail grid of outgoing items linked to incoming invoice items: data
 * rows get numbers in the row indicator, footer summaries get a label before their value, and
 * decimal cells and footers are formatted through m_CommonDA.FixedMyNumber. The grid's dataset
 * comes from m_InvoiceItemHavalehInDA filtered by myWhereStr. The checkEdit_ShowListi box shows or
 * hides, and clears, the checkbox for the outgoing list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceItemHavalehInList : MySimpleBaseList
    {
        #region GridView_InvoiceItemHavalehOut

        private void gridViewDetail_WithInvoiceItemHavalehOut_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            var m_gridView = sender as GridView;
            if (m_gridView == null) return;

            // Only data rows, with handles of 0 or more, get a number; handle 0 shows "1". Group
            // rows have negative handles and keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridViewDetail_WithInvoiceItemHavalehOut_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem summaryItem = e.Info.SummaryItem;
            // Summary types not matched below leave this prefix empty, so the footer shows only
            // the value.
            string displayTextClean = "";
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Avg:
                    displayTextClean = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    displayTextClean = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    displayTextClean = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    displayTextClean = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    displayTextClean = "جمع = ";
                    break;
            }


            // A null summary value becomes an empty string so ToString below works, and the footer
            // then shows just the label.
            if (e.Info.Value == null)
                e.Info.Value = "";
            var tt = e.Info.Value.ToString();
            string cleanValue = tt;
            // Only decimal columns go through FixedMyNumber; other column types show their raw
            // ToString text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                cleanValue = m_CommonDA.FixedMyNumber(tt);
            }


            string displayText = string.Format("{0} {1}", displayTextClean, cleanValue);
            e.Info.DisplayText = displayText;
        }

        private void gridViewDetail_WithInvoiceItemHavalehOut_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows without a valid source index keep their default display text.
            if (e.ListSourceRowIndex == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            if (e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }

        }

        #endregion

        #region GetData

        private System.Data.DataSet GetDataListiWithInvoiceItemHavalehOut()
        {
           // The filter is whatever myWhereStr holds when this is called.
           return m_InvoiceItemHavalehInDA.FindListiDataSetInvoiceItemHavalehInWithInvoiceItemHavalehOutDTO(this.myWhereStr);
        }


        private void checkEdit_ShowListi_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_ShowInvoiceItemHavalehOutList.Visible = checkEdit_ShowListi.Checked;
            // Hiding the dependent checkbox also unchecks it, so the outgoing list cannot stay
            // selected while its option is hidden.
            if (checkEdit_ShowListi.Checked == false)
                checkEdit_ShowInvoiceItemHavalehOutList.Checked = false;
        }



        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
