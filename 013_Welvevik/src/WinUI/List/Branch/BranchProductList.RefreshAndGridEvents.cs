/*
 * Builds the report screen's refresh and grid behaviour for branch product data.
 * RefreshButtonClick reads three selectors: report type, invoice type and date mode. It turns the
 * chosen date editor's text into SQL fragment strings stored in form fields, then calls one of
 * many Refresh…Grid methods that read those fields, so the fields must be set before each of those
 * calls. The branch picker's OK button rebuilds mySelectedBranchList, and the report-type and
 * date-mode handlers show or enable the controls that RefreshButtonClick later reads. The other
 * handlers toggle gridView1 options, reformat cell and footer text, and reset the saved layouts.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;
using System.Linq;

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : MySimpleBasedSizableNoButtonForm
    {

        #region private Functions

        /// <summary>
        /// Dispatches on comboBoxEdit_ReportType. Index 0 goes straight to RefreshKolliGrid without
        /// building any filter. Indices 1 to 4 each build date fragments, then pick a grid method
        /// by invoice type and by checkEdit_GroupByInvoiceDateAndNumber. An index outside 0–4 does
        /// nothing. The fragments are fields, so any grid method sees whatever the most recent
        /// click stored in them.
        /// </summary>
        private void RefreshButtonClick()
        {

            switch (comboBoxEdit_ReportType.SelectedIndex)
            {
                case 0:
                    // Report type 0 uses none of the product, invoice-type or date inputs, which
                    // matches comboBoxEdit_ReportType_SelectedIndexChanged hiding those controls
                    // for this index.
                    RefreshKolliGrid();
                    break;
                case 1://نمودار یک کالای خاص

                    // The product checks run only for report type 1. Each failed check shows a
                    // message box owned by this form and returns before any fragment field is
                    // written, so the fragments keep their earlier values.
                    if (lookUpEdit_Product.EditValue == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا نام کالا را مشخص نمایید");
                        return;
                    }
                    // GetSelectedDataRow returns the bound row object, and the 'as' cast yields
                    // null when there is no row or it is not a ProductSimpleDTO, which the next
                    // check catches. The result is kept in the myProductSimpleDTO field for use
                    // after this method returns.
                    myProductSimpleDTO = lookUpEdit_Product.GetSelectedDataRow() as ProductSimpleDTO;
                    if (myProductSimpleDTO == null)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nکالایی انتخاب نشده است");
                        return;
                    }
                    // Trim makes a code of only spaces compare equal to "", so it is rejected the
                    // same as an empty code.
                    if (myProductSimpleDTO.ProductCode.Trim() == "")
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا کالایی را که دارای کد می باشد را انتخاب نمایید");
                        return;
                    }

                    // Invoice type 0 fills two fragments, one on dbo.Invoice.InvoiceDate and one
                    // on dbo.SpeedInvoice.StartDate, so both tables are filtered by the same
                    // dates. Invoice type 1 fills only myOldInvoiceSDateWhereStr on
                    // dbo.OldSpeedInvoice. Any other index builds nothing and calls no grid
                    // method.
                    switch (comboBoxEdit_InvoiceType.SelectedIndex)
                    {
                        case 0:

                            // The radioGroup_Date index picks both the comparison and the editor
                            // it reads. 0 is '=' with dateEdit_Mosavi, 1 is '<' with
                            // dateEdit_Kamtar, 2 is '>' with dateEdit_Bishtar, 3 is an inclusive
                            // range over dateEdit_Mabayn1 and dateEdit_Mabayn2, and 4 clears.
                            // These match the editors that radioGroup_Date_SelectedIndexChanged
                            // enables. An index with no case leaves the fragments unchanged.
                            switch (radioGroup_Date.SelectedIndex)
                            {
                                //موسوی
                                case 0:
                                    // Each fragment starts with " AND" so it can be appended after
                                    // an existing condition. The editor text goes through
                                    // m_CommonDA.ShamsiToMiladi and is written as yyyy/MM/dd
                                    // inside single quotes, giving " AND (
                                    // dbo.Invoice.InvoiceDate='yyyy/MM/dd') " with the digits
                                    // filled in.
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //کمتر از
                                case 1:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //بیشتر از
                                case 2:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //مابین
                                case 3:
                                    // Both bounds use >= and <=, so the days in dateEdit_Mabayn1
                                    // and dateEdit_Mabayn2 are themselves included. The two
                                    // editors are not compared, so their order decides which one
                                    // acts as the lower bound.
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.Invoice.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.SpeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //همه روزها
                                case 4:
                                    // All days clears the date filter fields.
                                    myInvoiceFDateWhereStr = "";
                                    myInvoiceSDateWhereStr = "";
                                    break;
                            }
                            // The checkbox chooses between the group-by-date-and-number and
                            // group-by-date forms of the …Hourly… grid methods. Both forms rely on
                            // the two fragments set just above.
                            if (checkEdit_GroupByInvoiceDateAndNumber.Checked)
                                RefreshInvoiceFSHourlyGroupByDateAndNumberGrid();
                            else
                                RefreshInvoiceFSHourlyGroupByDateGrid();
                            break;
                        case 1:

                            // The old-invoice path writes only myOldInvoiceSDateWhereStr;
                            // myInvoiceFDateWhereStr and myInvoiceSDateWhereStr keep whatever an
                            // earlier click stored.
                            switch (radioGroup_Date.SelectedIndex)
                            {
                                //موسوی
                                case 0:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //کمتر از
                                case 1:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //بیشتر از
                                case 2:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //مابین
                                case 3:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.OldSpeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //همه روزها
                                case 4:
                                    myOldInvoiceSDateWhereStr = "";
                                    break;
                            }
                            // The same checkbox rule as the invoice-type 0 path, here choosing
                            // between the two RefreshOldInvoiceSHourly… methods.
                            if (checkEdit_GroupByInvoiceDateAndNumber.Checked)
                                RefreshOldInvoiceSHourlyGroupByDateAndNumberGrid();
                            else
                                RefreshOldInvoiceSHourlyGroupByDateGrid();
                            break;

                    }

                    break;
                case 2://نمودار روزانه
                    // Report types 2, 3 and 4 repeat report type 1's filter building case for case
                    // and differ only in the grid methods they call (…Dayly…, …Monthly…,
                    // …Faslly…). These types do not run the product checks, so myProductSimpleDTO
                    // keeps its last value. A change to the date rules has to be made in each of
                    // these copies.
                    switch (comboBoxEdit_InvoiceType.SelectedIndex)
                    {
                        case 0:
                            switch (radioGroup_Date.SelectedIndex)
                            {
                                //موسوی
                                case 0:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //کمتر از
                                case 1:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //بیشتر از
                                case 2:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //مابین
                                case 3:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.Invoice.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.SpeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //همه روزها
                                case 4:
                                    myInvoiceFDateWhereStr = "";
                                    myInvoiceSDateWhereStr = "";
                                    break;
                            }
                            // Picks the …Dayly… pair for invoice type 0 with the same checkbox
                            // test.
                            if (checkEdit_GroupByInvoiceDateAndNumber.Checked)
                                RefreshInvoiceFSDaylyGroupByDateAndNumberGrid();
                            else
                                RefreshInvoiceFSDaylyGroupByDateGrid();
                            break;
                        case 1:
                            // The same five date cases as above, here writing only the
                            // dbo.OldSpeedInvoice fragment.
                            switch (radioGroup_Date.SelectedIndex)
                            {
                                //موسوی
                                case 0:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //کمتر از
                                case 1:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //بیشتر از
                                case 2:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //مابین
                                case 3:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.OldSpeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //همه روزها
                                case 4:
                                    myOldInvoiceSDateWhereStr = "";
                                    break;
                            }
                            // Picks the RefreshOldInvoiceS…Dayly… pair; these read
                            // myOldInvoiceSDateWhereStr as just set.
                            if (checkEdit_GroupByInvoiceDateAndNumber.Checked)
                                RefreshOldInvoiceSDaylyGroupByDateAndNumberGrid();
                            else
                                RefreshOldInvoiceSDaylyGroupByDateGrid();
                            break;

                    }

                    break;
                case 3://نمودار ماهیانه
                    // Monthly reporting uses the same invoice-type split, with index 0 covering
                    // Invoice and SpeedInvoice and index 1 covering OldSpeedInvoice.
                    switch (comboBoxEdit_InvoiceType.SelectedIndex)
                    {
                        case 0:
                            switch (radioGroup_Date.SelectedIndex)
                            {
                                //موسوی
                                case 0:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //کمتر از
                                case 1:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //بیشتر از
                                case 2:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //مابین
                                case 3:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.Invoice.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.SpeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //همه روزها
                                case 4:
                                    myInvoiceFDateWhereStr = "";
                                    myInvoiceSDateWhereStr = "";
                                    break;
                            }
                            // Picks the …Monthly… pair for invoice type 0 by the grouping
                            // checkbox.
                            if (checkEdit_GroupByInvoiceDateAndNumber.Checked)
                                RefreshInvoiceFSMonthlyGroupByDateAndNumberGrid();
                            else
                                RefreshInvoiceFSMonthlyGroupByDateGrid();
                            break;
                        case 1:
                            switch (radioGroup_Date.SelectedIndex)
                            {
                                //موسوی
                                case 0:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //کمتر از
                                case 1:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //بیشتر از
                                case 2:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //مابین
                                case 3:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.OldSpeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //همه روزها
                                case 4:
                                    myOldInvoiceSDateWhereStr = "";
                                    break;
                            }

                            // Picks the RefreshOldInvoiceS…Monthly… pair by the same checkbox.
                            if (checkEdit_GroupByInvoiceDateAndNumber.Checked)
                                RefreshOldInvoiceSMonthlyGroupByDateAndNumberGrid();
                            else
                                RefreshOldInvoiceSMonthlyGroupByDateGrid();

                            break;

                    }
                    break;
                case 4://نمودار فصلی
                    // The last report type follows the same pattern again and ends in the …Faslly…
                    // grid methods.
                    switch (comboBoxEdit_InvoiceType.SelectedIndex)
                    {
                        case 0:
                            switch (radioGroup_Date.SelectedIndex)
                            {
                                //موسوی
                                case 0:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //کمتر از
                                case 1:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //بیشتر از
                                case 2:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //مابین
                                case 3:
                                    myInvoiceFDateWhereStr = " AND ( dbo.Invoice.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.Invoice.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    myInvoiceSDateWhereStr = " AND ( dbo.SpeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.SpeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //همه روزها
                                case 4:
                                    myInvoiceFDateWhereStr = "";
                                    myInvoiceSDateWhereStr = "";
                                    break;
                            }
                            // Picks the …Faslly… pair for invoice type 0 by the grouping checkbox.
                            if (checkEdit_GroupByInvoiceDateAndNumber.Checked)
                                RefreshInvoiceFSFasllyGroupByDateAndNumberGrid();
                            else
                                RefreshInvoiceFSFasllyGroupByDateGrid();

                            break;
                        case 1:
                            switch (radioGroup_Date.SelectedIndex)
                            {
                                //موسوی
                                case 0:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //کمتر از
                                case 1:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //بیشتر از
                                case 2:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //مابین
                                case 3:
                                    myOldInvoiceSDateWhereStr = " AND ( dbo.OldSpeedInvoice.StartDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                                            " AND ( dbo.OldSpeedInvoice.StartDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                                    break;
                                //همه روزها
                                case 4:
                                    myOldInvoiceSDateWhereStr = "";
                                    break;
                            }

                            // Picks the RefreshOldInvoiceS…Faslly… pair; nothing is refreshed when
                            // invoice type is neither 0 nor 1.
                            if (checkEdit_GroupByInvoiceDateAndNumber.Checked)
                                RefreshOldInvoiceSFasllyGroupByDateAndNumberGrid();
                            else
                                RefreshOldInvoiceSFasllyGroupByDateGrid();

                            break;

                    }
                    break;
            }
        }

        /// <summary>
        /// Runs each time the branch list opens and hooks the OK button of the popup form returned
        /// by GetPopupEditForm. Removing the handler before adding it keeps a single subscription,
        /// so repeated openings do not make OkButton_Click run more than once per click. The cast
        /// expects the sender to be a CheckedComboBoxEdit.
        /// </summary>
        private void checkedComboBoxEdit_Branches_Popup(object sender, EventArgs e)
        {

            DevExpress.XtraEditors.Popup.CheckedPopupContainerForm popupForm = (sender as DevExpress.XtraEditors.CheckedComboBoxEdit).GetPopupEditForm();
            popupForm.OkButton.Click -= OkButton_Click;
            popupForm.OkButton.Click += OkButton_Click;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {

            // Reads check states directly from the editor's items, so the result reflects what is
            // ticked at the moment OK is pressed, in the editor's item order.
            var selectedValues = checkedComboBoxEdit_Branches.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value).ToArray();

            // A new list replaces the previous one on every OK, so branches unticked since last
            // time drop out. With nothing ticked, the field becomes an empty list rather than
            // null.
            mySelectedBranchList = new List<BranchesSimpleDTO>();

            for (int i = 0; i < selectedValues.Length; ++i)
            {

                BranchesSimpleDTO myDto = new BranchesSimpleDTO();

                // Only BranchSerial is filled, from each item's Value through ToString. For
                // example, ticked values 3 and 7 produce two DTOs with BranchSerial "3" and "7",
                // and the other members keep their defaults.
                myDto.BranchSerial = selectedValues[i].ToString();
                mySelectedBranchList.Add(myDto);
            }


        }

        /// <summary>
        /// Mirrors the bar item's Checked state onto gridView1's auto filter row.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        /// <summary>
        /// The find panel has no view option set here, so the handler calls the view's show and
        /// hide methods according to the checkbox.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                gridView1.ShowFindPanel();
            else
                gridView1.HideFindPanel();
        }

        /// <summary>
        /// Mirrors the bar item's Checked state onto the group panel option.
        /// </summary>
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// Opens gridView1's print preview in ribbon style without changing the grid.
        /// </summary>
        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Proceeds only when the user answers Yes. Yes is also the default button, so pressing
        /// Enter confirms.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                               "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // Deletes the saved grid layout file and the bar layout file. File.Delete does
                    // not throw for a path that does not exist, so a layout that was never saved
                    // does not block the restore. If the first delete succeeds and the second
                    // throws, the first file is already gone.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myBarLayout);

                    // Set before Close, so it is already true while the form closes. Any exception
                    // from either delete skips both this line and Close.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    // On failure, the exception message is shown and the form stays open with
                    // _RestoreFormClick unchanged.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Changes only the displayed text; the cell values themselves are left unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

            // Calls whose ListSourceRowIndex equals int.MinValue are left with their default text.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                // Decimal cells show m_CommonDA.FixedMyNumber applied to the value's string form.
                // The same helper formats decimal footers in gridView1_CustomDrawFooterCell.
                if (e.Column.ColumnType == typeof(decimal))
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                // A DateTime equal to DateTime.MinValue is shown as an empty cell instead of that
                // minimum date. The empty-string test runs first, so an empty value is never
                // passed to Convert.ToDateTime.
                if (e.Column.ColumnType == typeof(DateTime))
                    if (e.Value.ToString() != "")
                        if (Convert.ToDateTime(e.Value) == DateTime.MinValue)
                            e.DisplayText = "";
            }
        }

        /// <summary>
        /// Every visibility below follows one test, index != 0. Report type 0 hides the product,
        /// invoice-type, series-type, grouping and date controls, matching RefreshButtonClick,
        /// which reads none of them for that type.
        /// </summary>
        private void comboBoxEdit_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxEdit_InvoiceType.Visible = comboBoxEdit_ReportType.SelectedIndex != 0;
            labelControl_InvoiceType.Visible = comboBoxEdit_ReportType.SelectedIndex != 0;
            labelControl_Product.Visible = comboBoxEdit_ReportType.SelectedIndex != 0;
            lookUpEdit_Product.Visible = comboBoxEdit_ReportType.SelectedIndex != 0;
            comboBoxEdit_SimpleSeriesType.Visible = comboBoxEdit_ReportType.SelectedIndex != 0;
            labelControl_SimpleSeriesType.Visible = comboBoxEdit_ReportType.SelectedIndex != 0;
            checkEdit_GroupByInvoiceDateAndNumber.Visible = comboBoxEdit_ReportType.SelectedIndex != 0;
            groupControl_Date.Visible = comboBoxEdit_ReportType.SelectedIndex != 0;

            // Report type 0 shows only Panel1 of splitContainerControl1; every other type shows
            // both panels.
            if (comboBoxEdit_ReportType.SelectedIndex == 0)
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            else
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

            // Multiple row selection is on only for report type 0 and is switched off for the
            // other types.
            if (comboBoxEdit_ReportType.SelectedIndex == 0)
                gridView1.OptionsSelection.MultiSelect = true;
            else
                gridView1.OptionsSelection.MultiSelect = false;

        }

        /// <summary>
        /// Rewrites each footer cell as a prefix chosen by summary type, followed by the value.
        /// Summary types without a case, such as Custom or None, keep the empty prefix, so only the
        /// value appears after a leading space.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string displayString = "";


            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    displayString = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    displayString = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    displayString = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    displayString = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    displayString = "جمع = ";
                    break;

            }

            // A null value becomes "" so the ToString call below cannot fail, and the footer then
            // shows the prefix alone.
            if (e.Info.Value == null)
                e.Info.Value = "";

            string myData = e.Info.Value.ToString();
            string myData1 = myData;

            // Decimal columns use FixedMyNumber, as their cells do in
            // gridView1_CustomColumnDisplayText. Other column types show the raw string.
            if (e.Column.ColumnType == typeof(decimal))
                myData1 = m_CommonDA.FixedMyNumber(myData);

            // The "{0} {1}" format adds its own space. Because every prefix already ends with a
            // space, a Sum footer reads as the prefix, two spaces, then the formatted value.
            string newdisplaystring = string.Format("{0} {1}", displayString, myData1);

            e.Info.DisplayText = newdisplaystring;
        }

        /// <summary>
        /// Enables only the editors that RefreshButtonClick reads for the chosen index. Index 3
        /// enables both range editors, and index 4 or no selection leaves all five disabled.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        /// <summary>
        /// Runs before each dropdown opens. PopulateColumns rebuilds the columns from the data
        /// source each time, so the hiding below has to be reapplied on every opening.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var editor = sender as LookUpEdit;
            if (editor != null)
            {
                // The Count > 0 guard skips the name lookups when no columns were generated, for
                // example before a data source is bound.
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    // Columns are looked up by field name. Hiding AnbarId and ProductId only
                    // affects the dropdown display; the fields remain on the row that
                    // GetSelectedDataRow returns.
                    editor.Properties.Columns["AnbarId"].Visible = false;
                    editor.Properties.Columns["ProductId"].Visible = false;

                }
            }
        }

        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion

    }
}
