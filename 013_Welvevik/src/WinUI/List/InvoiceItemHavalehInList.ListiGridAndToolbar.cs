/*
 * Handles the grid and toolbar side of a list form for InvoiceItemHavalehIn records, one part of a
 * partial class whose other parts supply the data-access members (m_InvoiceItemHavalehInDA,
 * m_InvoiceDA, m_CommonDA, m_InvoiceItemHavalehInAttachmentDA), the filter myWhereStr and the
 * layout file name. Toolbar and popup commands read the focused or selected rows of gridView1 and
 * reload each record by InvoiceItemHavalehInId before acting. The time-change command checks every
 * item row against its linked sales invoice, and it saves only when all rows pass.
 * RefreshGridListi loads the item-level dataset on a background task, rebinds gridControl1 and
 * rebuilds column layout, captions and focus. A footer handler formats the grid's summary cells.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.PreviewReport;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceItemHavalehInList : MySimpleBaseList
    {
        /// <summary>
        /// Builds the footer text as a label for the summary kind, then a space, then the value.
        /// For example, a Sum over a decimal column with value 1500 shows the Sum label followed by
        /// the output of FixedMyNumber("1500").
        /// </summary>
        private void GridViewDetail_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {

            DevExpress.XtraGrid.GridSummaryItem summaryItem =
                e.Info.SummaryItem;

            // Summary kinds without a case, such as Custom or None, keep this empty label, so
            // their text begins with the separator space.
            string strType = "";
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    strType = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    strType = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    strType = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    strType = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    strType = "جمع = ";
                    break;
            }


            // A footer cell with no computed value would make the ToString call below throw.
            // Replacing it with an empty string shows the label alone instead.
            if (e.Info.Value == null)
                e.Info.Value = "";

            string val = e.Info.Value.ToString();

            string val2 = val.ToString();

            // Only decimal columns go through m_CommonDA.FixedMyNumber. Other types keep their
            // plain ToString text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                val2 = m_CommonDA.FixedMyNumber(val);
            }


            string dispText =
                String.Format("{0} {1}",
                    strType,
                    val2);
            e.Info.DisplayText = dispText;

        }



        /// <summary>
        /// Returns the invoice-level dataset for the same myWhereStr filter that GetDataListi uses.
        /// </summary>
        private DataSet GetData()
        {
            return m_InvoiceItemHavalehInDA.FindInvoiceTahvilDataSetDTO(myWhereStr);
        }

        /// <summary>
        /// Changes only the clock part of a record's time. The new time must not fall before the
        /// date and time of the sales invoice behind any of its item rows.
        /// </summary>
        private void barButtonItem_ChangeHavalehTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns with no message when SplashForm.myDataBase contains an underscore anywhere
            // past its first character.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

            // The user needs either the ChangeInvoiceItemHavalehInTime permission or supervisor
            // rights; otherwise the click does nothing.
            if (!HomePageForm.CurrentUser_Data.ChangeInvoiceItemHavalehInTime && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            int rowhandle = gridView1.FocusedRowHandle;

            // Skips the invalid handle, the auto-filter row and group rows, since none of these
            // has an InvoiceItemHavalehInId cell to read.
            if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowhandle))
            {
                int myId = Convert.ToInt32(
                    gridView1.GetRowCellValue(rowhandle, "InvoiceItemHavalehInId"));
               
                // The record is reloaded from the database rather than taken from grid values, so
                // a row deleted by another user since the last refresh is caught by the null check
                // below.
                InvoiceItemHavalehInDATA TheInvoiceItemHavalehInData
                   = m_InvoiceItemHavalehInDA.GetInvoiceItemHavalehInSimpleById(myId);
                if(TheInvoiceItemHavalehInData==null)
                {
                    XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }

                // The dialog opens with the stored HavalehTime, and its NewClock string is read
                // after it closes with OK.
                ChangeClockOfInvoice form = new WinUI.Forms.ChangeClockOfInvoice(TheInvoiceItemHavalehInData.HavalehTime);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    DialogResult res = XtraMessageBox.Show(this, "کاربر گرامی ! \n\n" +
                        " آیا از تغییر زمان حواله انتخاب شده مطمئن هستید؟"
                        , "تائیدیه", MessageBoxButtons.YesNo
                        , MessageBoxIcon.Question
                        , MessageBoxDefaultButton.Button1
                        );

                    if (res == DialogResult.Yes)
                    {
                        // Every item row must pass before anything is written. The first failing
                        // row shows a message and returns, so no change is saved.
                        for (int i = 0; i < TheInvoiceItemHavalehInData.TheInvoiceItemHavalehInItemGrid.Count; i++)
                        {
                            long myInvoiceItemId = TheInvoiceItemHavalehInData.TheInvoiceItemHavalehInItemGrid[i].InvoiceItemId;
                            InvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateDTO TheInvoice =
                                m_InvoiceDA.GetInvoiceDateTimeForCheckingInvoiceItemHavalehInUpdateByInvoiceItemId(myInvoiceItemId);
                            if (TheInvoice == null)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nفاکتور فروش مربوط به ردیف " + (i + 1).ToString() + " یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            DateTime InvoiceDate = TheInvoice.InvoiceDate;
                            // TimeUser is parsed as two-digit fields at positions 0, 3 and 6. For
                            // example, "14:05:30" gives 14, 5 and 30. A shorter string makes
                            // Substring throw, and non-digit text makes Convert.ToInt32 throw.
                            int MyHour = Convert.ToInt32(TheInvoice.TimeUser.Substring(0, 2));
                            int MyMinute = Convert.ToInt32(TheInvoice.TimeUser.Substring(3, 2));
                            int MySecond = Convert.ToInt32(TheInvoice.TimeUser.Substring(6, 2));
                            // Year 1 is used only to hold a time of day. Its TimeOfDay ticks are
                            // added to the invoice date, so a date at midnight plus 14:05:30
                            // becomes that date at 14:05:30.
                            DateTime ClockTime = new DateTime(1, 1, 1, MyHour, MyMinute, MySecond);

                            DateTime MyInvoiceDateTime = InvoiceDate.AddTicks(ClockTime.TimeOfDay.Ticks);


                            // The record keeps its stored HavalehDate, and only the clock from
                            // NewClock, parsed the same way, is combined with it.
                            DateTime HavalehDate = TheInvoiceItemHavalehInData.HavalehDate;
                            int MyHour2 = Convert.ToInt32(form.NewClock.Substring(0, 2));
                            int MyMinute2 = Convert.ToInt32(form.NewClock.Substring(3, 2));
                            int MySecond2 = Convert.ToInt32(form.NewClock.Substring(6, 2));
                            DateTime ClockTime2 = new DateTime(1, 1, 1, MyHour2, MyMinute2, MySecond2);

                            DateTime MyHavalehDateTime = HavalehDate.AddTicks(ClockTime2.TimeOfDay.Ticks);





                            // A new time earlier than the invoice moment is rejected; equal
                            // moments pass. The message shows the invoice number and its date as
                            // converted by MiladiToShamsi.
                            if (MyInvoiceDateTime > MyHavalehDateTime)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                        "در ردیف " + (i + 1).ToString() + "\n" +
                        "تاریخ و زمان حواله ورود به انبار امانی نمی تواند از تاریخ و زمان فاکتور فروش کمتر باشد " +
                        "\nفاکتور فروش به شماره "+TheInvoice.InvoiceNumber+
                        "\nتاریخ فاکتور فروش = " +  m_CommonDA.MiladiToShamsi(TheInvoice.InvoiceDate)+
                        "\nزمان فاکتور فروش = " + TheInvoice.TimeUser 
                        );
                                return;
                            }
                        }

                        // Reached only after every item row has passed the check. An empty item
                        // list skips the loop and saves at once.
                        m_InvoiceItemHavalehInDA.ChangeHavalehTime(myId, form.NewClock);
                        

                        // Reloads the list and tries to keep focus on the row that was changed.
                        RefreshButtonClick(rowhandle);
                    }


                }
            }
        }

        /// <summary>
        /// The popup opens only for a click on a real data row, at the click point converted to
        /// screen coordinates.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != GridHitTest.EmptyRow &&
                sender is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
            }
        }

        private void barButtonItem_PrintInvoiceItemHavalehIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The print command takes every selected row. If none is selected, it shows a message
            // and stops.
            int[] rows = gridView1.GetSelectedRows();

            if (rows.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "هیچ سطری انتخاب نشده است");
                return;
            }

            List<int> TheList = new List<int>();

            for (int i = 0; i < rows.Length; i++)
            {
                int rowhandle = rows[i];
                // Group rows have negative handles and are skipped, so only data rows give an id.
                if (rowhandle >= 0)
                {
                    int myId = Convert.ToInt32(
                     gridView1.GetRowCellValue(rowhandle, "InvoiceItemHavalehInId"));
                    // Ids that fail InvoiceItemHavalehInIsValid are left out without a message.
                    // The message below appears only when no id at all passes.
                    if(m_InvoiceItemHavalehInDA.InvoiceItemHavalehInIsValid(myId))
                    {
                        TheList.Add(myId);
                    }
                }
            }

            if (TheList.Count > 0)
            {
                // The preview form gets the list of valid ids in selection order.
                Welvevik.WinUI.Forms.PreviewReport.InvoiceItemHavalehIn_PreviewReport TheForm = new Forms.PreviewReport.InvoiceItemHavalehIn_PreviewReport(TheList);
                TheForm.ShowDialog();
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "هیچ حواله ورود معتبری انتخاب نشده است");
            }
        }

        /// <summary>
        /// Opens the attachment dialog for the focused record and then inserts the form's
        /// attachment list under that record's id. It uses the same permission-or-supervisor gate
        /// and the same reload-and-null check as the time change.
        /// </summary>
        private void barButtonItem_InvoiceItemHavalehInAttachment_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.AttachmentInvoiceItemHavalehIn && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;

            int rowhandle = gridView1.FocusedRowHandle;

            if (rowhandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowhandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(rowhandle))
            {
                int myId = Convert.ToInt32(
                    gridView1.GetRowCellValue(rowhandle, "InvoiceItemHavalehInId"));
                

                InvoiceItemHavalehInDATA TheInvoiceItemHavalehInData
                   = m_InvoiceItemHavalehInDA.GetInvoiceItemHavalehInSimpleById(myId);

               if(TheInvoiceItemHavalehInData==null)
                {
                    XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(gridView1.FocusedRowHandle);
                    return;
                }

                Forms.InvoiceItemHavalehInAttachmentForm TheForm = new WinUI.Forms.InvoiceItemHavalehInAttachmentForm(TheInvoiceItemHavalehInData.TheInvoiceItemHavalehInAttachment);
                TheForm.ShowDialog();
                // After the dialog closes, each entry of the loaded attachment list is stamped
                // with the record's own InvoiceItemHavalehInId.
                for (int i = 0; i < TheInvoiceItemHavalehInData.TheInvoiceItemHavalehInAttachment.Count; i++)
                {
                    TheInvoiceItemHavalehInData.TheInvoiceItemHavalehInAttachment[i].InvoiceItemHavalehInId = TheInvoiceItemHavalehInData.InvoiceItemHavalehInId;
                }

                // Insert receives the id and TheForm.myInvoiceItemHavalehInAttachmentList,
                // whatever result the dialog returned.
                m_InvoiceItemHavalehInAttachmentDA.Insert(TheInvoiceItemHavalehInData.InvoiceItemHavalehInId, TheForm.myInvoiceItemHavalehInAttachmentList);
            }
        }


        /// <summary>
        /// Reloads the item-level grid for myWhereStr without blocking the UI. The method is async
        /// void, so callers cannot await it, and all errors are handled inside.
        /// </summary>
        private async void RefreshGridListi(int focusedRowHandle)
        {
           

            #region
            this.gridView1.ShowLoadingPanel();
            this.gridView1.ViewCaption = this.Text;

            DataSet TheDataset;
            try
            {
                // The query runs on a pool thread. The await resumes on the UI thread, so the grid
                // members below are touched from the UI thread.
                TheDataset = await Task<DataSet>.Run(() => { return GetDataListi(); });
            }
            catch (Exception ex)
            {
                // A failed load hides the panel, shows the exception text and keeps the previous
                // data source bound.
                this.gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }

            this.gridView1.HideLoadingPanel();

            
            // The table must be named InvoiceItemHavalehInListiDT. Any other name binds null, and
            // the column lookups below would then fail.
            gridControl1.DataSource = TheDataset.Tables["InvoiceItemHavalehInListiDT"];

          

            gridControl1.ForceInitialize();
            // Columns are rebuilt from the new data source so that the named lookups below exist.
            // A missing column name returns null, and the resulting exception goes to the catch at
            // the end, which skips the remaining setup.
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                // A saved layout file replaces the column order and visibility. The default hiding
                // list is applied only when no file exists.
                if(System.IO.File.Exists(SavedListiGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedListiGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }
                // These id columns run after any layout restore, so a saved layout cannot show
                // them. AllowShowHide false also keeps users from showing them again from the
                // column chooser.
                gridView1.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemHavalehInId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemId"].Visible = false;
                gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله";
                gridView1.Columns["Description"].Caption = "توضیحات حواله";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                // FewBoxTitle supplies the label here and for FewBox below, so both captions
                // follow whatever that value holds.
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";
                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور فروش";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["TimeUser"].Caption = "زمان فاکتور";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                gridView1.Columns["Few"].Caption = "تعداد";
                gridView1.Columns["UOMName"].Caption = "واحد";
                gridView1.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView1.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView1.Columns["Vazn"].Caption = "وزن";
                gridView1.Columns["FewBox"].Caption = FewBoxTitle;
                gridView1.Columns["RowDescription"].Caption = "توضیحات سطری";
                gridView1.Columns["AnbarName"].Caption = "نام انبار فروش";
                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد کالا";
                gridView1.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["FewDarInvoiceItem"].Caption = "تعداد در فاکتور";
                gridView1.Columns["UOMNameDarInvoiceItem"].Caption = "نام واحد در فاکتور";

                // Columns for features missing from SplashForm._Kit are hidden and locked after
                // the layout restore, so a saved layout cannot reveal them either.
                if (SplashForm._Kit.IndexOf("Vazn")<0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }


                // The row indicator width comes from myGridIndicatorWidth on each reload.
                gridView1.IndicatorWidth = myGridIndicatorWidth;




                // Focus is restored only when the new result has rows. A handle equal to
                // DataRowCount, left when the last row was removed, moves back one. For example,
                // 10 rows focused at 9 that reload as 9 rows focus 8.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                    {
                        // Any other handle is used as given, and that row is redrawn.
                        gridView1.FocusedRowHandle = focusedRowHandle;
                        gridView1.RefreshRow(focusedRowHandle);
                    }
                }
                #endregion






            }
            catch (Exception ex)
            {
                // Errors in layout or column setup are shown but leave the newly bound data in
                // place.
                XtraMessageBox.Show(this, ex.Message);

            }

        }

        /// <summary>
        /// Returns the item-level dataset for the shared myWhereStr filter. It runs on a pool
        /// thread when called from RefreshGridListi.
        /// </summary>
        private DataSet GetDataListi()
        {
            return m_InvoiceItemHavalehInDA.FindListiDataSetInvoiceItemHavalehInDTO(myWhereStr);
        }


    }
}
