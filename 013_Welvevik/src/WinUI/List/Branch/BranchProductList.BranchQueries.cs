/*
 * Queries one branch database for how a product sold, grouped by day, month, Fasl or hour. Each
 * result row is stamped with the branch serial, the branch name and a label and index worked out
 * from its InvoiceDate, so lists from several branches can be combined. Every query method takes a
 * branch record, a product id and a connection string. The date filter comes from form fields that
 * must be set before any query runs. The rest of the file saves the grid, bar and splitter layout
 * when the form closes, draws the two code columns vertically, and guards the refresh action
 * behind a branch selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraMap;
using Welvevik.WinUI.Forms;
using System.Management;

namespace Welvevik.WinUI.List.Branch
{
    public partial class BranchProductList : Welvevik.WinUI.Forms.MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Gets old-invoice rows for ProductId from the branch database named by
        /// mybranchConnectionString, grouped by date and filtered by the shared field
        /// myOldInvoiceSDateWhereStr. The rows then get branch and weekday columns, which the query
        /// result does not fill.
        /// </summary>
        private List<BranchProductInInvoiceDaylyDTO> GetProductInOldInvoiceSDaylyGroupByDate(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            // This empty list is never used, because the data-access call replaces it with its own
            // list; the loop below changes that returned list in place.
            List<BranchProductInInvoiceDaylyDTO> myProductInOldInvoiceSDailyGroupDateList = new List<BranchProductInInvoiceDaylyDTO>();


            myProductInOldInvoiceSDailyGroupDateList = m_OldSpeedInvoiceDA.GetProductInOldInvoiceSDaylyGroupByDateList(mybranchConnectionString, ProductId, myOldInvoiceSDateWhereStr);

            // Every row gets the same branch serial and name, so rows from different branches can
            // still be told apart after merging. DayName and DayIndex come from each row's own
            // InvoiceDate. An empty result skips the loop and is returned empty.
            for (int i = 0; i < myProductInOldInvoiceSDailyGroupDateList.Count; i++)
            {

                myProductInOldInvoiceSDailyGroupDateList[i].BranchSerial = myBranches_Data.BranchSerial;
                myProductInOldInvoiceSDailyGroupDateList[i].BranchName = myBranches_Data.BranchName;
                myProductInOldInvoiceSDailyGroupDateList[i].DayName = m_CommonDA.RetDayOfWeak(myProductInOldInvoiceSDailyGroupDateList[i].InvoiceDate);
                myProductInOldInvoiceSDailyGroupDateList[i].DayIndex = m_CommonDA.RetIndexDayOfWeak(myProductInOldInvoiceSDailyGroupDateList[i].InvoiceDate);
            }

            return myProductInOldInvoiceSDailyGroupDateList;
        }

        /// <summary>
        /// Works like the daily old-invoice query, but it reads the invoice tables through
        /// m_InvoiceDA and groups by date and number. Both filter fields, myInvoiceFDateWhereStr
        /// and myInvoiceSDateWhereStr, must be set before calling.
        /// </summary>
        private List<BranchProductInInvoiceDaylyDTO> GetProductInInvoiceFSDaylyGroupByDateAndNumber(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceDaylyDTO> myProductInInvoiceSDailyGroupDateList = new List<BranchProductInInvoiceDaylyDTO>();


            myProductInInvoiceSDailyGroupDateList = m_InvoiceDA.GetProductInInvoiceFSDaylyGroupByDateAndNumberList(mybranchConnectionString, ProductId, myInvoiceFDateWhereStr, myInvoiceSDateWhereStr);

            for (int i = 0; i < myProductInInvoiceSDailyGroupDateList.Count; i++)
            {

                myProductInInvoiceSDailyGroupDateList[i].BranchSerial = myBranches_Data.BranchSerial;
                myProductInInvoiceSDailyGroupDateList[i].BranchName = myBranches_Data.BranchName;
                myProductInInvoiceSDailyGroupDateList[i].DayName = m_CommonDA.RetDayOfWeak(myProductInInvoiceSDailyGroupDateList[i].InvoiceDate);
                myProductInInvoiceSDailyGroupDateList[i].DayIndex = m_CommonDA.RetIndexDayOfWeak(myProductInInvoiceSDailyGroupDateList[i].InvoiceDate);

            }

            return myProductInInvoiceSDailyGroupDateList;
        }

        /// <summary>
        /// Monthly grouping by date and number. Each row's MonthName and MonthIndex are derived
        /// from its InvoiceDate through SayMonthName and SayMonthIndex, and the branch columns are
        /// copied from myBranches_Data.
        /// </summary>
        private List<BranchProductInInvoiceMonthlyDTO> GetProductInOldInvoiceSMonthlyGroupByDateAndNumber(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceMonthlyDTO> myProductInOldInvoiceSMonthlyGroupDateAndNumberList = new List<BranchProductInInvoiceMonthlyDTO>();


            myProductInOldInvoiceSMonthlyGroupDateAndNumberList = m_OldSpeedInvoiceDA.GetProductInOldInvoiceSMonthlyGroupByDateAndNumberList(mybranchConnectionString, ProductId, myOldInvoiceSDateWhereStr);


            for (int i = 0; i < myProductInOldInvoiceSMonthlyGroupDateAndNumberList.Count; i++)
            {

                myProductInOldInvoiceSMonthlyGroupDateAndNumberList[i].BranchSerial = myBranches_Data.BranchSerial;
                myProductInOldInvoiceSMonthlyGroupDateAndNumberList[i].BranchName = myBranches_Data.BranchName;
                myProductInOldInvoiceSMonthlyGroupDateAndNumberList[i].MonthName = m_CommonDA.SayMonthName(myProductInOldInvoiceSMonthlyGroupDateAndNumberList[i].InvoiceDate);
                myProductInOldInvoiceSMonthlyGroupDateAndNumberList[i].MonthIndex = m_CommonDA.SayMonthIndex(myProductInOldInvoiceSMonthlyGroupDateAndNumberList[i].InvoiceDate);

            }

            return myProductInOldInvoiceSMonthlyGroupDateAndNumberList;
        }

        /// <summary>
        /// Fasl grouping by date and number. FaslName and FaslIndex are derived per row from
        /// InvoiceDate, and the same old-invoice date filter field applies.
        /// </summary>
        private List<BranchProductInInvoiceFasllyDTO> GetProductInOldInvoiceSFasllyGroupByDateAndNumber(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceFasllyDTO> myProductInOldInvoiceSFasllyGroupDateAndNumberList = new List<BranchProductInInvoiceFasllyDTO>();


            myProductInOldInvoiceSFasllyGroupDateAndNumberList = m_OldSpeedInvoiceDA.GetProductInOldInvoiceSFasllyGroupByDateAndNumberList(mybranchConnectionString, ProductId, myOldInvoiceSDateWhereStr);


            for (int i = 0; i < myProductInOldInvoiceSFasllyGroupDateAndNumberList.Count; i++)
            {

                myProductInOldInvoiceSFasllyGroupDateAndNumberList[i].BranchSerial = myBranches_Data.BranchSerial;
                myProductInOldInvoiceSFasllyGroupDateAndNumberList[i].BranchName = myBranches_Data.BranchName;
                myProductInOldInvoiceSFasllyGroupDateAndNumberList[i].FaslName = m_CommonDA.SayFaslName(myProductInOldInvoiceSFasllyGroupDateAndNumberList[i].InvoiceDate);
                myProductInOldInvoiceSFasllyGroupDateAndNumberList[i].FaslIndex = m_CommonDA.SayFaslIndex(myProductInOldInvoiceSFasllyGroupDateAndNumberList[i].InvoiceDate);

            }

            return myProductInOldInvoiceSFasllyGroupDateAndNumberList;
        }

        /// <summary>
        /// Monthly grouping by date only, with the same per-row month and branch stamping as the
        /// date-and-number variant.
        /// </summary>
        private List<BranchProductInInvoiceMonthlyDTO> GetProductInOldInvoiceSMonthlyGroupByDate(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceMonthlyDTO> myProductInOldInvoiceSMonthlyGroupDateList = new List<BranchProductInInvoiceMonthlyDTO>();


            myProductInOldInvoiceSMonthlyGroupDateList = m_OldSpeedInvoiceDA.GetProductInOldInvoiceSMonthlyGroupByDateList(mybranchConnectionString, ProductId, myOldInvoiceSDateWhereStr);

            for (int i = 0; i < myProductInOldInvoiceSMonthlyGroupDateList.Count; i++)
            {

                myProductInOldInvoiceSMonthlyGroupDateList[i].BranchSerial = myBranches_Data.BranchSerial;
                myProductInOldInvoiceSMonthlyGroupDateList[i].BranchName = myBranches_Data.BranchName;
                myProductInOldInvoiceSMonthlyGroupDateList[i].MonthName = m_CommonDA.SayMonthName(myProductInOldInvoiceSMonthlyGroupDateList[i].InvoiceDate);
                myProductInOldInvoiceSMonthlyGroupDateList[i].MonthIndex = m_CommonDA.SayMonthIndex(myProductInOldInvoiceSMonthlyGroupDateList[i].InvoiceDate);

            }

            return myProductInOldInvoiceSMonthlyGroupDateList;
        }

        /// <summary>
        /// Fasl grouping by date only, with the same per-row Fasl and branch stamping as the
        /// date-and-number variant.
        /// </summary>
        private List<BranchProductInInvoiceFasllyDTO> GetProductInOldInvoiceSFasllyGroupByDate(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceFasllyDTO> myProductInOldInvoiceSFasllyGroupDateList = new List<BranchProductInInvoiceFasllyDTO>();


            myProductInOldInvoiceSFasllyGroupDateList = m_OldSpeedInvoiceDA.GetProductInOldInvoiceSFasllyGroupByDateList(mybranchConnectionString, ProductId, myOldInvoiceSDateWhereStr);

            for (int i = 0; i < myProductInOldInvoiceSFasllyGroupDateList.Count; i++)
            {

                myProductInOldInvoiceSFasllyGroupDateList[i].BranchSerial = myBranches_Data.BranchSerial;
                myProductInOldInvoiceSFasllyGroupDateList[i].BranchName = myBranches_Data.BranchName;
                myProductInOldInvoiceSFasllyGroupDateList[i].FaslName = m_CommonDA.SayFaslName(myProductInOldInvoiceSFasllyGroupDateList[i].InvoiceDate);
                myProductInOldInvoiceSFasllyGroupDateList[i].FaslIndex = m_CommonDA.SayFaslIndex(myProductInOldInvoiceSFasllyGroupDateList[i].InvoiceDate);

            }

            return myProductInOldInvoiceSFasllyGroupDateList;
        }

        /// <summary>
        /// Daily grouping by date and number, with weekday name and index computed per row from
        /// InvoiceDate.
        /// </summary>
        private List<BranchProductInInvoiceDaylyDTO> GetProductInOldInvoiceSDaylyGroupByDateAndNumber(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceDaylyDTO> myProductInOldInvoiceSDailyGroupDateAndNumberList = new List<BranchProductInInvoiceDaylyDTO>();


            myProductInOldInvoiceSDailyGroupDateAndNumberList = m_OldSpeedInvoiceDA.GetProductInOldInvoiceSDaylyGroupByDateAndNumberList(mybranchConnectionString, ProductId, myOldInvoiceSDateWhereStr);


            for (int i = 0; i < myProductInOldInvoiceSDailyGroupDateAndNumberList.Count; i++)
            {

                myProductInOldInvoiceSDailyGroupDateAndNumberList[i].BranchSerial = myBranches_Data.BranchSerial;
                myProductInOldInvoiceSDailyGroupDateAndNumberList[i].BranchName = myBranches_Data.BranchName;
                myProductInOldInvoiceSDailyGroupDateAndNumberList[i].DayName = m_CommonDA.RetDayOfWeak(myProductInOldInvoiceSDailyGroupDateAndNumberList[i].InvoiceDate);
                myProductInOldInvoiceSDailyGroupDateAndNumberList[i].DayIndex = m_CommonDA.RetIndexDayOfWeak(myProductInOldInvoiceSDailyGroupDateAndNumberList[i].InvoiceDate);

            }

            return myProductInOldInvoiceSDailyGroupDateAndNumberList;
        }

        /// <summary>
        /// Builds hourly results by running 24 separate queries, one for each window from hour i to
        /// hour i + 1, and joining them in hour order. A template DTO carrying the branch and hour
        /// labels is passed along with the integer bounds.
        /// </summary>
        private List<BranchProductInInvoiceHourlyDTO> GetProductInOldInvoiceSGroupByDateAndNumber(BranchesDATA myBranches_Data, int ProductId, string mybranchConnectionString)
        {
            List<BranchProductInInvoiceHourlyDTO> myBranchMinimumOfShortageListDTO = new List<BranchProductInInvoiceHourlyDTO>();

            // Both hour labels are zero-padded to two digits. For example, i = 9 gives myStr "09"
            // and myStr2 "10", so HourName is "09-10" and HourNameLTR is "10-09". The last pass, i
            // = 23, gives "23-24".
            for (int i = 0; i < 24; i++)
            {
                string myStr = i.ToString();
                if (i < 10)
                {
                    myStr = "0" + myStr;
                }

                string myStr2 = (i + 1).ToString();
                if (i + 1 < 10)
                {
                    myStr2 = "0" + myStr2;
                }

                // This list is also replaced by the result of the data-access call, so the
                // allocation here is never used.
                List<BranchProductInInvoiceHourlyDTO> myProductInOldInvoiceSHourlyGroupDateAndNumberList = new List<BranchProductInInvoiceHourlyDTO>();

                BranchProductInInvoiceHourlyDTO mBranchp = new BranchProductInInvoiceHourlyDTO();

                mBranchp.BranchSerial = myBranches_Data.BranchSerial;
                mBranchp.BranchName = myBranches_Data.BranchName;
                mBranchp.HourName = myStr + "-" + myStr2;
                mBranchp.HourNameLTR = myStr2 + "-" + myStr;

                // Only the integer bounds i and i + 1 select the hour; the padded strings serve
                // solely as labels on the template.
                myProductInOldInvoiceSHourlyGroupDateAndNumberList = m_OldSpeedInvoiceDA.GetProductInOldInvoiceSGroupByDateAndNumberList(mybranchConnectionString, ProductId, myOldInvoiceSDateWhereStr, i, i + 1, mBranchp);

                // The first hour's list becomes the result itself, and the rows of every later
                // hour are appended to it. The list returned is therefore the one from the i == 0
                // call, grown in place.
                if (i == 0)
                {
                    myBranchMinimumOfShortageListDTO = myProductInOldInvoiceSHourlyGroupDateAndNumberList;
                }
                else
                {
                    for (int r = 0; r < myProductInOldInvoiceSHourlyGroupDateAndNumberList.Count; r++)
                    {
                        myBranchMinimumOfShortageListDTO.Add(myProductInOldInvoiceSHourlyGroupDateAndNumberList[r]);
                    }
                }

            }

            return myBranchMinimumOfShortageListDTO;
        }


        /// <summary>
        /// Saves the grid view layout, the bar layout and the splitter position for the current
        /// user. When _RestoreFormClick is set, nothing is written, so the saved layouts and the
        /// splitter setting keep their earlier values.
        /// </summary>
        private void BranchProductList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }

            // The three saves run in order inside one try block. If an earlier save throws, the
            // later ones are skipped and only the exception message is shown.
            try
            {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                this.barManager1.SaveLayoutToXml(myBarLayout);
                // The splitter position is stored under the key
                // "BranchProductListSplitterPosition" for the current user's id.
                m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "BranchProductListSplitterPosition", this.splitContainerControl1.SplitterPosition);
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Only the ProductCode and ProductFanniCode columns are drawn here; every other column
        /// falls through to the grid's default painting.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "ProductCode" || e.Column.FieldName == "ProductFanniCode")
            {
                using (StringFormat format = new StringFormat())
                {
                // DirectionVertical turns the text, Far alignment pushes it to the far edge, and
                // Center line alignment centres it across the cell bounds.
                format.FormatFlags = StringFormatFlags.DirectionVertical;
                format.Alignment = StringAlignment.Far;
                format.LineAlignment = StringAlignment.Center;




                // Draws the cell's display text with the cell's own appearance and the cache's
                // graphics. The using block disposes the StringFormat once drawing ends.
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, format);
                }

                // Suppress default painting
                e.Handled = true;
            }

        }

        /// <summary>
        /// F5 runs the same branch-checked refresh as the refresh button.
        /// </summary>
        private void BranchProductList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.simpleButton_RefreshListClick();
            }
        }

        /// <summary>
        /// The button handler only forwards to the shared method, so the click and the keyboard
        /// path share one check.
        /// </summary>
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            simpleButton_RefreshListClick();
        }

        /// <summary>
        /// Refreshing needs at least one entry in mySelectedBranchList. With none selected, a
        /// message asks the user to pick at least one branch, and RefreshButtonClick is not called.
        /// </summary>
        private void simpleButton_RefreshListClick()
        {
            if (mySelectedBranchList.Count == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا حداقل نام یک شعبه را انتخاب نمایید");
                return;
            }

            this.RefreshButtonClick();
        }
    }
}
