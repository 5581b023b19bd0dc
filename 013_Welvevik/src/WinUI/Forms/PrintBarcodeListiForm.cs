/*
 * Lets the user pick products, set how many barcode labels each needs, and print or preview those
 * labels with a Stimulsoft report. The grid is filled either from the product query in RefreshGrid
 * or, in the second constructor, from a list the caller supplies, and it then gets the same column
 * rules in both cases. On F3 (simpleButton_Taeed), simpleButton_Taeed_Click re-reads each selected
 * product, adds one dataset row per label copy, and binds that dataset to either the stored user
 * report or the report embedded in the form. Per-PC choices (printer name, direct printing, active
 * report design) are read and written through m_MyPcDefaultDA, keyed by the lower-cased host name.
 * The grid layout and window bounds are saved to per-user XML files on close and restored on the
 * next load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.List;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;


namespace Welvevik.WinUI.Forms
{
    public partial class PrintBarcodeListiForm : Forms.MySimpleBasedSizableForm
    {
        #region variable defination

        private readonly ProductDA m_ProductDA;
        private readonly ProductMainGroupDA m_ProductMainGroupDA;
        private readonly ProductSubGroupDA m_ProductSubGroupDA;
        private readonly CommonDA m_CommonDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly StiUserReportDA m_StiUserReportDA;
        private readonly Product_AnbarDA m_Product_AnbarDA;
        private readonly AnbarDA m_AnbarDA;
        private readonly Pro_UOMDA m_Pro_UOMDA;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Report key under which user report designs are stored; the constructor also builds the
        /// per-PC setting name for the active design from it ("BarcodeLablePrint_RepDefaultName").
        /// </summary>
        string reportKey = "BarcodeLablePrint";
        /// <summary>
        /// Set by barButtonItem_RestoreToDefault_ItemClick just before it closes the form, so
        /// FormClosed does not write back the layout files it has just deleted.
        /// </summary>
        bool _RestoreFormClick;
        /// <summary>
        /// Grid layout file, one per user id; it is restored after the columns are populated and
        /// saved again in FormClosed.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\PrintBarcodeListiFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Window bounds file, one per user id; it is read in Load and written in FormClosed.
        /// </summary>
        string mListLayout = SplashForm.mySaveLayoutPath + "\\PrintBarcodeListiFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Chooses where prices, discount and unit name come from when labels are built: false
        /// means the product record, true means the row's Pro_UOM detail.
        /// </summary>
        bool loadFromSayerVahedha;
        /// <summary>
        /// Row indicator width taken from software settings; RefreshGrid and RefreshGridByDataset
        /// apply it after the columns are set up.
        /// </summary>
        int myGridIndicatorWidth;
        #endregion
        public PrintBarcodeListiForm()
        {
            // InitializeComponent must run first because the following lines write into the
            // designer-created editors.
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AnbarDA = new AnbarDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_SoftwareSettingDA=new SoftwareSettingDA();

            this.Text = "چاپ گروهی لیبل بارکد";
            // Read before RefreshGrid runs so the grid setup can apply it.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // Printer name and direct-print flag are per PC, looked up by the lower-cased host
            // name; changes to them are saved back in the printer-setting click and CheckedChanged
            // handlers.
            textEdit_BarcodePrinterName.EditValue = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().ToLower(), "BarcodePrinterName");
            checkEdit_BarcodeLablePrintDirect.Checked = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect");
            DataSet TempDS = new DataSet();
            // Loads the user-designed label reports stored under reportKey to fill the
            // active-report lookup.
            TempDS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            DataRow TempDR2 = TempDS.Tables["stiUserReportDT"].NewRow();
            TempDR2["ReportKey"] = reportKey;
            TempDR2["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            // A default entry is put at position 0, ahead of the stored designs; choosing it makes
            // simpleButton_Taeed_Click use the report embedded in the form instead of a stored
            // one.
            TempDS.Tables["stiUserReportDT"].Rows.InsertAt(TempDR2, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = TempDS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            // Value and display are both ReportName, so the saved setting and the lookup's
            // EditValue are plain report names.
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";
            // An empty result means no design was ever chosen on this PC, and the else branch then
            // selects row 0, the default entry.
            string CurrentReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (CurrentReportName != "")
            {
                // Setting EditValue raises EditValueChanged, which writes the name back to the
                // same per-PC setting.
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(CurrentReportName);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(TempDS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
            // Starts the async load; the constructor returns before the data arrives.
            RefreshGrid();
        }

        /// <summary>
        /// Used when a caller already has the rows, for example from the other-units screen when
        /// _loadFromSayerVahedha is true; no product query is run.
        /// </summary>
        public PrintBarcodeListiForm(List<PrintBarcodeListiDapperDTO> Productds,bool _loadFromSayerVahedha)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AnbarDA=new AnbarDA();
            m_Pro_UOMDA=new Pro_UOMDA();
            m_SoftwareSettingDA=new SoftwareSettingDA();
            this.Text = "چاپ گروهی لیبل بارکد";
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // The top panel is hidden, and because the printer name and direct-print flag are not
            // loaded from settings here, they keep their designer values (empty name, unchecked),
            // so F3 opens a preview.
            this.panel_Top.Visible = false;
            this.loadFromSayerVahedha = _loadFromSayerVahedha;
            // Fills the grid synchronously from the given list.
            RefreshGridByDataset(Productds);
        }
        #region RefreshGrid
        private void PrintBarcodeListiForm_Load(object sender, EventArgs e)
        {
            // Saved bounds are used only when height and width come back positive, so a missing or
            // empty layout file leaves the designer size in place.
            int _Left = 0, _Top = 0, _Height = 0, _Width = 0;
            ReadFromXML(mListLayout, out _Left, out _Top, out _Height, out _Width);
            if (_Height > 0 && _Width > 0)
            {
                // Negative positions, as when a window was left partly off screen, are clamped to
                // 0.
                this.Left = _Left < 0 ? 0 : _Left;
                this.Top = _Top < 0 ? 0 : _Top;
                this.Height = _Height;
                this.Width = _Width;
            }
            // The form is made top-most only when "TopMost" is found in _Kit at an index above 0;
            // a match at index 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        } 
        /// <summary>
        /// Async void: the product query runs on a thread pool thread, and everything after the
        /// await continues on the UI thread, where the grid is bound and its columns are
        /// configured.
        /// </summary>
        private async void RefreshGrid()
        {
            this.gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();
            List<PrintBarcodeListiDapperDTO> Productds;
            try
            {
                // A failure here hides the loading panel, shows the message and leaves the grid as
                // it was.
                Productds = await Task.Run(() => GetData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridView1.HideLoadingPanel();
            // Bound as an array, so rows cannot be added or removed in place; the delete handlers
            // build a new list and rebind instead.
            gridControl1.DataSource = Productds.ToArray();
            gridControl1.ForceInitialize();
            // Columns are created from the DTO properties before the saved layout is restored, so
            // the layout can apply to existing columns.
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    // The saved layout is restored first, and the rules below run after it, so a
                    // saved layout cannot make the id columns visible or the name columns editable
                    // again.
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                // The id columns stay in the data for label building (AnbarId, ProductId,
                // Pro_UOMId) but cannot be shown or filtered.
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["Pro_UOMId"].Visible = false;
                gridView1.Columns["Pro_UOMId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Pro_UOMId"].OptionsFilter.AllowFilter = false;
                // Descriptive columns are made both read-only and non-editable, so FewPrint is the
                // only value the user is meant to change.
                gridView1.Columns["AnbarName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["AnbarName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
                // FewPrint uses the digit-only editor, whose MaxLength of 3 caps it at 999 copies
                // per row.
                gridView1.Columns["FewPrint"].ColumnEdit = repositoryItemTextEdit_FewPrint;

                // When _Kit does not contain "ProductFanniCode", that column is hidden and locked
                // out of the column chooser and filters.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                this.gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on a worker thread from RefreshGrid; only products with a non-empty ProductCode are
        /// returned.
        /// </summary>
        private List<PrintBarcodeListiDapperDTO> GetData()
        {
         return m_ProductDA.FindAllProductForprintLableBarcodeListi(" Where (dbo.Product.ProductCode !='')");
        }
        /// <summary>
        /// Same column rules as RefreshGrid, but applied synchronously to a caller-supplied list;
        /// keep the two in step when changing either.
        /// </summary>
        private void RefreshGridByDataset(List<PrintBarcodeListiDapperDTO> Productds)
        {
            this.gridView1.ViewCaption = this.Text;
            gridView1.ShowLoadingPanel();
            gridControl1.DataSource = Productds.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["Pro_UOMId"].Visible = false;
                gridView1.Columns["Pro_UOMId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Pro_UOMId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["AnbarName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["AnbarName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["FewPrint"].ColumnEdit = repositoryItemTextEdit_FewPrint;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                this.gridView1.IndicatorWidth = myGridIndicatorWidth;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region Events
        private void PrintBarcodeListiForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // PagePainting is a static event, so the handler is detached on close; otherwise the
            // static event would keep a reference to this form after it closes.
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            // After RestoreToDefault the layout files have just been deleted; saving here would
            // recreate them.
            if (_RestoreFormClick)
                return;
            try
            {
                // Layout and bounds are saved on every normal close and read back by RefreshGrid
                // and Load.
                this.gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Draws ProductCode, ProductFanniCode and FewPrint cells with vertical-direction text,
        /// far-aligned and vertically centred; other columns are drawn normally.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "ProductCode" || e.Column.FieldName == "ProductFanniCode" || e.Column.FieldName == "FewPrint")
            {
                using (StringFormat DrawingStringFormat = new StringFormat())
                {
                    DrawingStringFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                    DrawingStringFormat.Alignment = StringAlignment.Far;
                    DrawingStringFormat.LineAlignment = StringAlignment.Center;
                    e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, DrawingStringFormat);
                }
                // Handled tells the grid not to paint the default text over this drawing.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs for each report page being painted (attached in simpleButton_Taeed_Click) and
        /// clears the page surface to white.
        /// </summary>
        void StiPage_PagePainting(StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The font size follows the page zoom, for example 8 × 1.5 = 12 at 150%.
            Font PageNumbersFont = new Font("Tahoma", 8 * (float)sender.Zoom);
            StringFormat DrawingStringFormat = new StringFormat();
            DrawingStringFormat.LineAlignment = StringAlignment.Far;
            DrawingStringFormat.Alignment = StringAlignment.Near;
            DrawingStringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.Clear(Color.White);

            PageNumbersFont.Dispose();
            DrawingStringFormat.Dispose();
        }
        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            // Removing first and then adding keeps exactly one subscription on the static event,
            // however many times F3 is pressed.
            StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet myDS = new Welvevik.WinUI.Forms.stiDataSet.BarcodePrint_DataSet();
            // Only selected rows are printed; with none selected the user is told and nothing is
            // built.
            int[] TempRow = this.gridView1.GetSelectedRows();//انتخاب یک یا چند سطر
            if (TempRow.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            for (int i = 0; i < TempRow.Length; i++)
            {
                int TempFocusRowHandle = TempRow[i];
                // Negative handles are group rows and are skipped.
                if (TempFocusRowHandle >= 0)
                {
                    PrintBarcodeListiDapperDTO Selected_dr = this.gridView1.GetRow(TempFocusRowHandle) as PrintBarcodeListiDapperDTO;
                    // Each product is re-read from the database, so labels carry current prices
                    // and names rather than the grid's copy; if the product has been deleted the
                    // grid is reloaded and printing stops, leaving labels built so far unused.
                    ProductData IsExistRec = m_ProductDA.GetByIdByDapper(Selected_dr.ProductId);
                    if (IsExistRec == null)
                    {
                        XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \n سطر = " + TempFocusRowHandle, "خطای شبکه ");
                        gridView1.ShowLoadingPanel();
                        RefreshGrid();
                        return;
                    }
                    // FewPrint is the number of copies; 0 adds no rows for this product, and 3
                    // adds three identical data rows, which the report renders as three labels.
                    Int32 FewNumber = Convert.ToInt32(gridView1.GetRowCellValue(TempFocusRowHandle, "FewPrint"));
                    for (int j = 0; j < FewNumber; j++)
                    {
                        DataRow TempDR = myDS.Tables[0].NewRow();
                        // The store record is re-read for every copy, inside the copy loop.
                        AnbarDATA r_anbar = m_AnbarDA.GetByIdByDapper(Selected_dr.AnbarId);
                        TempDR["ProductId"] = IsExistRec.ProductId;
                        TempDR["ProductCode"] = Selected_dr.ProductCode;
                        TempDR["ProductFanniCode"] = IsExistRec.ProductFanniCode;
                        TempDR["ProductName"] = IsExistRec.ProductName;
                        TempDR["AnbarName"] = r_anbar.AnbarName;
                        TempDR["ProductMainGroupName"] = IsExistRec.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                        TempDR["ProductSubGroupName"] = IsExistRec.theProductSubGroup.ProductSubGroupName;
                        TempDR["AvePurchasePrice"] = IsExistRec.AvePurchasePrice;
                        TempDR["PurchasePrice"] = IsExistRec.PurchasePrice;
                        TempDR["Description"] = IsExistRec.Description;
                        TempDR["Picture"] = IsExistRec.Picture;
                        TempDR["Include_MaliatAvarez"] = IsExistRec.Include_MaliatAvarez;
                        TempDR["Maliat"] = IsExistRec.Maliat;
                        TempDR["Avarez"] = IsExistRec.Avarez;
                        TempDR["ProductSize"] = IsExistRec.ProductSize;
                        TempDR["ProductColor"] = IsExistRec.ProductColor;
                        TempDR["TaminkonandehBarcode"] = IsExistRec.TaminkonandehBarcode;
                        TempDR["Model"] = IsExistRec.Model;

                        // Stock is taken for the row's own store and product, so the same product
                        // in two stores shows different Exist values.
                        decimal _Existin_Anbar=m_Product_AnbarDA.GetExistByAnbarIdProductId(Selected_dr.AnbarId, Selected_dr.ProductId);
                        TempDR["Exist"] = _Existin_Anbar;
                        decimal _DiscountValue = 0;
                        if (!loadFromSayerVahedha)
                        {
                            #region From Product
                            TempDR["PercentDiscount"] = IsExistRec.PercentDiscount;
                            TempDR["SalePrice"] = IsExistRec.SalePrice;
                            TempDR["MasrafkonandehPrice"] =IsExistRec.MasrafkonandehPrice;
                            TempDR["UOMName"] = IsExistRec.theUOM.UOMName;
                            // With no percentage discount, _DiscountValue stays 0 and the sale
                            // price is printed unchanged.
                            if (IsExistRec.PercentDiscount > 0)
                            {
                                // ForceDiscountByValue uses the stored DiscountValue as is;
                                // otherwise the discount is a percentage of SalePrice, e.g. 200000
                                // × 10 / 100 = 20000, giving 180000 after the discount.
                                if (IsExistRec.ForceDiscountByValue)
                                {
                                    _DiscountValue = IsExistRec.DiscountValue;
                                }
                                else
                                {
                                    _DiscountValue = (IsExistRec.SalePrice * IsExistRec.PercentDiscount) / 100;
                                }
                            }
                            TempDR["SalePriceAfterDiscount"] = IsExistRec.SalePrice - _DiscountValue;
                            #endregion
                        }
                        else
                        {
                            #region From Pro_UOM
                            // In other-units mode the prices come from the row's Pro_UOMId detail,
                            // and the discount here is always a percentage of that unit's sale
                            // price.
                            int _Pro_UOMId = Convert.ToInt32(gridView1.GetRowCellValue(TempFocusRowHandle, "Pro_UOMId"));
                            ProductSayerVahedDetailForPrintingLableDTO ProductSayerVahedDetail = m_Pro_UOMDA.GetProductSayerVahedDetailForPrintingById(_Pro_UOMId);
                            if (ProductSayerVahedDetail != null)
                            {
                                TempDR["PercentDiscount"] = ProductSayerVahedDetail.PercentDiscount;
                                TempDR["SalePrice"] = ProductSayerVahedDetail.SalePrice;
                                TempDR["MasrafkonandehPrice"] = ProductSayerVahedDetail.MasrafkonandehPrice;
                                TempDR["UOMName"] = ProductSayerVahedDetail.UOMName;
                                if (ProductSayerVahedDetail.PercentDiscount > 0)
                                {
                                    _DiscountValue = (ProductSayerVahedDetail.SalePrice * ProductSayerVahedDetail.PercentDiscount) / 100;
                                }
                                TempDR["SalePriceAfterDiscount"] = ProductSayerVahedDetail.SalePrice - _DiscountValue;
                            }
                            else
                            {
                                TempDR["PercentDiscount"] =0;
                                TempDR["SalePrice"] =0;
                                TempDR["MasrafkonandehPrice"]=0;
                                TempDR["UOMName"] = "";
                                TempDR["SalePriceAfterDiscount"] = 0;
                            }
                            #endregion
                            
                        }
                            myDS.Tables[0].Rows.Add(TempDR);

                    }
                }
            }
            // When _Kit lacks the feature name, the matching columns are removed from the dataset
            // before binding, so no report design can print them.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                if (myDS.Tables["اطلاعات کالا"].Columns["ProductFanniCode"] != null)
                {
                    myDS.Tables["اطلاعات کالا"].Columns.Remove("ProductFanniCode");
                }
            }
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                if (myDS.Tables["اطلاعات کالا"].Columns["ProductSize"] != null)
                {
                    myDS.Tables["اطلاعات کالا"].Columns.Remove("ProductSize");
                }
                if (myDS.Tables["اطلاعات کالا"].Columns["ProductColor"] != null)
                {
                    myDS.Tables["اطلاعات کالا"].Columns.Remove("ProductColor");
                }
            }
            // The active design is read from the per-PC setting that
            // lookUpEdit_ActiveReport_EditValueChanged writes.
            string CurrentReportName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BarcodeLablePrint_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // An empty name or the default entry falls through to the report embedded in the form;
            // any other name is loaded from the stored user reports.
            if (CurrentReportName != "" && CurrentReportName != SafeFarsiStr("طرح پیش فرض"))
            {
                StiUserReportDATA TempStiUserReportData = m_StiUserReportDA.GetByReportName("BarcodeLablePrint", CurrentReportName);
                // The stored design may have been deleted since it was chosen; the user is told
                // and nothing prints.
                if (TempStiUserReportData == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                StiReport TempStiReport = new StiReport();
                TempStiReport.Load(TempStiUserReportData.StiReportFileStream);
                TempStiReport.ReportName = this.Text;
                if (checkEdit_BarcodeLablePrintDirect.Checked)
                {
                    // The saved printer is applied only when printing directly; a preview uses the
                    // report's own printer setting.
                    TempStiReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_BarcodePrinterName.EditValue);
                }
                // The order is compile, register the dataset under the data source name the
                // designs use, then render; registering the data after Render would leave the
                // pages built without it.
                TempStiReport.Compile();
                TempStiReport.RegData("جدول اطلاعات کالا", myDS);
                TempStiReport.Render();
                TempStiReport.Dictionary.Synchronize(); ;
                if (checkEdit_BarcodeLablePrintDirect.Checked)
                {
                    // Print(false) sends the rendered pages to the printer without showing a print
                    // dialog.
                    TempStiReport.Print(false);
                }
                else
                {
                    TempStiReport.Show();
                }
            }
            else
            {
                // The embedded report is the one the designer loads from resources; it is reused
                // across clicks, so its printer name stays set after a direct print.
                stiReport_BarcodeLablePrint.ReportName = this.Text;
                try
                {
                    if (checkEdit_BarcodeLablePrintDirect.Checked)
                    {
                        stiReport_BarcodeLablePrint.PrinterSettings.PrinterName = Convert.ToString(textEdit_BarcodePrinterName.EditValue);
                    }
                    stiReport_BarcodeLablePrint.Compile();
                    stiReport_BarcodeLablePrint.RegData("جدول اطلاعات کالا", myDS);
                    stiReport_BarcodeLablePrint.Render();
                    stiReport_BarcodeLablePrint.Dictionary.Synchronize();
                    if (checkEdit_BarcodeLablePrintDirect.Checked)
                    {
                        stiReport_BarcodeLablePrint.Print(false);
                    }
                    else
                    {
                        stiReport_BarcodeLablePrint.Show();
                    }
                }
                catch (Exception ex)
                {
                    // A failure while compiling, rendering or printing the embedded report closes
                    // the form after showing the message.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
        }
        #endregion

        #region PopUp
        private void gridView1_PopupMenuShowing(object sender,DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens only over data rows, and the clicked row is focused first so that the
            // delete item acts on the row under the mouse.
            if (e.HitInfo.InDataRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (View != null)
                {
                    View.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        private void barButtonItem_DellOneRow_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var focusedRowHandle = gridView1.FocusedRowHandle;
            // Int32.MinValue is the grid's invalid row handle and MinValue + 2 its auto-filter row
            // handle; neither is a data row, so nothing is deleted for them.
            if (focusedRowHandle != System.Int32.MinValue && focusedRowHandle != System.Int32.MinValue + 2 && gridView1.IsDataRow(focusedRowHandle))
            {
                // Whether to ask before deleting is a per-PC setting; both branches remove the row
                // the same way.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
                {
                    if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // The bound array cannot shrink, so the rows are copied to a list, the
                        // focused object is removed, and the list is bound in its place.
                        List<PrintBarcodeListiDapperDTO> localSource = (gridControl1.DataSource as IEnumerable<PrintBarcodeListiDapperDTO>).ToList();
                        localSource.Remove(gridView1.GetRow(focusedRowHandle) as PrintBarcodeListiDapperDTO);
                        gridControl1.DataSource = localSource;
                        gridControl1.ForceInitialize();
                        // Refocusing the same handle puts the focus on the row that moved up into
                        // the deleted row's place.
                        this.gridView1.FocusedRowHandle = focusedRowHandle;
                        this.gridView1.SelectRow(focusedRowHandle);

                    }
                }
                else
                {
                    List<PrintBarcodeListiDapperDTO> localSource = (gridControl1.DataSource as IEnumerable<PrintBarcodeListiDapperDTO>).ToList();
                    localSource.Remove(gridView1.GetRow(focusedRowHandle) as PrintBarcodeListiDapperDTO);
                    gridControl1.DataSource = localSource;
                    gridControl1.ForceInitialize();
                    this.gridView1.FocusedRowHandle = focusedRowHandle;
                    this.gridView1.SelectRow(focusedRowHandle);
                }

            }
        }
        /// <summary>
        /// Clears the grid by binding an empty array; the columns stay in place.
        /// </summary>
        void  myJustDelAllRow()
        {
            List<PrintBarcodeListiDapperDTO> localSource = new List<PrintBarcodeListiDapperDTO>();
            gridControl1.DataSource = localSource.ToArray();
            gridControl1.ForceInitialize();
        }
        private void barButtonItem_DellAllRow_ItemClick(object sender,DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                myJustDelAllRow();
            }
        }
        #endregion

        #region Other Event
        /// <summary>
        /// Only digits and backspace (character 8) reach the FewPrint editor; all other keys are
        /// swallowed.
        /// </summary>
        private void repositoryItemTextEdit_FewPrint_KeyPress(object sender,KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void barButtonItem_ChangeAllFewPrint_ItemClick(object sender,ItemClickEventArgs e)
        {
            GetDecimalValueForm frm = new GetDecimalValueForm("تعداد لیبل مورد نیاز : ", "");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                decimal myNewFewprint = frm.myValue;
                // Zero or negative entries are ignored, so the counts stay as they were.
                if (myNewFewprint > 0)
                {
                    // Loops over row handles 0 to DataRowCount - 1, setting the same count on
                    // each, e.g. entering 5 with 40 rows sets FewPrint to 5 on all 40.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.SetRowCellValue(i, "FewPrint", myNewFewprint);
                    }
                    // With one row, the pending edit is committed with UpdateCurrentRow.
                    if (gridView1.DataRowCount == 1)
                    {
                        gridView1.UpdateCurrentRow();
                    }
                }
            }
        }

        private void checkEdit_BarcodeLablePrintDirect_CheckedChanged(object sender,EventArgs e)
        {
            // Saved at once for this PC, and the F3 button caption is switched to match.
            m_MyPcDefaultDA.UpdateBool(Dns.GetHostName().ToLower(), "BarcodeLablePrintDirect", checkEdit_BarcodeLablePrintDirect.Checked);
            if (checkEdit_BarcodeLablePrintDirect.Checked)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }
        }

        private void simpleButton_BarcodePrinterSetting_Click(object sender,EventArgs e)
        {
            // After the dialog closes with OK, the chosen printer is shown and saved per PC;
            // simpleButton_Taeed_Click uses it only when direct printing is on.
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_BarcodePrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().ToLower(), "BarcodePrinterName", printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void barButtonItem_ChangeAllFewByExist_ItemClick(object sender,ItemClickEventArgs e)
        {
            // Sets each row's label count to its current stock in its own store.
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                PrintBarcodeListiDapperDTO Selected_dr = this.gridView1.GetRow(i) as PrintBarcodeListiDapperDTO;
                if (Selected_dr != null)
                {
                    decimal myNewFewprint = m_Product_AnbarDA.GetExistByAnbarIdProductId(Selected_dr.AnbarId, Selected_dr.ProductId);
                    // Negative stock becomes 0 labels.
                    if (myNewFewprint<0)
                    {
                        myNewFewprint = 0;
                    }
                    // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                    // number, e.g. 12.6 gives 13 and 2.5 gives 2.
                    gridView1.SetRowCellValue(i, "FewPrint", Convert.ToInt32(myNewFewprint));
                }
            }
            if (gridView1.DataRowCount == 1)
            {
                gridView1.UpdateCurrentRow();
            }
        }
        #endregion
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }
            // Only data-row indicators are numbered; group and header indicators keep the default
            // drawing.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }
            // Shows a 1-based row number, e.g. handle 0 shows "1".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();

            // The indicator is widened only in the InvokeRequired branch, to the measured text
            // width plus 20; otherwise IndicatorWidth keeps the value set from
            // myGridIndicatorWidth.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            }
        }

        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            // Opens the design screen for reports stored under the same key; the active-report
            // lookup is not reloaded afterwards.
            BarcodeLablePrint_stiUserReportForm frm = new BarcodeLablePrint_stiUserReportForm("BarcodeLablePrint");
            frm.ShowDialog();
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
                this.gridView1.ShowFindPanel();
            else
                this.gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// Deletes both layout files and closes the form; because _RestoreFormClick is set,
        /// FormClosed does not save them again, and the next open uses the designer defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does nothing when the file is not there; if a delete throws, the
                    // flag stays unset and the form stays open.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Columns are rebuilt from the data table each time the list opens, and all but ReportName
        /// are hidden; each named column must exist in the table, or an exception is thrown here.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lu = sender as LookUpEdit;
            if (lu != null)
            {
                lu.Properties.PopulateColumns();
                lu.Properties.Columns["ReportKey"].Visible = false;
                lu.Properties.Columns["StiReportFileStream"].Visible = false;
                lu.Properties.Columns["CreateDate"].Visible = false;
                lu.Properties.Columns["CreateTime"].Visible = false;
                lu.Properties.Columns["Description"].Visible = false;
                lu.Properties.Columns["UserName"].Visible = false;
                lu.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            // Writes the chosen name to the setting that simpleButton_Taeed_Click reads, so the
            // choice takes effect on the next F3 and on later opens on this PC.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "BarcodeLablePrint_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        private void barButtonItem_SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.SelectAll();
        }

        private void barButtonItem_GetProductFromAndroidCheckPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is disposed when the using block ends; its final list is used only when
            // it returns OK.
            using (ProductFromAndroidAppList frm = new ProductFromAndroidAppList(true))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<PrintBarcodeListiDapperDTO> Productds = frm.myFinalList;
                // Replaces the whole grid contents with the list from the app; the columns are not
                // repopulated here, so the column rules set earlier stay as they were.
                gridControl1.DataSource = Productds.ToArray();
                gridControl1.ForceInitialize();
            }
        }
    }
}
