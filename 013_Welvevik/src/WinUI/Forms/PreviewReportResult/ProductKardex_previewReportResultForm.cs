/*
 * Shows a product stock ledger for one warehouse and product. The data comes in one of two kinds,
 * chosen by _NoeKardex: 0 is filled by GetTedadiData and 1 by GetRialiData, and each reads its
 * filters from fields set in the constructor. Load restores the saved window bounds and calls
 * RefreshGrid. RefreshGrid runs the query on a worker thread, binds the first table, restores the
 * user's saved grid layout and hides the key columns. A double-click, a right-click or Enter on a
 * data row opens popupMenu1, and its handlers read the hidden SanadId of the focused row to
 * preview or edit the linked invoice or voucher. FormClosed writes the grid layout and window
 * bounds to per-user XML files unless the restore-to-default handler has just deleted them and set
 * _RestoreFormClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class ProductKardex_previewReportResultForm : MyBase_previewReportResultForm
    {
        #region Defines
        /// <summary>
        /// Data-access objects are created once per form in the constructor and shared by the
        /// loading code and every menu handler; none is created lazily.
        /// </summary>
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        Welvevik.MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        Welvevik.MODEL.DA.SanadDA m_SanadDA;
        Welvevik.MODEL.DA.InvoiceDA m_InvoiceDA;
        Welvevik.MODEL.DA.SanadIndexDA m_SanadIndexDA;
        Welvevik.MODEL.DA.ProductDA m_ProductDA;
        Welvevik.MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Welvevik.MODEL.DA.InvoiceItemHavalehInDA m_InvoiceItemHavalehInDA;
        Welvevik.MODEL.DA.SefareshCakeDA m_SefareshCakeDA;
        Welvevik.MODEL.DA.TaxAdvantageDA m_TaxAdvantageDA;
        Welvevik.MODEL.DA.SefareshChapDA m_SefareshChapDA;
        #endregion Defines

        #region Variables

        /// <summary>
        /// Report parameters copied from the constructor and read by the two fetch methods on a
        /// worker thread. _NoeKardex picks the branch in the caption switch, RefreshGrid and both
        /// layout-file switches. A value other than 0 or 1 loads no data and saves no grid layout.
        /// </summary>
        int _NoeKardex, _RavesheMohasebeh, _NoeReport, _AnbarId, _ProductId;
        decimal _FirstExist, _FirstPrice;
        bool _ReportAll;
        DateTime _DateFrom, _DateTo;
        int _CustomerId;
        /// <summary>
        /// Set to true only by barButtonItem_RestoreToDefault_ItemClick, right before it calls
        /// Close, so FormClosed returns early and does not write back the layout files that handler
        /// has just deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Read once in the constructor and applied as gridView1.IndicatorWidth after each load, so
        /// the row-number column width comes from the software setting rather than from the
        /// designer.
        /// </summary>
        int myGridIndicatorWidth;
        /// <summary>
        /// Field initializers run before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when the form is created. Each user gets one file per kind; for
        /// UserId 7 the quantity file ends in
        /// "ProductKardexTedadi_previewReportResultFormGridView7.xml". Keeping the two kinds in
        /// separate files stops one kind's column set from overwriting the other's.
        /// </summary>
        string SavedGridViewLayoutTedadiFileName = SplashForm.mySaveLayoutPath + "\\ProductKardexTedadi_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridViewLayoutRialiFileName = SplashForm.mySaveLayoutPath + "\\ProductKardexRiali_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// A per-user file holding the form's position and size, written by CreateToXML in
        /// FormClosed and read by ReadFromXML in Load. Both report kinds share it.
        /// </summary>
        string mListLayout =
         SplashForm.mySaveLayoutPath + "\\ProductKardex_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion Variables

        /// <summary>
        /// The constructor only stores the filters and sets the caption; no report data is fetched
        /// until the Load event calls RefreshGrid.
        /// </summary>
        public ProductKardex_previewReportResultForm(int NoeKardex, int NoeReport, int AnbarId, int ProductId, decimal FirstExist, decimal FirstPrice, bool ReportAll, DateTime DateFrom, DateTime DateTo, int RavesheMohasebeh, int CustomerId, String ProductName)
        {
            // Must run first, because the controls and menu items it creates are used by the
            // caption switch and later handlers.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_SanadDA = new SanadDA();
            m_InvoiceDA = new InvoiceDA();
            m_SanadIndexDA = new SanadIndexDA();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
            m_SefareshCakeDA = new SefareshCakeDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_SefareshChapDA = new SefareshChapDA();
            _NoeKardex = NoeKardex;
            _NoeReport = NoeReport;
            _RavesheMohasebeh = RavesheMohasebeh;
            _AnbarId = AnbarId;
            _ProductId = ProductId;
            _FirstExist = FirstExist;
            _FirstPrice = FirstPrice;
            _ReportAll = ReportAll;
            _DateFrom = DateFrom;
            _DateTo = DateTo;
            _CustomerId = CustomerId;
            // The caption is the kind label followed by ProductName. Any other _NoeKardex value
            // keeps the designer's Text, and Load later copies this caption to the status bar and
            // RefreshGrid copies it to the grid.
            switch (_NoeKardex)
            {
                case 0: this.Text = "کاردکس تعدادی " + ProductName; break;
                case 1: this.Text = "کاردکس ریالی " + ProductName; break;
            }
            // GetIdByName returns the setting's numeric value, which RefreshGrid uses as the
            // indicator width in pixels.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }

        /// <summary>
        /// Restores the saved bounds before the data loads, so the form appears at its saved place
        /// while the query is still running.
        /// </summary>
        private void ProductKardex_previewReportResultForm_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            int _DownLoc;
            int _RightLoc;
            int _DownHigh;
            int _RightWidth;
            // The out values arrive in the same order FormClosed passes bounds to CreateToXML:
            // _DownLoc is used as Left, _RightLoc as Top, _DownHigh as Height and _RightWidth as
            // Width.
            this.ReadFromXML(mListLayout, out _DownLoc, out _RightLoc, out _DownHigh, out _RightWidth);
            // Bounds are applied only when both the height and the width are positive; otherwise
            // the form keeps its designer size and position.
            if (_DownHigh > 0 && _RightWidth > 0)
            {
                // Negative coordinates are clamped to 0, so a saved left of -8 becomes 0 and the
                // form's top-left corner is not placed beyond the top or left edge.
                this.Left = _DownLoc < 0 ? 0 : _DownLoc;
                this.Top = _RightLoc < 0 ? 0 : _RightLoc;
                this.Height = _DownHigh;
                this.Width = _RightWidth;
            }
            // RefreshGrid is async void, so Load returns at its first await while the query is
            // still running; RefreshGrid catches and shows its own errors.
            RefreshGrid();
            // The marker must appear after the first character of _Kit, because a match at index 0
            // returns 0 and fails the test. When it passes, the form stays above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Each kind follows the same steps: show the loading panel, query on the thread pool, then
        /// bind and configure the grid back on the UI thread after the await. Any exception from
        /// those steps is reported in one message box.
        /// </summary>
        private async void RefreshGrid()
        {
            try
            {
                switch (_NoeKardex)
                {
                    case 0:
                        // The loading panel covers the grid while Task.Run works, because the
                        // await hands control back to the message loop.
                        gridView1.ShowLoadingPanel();
                        // The query runs on a pool thread so the window keeps painting;
                        // GetTedadiData touches only fields and data-access objects, not controls.
                        var DS_Tedadi = await Task.Run(() => GetTedadiData());
                        // Only the first table of the returned DataSet is shown; any other tables
                        // are not bound.
                        gridControl1.DataSource = DS_Tedadi.Tables[0];
                        // ForceInitialize and PopulateColumns rebuild the column set from the
                        // table schema, so columns exist before the saved layout is restored onto
                        // them and before the key columns are looked up by field name.
                        gridControl1.ForceInitialize();
                        gridView1.PopulateColumns(gridControl1.DataSource);
                        gridView1.HideLoadingPanel();

                        // The saved layout is applied only if the file exists. It is applied after
                        // PopulateColumns so it matches the generated columns, and before the
                        // hiding below so a stored layout cannot make those columns visible again.
                        if (System.IO.File.Exists(SavedGridViewLayoutTedadiFileName))
                        {
                            gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutTedadiFileName);
                        }

                        // Six id and name columns are hidden and locked out of the column chooser
                        // and filtering, but they stay in the bound data. The menu handlers still
                        // read SanadId and InvoiceId from the focused row.
                        gridView1.Columns["InvoiceId"].Visible = false;
                        gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["SanadId"].Visible = false;
                        gridView1.Columns["SanadId"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["SanadId"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["AnbarId"].Visible = false;
                        gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["ProductId"].Visible = false;
                        gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["ProductName"].Visible = false;
                        gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["AnbarName"].Visible = false;
                        gridView1.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
                        break;

                    case 1:
                        gridView1.ShowLoadingPanel();
                        // The value kind follows the same steps as case 0 but uses GetRialiData
                        // and its own layout file, so the two kinds keep separate column
                        // arrangements.
                        var DS_Riali = await Task.Run(() => GetRialiData());
                        gridControl1.DataSource = DS_Riali.Tables[0];
                        gridControl1.ForceInitialize();
                        gridView1.PopulateColumns(gridControl1.DataSource);
                        gridView1.HideLoadingPanel();
                        if (System.IO.File.Exists(SavedGridViewLayoutRialiFileName))
                        {
                            gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutRialiFileName);
                        }

                        gridView1.Columns["InvoiceId"].Visible = false;
                        gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["SanadId"].Visible = false;
                        gridView1.Columns["SanadId"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["SanadId"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["AnbarId"].Visible = false;
                        gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["ProductId"].Visible = false;
                        gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["ProductName"].Visible = false;
                        gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
                        gridView1.Columns["AnbarName"].Visible = false;
                        gridView1.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                        gridView1.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
                        break;
                }
                // Runs after either branch, so the view caption matches the form caption and the
                // indicator has the configured width even when a saved layout stored other values.
                gridView1.ViewCaption = this.Text;
                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // Any failure in fetching, binding or column setup ends up here with the form as
                // owner, leaving the grid as far as it had got.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGrid. It passes the same filters as
        /// GetTedadiData plus _RavesheMohasebeh, which only this kind uses.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet GetRialiData()
        {
            Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet DS;
            DS = m_Product_AnbarDA.GetProductKardexRialiDataSet(_AnbarId, _ProductId, _NoeReport, _ReportAll, _DateFrom, _DateTo, _CustomerId, _RavesheMohasebeh);
            return DS;
        }

        /// <summary>
        /// Runs on the worker thread started by RefreshGrid and returns the quantity data set. The
        /// caller binds its first table.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet GetTedadiData()
        {
            Welvevik.WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet DS;
            DS = m_Product_AnbarDA.GetProductKardexTedadiDataSet(_AnbarId, _ProductId, _NoeReport, _ReportAll, _DateFrom, _DateTo, _CustomerId);
            return DS;
        }

        /// <summary>
        /// Saves the grid layout for the current kind and the window bounds, so the next opening by
        /// the same user starts from them.
        /// </summary>
        private void ProductKardex_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a restore to default the files have just been deleted, so nothing is written
            // back.
            if (_RestoreFormClick) return;
            try
            {
                switch (_NoeKardex)
                {
                    // The layout file is chosen by the same _NoeKardex switch used when loading,
                    // so each kind writes back to the file it read.
                    case 0: gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutTedadiFileName); break;
                    case 1: gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutRialiFileName); break;
                }
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // X, Y, Height and Width are written in the order Load reads them back through
                // ReadFromXML's out parameters.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Decimal columns get their display text from FixedMyNumber. Calls whose
        /// ListSourceRowIndex is int.MinValue, and every non-decimal column, keep the grid's own
        /// text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if ((e.ListSourceRowIndex != int.MinValue) && (e.Column.ColumnType == typeof(decimal)))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// The event arguments are cast to DXMouseEventArgs to get the click point. A hit test then
        /// decides whether the click landed on a data row, and only then does the action menu open.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view && ea != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);
                if (info.InDataRow)
                {
                    if (info.Column != null)
                    {
                        string colCaption = info.Column.GetCaption();
                    }
                    // ea.Location is in grid coordinates, so PointToScreen converts it before
                    // ShowPopup and the menu opens under the pointer.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(ea.Location));
                }
            }
        }

        /// <summary>
        /// Opens a print preview of the invoice linked to the focused row's SanadId. The SanadId
        /// cell's display text must parse as an integer.
        /// </summary>
        private void barButtonItem_PreviewInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only users with PrintOneInvoice or SuperVisor may continue; everyone else gets a
            // silent return.
            if (!HomePageForm.CurrentUser_Data.PrintOneInvoice && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            int FocusedRowHandle = gridView1.FocusedRowHandle;
            // Returns for a row handle of int.MinValue or -2147483646 and for any other non-data
            // row, such as a group row, before any cell is read.
            if (FocusedRowHandle == int.MinValue || FocusedRowHandle == -2147483646) return;
            if (!gridView1.IsDataRow(FocusedRowHandle)) return;

            int SanadId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SanadId"]));
            if (SanadId > 0)
            {
                var theInvoice = m_InvoiceDA.GetBySanadId(SanadId);
                if (theInvoice != null)
                {
                    // Invoices of type H, M, G or N are refused with a message pointing the user
                    // to another section, and no preview opens.
                    if (theInvoice.InvoiceType == 'H' || theInvoice.InvoiceType == 'M' || theInvoice.InvoiceType == 'G' || theInvoice.InvoiceType == 'N')
                    {
                        XtraMessageBox.Show("این سند مربوط به حواله مرکز هزینه می باشد ، لذا از قمست مربوط به حواله مرکز هزینه اقدام به نمایش نمایید ", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Invoice_PreviewReport receives a one-item id list, the invoice type and
                    // three false flags, and is disposed as soon as its modal dialog closes.
                    List<int> InvoiceIdList = new List<int>() { theInvoice.InvoiceId };
                    char InvoiceType = theInvoice.InvoiceType;
                    using (var PrintInvoice_PreviewReport = new Invoice_PreviewReport(InvoiceIdList, InvoiceType, false, false, false))
                        PrintInvoice_PreviewReport.ShowDialog();
                }
                else
                {
                    // A positive SanadId with no matching invoice means the invoice is no longer
                    // there, and the user is told so.
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
            else
            {
                // When SanadId is zero or negative, the handler looks up the row's InvoiceId
                // instead and shows an error only if no invoice has that id.
                int _RowHandle = gridView1.FocusedRowHandle;
                int _InvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(_RowHandle, "InvoiceId"));
                var theInvoice = m_InvoiceDA.GetById(_InvoiceId);
                if (theInvoice == null)
                {
                    XtraMessageBox.Show(this, "فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens a print preview of the voucher for the focused row, after a permission check and a
        /// check that the voucher still exists.
        /// </summary>
        private void barButtonItem_PreviewSanad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requires PrintSanadInvoice or SuperVisor; otherwise the handler returns without a
            // message.
            if (!HomePageForm.CurrentUser_Data.PrintSanadInvoice && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            int FocusedRowHandle = gridView1.FocusedRowHandle;
            if (FocusedRowHandle == int.MinValue || FocusedRowHandle == -2147483646) return;
            if (!gridView1.IsDataRow(FocusedRowHandle)) return;
            int SanadId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SanadId"]));
            if (SanadId > 0)
            {
                // SanadIsValid is checked first, so a voucher that is no longer there gets a
                // message instead of an empty report.
                if (m_SanadDA.SanadIsValid(SanadId) == true)
                {
                    using (var FishReport = new Sanad_PreviewReport(new List<int>() { SanadId }))
                        FishReport.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
            else
            {
                XtraMessageBox.Show(this, "فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the type-specific invoice edit form for the focused row's voucher. It first runs a
        /// chain of checks in order; the first one that fails shows a message, or returns silently,
        /// and nothing is edited. After an edit form closes, this report form closes too.
        /// </summary>
        private void barButtonItem_EditSanad_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When myDataBase contains an underscore after its first character, the handler does
            // nothing at all.
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;
            int DayForEdittingSanad = HomePageForm.CurrentUser_Data.DayForEdittingSanad;
            // Refused only when all three hold: no EditKolliInvoice, not SuperVisor and a negative
            // DayForEdittingSanad. A user without EditKolliInvoice but with DayForEdittingSanad 3
            // passes here and is limited later by the day window.
            if (!HomePageForm.CurrentUser_Data.EditKolliInvoice && !HomePageForm.CurrentUser_Data.SuperVisor && DayForEdittingSanad < 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n از طرف مدیر سیستم ، شما اجازه اصلاح کلی فاکتور را ندارید", "خطای شبکه ");
                return;
            }
            int FocusedRowHandle = gridView1.FocusedRowHandle;
            if (FocusedRowHandle == int.MinValue || FocusedRowHandle == -2147483646) return;
            if (!gridView1.IsDataRow(FocusedRowHandle)) return;

            int SanadId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SanadId"]));
            if (SanadId > 0)
            {
                // The voucher record is loaded first. It is needed for the SanadType test further
                // down and serves as a check that the voucher still exists.
                var theSanad = m_SanadDA.GetSimpleById(SanadId);
                if (theSanad == null)
                {
                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // A voucher with no linked invoice falls through to the not-found message at the
                // end of the handler.
                if (m_SanadIndexDA.FindInvoiceIdFromSanadId(SanadId) > 0)
                {
                    int UserIdOfInvoice;

                    #region Temp_Khataaaaa
                    // A second lookup by voucher id; a result of 0 is reported as an invoice that
                    // is no longer there.
                    int InvoiceId = m_InvoiceDA.GetInvoiceIdBySanadId(SanadId);
                    if (InvoiceId == 0)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    #endregion Temp_Khataaaaa

                    char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(InvoiceId);

                    // Types H, M, G and N are refused here too. Unlike the preview handler, this
                    // path also closes the report form.
                    if (InvoiceType == 'H' || InvoiceType == 'M' || InvoiceType == 'G' || InvoiceType == 'N')
                    {
                        XtraMessageBox.Show("این سند مربوط به حواله مرکز هزینه می باشد ، لذا از قمست مربوط به حواله مرکز هزینه اقدام به اصلاح نمایید ", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Close();
                        return;
                    }

                    // The owner check applies only to users who have EditKolliInvoice, are not
                    // SuperVisor and have DontEditOtherAsnad set; such a user may edit only
                    // invoices whose stored UserId is their own.
                    UserIdOfInvoice = m_InvoiceDA.GetUserIdByInvoiceId(InvoiceId);

                    if (HomePageForm.CurrentUser_Data.EditKolliInvoice && !HomePageForm.CurrentUser_Data.SuperVisor &&
                    HomePageForm.CurrentUser_Data.DontEditOtherAsnad &&
                    HomePageForm.CurrentUser_Data.UserId != UserIdOfInvoice)
                    {
                        XtraMessageBox.Show(this, "شما مجاز به اصلاح فاکتور کاربر دیگر نمی باشید . ", "خطای کاربر ");
                        return;
                    }

                    #region CheckDayDeffereceForForm
                    // Today passes through MiladiToShamsi and ShamsiToMiladi, so __DateNow is
                    // whatever ShamsiToMiladi returns for today's Shamsi string rather than
                    // DateTime.Now itself.
                    string DateNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    DateTime __DateNow = m_CommonDA.ShamsiToMiladi(DateNow);

                    DateTime __InvoiceDate = m_InvoiceDA.GetInvoiceDateByInvoiceId(InvoiceId);

                    if (!HomePageForm.CurrentUser_Data.SuperVisor && DayForEdittingSanad >= 0)
                    {
                        // Editing is allowed while the invoice date plus DayForEdittingSanad is
                        // not earlier than __DateNow. With both at the same time of day, an
                        // invoice on day 10 with a window of 2 can be edited through day 12 and is
                        // refused on day 13; a window of 0 allows the same day only.
                        if (__InvoiceDate.AddDays(DayForEdittingSanad) < __DateNow)
                        {
                            XtraMessageBox.Show(this, "شما مجاز به اصلاح فاکتور روزهای قبل نمی باشید ", "خطای شبکه ");
                            return;
                        }
                    }
                    #endregion CheckDayDeffereceForForm
                    // When the InsEditInvoiceAfterTahator setting is 0, any TaxAdvantage record
                    // whose ToDate is on or after the invoice date blocks the edit, and the first
                    // match's ToDate appears in the message. Otherwise only a tahator voucher
                    // recorded for this SanadId blocks it.
                    if (m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator") == 0)
                    {
                        // The invoice date is written into the filter in a fixed form that does
                        // not depend on the current culture or calendar.
                        var _TaxAdvantageDto = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + __InvoiceDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate )");
                        if (_TaxAdvantageDto.Count > 0)
                        {
                            long TaxAdvantageId = _TaxAdvantageDto[0].TaxAdvantageId;
                            TaxAdvantageDATA TheTaxAdvantageDATA = m_TaxAdvantageDA.GetById(TaxAdvantageId);
                            var Now = m_CommonDA.MiladiToShamsi(TheTaxAdvantageDATA.ToDate);
                            string _Message = "مالیات و عوارض تا تاریخ  " + Now + " محاسبه و ثبت شده است ، امکان اصلاح فاکتور وجود ندارد ";
                            XtraMessageBox.Show("کاربر گرامی :\n\n" + _Message, " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        if (m_TaxAdvantageDA.FindTahatorSanadId(SanadId) == true)
                        {
                            string _Message = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                            XtraMessageBox.Show("کاربر گرامی :\n\n" + _Message, " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }

                    #region SefareshCake
                    // When a cake order is linked to the invoice, editing is refused either way.
                    // The message includes the order number when GetSefareshCakeWithoutDetail
                    // finds the record and a not-found line when it does not.
                    if (InvoiceId > 0)
                    {
                        var _SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromInvoiceId(InvoiceId);
                        if (_SefareshCakeId.Value > 0)
                        {
                            var TheSefareshCake = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(_SefareshCakeId.Value);
                            if (TheSefareshCake != null)
                            {
                                XtraMessageBox.Show("کاربر گرامی " +
                                                    "\n\n" +
                                                    "فاکتور انتخاب شده مربوط به فاکتور تحویل کیک می باشد " +
                                                    "\n" +
                                                    "لذا با اصلاح تحویل کیک مربوطه این فاکتور بطور اتوماتیک اصلاح می شود" +
                                                    "\n\n" +
                                                    "شماره سفارش کیک = " + TheSefareshCake.SefareshCakeNumber + "",
                                    " ",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی " +
                                    "\n\n" +
                                    "فاکتور انتخاب شده مربوط به فاکتور تحویل کیک می باشد " +
                                    "\n" +
                                    "لذا با اصلاح تحویل کیک مربوطه این فاکتور بطور اتوماتیک اصلاح می شود" +
                                    "\n\n" +
                                    "سفارش کیک مربوطه یافت نشد",
                                    " ",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }
                    else
                    {//تحویل و بیعانه در یک سند ثبت میشود لذا هرگاه بیعانه سفارش کیک باشد، تحویل کیک نیز بوده است
                        // The three voucher-based lookups run in a fixed order, and the first one
                        // that returns a positive id ends the handler with its own message; only
                        // when all three find nothing does the handler go on.
                        var _SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromCakeSanadId(SanadId);
                        if (_SefareshCakeId.Value > 0)
                        {
                            var TheSefareshCake = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(_SefareshCakeId.Value);
                            if (TheSefareshCake != null)
                            {
                                XtraMessageBox.Show("کاربر گرامی " +
                                                    "\n\n" +
                                                    "سند انتخاب شده مربوط به سند بیعانه سفارش کیک می باشد " +
                                                    "\n" +
                                                    "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                    "\n\n" +
                                                    "شماره سفارش کیک = " + TheSefareshCake.SefareshCakeNumber + "",
                                   " ",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation,
                                   MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی " +
                                   "\n\n" +
                                   "سند انتخاب شده مربوط به سند بیعانه سفارش کیک می باشد " +
                                   "\n" +
                                   "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                   "\n\n" +
                                   "سفارش کیک مربوطه یافت نشد",
                                   " ",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation,
                                   MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        _SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromAmaniGetPriceSanadId(SanadId);
                        if (_SefareshCakeId.Value > 0)
                        {
                            var TheSefareshCake = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(_SefareshCakeId.Value);
                            if (TheSefareshCake != null)
                            {
                                XtraMessageBox.Show("کاربر گرامی " +
                                                    "\n\n" +
                                                    "سند انتخاب شده مربوط به سند کالای امانی سفارش کیک می باشد " +
                                                    "\n" +
                                                    "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                    "\n\n" +
                                                    "شماره سفارش کیک = " + TheSefareshCake.SefareshCakeNumber + "",
                                   " ",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation,
                                   MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی " +
                                   "\n\n" +
                                   "سند انتخاب شده مربوط به سند کالای امانی سفارش کیک می باشد " +
                                   "\n" +
                                   "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                   "\n\n" +
                                   "سفارش کیک مربوطه یافت نشد",
                                   " ",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation,
                                   MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        _SefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromAmaniOdatSanadId(SanadId);
                        if (_SefareshCakeId.Value > 0)
                        {
                            var TheSefareshCake = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(_SefareshCakeId.Value);
                            if (TheSefareshCake != null)
                            {
                                XtraMessageBox.Show("کاربر گرامی " +
                                                    "\n\n" +
                                                    "سند انتخاب شده مربوط به سند عودت کالای امانی سفارش کیک می باشد " +
                                                    "\n" +
                                                    "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                                    "\n\n" +
                                                    "شماره سفارش کیک = " + TheSefareshCake.SefareshCakeNumber + "",
                                   " ",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation,
                                   MessageBoxDefaultButton.Button1);
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی " +
                                   "\n\n" +
                                   "سند انتخاب شده مربوط به سند عودت کالای امانی سفارش کیک می باشد " +
                                   "\n" +
                                   "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" +
                                   "\n\n" +
                                   "سفارش کیک مربوطه یافت نشد",
                                   " ",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Exclamation,
                                   MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }
                    #endregion
                    // Vouchers with SanadType 20 are refused as well, even when none of the
                    // cake-order lookups above matched.
                    if (theSanad.SanadType == 20)
                    {
                        XtraMessageBox.Show("کاربر گرامی " +
                                             "\n\n" +
                                              "سند انتخاب شده مربوط به  سفارش کیک می باشد " +
                                              "\n" +
                                              "لذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود",
                                              " ",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Exclamation,
                                              MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // A print order whose BeyanehSanadId or TolidHazinehaSanadId equals this
                    // voucher blocks the edit. The message shows the first match's id, its
                    // SefareshNumber and its SefareshDate in Shamsi form.
                    var theSefareshChapDto = m_SefareshChapDA.FindDTO(" Where (dbo.SefareshChap.BeyanehSanadId=" + SanadId + ") OR (dbo.SefareshChap.TolidHazinehaSanadId=" + SanadId + ")");
                    if (theSefareshChapDto.Count > 0)
                    {
                        var SefareshChap = m_SefareshChapDA.GetById(theSefareshChapDto[0].SefareshChapId);
                        XtraMessageBox.Show(this, "این سند مربوط به سفارش چاپخانه می باشد " + "\n\n" + " شماره ثابت سفارش = " + SefareshChap.SefareshChapId + "\n" + " شماره دفتر = " + SefareshChap.SefareshNumber + "\n\n"
                            + "تاریخ ثبت = " + m_CommonDA.MiladiToShamsi(SefareshChap.SefareshDate) + "\n\n" + "لذا جهت اصلاح این سند به قسمت سفارش چاپخانه بروید و با اصلاح سفارش چاپ این سند نیز اصلاح خواهد شد",
                            "خطای شبکه ");
                        return;
                    }

                    // Each of types F, K, Y and X loads its invoice, runs four checks and opens
                    // its own edit form. F and Y check ForoshJustNesieh, while K and X check
                    // KharidJustNesieh. F and X require a customer marked Kharid, while K and Y
                    // require one marked Foroosh. All four require an active customer who is not
                    // blacklisted. Q and Z open their forms with no checks, and any other type
                    // opens nothing but still reaches Close.
                    switch (InvoiceType)
                    {
                        case 'F':
                            var theForooshF = m_InvoiceDA.GetInvoiceFSimpleById(InvoiceId);
                            // For a restricted user the invoice must be entirely on credit. For
                            // example, TotalPrice 1000 + SumMaliatSatri 90 + SumAvarezSatri 0 =
                            // 1090 passes only when FNesieh is exactly 1090.
                            if (HomePageForm.CurrentUser_Data.ForoshJustNesieh && (theForooshF.TotalPrice + theForooshF.SumMaliatSatri + theForooshF.SumAvarezSatri != theForooshF.FNesieh))
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (!theForooshF.theCustomer.IsActive)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (theForooshF.theCustomer.InBlackList)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (!theForooshF.theCustomer.Kharid)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان خریدار نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }

                            using (var theForooshFForm = new InvoiceFForm(false, theForooshF, false))
                                theForooshFForm.ShowDialog();
                            break;
                        case 'K':
                            var theForooshK = m_InvoiceDA.GetInvoiceKSimpleById(InvoiceId);
                            if (HomePageForm.CurrentUser_Data.KharidJustNesieh && (theForooshK.TotalPrice + theForooshK.SumMaliatSatri + theForooshK.SumAvarezSatri != theForooshK.FNesieh))
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (!theForooshK.theCustomer.IsActive)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (theForooshK.theCustomer.InBlackList)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (!theForooshK.theCustomer.Foroosh)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان فروشنده نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }

                            using (var theForooshKForm = new InvoiceKForm(false, theForooshK, false))
                                theForooshKForm.ShowDialog();
                            break;
                        case 'Y':
                            var theForooshY = m_InvoiceDA.GetInvoiceYSimpleById(InvoiceId);
                            if (HomePageForm.CurrentUser_Data.ForoshJustNesieh && (theForooshY.TotalPrice + theForooshY.SumMaliatSatri + theForooshY.SumAvarezSatri != theForooshY.FNesieh))
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (!theForooshY.theCustomer.IsActive)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (theForooshY.theCustomer.InBlackList)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (!theForooshY.theCustomer.Foroosh)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان فروشنده نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }

                            using (var theForooshYForm = new InvoiceYForm(false, theForooshY, false))
                                theForooshYForm.ShowDialog();
                            break;
                        case 'X':
                            var theForooshX = m_InvoiceDA.GetInvoiceXSimpleById(InvoiceId);
                            if (HomePageForm.CurrentUser_Data.KharidJustNesieh && (theForooshX.TotalPrice + theForooshX.SumMaliatSatri + theForooshX.SumAvarezSatri != theForooshX.FNesieh))
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (!theForooshX.theCustomer.IsActive)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (theForooshX.theCustomer.InBlackList)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }
                            if (!theForooshX.theCustomer.Kharid)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان خریدار نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                return;
                            }

                            using (var theForooshXForm = new InvoiceXForm(false, theForooshX, false))
                                theForooshXForm.ShowDialog();
                            break;
                        case 'Q':
                            var theMasrfQ = m_InvoiceDA.GetInvoiceQSimpleById(InvoiceId);
                            using (var theMasrfQForm = new InvoiceQForm(false, theMasrfQ))
                                theMasrfQForm.ShowDialog();
                            break;
                        case 'Z':
                            var theZayeatZ = m_InvoiceDA.GetInvoiceZSimpleById(InvoiceId);
                            using (var theZayeatZForm = new InvoiceZForm(false, theZayeatZ))
                                theZayeatZForm.ShowDialog();
                            break;
                    }
                    // Reached after any edit dialog closes, whatever it returned, and also for
                    // invoice types without a case; the report form closes in both cases.
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show(this, "فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Changes only the time of day stored on the invoice linked to the focused row's voucher.
        /// Unlike the other handlers it has no upfront permission check; the owner rule below
        /// returns without a message.
        /// </summary>
        private void barButtonItem_EditInvoiceTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            int FocusedRowHandle = gridView1.FocusedRowHandle;
            if (FocusedRowHandle == int.MinValue || FocusedRowHandle == -2147483646) return;
            if (!gridView1.IsDataRow(FocusedRowHandle)) return;

            int SanadId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SanadId"]));
            if (SanadId > 0)
            {
                // The invoice id comes from the voucher index; zero or less leads to the not-found
                // message in the else branch.
                int InvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                if (InvoiceId > 0)
                {
                    var InvoiceData = m_InvoiceDA.GetInvoiceWithoutDetailById(InvoiceId);
                    if (InvoiceData == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // A user with EditAsnad and DontEditOtherAsnad who is not SuperVisor cannot
                    // change another user's invoice; the handler simply returns.
                    if (HomePageForm.CurrentUser_Data.EditAsnad && !HomePageForm.CurrentUser_Data.SuperVisor &&
                        HomePageForm.CurrentUser_Data.DontEditOtherAsnad && HomePageForm.CurrentUser_Data.UserId != InvoiceData.UserId)
                    {
                        return;
                    }
                    if (InvoiceData.InvoiceType == 'H' || InvoiceData.InvoiceType == 'M' || InvoiceData.InvoiceType == 'G' || InvoiceData.InvoiceType == 'N')
                    {
                        XtraMessageBox.Show(this, "این سند مربوط به حواله مرکز هزینه می باشد ، لذا از قمست مربوط به حواله مرکز هزینه اقدام به اصلاح نمایید ", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // The clock dialog starts from the invoice's TimeUser. Its NewClock is used
                    // only after OK and a second Yes confirmation.
                    using (var theWin = new ChangeClockOfInvoice(InvoiceData.TimeUser))
                    if (theWin.ShowDialog() == DialogResult.OK)
                    {
                        DialogResult dr1 = XtraMessageBox.Show(this, "کاربر گرامی ! \n\n آیا از تغییر ساعت فاکتور انتخاب شده مطمئن هستید؟", "تائیدیه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (dr1 == DialogResult.Yes)
                        {
                            // Runs only when _Kit contains InvoiceTahvil after its first character
                            // and the invoice type is F. It then checks the invoice against the
                            // first linked entry into the consignment warehouse, if one exists.
                            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0 && InvoiceData.InvoiceType == 'F')
                            {
                                var TheInvoiceItemHavalehInDTO = m_InvoiceItemHavalehInDA.GetInvoiceItemHavalehInForCheckingInvoiceDateTimeUpdateByInvoiceId(InvoiceId);
                                if (TheInvoiceItemHavalehInDTO != null)
                                {
                                    #region SabtHavalehInForAmaniBeBaadIsTrue
                                    DateTime InvoiceDate = InvoiceData.InvoiceDate;
                                    Int32 hours1, minutes1, seconds1;
                                    // NewClock is read as two digits each at offsets 0, 3 and 6,
                                    // so it must be shaped like HH:mm:ss; "14:05:30" gives 14, 5
                                    // and 30.
                                    hours1 = System.Convert.ToInt32(theWin.NewClock.Substring(0, 2));
                                    minutes1 = System.Convert.ToInt32(theWin.NewClock.Substring(3, 2));
                                    seconds1 = System.Convert.ToInt32(theWin.NewClock.Substring(6, 2));
                                    // The time of day is taken from a DateTime on 1/1/1 and added
                                    // to InvoiceDate as ticks. For an InvoiceDate at midnight with
                                    // NewClock 14:05:30, InvoiceDateTime becomes that day at
                                    // 14:05:30.
                                    TimeSpan _InvoiceTime1 = new DateTime(1, 1, 1, hours1, minutes1, seconds1).TimeOfDay;
                                    DateTime InvoiceDateTime = InvoiceDate.AddTicks(_InvoiceTime1.Ticks);

                                    DateTime HavalehDate = TheInvoiceItemHavalehInDTO.HavalehDate;
                                    Int32 hours, minutes, seconds;
                                    hours = System.Convert.ToInt32(TheInvoiceItemHavalehInDTO.HavalehTime.Substring(0, 2));
                                    minutes = System.Convert.ToInt32(TheInvoiceItemHavalehInDTO.HavalehTime.Substring(3, 2));
                                    seconds = System.Convert.ToInt32(TheInvoiceItemHavalehInDTO.HavalehTime.Substring(6, 2));
                                    TimeSpan _HavalehTime = new DateTime(1, 1, 1, hours, minutes, seconds).TimeOfDay;
                                    // The entry's moment is built the same way from HavalehDate
                                    // and the HH:mm:ss text in HavalehTime, so the two moments can
                                    // be compared directly.
                                    DateTime HavalehDateTime = HavalehDate.AddTicks(_HavalehTime.Ticks);

                                    // The new invoice moment may equal the entry's moment but must
                                    // not be later. For example, an invoice moved to 15:00 on the
                                    // entry's day with the entry at 14:30 is refused, and the
                                    // message shows HavalehNumber, the Shamsi entry date and its
                                    // time.
                                    if (InvoiceDateTime > HavalehDateTime)
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجاییکه اقلام این فاکتور را به انبار امانی ، حواله زده اید ، به عبارتی اقلام فاکتور به مشتری تحویل داده نشده است ،\nتاریخ و زمان فاکتور بزرگتر از تاریخ و زمان حواله ورود به انبار امانی شده است .\n\nحواله ورود به انبار امانی به شماره " + TheInvoiceItemHavalehInDTO.HavalehNumber + "\nتاریخ حواله ورود به انبار امانی = " + m_CommonDA.MiladiToShamsi(TheInvoiceItemHavalehInDTO.HavalehDate) + "\nزمان حواله ورود به انبار امانی = " + TheInvoiceItemHavalehInDTO.HavalehTime);
                                        return;
                                    }
                                    #endregion SabtHavalehInForAmaniBeBaadIsTrue
                                }
                            }
                            // The new clock is saved only after every check and both
                            // confirmations, and then the report form closes.
                            m_InvoiceDA.ChangeClockOfInvoice(InvoiceData.InvoiceId, theWin.NewClock);
                            this.Close();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Works on the focused row's invoice. Types Z and Q are refused with a message. An invoice
        /// whose FCheck count is above zero is refused as soon as one of its cheques has a positive
        /// VosoolSanadId. Otherwise the form just closes.
        /// </summary>
        private void barButtonItem_EditCustomerName_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requires EditNameInvoice or SuperVisor; anyone else gets a silent return.
            if (!HomePageForm.CurrentUser_Data.EditNameInvoice && !HomePageForm.CurrentUser_Data.SuperVisor) return;

            int FocusedRowHandle = gridView1.FocusedRowHandle;
            if (FocusedRowHandle == int.MinValue || FocusedRowHandle == -2147483646) return;
            if (!gridView1.IsDataRow(FocusedRowHandle)) return;

            int SanadId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SanadId"]));
            if (SanadId > 0)
            {
                int InvoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                if (InvoiceId > 0)
                {
                    var InvoiceData = m_InvoiceDA.GetBySanadId(SanadId);
                    if (InvoiceData == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    if (InvoiceData.InvoiceType != 'Z' && InvoiceData.InvoiceType != 'Q')
                    {
                        bool CanEdit = true;
                        // The scan stops at the first cheque with a collection voucher. Two
                        // messages follow: the first gives the reason, and the second gives that
                        // voucher's number.
                        if (InvoiceData.FCheck > 0)
                        {
                            for (int i = 0; i < InvoiceData.theFCheck.Count; i++)
                            {
                                if (InvoiceData.theFCheck[i].VosoolSanadId > 0)
                                {
                                    CanEdit = false;
                                    XtraMessageBox.Show("در این فاکتور ، چک وصول شده وجود دارد \n تغییر نام طرف حساب ، مجاز نیست ");

                                    var theVosool = m_SanadDA.GetById(InvoiceData.theFCheck[i].VosoolSanadId);
                                    String SanadNumber = "";
                                    // The voucher number is SanadNumber1 alone when SanadNumber2
                                    // is 0, otherwise the two joined with a slash; 125 and 3 give
                                    // "125/3".
                                    if (theVosool.SanadNumber2 == 0)
                                    {
                                        SanadNumber = $"{theVosool.SanadNumber1:G0}";
                                    }
                                    else
                                    {
                                        SanadNumber = $"{theVosool.SanadNumber1:G0}" + "/" + $"{theVosool.SanadNumber2:G0}";
                                    }
                                    XtraMessageBox.Show(SanadNumber + " = شماره سند چک وصول شده   ");
                                    break;
                                }
                            }
                        }

                        if (CanEdit)
                        {
                            Close();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "فاکتور ضایعات یا مصرفی ، طرف حسابی ندارد ");
                    }
                }
                else
                {
                    XtraMessageBox.Show(this, "فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show(this, "فاکتور یا سندی برای سطر انتخابی ، یافت نشد ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A right-click on a data row first moves focus to the clicked row, so the menu items,
        /// which all read FocusedRowHandle, act on that row rather than on the previously focused
        /// one.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Enter on a focused data row opens the same action menu. The menu position is half of the
        /// screen working area's size minus the grid's location, converted to screen coordinates;
        /// with a 1920x1040 working area and the grid at (0,0), the point (960,520) is converted by
        /// PointToScreen.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int FocusedRowHandle = gridView1.FocusedRowHandle;
                if (FocusedRowHandle != int.MinValue && FocusedRowHandle != -2147483646)
                {
                    if (gridView1.IsDataRow(FocusedRowHandle))
                    {
                        Rectangle WorkingArea = Screen.FromControl(this).WorkingArea;
                        Point Point = new Point((WorkingArea.Width - gridControl1.Location.X) / 2, (WorkingArea.Height - gridControl1.Location.Y) / 2);
                        popupMenu1.ShowPopup(gridControl1.PointToScreen(Point));
                    }
                }
            }
        }

        /// <summary>
        /// Attached in InitializeComponent. The body is empty, so rows keep the appearance set
        /// there and in any restored layout.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Attached in InitializeComponent. With an empty body the grid draws every cell itself.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// After the user says Yes, deletes the current kind's grid layout file and the shared
        /// bounds file, then closes the form, so the next opening uses designer defaults.
        /// File.Delete does not throw when the file is already absent.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dr1 = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr1 == DialogResult.Yes)
            {
                try
                {
                    switch (_NoeKardex)
                    {
                        case 0: File.Delete(SavedGridViewLayoutTedadiFileName); break;
                        case 1: File.Delete(SavedGridViewLayoutRialiFileName); break;
                    }
                    File.Delete(mListLayout);
                    // The flag is set after both deletions succeed and before Close, so FormClosed
                    // does not recreate the files. If a deletion throws, the flag stays false, the
                    // message is shown and the form stays open.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Writes a 1-based row number into the indicator of each data row; row handle 0 shows "1".
        /// Negative handles, such as group rows, and non-indicator cells keep their default
        /// drawing.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView)) { return; }
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) { return; }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
