/*
 * Loads the edited destination invoices that belong to one edited source invoice, shows them in a
 * master grid, and builds a read-only detail view for their item rows. RefreshGrid_DestEdited runs
 * the query on a thread-pool thread through GetData_DestEdited. Back on the UI thread, it links
 * the header and item tables with a relation named "MasterDetail" and registers a newly created
 * detail view under that same name in the grid's level tree. Saved XML layouts are restored for
 * both views when their files exist, and column captions and visibility are then set from the
 * current user's flags, software settings and SplashForm._Kit. Dispose releases the designer
 * components container before calling the base class.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoiceSEditedList : MySimpleBasedSizableNoButtonForm
    {
        /// <summary>
        /// Runs after the data load as an async void, so an exception thrown by the load or by the
        /// relation setup below is caught by the try block and shown to the user.
        /// </summary>
        private async void RefreshGrid_DestEdited(int speedInvoiceEditedSourceId)
        {
            try
            {
            // The query runs inside Task.Run so the UI thread stays responsive. The await resumes
            // on the form's captured synchronization context, so the grid members touched after it
            // are used from the UI thread. If the query throws, the exception surfaces here and
            // goes straight to the catch block.
            DataSet myDataSet = await Task.Run(() =>
            {
                return GetData_DestEdited(speedInvoiceEditedSourceId);
            });

            // The loading panel is hidden on the success path here and on the failure path in the
            // catch block, so it does not stay up in either case.
            gridView_Dest.HideLoadingPanel();

            // Both tables must exist under these names and carry SpeedInvoiceEditedDestId. A
            // missing table makes the indexer return null, and the resulting exception is caught
            // and shown to the user.
            DataColumn parentColumn_Source = myDataSet.Tables["SpeedInvoiceEditedDestDT"].Columns["SpeedInvoiceEditedDestId"];
            DataColumn childColumn_Source = myDataSet.Tables["SpeedInvoiceEditedDestItemDT"].Columns["SpeedInvoiceEditedDestId"];

            // The relation name must match the level tree key added below, because the grid finds
            // each header's item rows through this relation. Each call builds a fresh DataSet, so
            // the name never collides with a relation from an earlier refresh.
            myDataSet.Relations.Add("MasterDetail", parentColumn_Source, childColumn_Source);

            // Only the parent table is bound. The item rows reach the grid through the relation,
            // not through a separate binding.
            gridControl_Dest.DataSource = myDataSet.Tables["SpeedInvoiceEditedDestDT"];

            // Initialization is forced here so that the main view's columns exist before they are
            // looked up by name further down.
            gridControl_Dest.ForceInitialize();
            // The previous detail view is taken off the level tree and disposed before a new one
            // is made.
            if (gridViewDestDetail != null)
            {
                gridControl_Dest.LevelTree.Nodes.Clear();
                gridViewDestDetail.Dispose();
            }
            gridViewDestDetail = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl_Dest);
            gridControl_Dest.LevelTree.Nodes.Add("MasterDetail", gridViewDestDetail);

            gridViewDestDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewDestDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDestDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewDestDetail_CustomColumnDisplayText);
            this.gridViewDestDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDestDetail_CustomDrawCell);

            // Columns are generated from the item table before any layout restore or
            // Columns["..."] lookup. Without this, those lookups would find no columns.
            gridViewDestDetail.PopulateColumns(myDataSet.Tables["SpeedInvoiceEditedDestItemDT"]);
            gridViewDestDetail.OptionsView.ShowFooter = true;
            gridViewDestDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);

            // Editable is off and ReadOnly is on, so item rows can only be viewed, never changed.
            gridViewDestDetail.OptionsBehavior.Editable = false;
            gridViewDestDetail.OptionsBehavior.ReadOnly = true;
            gridViewDestDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDestDetail.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridViewDestDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;

            // RowHeight sets the base height, and RowAutoHeight lets rows with taller content grow
            // beyond it.
            gridViewDestDetail.RowHeight = 30;
            gridViewDestDetail.OptionsView.RowAutoHeight = true;

                // With no saved file, Description and TotalVazn start hidden through VisibleIndex
                // -1. AllowShowHide is left untouched there, so the user can bring them back from
                // the column chooser.
                if (File.Exists(SavedDestGridViewLayoutFileName))
                {
                    gridControl_Dest.MainView.RestoreLayoutFromXml(SavedDestGridViewLayoutFileName);
                }
                else
                {
                    gridView_Dest.Columns["Description"].VisibleIndex = -1;
                    gridView_Dest.Columns["TotalVazn"].VisibleIndex = -1;
                }

                // The detail view follows the same rule. Without a saved layout, Vazn and FewBox
                // start hidden but can still be shown again.
                if (File.Exists(SavedDestDetailGridViewLayoutFileName))
                {
                    gridViewDestDetail.RestoreLayoutFromXml(SavedDestDetailGridViewLayoutFileName);
                }
                else
                {
                    gridViewDestDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDestDetail.Columns["FewBox"].VisibleIndex = -1;
                }


                // Everything from here on runs after any layout restore, so captions and the
                // locked, hidden columns below override whatever a saved layout file contained.
                gridView_Dest.Columns["SpeedInvoiceEditedSourceId"].Visible = false;
                gridView_Dest.Columns["SpeedInvoiceEditedSourceId"].OptionsColumn.AllowShowHide = false;
                gridView_Dest.Columns["SpeedInvoiceEditedSourceId"].OptionsFilter.AllowFilter = false;

                gridView_Dest.Columns["SpeedInvoiceEditedDestId"].Caption = "شماره ثابت فاکتور ویرایش شده مقصد";
                gridView_Dest.Columns["SpeedInvoiceId"].Caption = "شماره فاکتور";
                gridView_Dest.Columns["CustomerName"].Caption = "طرف حساب";
                gridView_Dest.Columns["StartDate"].Caption = "تاریخ";
                gridView_Dest.Columns["StartTime"].Caption = "ساعت";
                gridView_Dest.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView_Dest.Columns["TotalProduct"].Caption = "جمع تعدادی";
                gridView_Dest.Columns["SumTakhfifSatri"].Caption = "جمع تخفیف سطری";
                gridView_Dest.Columns["TotalPrice"].Caption = "جمع خالص";
                gridView_Dest.Columns["Description"].Caption = "توضیحات";


                gridView_Dest.Columns["FNaghd"].Caption = "نقد";
                gridView_Dest.Columns["FNesieh"].Caption = "نسیه";
                gridView_Dest.Columns["Fcart"].Caption = "کارت";
                gridView_Dest.Columns["BankAccountName"].Caption = "حساب پوز";

                gridView_Dest.Columns["UserName"].Caption = "نام کاربر";
                gridView_Dest.Columns["StatusName"].Caption = "وضعیت";
                gridView_Dest.Columns["Outer_Order"].Caption = "بیرون بر";
                gridView_Dest.Columns["TotalVazn"].Caption = "جمع وزن";

                // The relation key column is hidden in the detail view and locked against
                // show/hide and filtering.
                gridViewDestDetail.Columns["SpeedInvoiceEditedDestId"].VisibleIndex = -1;
                gridViewDestDetail.Columns["SpeedInvoiceEditedDestId"].OptionsColumn.AllowShowHide = false;
                gridViewDestDetail.Columns["SpeedInvoiceEditedDestId"].OptionsFilter.AllowFilter = false;

                gridViewDestDetail.Columns["AnbarName"].Caption = "نام انبار";
                gridViewDestDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDestDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDestDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDestDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDestDetail.Columns["Few"].Caption = "تعداد";
                gridViewDestDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDestDetail.Columns["Price"].Caption = "قیمت";
                gridViewDestDetail.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridViewDestDetail.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridViewDestDetail.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridViewDestDetail.Columns["Maliat"].Caption = "مالیات";
                gridViewDestDetail.Columns["Avarez"].Caption = "عوارض";
                gridViewDestDetail.Columns["TotalPrice"].Caption = "جمع کل";
                gridViewDestDetail.Columns["Description"].Caption = "توضیحات";
                gridViewDestDetail.Columns["Vazn"].Caption = "وزن";

                // The FewBox caption comes from the FewBoxTitle member rather than from a literal
                // like the other captions.
                gridViewDestDetail.Columns["FewBox"].Caption = this.FewBoxTitle;

                // These settings are read again on every refresh, so a changed setting takes
                // effect the next time the grid is loaded.
                bool ElseOfModirCanSeeNaghdCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol");
                bool ElseOfModirCanSeeNesiehCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNesiehCol");
                bool ElseOfModirCanSeeCartCol = m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeCartCol");
                bool PriceViewJustForModirInFori = m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori");


                // A column is hidden and locked only when all three tests fail. For example, a
                // user who is neither SuperVisor nor UserMiani, with ElseOfModirCanSeeNaghdCol
                // false, loses FNaghd and cannot show or filter it. If any of the three tests is
                // true, the column keeps whatever state the layout gave it.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !ElseOfModirCanSeeNaghdCol)
                {
                    gridView_Dest.Columns["FNaghd"].VisibleIndex = -1;
                    gridView_Dest.Columns["FNaghd"].OptionsColumn.AllowShowHide = false;
                    gridView_Dest.Columns["FNaghd"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !ElseOfModirCanSeeNesiehCol)
                {
                    gridView_Dest.Columns["FNesieh"].VisibleIndex = -1;
                    gridView_Dest.Columns["FNesieh"].OptionsColumn.AllowShowHide = false;
                    gridView_Dest.Columns["FNesieh"].OptionsFilter.AllowFilter = false;
                }

                // The card setting governs two columns: Fcart and BankAccountName are hidden and
                // locked together.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !ElseOfModirCanSeeCartCol)
                {
                    gridView_Dest.Columns["Fcart"].VisibleIndex = -1;
                    gridView_Dest.Columns["Fcart"].OptionsColumn.AllowShowHide = false;
                    gridView_Dest.Columns["Fcart"].OptionsFilter.AllowFilter = false;
                    gridView_Dest.Columns["BankAccountName"].VisibleIndex = -1;
                    gridView_Dest.Columns["BankAccountName"].OptionsColumn.AllowShowHide = false;
                    gridView_Dest.Columns["BankAccountName"].OptionsFilter.AllowFilter = false;
                }

                // When this test fails, the SubTotalPrice and TotalPrice columns are hidden in
                // both the master view and the detail view.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani && !PriceViewJustForModirInFori)
                {
                    gridView_Dest.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView_Dest.Columns["SubTotalPrice"].OptionsColumn.AllowShowHide = false;
                    gridView_Dest.Columns["SubTotalPrice"].OptionsFilter.AllowFilter = false;

                    gridView_Dest.Columns["TotalPrice"].VisibleIndex = -1;
                    gridView_Dest.Columns["TotalPrice"].OptionsColumn.AllowShowHide = false;
                    gridView_Dest.Columns["TotalPrice"].OptionsFilter.AllowFilter = false;

                    //Detail

                    gridViewDestDetail.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridViewDestDetail.Columns["SubTotalPrice"].OptionsColumn.AllowShowHide = false;
                    gridViewDestDetail.Columns["SubTotalPrice"].OptionsFilter.AllowFilter = false;

                    gridViewDestDetail.Columns["TotalPrice"].VisibleIndex = -1;
                    gridViewDestDetail.Columns["TotalPrice"].OptionsColumn.AllowShowHide = false;
                    gridViewDestDetail.Columns["TotalPrice"].OptionsFilter.AllowFilter = false;
                }

                // _Kit is searched with IndexOf, so any occurrence of the text "FewBox" inside it
                // counts as present. When the text is absent, the column is hidden regardless of
                // layout or user role.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridViewDestDetail.Columns["FewBox"].Visible = false;
                    gridViewDestDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDestDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // The absence of "Vazn" in _Kit hides the weight total in the master view and the
                // Vazn column in the detail view.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Dest.Columns["TotalVazn"].Visible = false;
                    gridView_Dest.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Dest.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;

                    gridViewDestDetail.Columns["Vazn"].Visible = false;
                    gridViewDestDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                }
            }
            catch (Exception ex)
            {
                // Errors from the query, from the relation setup or from column lookups all end
                // here, and the message is shown with the form as owner.
                gridView_Dest.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private DataSet GetData_DestEdited(int speedInvoiceEditedSourceId)
        {
            // The filter is built by concatenating the integer id into a WHERE clause. For
            // example, id 42 gives " WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId
            // = 42)".
            string str1 = string.Concat(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = ",
                speedInvoiceEditedSourceId, ")");

            // This call runs on the background thread started by RefreshGrid_DestEdited. The
            // DataSet it returns must contain SpeedInvoiceEditedDestDT and
            // SpeedInvoiceEditedDestItemDT for the relation setup to succeed.
            DataSet ds = m_SpeedInvoiceEditedDestDA.FindDataSetDTO(str1);
            return ds;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. The base Dispose always
            // runs afterward.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
