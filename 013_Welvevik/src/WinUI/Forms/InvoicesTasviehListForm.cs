/*
 * Lists invoices chosen by a filter string in a master-detail grid, lets the user tick rows and
 * write a Tasvieh date to each ticked invoice, and opens related ledger, payment and report
 * windows. Load restores the window bounds and calls RefreshGrid, which fetches a dataset off the
 * UI thread, links the invoice table to its items table by InvoiceId and rebuilds the detail view.
 * The hidden id columns in the master grid feed the context-menu and button handlers, which read
 * the focused row. FormClosed saves the grid layouts and window bounds to per-user XML files,
 * which later loads read back.
 */
using System;
using System.IO;
using System.Data;
using System.Net;
using System.Windows.Forms;
using System.Threading.Tasks;
using EllaLin;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Welvevik.WinUI.Forms.PreviewReport;
using Stimulsoft.Report;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DATA;
using Stimulsoft.Report.Design;



namespace Welvevik.WinUI.Forms
{
    public partial class InvoicesTasviehListForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and used by all handlers; CommonDA
        /// also does number formatting and date conversion.
        /// </summary>
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        private Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        private Welvevik.MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Welvevik.MODEL.DA.CityDA m_CityDA;
        private Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        private Welvevik.MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Welvevik.MODEL.DA.StiUserReportDA m_StiUserReportDA;
        /// <summary>
        /// Per-user layout files: for user id 7 the name ends in
        /// "InvoicesTasviehListFormGridView7.xml", so each user keeps their own column layout.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoicesTasviehListFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoicesTasviehListFormGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Filter text passed unchanged to InvoiceDA for both the grid query and the print query.
        /// </summary>
        private string myWhereSTR;
        /// <summary>
        /// Only used to build the report's InvoiceType variable when printing.
        /// </summary>
        private string myInvoiceType;
        /// <summary>
        /// Detail view for the "MasterDetail" relation; it is recreated on each RefreshGrid, so it
        /// is null until the first refresh reaches that step.
        /// </summary>
        GridView gridViewDetail;
        /// <summary>
        /// Stores the window's position and size, which ReadFromXML reads in Load and CreateToXML
        /// writes in FormClosed.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoicesTasviehListFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Decides whether the receipt or payment window opens as an MDI child or as a modal
        /// dialog.
        /// </summary>
        bool viewInMdiParent;

        public InvoicesTasviehListForm(string _myWhereSTR, string invoiceType, bool _viewInMdiParent)
        {
            InitializeComponent();
            m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
            m_CustomerDA = new Welvevik.MODEL.DA.CustomerDA();
            m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
            m_SoftwareSettingDA = new Welvevik.MODEL.DA.SoftwareSettingDA();
            m_CityDA = new Welvevik.MODEL.DA.CityDA();
            m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
            m_InvoicePrintSettingDA = new Welvevik.MODEL.DA.InvoicePrintSettingDA();
            m_StiUserReportDA = new Welvevik.MODEL.DA.StiUserReportDA();
            viewInMdiParent = _viewInMdiParent;

            this.Text = "تسویه فاکتورها";
            myWhereSTR = _myWhereSTR;
            myInvoiceType = invoiceType;
            // Starts the Tasvieh date at the current date and time; the Taeed handler converts the
            // editor's text, not this value.
            dateEdit_TasviehDate.EditValue = DateTime.Now;
        }


