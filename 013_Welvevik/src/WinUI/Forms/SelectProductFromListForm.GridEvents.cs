/*
 * Event handlers for a DevExpress-based product selection form. Choosing an invoice loads its date
 * and, when invoiceType is 'X' or 'Y', refreshes the matching invoice list. Decimal grid cells get
 * custom display text, and decimal and int cells are drawn with vertical text direction. Both
 * grids number their data rows from 1, and a radio group enables only the date editors for the
 * chosen mode. Dispose releases the designer component container before the base form.
 */
using Welvevik.MODEL.DA;
using System;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        void gridLookUpEdit_Invoice_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_Invoice = sender as DevExpress.XtraEditors.GridLookUpEdit;

            if (gridLookUpEdit_Invoice != null && gridLookUpEdit_Invoice.EditValue != null)
            {
                // Convert.ToInt32 throws if EditValue cannot be converted to an integer, so the
                // date lookup and list refresh below would not run.
                int invoiceId = Convert.ToInt32(gridLookUpEdit_Invoice.EditValue);

                DateTime invDate = m_InvoiceDA.GetInvoiceDateByInvoiceId(invoiceId);

                dateEdit_InvoiceDate.EditValue = invDate;

                // The date is always updated first; an invoiceType other than 'X' or 'Y' leaves
                // both lists unchanged.
                if (invoiceType == 'X')
                {
                    RefreshTopInvoiceXList(invoiceId);
                }
                else if (invoiceType == 'Y')
                {
                    RefreshTopInvoiceYList(invoiceId);
                }
            }
        }
        void View_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Rows with an invalid handle keep their default text, and only decimal columns are
            // reformatted, so int columns show their default text even though they are custom
            // drawn below.
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        private void View_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(int))
            {
                using (System.Drawing.StringFormat sft = new System.Drawing.StringFormat())
                {
                    // DirectionVertical rotates the text flow, while Far and Center place it at
                    // the far edge and the vertical middle of the cell bounds.
                    sft.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
                    sft.Alignment = System.Drawing.StringAlignment.Far;
                    sft.LineAlignment = System.Drawing.StringAlignment.Center;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, sft);
                }
                // Marking the event handled suppresses the grid's default drawing, so these cells
                // show only the text drawn above.
                e.Handled = true;
            }
        }

        void barButtonItem_Preview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a print preview of the lookup's drop-down grid view, not of the form's other
            // grids.
            gridLookUpEdit_Invoice.Properties.View.ShowRibbonPrintPreview();
        }

        void gridView_Top_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            // Only row indicator cells with non-negative handles are numbered, so handle 0 shows
            // "1" and handle 4 shows "5".
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }

            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        void gridView_Down_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }

            // Same 1-based numbering as the top grid's handler.
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one mode is active at a time: index 0, 1 or 2 enables a single editor, index
            // 3 enables the Mabayn1 and Mabayn2 pair, and every other editor is disabled.
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container, so it is disposed only if
            // it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