        private void InvoicesTasviehListForm_Load(object sender, EventArgs e)
        {
            int myLeft = 0;
            int myTop = 0;
            int myHeight = 0;
            int myWidth = 0;
            // The stored values are used only when both height and width are positive, so a
            // missing or empty layout file leaves the designer size in place; a negative left or
            // top is clamped to 0.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if ((myHeight > 0) && (myWidth > 0))
            {
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // RefreshGrid is async void, so it returns at its first await and the TopMost check
            // below runs before the data has arrived.
            RefreshGrid();

            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }


        /// <summary>
        /// Called from Load and again after a receipt or payment window closes, so every step here
        /// must work on a second run. The view caption copies the form title set in the
        /// constructor.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = this.Text;

            gridView1.ShowLoadingPanel();
            // The query runs on a pool thread; the code after the await runs back on the UI
            // thread, where the grid may be touched.
            InvoiceTasvieh_DataSet db = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();

            // ساخت رابطه بین دو جدول
            DataColumn pcol1 = db.Tables["اطلاعات فاکتور"].Columns["InvoiceId"];
            DataColumn pcol2 = db.Tables["اطلاعات اقلام فاکتور"].Columns["InvoiceId"];
            // The relation name must match the LevelTree node name added below, or the detail view
            // is not attached to the expanded rows. A fresh dataset comes back each time, so the
            // relation is added once per dataset.
            db.Relations.Add("MasterDetail", pcol1, pcol2);

            gridControl1.DataSource = db.Tables["اطلاعات فاکتور"];
            // Forces the columns to be created now so the code below can look them up by field
            // name.
            gridControl1.ForceInitialize();

            // The id columns are hidden and cannot be shown again or filtered, but they stay in
            // the data because the handlers read InvoiceId, CustomerId and VasetehId from the
            // focused row.
            gridView1.Columns["InvoiceId"].VisibleIndex = -1;
            gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["CustomerId"].VisibleIndex = -1;
            gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["VasetehId"].VisibleIndex = -1;
            gridView1.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["VasetehId"].OptionsFilter.AllowFilter = false;

            // Only the added Selected column can be edited, through the check editor, whose
            // NullStyle shows DBNull cells as unticked; every other column is read-only.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if (gridView1.Columns[i].FieldName == "Selected")
                {
                    gridView1.Columns[i].Caption = "انتخاب";
                    gridView1.Columns[i].ColumnEdit = repositoryItemCheckEdit1;
                    gridView1.Columns[i].OptionsColumn.ReadOnly = false;
                    gridView1.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                else
                {

                    gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                    gridView1.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }



            // On a repeat refresh the old detail view and its level node are removed first, so the
            // tree never holds two views for the same relation.
            if (gridViewDetail != null)
            {
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            gridViewDetail = new GridView(gridControl1);
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
            gridViewDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
            gridViewDetail.PopulateColumns(db.Tables["اطلاعات اقلام فاکتور"]);
            gridViewDetail.Columns["InvoiceId"].VisibleIndex = -1;
            gridViewDetail.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
            gridViewDetail.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;
            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;





            // Saved layouts are restored last so they override the column settings above; a failed
            // restore is only reported and leaves those settings in place.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                { gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName); }
                if (File.Exists(SavedGridViewDetailLayoutFileName))
                { gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName); }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        /// <summary>
        /// Same formatting as the master grid: decimal cells show the text from
        /// CommonDA.FixedMyNumber, and calls with ListSourceRowIndex equal to int.MinValue carry no
        /// data row and are skipped.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue) return;

            if (e.Column.ColumnType == typeof(decimal))
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
        }

        /// <summary>
        /// Runs on the pool thread. It adds the Boolean Selected column to the master table; its
        /// new cells hold DBNull, which is why the selection code treats an empty string as
        /// unticked.
        /// </summary>
        private InvoiceTasvieh_DataSet GetData()
        {
            InvoiceTasvieh_DataSet db = m_InvoiceDA.FindInvoicesTasviehLisDataSetDTO(myWhereSTR);
            db.Tables["اطلاعات فاکتور"].Columns.Add(new DataColumn("Selected", typeof(System.Boolean)));    // برای چک باکس موجود در لیست ردیف ها
            return db;
        }

        /// <summary>
        /// Assumes RefreshGrid has already created gridViewDetail; any error while saving is shown
        /// in a message box and the form still closes.
        /// </summary>
        private void InvoicesTasviehListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                // When the window is minimised its restore bounds are saved instead; Load uses
                // them only when the saved height and width are positive.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        #region بخش های مربوط به کلیک راست و انتخاب ردیف های مختلف

        /// <summary>
        /// DataRowCount counts only the rows that pass the current filter, so rows hidden by a
        /// filter keep their current tick.
        /// </summary>
        private void SelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Selected", true);
            }
        }

        /// <summary>
        /// Works on the same filtered rows as SelectAll: a true cell becomes false, and a false or
        /// DBNull cell becomes true.
        /// </summary>
        private void SelectReverse_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // Cells holding DBNull count as unticked, so invert ticks them.
                if (Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") { gridView1.SetRowCellValue(i, "Selected", true); continue; }

                if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")) == false)
                {
                    gridView1.SetRowCellValue(i, "Selected", true);
                }
                else
                {
                    gridView1.SetRowCellValue(i, "Selected", false);
                }
            }
        }

        /// <summary>
        /// Writes an explicit false rather than DBNull, so the row then goes through the Boolean
        /// test in the Taeed handler.
        /// </summary>
        private void DeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Selected", false);
            }
        }

        #endregion

        /// <summary>
        /// Needs either the MoienCustomer flag or the SuperVisor flag; without them the menu item
        /// does nothing.
        /// </summary>
        private void MoienOfCustomer_Click(object sender, EventArgs e)
        {
            if (!(HomePageForm.CurrentUser_Data.MoienCustomer) && !(HomePageForm.CurrentUser_Data.SuperVisor))
                return;

            int focusedRowHandle = gridView1.FocusedRowHandle;
            // int.MinValue means no focused row, and the auto-filter row is not a data row; group
            // rows fail the IsDataRow test below.
            if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle)
                return;
            if (gridView1.IsDataRow(focusedRowHandle))
            {
                // The id comes from the display text of the hidden CustomerId column, so that text
                // must parse as an integer.
                int customerId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["CustomerId"]));

                // The customer is looked up again so that a record removed since the grid loaded
                // gives a message instead of an empty ledger.
                if (m_CustomerDA.GetByIdByDapper(customerId) == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }


                MoienOfCustomer_PreviewReport MoienOfCustomer_PreviewReportForm = new MoienOfCustomer_PreviewReport(customerId, true);
                // The preview becomes a child of whichever form is active at that moment.
                MoienOfCustomer_PreviewReportForm.MdiParent = Form.ActiveForm;
                MoienOfCustomer_PreviewReportForm.Show();
            }
        }
        /// <summary>
        /// Same permission flags and row checks as MoienOfCustomer_Click, but reads VasetehId and
        /// looks it up through the same CustomerDA.
        /// </summary>
        private void MoienOfVaseteh_Click(object sender, EventArgs e)
        {
            if (!(HomePageForm.CurrentUser_Data.MoienCustomer) && !(HomePageForm.CurrentUser_Data.SuperVisor))
                return;

            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle)
                return;
            if (gridView1.IsDataRow(focusedRowHandle))
            {
                int vasetehId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["VasetehId"]));

                // An id of 0 or less means the invoice has no Vaseteh, so nothing opens and no
                // message is shown.
                if (vasetehId > 0)
                {
                    if (m_CustomerDA.GetByIdByDapper(vasetehId) == null)
                    {
                        XtraMessageBox.Show(this, "واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    MoienOfCustomer_PreviewReport MoienOfCustomer_PreviewReportForm = new MoienOfCustomer_PreviewReport(vasetehId, true);
                    MoienOfCustomer_PreviewReportForm.MdiParent = Form.ActiveForm;
                    MoienOfCustomer_PreviewReportForm.Show();
                }
            }
        }

        #region شکل دادن به نمایش مقادیر صحیح اقلام فاکتور  در حالت صدور به صورت فارسی

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue) return;

            if (e.Column.ColumnType == typeof(decimal))
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());


        }
        #endregion


        #region روشهای مختلف باز وبسته شدن اطلاعات ردیف ها وستون ها

        /// <summary>
        /// The header buttons are added in the designer with numeric tags 0 to 4, in order; 0 to 3
        /// expand or collapse detail rows and 4 opens the print preview.
        /// </summary>
        private void groupControl_ExcellOutput_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    DoExpandCurrentRow(gridView1, gridView1.FocusedRowHandle);
                    break;
                case 1:
                    DoExpandAllRow(gridView1);
                    break;
                case 2:
                    DoCollapsCurrentRow(gridView1);
                    break;
                case 3:
                    DoCollapsAllRow(gridView1);
                    break;
                case 4:
                    gridView1.ShowRibbonPrintPreview();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Alt with the arrow keys gives the same actions as header buttons 0 to 3; ModifierKeys
        /// must equal Alt exactly, so Alt+Shift+arrow does nothing.
        /// </summary>
        private void InvoicesTasviehListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (ModifierKeys == Keys.Alt)
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        DoExpandCurrentRow(gridView1, gridView1.FocusedRowHandle);
                        break;
                    case Keys.Down:
                        DoExpandAllRow(gridView1);
                        break;
                    case Keys.Right:
                        DoCollapsCurrentRow(gridView1);
                        break;
                    case Keys.Up:
                        DoCollapsAllRow(gridView1);
                        break;
                    default:
                        break;
                }
        }


        /// <summary>
        /// Recursive: for each relation of the master row, last index first, it expands the row and
        /// then expands every row of the detail view it gets back. With one relation and a detail
        /// of 3 rows, this is one expand here plus 3 nested calls.
        /// </summary>
        void DoExpandCurrentRow(GridView masterView, int masterRowHandle)
        {
            for (int i = masterView.GetRelationCount(masterRowHandle) - 1; i >= 0; i--)
            {
                // Expand the master row.
                masterView.ExpandMasterRow(masterRowHandle, i);
                // Obtain the corresponding detail view.
                GridView view = masterView.GetDetailView(masterRowHandle, i) as GridView;
                if (view != null)
                {
                    // Cycle through views in details of second and greater level.
                    int rowCount = view.DataRowCount;
                    for (int rHandle = 0; rHandle < rowCount; rHandle++)
                        DoExpandCurrentRow(view, rHandle);
                }
            }
        }

        /// <summary>
        /// BeginUpdate holds back redrawing while each row is expanded, and the finally block makes
        /// EndUpdate run even if an expand throws.
        /// </summary>
        void DoExpandAllRow(GridView view)
        {
            view.BeginUpdate();
            try
            {
                int rowCount = view.DataRowCount;
                for (int rHandle = 0; rHandle < rowCount; rHandle++)
                    view.SetMasterRowExpanded(rHandle, true);
            }
            finally
            {
                view.EndUpdate();
            }
        }

        void DoCollapsAllRow(GridView view)
        {
            view.CollapseAllDetails();
        }

        /// <summary>
        /// Collapses only the focused master row, using the same focused-row guards as the
        /// context-menu handlers.
        /// </summary>
        void DoCollapsCurrentRow(GridView view)
        {
            int focusedRowHandle = view.FocusedRowHandle;
            if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle)
                return;
            if (view.IsDataRow(focusedRowHandle))
            {
                view.CollapseMasterRow(focusedRowHandle);
            }
        }

        #endregion


        /// <summary>
        /// The column filter is cleared first so DataRowCount covers every loaded row, and ticked
        /// rows hidden by a filter are saved as well. Each ticked invoice gets its own
        /// UpdateTasvieh call, with the editor's text converted by ShamsiToMiladi; ticks at handles
        /// 0 and 2 give two calls, a message and then the form closes.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            bool yesselected = false;
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // A DBNull cell becomes an empty string and counts as unticked; without this skip
                // Convert.ToBoolean would fail on it.
                if (Convert.ToString(gridView1.GetRowCellValue(i, "Selected")) == "") continue;

                if (Convert.ToBoolean(gridView1.GetRowCellValue(i, "Selected")) == true)
                {
                    int invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(i, "InvoiceId"));

                    m_InvoiceDA.UpdateTasvieh(invoiceId, m_CommonDA.ShamsiToMiladi(dateEdit_TasviehDate.Text));

                    yesselected = true;
                }
            }
            // The form closes only when at least one invoice was updated; otherwise it stays open
            // so the user can tick rows.
            if (yesselected == true)
            {
                XtraMessageBox.Show(this, "عملیات انجام شد");
                this.Close();
            }
            else
                XtraMessageBox.Show(this, "فاکتوری انتخاب نشده است");
        }

        /// <summary>
        /// Acts on the focused row, not on the ticked rows. The invoice is read again by id so a
        /// removed record gives a message, and its InvoiceType chooses the window.
        /// </summary>
        private void simpleButton_Tasviyeh_Click(object sender, EventArgs e)
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle)
                return;
            if (gridView1.IsDataRow(focusedRowHandle))
            {
                int invoiceId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["InvoiceId"]));
                Welvevik.MODEL.DATA.InvoiceData data = m_InvoiceDA.GetById(invoiceId);
                if (data == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // Types F, R and X open AutoMaliForm with true and need GetFromCustomer; K and Y
                // open it with false and need PayToCustomer; SuperVisor passes both. Any other
                // type, or a missing permission, does nothing.
                switch (data.InvoiceType)
                {
                    case 'F':
                    case 'R':
                    case 'X':
                        {
                            if ((HomePageForm.CurrentUser_Data.GetFromCustomer) || (HomePageForm.CurrentUser_Data.SuperVisor))
                            {
                                AutoMaliForm TasviyehInvoiceFormInstance = new AutoMaliForm(true /*تنظیم دریافت مالی جدید*/, data.theCustomer, data.FNesieh, viewInMdiParent);

                                if (viewInMdiParent)
                                {
                                    TasviyehInvoiceFormInstance.MdiParent = Form.ActiveForm;
                                    // Show returns at once, so the refresh waits until the receipt
                                    // or payment form closes.
                                    TasviyehInvoiceFormInstance.FormClosed += (s, a) => { if (!IsDisposed) RefreshGrid(); };
                                    TasviyehInvoiceFormInstance.Show();
                                }
                                else
                                {
                                    // ShowDialog blocks until the window closes, so the grid can
                                    // be refreshed right after it.
                                    TasviyehInvoiceFormInstance.ShowDialog();
                                    RefreshGrid();
                                }
                            }
                            break;
                        }
                    case 'K':
                    case 'Y':
                        {
                            if ((HomePageForm.CurrentUser_Data.PayToCustomer) || (HomePageForm.CurrentUser_Data.SuperVisor))
                            {
                                AutoMaliForm TasviyehInvoiceFormInstance = new AutoMaliForm(false /*تنظیم پرداخت مالی جدید*/, data.theCustomer, data.FNesieh, viewInMdiParent);

                                if (viewInMdiParent)
                                {
                                    TasviyehInvoiceFormInstance.MdiParent = Form.ActiveForm;
                                    TasviyehInvoiceFormInstance.FormClosed += (s, a) => { if (!IsDisposed) RefreshGrid(); };
                                    TasviyehInvoiceFormInstance.Show();
                                }
                                else
                                {
                                    TasviyehInvoiceFormInstance.ShowDialog();
                                    RefreshGrid();
                                }
                            }
                            break;
                        }
                    default:
                        break;
                }



            }
        }


        /// <summary>
        /// Same query as GetData but without the Selected column, so the report gets the tables as
        /// InvoiceDA returns them.
        /// </summary>
        private InvoiceTasvieh_DataSet GetDataForPrinting()
        {
            InvoiceTasvieh_DataSet db = m_InvoiceDA.FindInvoicesTasviehLisDataSetDTO(myWhereSTR);
            return db;
        }



        /// <summary>
        /// The report layout name is a per-machine setting keyed by the lower-case host name; an
        /// empty name or the default-design name uses the report built into the form.
        /// </summary>
        private async void simpleButton_Print_Click(object sender, EventArgs e)
        {
            InvoiceTasvieh_DataSet db = await Task.Run(() => GetDataForPrinting());

            //Preview formمربوط به  گزارش گیری
            string reportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "InvoiceTasviyehNashodeh_RepDefaultName");

            // Static setting of the designer, so it applies to every designer window in the
            // process, not just this report.
            StiDesigner.DontAskSaveReport = true;

            if ((reportName != "") && (reportName != SafeFarsiStr("طرح پیش فرض")))
            {
                // The category key "InvoiceTasviyehNashodeh" must match the key passed to the user
                // report form opened by the F7 button.
                StiUserReportDATA stiUserReportDO_Selected = m_StiUserReportDA.GetByReportName("InvoiceTasviyehNashodeh", reportName);
                if (stiUserReportDO_Selected == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }


                StiReport tmpStiReport = new StiReport();
                tmpStiReport.ReportName = this.Text;
                // The stored layout is compiled before the InvoiceType variable is set; RegData
                // uses the same data source name as the designer's stiReportDataSource1, which the
                // layout binds to.
                tmpStiReport.Load(stiUserReportDO_Selected.StiReportFileStream);
                tmpStiReport.Compile();
                tmpStiReport["InvoiceType"] = "فاکتور " + myInvoiceType;
                tmpStiReport.RegData("جدول فاکتورهای تسویه نشده", db);
                tmpStiReport.Render();
                tmpStiReport.Dictionary.Synchronize();
                tmpStiReport.Show();

            }
            else
            {
                // The built-in report runs the same steps as the stored one; if any step fails,
                // the error is shown and this form closes.
                stiReport_InvoiceTasviyehNashodeh.ReportName = this.Text;
                try
                {
                    stiReport_InvoiceTasviyehNashodeh.Compile();
                    stiReport_InvoiceTasviyehNashodeh["InvoiceType"] = "فاکتور " + myInvoiceType;
                    stiReport_InvoiceTasviyehNashodeh.RegData("جدول فاکتورهای تسویه نشده", db);
                    stiReport_InvoiceTasviyehNashodeh.Render();
                    stiReport_InvoiceTasviyehNashodeh.Dictionary.Synchronize();
                    stiReport_InvoiceTasviyehNashodeh.Show();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Opens, as a modal dialog, the form that manages the user-designed layouts for this
        /// report key; the Print handler then loads the layout chosen here by name.
        /// </summary>
        private void simpleButton_PrintDesignByEndUSer_Click(object sender, EventArgs e)
        {
            InvoiceTasviyehNashodeh_stiUserReportForm stiUserReportForm = new InvoiceTasviyehNashodeh_stiUserReportForm("InvoiceTasviyehNashodeh");
            stiUserReportForm.ShowDialog();
        }


    }
}
