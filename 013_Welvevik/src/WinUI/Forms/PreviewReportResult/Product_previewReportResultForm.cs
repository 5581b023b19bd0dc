/*
 * Shows a read-only product report in a master-detail grid. The constructor stores SQL filter and
 * sort fragments plus flags, and the Load handler restores saved window bounds before calling
 * RefreshGrid. RefreshGrid runs GetGridDtos on a worker thread. GetGridDtos queries products,
 * optionally loads other prices and merges extra product codes per product, then adjusts rows for
 * discounted price and stock in a second unit. The product table becomes the master view and the
 * codes table a detail level linked by ProductId. On close, the main grid layout and window bounds
 * are saved to per-user XML files, unless restore-to-default deleted them and set
 * _RestoreFormClick first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;


namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    public partial class Product_previewReportResultForm : MyBase_previewReportResultForm
    {
        Welvevik.MODEL.DA.CommonDA m_CommonDA;
        Welvevik.MODEL.DA.ProductCodeDA m_ProductCodeDA;
        Welvevik.MODEL.DA.Pro_UOMDA m_Pro_UOMDA;

        /// <summary>
        /// Set only by restore-to-default just before Close, so FormClosed does not rewrite the
        /// layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;

        readonly string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\Product_PreviewReportResultGridViewDetail" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user file names: the current user's id is embedded, so each user keeps a separate
        /// grid layout and window layout under SplashForm.mySaveLayoutPath.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\Product_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\Product_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Detail view for the codes table, created fresh inside RefreshGrid after the data
        /// arrives, not in the designer.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail_SayerCodeha;


        /// <summary>
        /// Raw SQL text appended after the FROM clause and inside the codes and prices subqueries,
        /// so it must be a complete WHERE clause or empty; the order-by fragment is appended only
        /// to the main query.
        /// </summary>
        string ProductDTWhere = "";
        string ProductDTOrderBy = "";
        /// <summary>
        /// Flags chosen by the caller that switch the optional steps in GetGridDtos; all are read
        /// on the worker thread but only written here in the constructor.
        /// </summary>
        bool SayerPrice = true;
        bool SayerCodeha = true;
        bool ShowSalePriceAfterDiscount = false;
        bool ShowExistInOtherUOM = false;

        public Product_previewReportResultForm(string _ProductDTWhere, string _ProductDTOrderBy, bool _SayerPrice, bool _SayerCodeha, bool _ShowSalePriceAfterDiscount, bool _ShowExistInOtherUOM)
        {
            InitializeComponent();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_ProductCodeDA = new MODEL.DA.ProductCodeDA();
            m_Pro_UOMDA = new MODEL.DA.Pro_UOMDA();

            this.Text = "گزارش کالا و کارهای خدماتی";
            ProductDTWhere = _ProductDTWhere;
            ProductDTOrderBy = _ProductDTOrderBy;
            SayerPrice = _SayerPrice;
            SayerCodeha = _SayerCodeha;
            ShowSalePriceAfterDiscount = _ShowSalePriceAfterDiscount;
            ShowExistInOtherUOM = _ShowExistInOtherUOM;
        }

        /// <summary>
        /// Persists only the main view's layout and the form's position and size; it is skipped
        /// after a restore-to-default so the defaults take effect next time.
        /// </summary>
        private void Product_previewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                // A failure here, such as an unwritable folder, is reported in a message box and
                // the form still closes.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, this.Location.X, this.Location.Y, this.Size.Height, this.Size.Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Skips calls whose ListSourceRowIndex is int.MinValue and reformats only decimal columns
        /// through FixedMyNumber, using the value's default ToString text as input.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
                if (e.Column.ColumnType == typeof(Decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
        }
        /// <summary>
        /// Draws ProductCode and ProductFanniCode text with vertical direction; setting Handled
        /// stops the grid from also drawing the text normally.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if ((e.Column.FieldName == "ProductCode") || (e.Column.FieldName == "ProductFanniCode"))
            {
                StringFormat verticalFormat = new StringFormat();
                verticalFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                verticalFormat.Alignment = StringAlignment.Far;
                verticalFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, verticalFormat);
                // The StringFormat is created and disposed on every painted cell of these two
                // columns.
                verticalFormat.Dispose();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Bounds come from the saved layout file through ReadFromXML; the grid is loaded
        /// afterwards, so the form shows at its restored size while the loading panel is up.
        /// </summary>
        private void Product_previewReportResultForm_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            int mLeft = 0, mTop = 0, mHeight = 0, mWidth = 0;
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);
            // A zero height or width means nothing usable was read, and the designer size is kept.
            if (mHeight > 0 && mWidth > 0)
            {
                // Negative saved coordinates are clamped to 0, e.g. a saved Left of -8 becomes 0,
                // while size is applied as stored.
                this.Left = mLeft < 0 ? 0 : mLeft;
                this.Top = mTop < 0 ? 0 : mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }
            RefreshGrid();
            // The form is kept on top only when "TopMost" is found in SplashForm._Kit at an index
            // greater than 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        /// <summary>
        /// After confirmation, deletes both saved layout files and closes the form; defaults then
        /// apply the next time the form opens.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw for a missing file, so restoring twice is
                    // harmless; if a delete does throw, the flag stays false and the form stays
                    // open.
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
        /// <summary>
        /// async void event-style loader: the query runs on the thread pool, and the code after
        /// await resumes on the UI thread, where the grid is bound and configured.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            Welvevik.WinUI.Forms.stiDataSet.Product_DataSet _ProductDTs;
            try
            {
                // GetGridDtos rethrows only when the main product query fails; errors in the
                // optional steps are shown there and it still returns a dataset.
                _ProductDTs = await (System.Threading.Tasks.Task.Run(() => GetGridDtos()));
            }
            catch (Exception)
            {
                // On failure the grid is left unbound; the error message has already been shown
                // from inside GetGridDtos.
                gridView1.HideLoadingPanel();
                return;
            }

            gridView1.HideLoadingPanel();

            // Both tables must exist in the typed dataset by these exact names; the codes table
            // exists even when SayerCodeha is false, and is then empty.
            DataColumn parentColumn = _ProductDTs.Tables["اطلاعات کالا"].Columns["ProductId"];
            DataColumn childColumn = _ProductDTs.Tables["اطلاعات سایر کدها"].Columns["ProductId"];

            // Passing false skips the unique and foreign-key constraints. The master table can
            // repeat a ProductId, one row per Product_Anbar record from the join, and a unique
            // constraint would reject that.
            _ProductDTs.Relations.Add("MasterDetail", parentColumn, childColumn, false);



            // Binds the master table; ForceInitialize and PopulateColumns then build one column
            // per DataTable column before any saved layout is applied.
            gridControl1.DataSource = _ProductDTs.Tables["اطلاعات کالا"];

            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridViewDetail_SayerCodeha = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl1);
            // The node name must equal the relation name "MasterDetail" so the grid uses this view
            // for the detail rows of each product.
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail_SayerCodeha);
            gridViewDetail_SayerCodeha.ViewCaption = "لیست اطلاعات سایر کدها";
            gridViewDetail_SayerCodeha.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail_SayerCodeha.CustomColumnDisplayText += GridViewDetail_SayerCodeha_CustomColumnDisplayText;
            gridViewDetail_SayerCodeha.CustomDrawCell += GridViewDetail_SayerCodeha_CustomDrawCell; ;
            gridViewDetail_SayerCodeha.PopulateColumns(_ProductDTs.Tables["اطلاعات سایر کدها"]);
            // ProductId only links detail to master, so it is hidden and cannot be shown again or
            // filtered by the user.
            gridViewDetail_SayerCodeha.Columns["ProductId"].VisibleIndex = -1;
            gridViewDetail_SayerCodeha.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridViewDetail_SayerCodeha.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridViewDetail_SayerCodeha.Columns["ProductCode"].Caption = "کد کالا";
            gridViewDetail_SayerCodeha.OptionsView.ShowFooter = true;
            gridViewDetail_SayerCodeha.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            gridViewDetail_SayerCodeha.OptionsBehavior.Editable = false;
            gridViewDetail_SayerCodeha.OptionsBehavior.ReadOnly = true;
            gridViewDetail_SayerCodeha.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            gridViewDetail_SayerCodeha.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail_SayerCodeha.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail_SayerCodeha.RowHeight = 30;
            try
            {
                // A saved layout overrides the visibility defaults below; the detail view's
                // settings are never saved or restored, so they are reset on every load.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    // Without a saved layout, every column is hidden except the eight field names
                    // listed, so new columns added to the query start hidden.
                    for (int i = 0; i < gridView1.Columns.Count; i++)
                    {
                        if (gridView1.Columns[i].FieldName != "ProductCode" && gridView1.Columns[i].FieldName != "ProductName" && gridView1.Columns[i].FieldName != "Exist" && gridView1.Columns[i].FieldName != "SalePrice" && gridView1.Columns[i].FieldName != "ProductMainGroupName" && gridView1.Columns[i].FieldName != "ProductSubGroupName" && gridView1.Columns[i].FieldName != "ExistDarSalePrice" && gridView1.Columns[i].FieldName != "ExistDarLastKharid")
                        {
                            gridView1.Columns[i].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Like the main view's drawing handler but chosen by column type: every Decimal and Int32
        /// column of the codes view is drawn vertically.
        /// </summary>
        private void GridViewDetail_SayerCodeha_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if ((e.Column.ColumnType == typeof(Decimal)) || (e.Column.ColumnType == typeof(Int32)))
            {
                StringFormat verticalFormat = new StringFormat();
                verticalFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                verticalFormat.Alignment = StringAlignment.Far;
                verticalFormat.LineAlignment = StringAlignment.Center;
                e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, verticalFormat);
                verticalFormat.Dispose();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same decimal formatting rule as the main view's display-text handler, applied to the
        /// detail view.
        /// </summary>
        private void GridViewDetail_SayerCodeha_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
                if (e.Column.ColumnType == typeof(Decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
        }
        /// <summary>
        /// Runs on a worker thread, so it touches no controls directly and routes every message box
        /// through this.Invoke. It fills the product table first, then the optional tables and
        /// columns, in that order.
        /// </summary>
        private Welvevik.WinUI.Forms.stiDataSet.Product_DataSet GetGridDtos()
        {
            Welvevik.WinUI.Forms.stiDataSet.Product_DataSet _dataSet = new WinUI.Forms.stiDataSet.Product_DataSet();
            using (SqlConnection _Con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand _Cmd = new SqlCommand())
                {
                    _Cmd.Connection = _Con;
                    _Cmd.CommandType = CommandType.Text;
                    // Exist and the stock-value columns are forced to 0 when Model equals the
                    // marker string, which the query also maps to a services label. Kasri and
                    // Mazad are only computed when MinValue or MaxValue is above 0.
                    _Cmd.CommandText = @"SELECT   dbo.Product.ProductId,  dbo.Product.UOMId,
dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Anbar.AnbarName, 
dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductMainGroup.ProductMainGroupName, dbo.Product.SalePrice,
ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount, 
ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.SalePrice, 0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 AS SalePriceAfterDiscount, 
dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice, 
dbo.Product_Anbar.FirstExist, CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' 
THEN 0 ELSE dbo.Product_Anbar.Exist END) AS Decimal(18, 3)) AS Exist, dbo.Product_Anbar.ReorderPoint, 
dbo.Product_Anbar.MinValue, dbo.Product_Anbar.MaxValue, CAST((CASE WHEN dbo. product .isactive = 1 THEN 'فعال' ELSE 'غیر فعال' END) AS varchar(10))  
AS IsActive, dbo.Product_Anbar.FirstDate, CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' 
THEN 'کار خدماتی' ELSE  dbo. Product .Model END) AS Varchar(20)) AS Model, dbo.Product.Makan, dbo.Product.P_Country, 
dbo.Product.Description, 
ISNULL(dbo.Anbar.AnbarAddress, '') AS AnbarAddress , 
ISNULL(dbo.Anbar.Description, '') 
AS AnbarDesc, ISNULL(dbo.Product.ProductSize, '') as ProductSize , ISNULL(dbo.Product.ProductColor, '') as ProductColor , ISNULL(dbo.Sarfasl.SarfaslName, '')   
AS SarfaslName , 
CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' 
THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.AvePurchasePrice END) AS Decimal(18, 6)) 
AS ExistDarAve, 
CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' 
THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.SalePrice END) AS Decimal(18, 6)) AS ExistDarSalePrice, 
CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' 
THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.PurchasePrice END) AS Decimal(18, 6)) 
AS ExistDarLastKharid, 
CAST((CASE WHEN dbo.Product_Anbar.MinValue > 0 THEN dbo.Product_Anbar.MinValue - 
dbo.Product_Anbar.Exist ELSE 0 END) AS decimal(18, 3)) AS Kasri, CAST((CASE WHEN dbo.Product_Anbar.MaxValue > 0 THEN dbo.Product_Anbar.Exist - 
dbo.Product_Anbar.MaxValue ELSE 0 END) AS decimal(18, 3)) AS Mazad ,dbo.Product.FirstPurchasePrice,
CAST(dbo.Product_Anbar.FirstExist * dbo.Product.FirstPurchasePrice AS decimal(18, 6)) AS FirstExistDarFirstPurchasePrice, 
dbo.Product.Vazn, dbo.Product_Anbar.Exist * dbo.Product.Vazn AS ExistDarVazn ,
dbo.Product.MasrafkonandehPrice, 
dbo.Product.Include_MaliatAvarez, dbo.Product.Maliat, dbo.Product.Avarez, dbo.Product.Shenaseh, 
dbo.UOM.ShenasehInTAX AS ShenasehUOMInTAX, ISNULL(dbo.Product.VasetehPercent, 0.0) AS VasetehPercent 
FROM         dbo.Product_Anbar INNER JOIN 
dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId 
INNER JOIN 
dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = 
dbo.ProductMainGroup.ProductMainGroupId INNER JOIN dbo.UOM ON dbo.Product.UOMId = 
dbo.UOM.UOMId LEFT OUTER JOIN 
dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = 
dbo.Sarfasl.SarfaslId ";
                    #region ###################################
                    // ProductDTWhere goes straight after the last join, and ProductDTOrderBy goes
                    // after it; with both empty the query returns every Product_Anbar row.
                    _Cmd.CommandText += ProductDTWhere;
                    _Cmd.CommandText += ProductDTOrderBy;
                    #endregion
                    _Cmd.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(_Cmd))
                        {
                            da.SelectCommand = _Cmd;
                            // A CommandTimeout of 0 means ADO.NET waits without limit for the
                            // query.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(_dataSet, "اطلاعات کالا");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the error on the UI thread, then rethrows so RefreshGrid stops and
                        // leaves the grid unbound.
                        this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                        throw;
                    }
                }
            }
            // Loads every sell-type price for the products matched by the same filter into a third
            // table; a failure here is shown but not rethrown, so the report continues without it.
            if (SayerPrice == true)
            {
                using (SqlConnection _Con = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand _Cmd = new SqlCommand())
                    {
                        _Cmd.Connection = _Con;
                        _Cmd.CommandType = CommandType.Text;
                        // The IN subquery repeats the main query's joins so that ProductDTWhere,
                        // written against those tables, can select the same product ids.
                        _Cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.Pro_SellType.Price, dbo.SellType.SellTypeName AS PriceName
    FROM         dbo.Product LEFT OUTER JOIN
                          dbo.Pro_SellType ON dbo.Product.ProductId = dbo.Pro_SellType.ProductId INNER JOIN
                          dbo.SellType ON dbo.Pro_SellType.SellTypeId = dbo.SellType.SellTypeId  where  (dbo.Product.ProductId IN 
 (SELECT        Product_1.ProductId
        FROM            dbo.Product_Anbar INNER JOIN
                                 dbo.Product AS Product_1 ON dbo.Product_Anbar.ProductId = Product_1.ProductId INNER JOIN
                                 dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                                 dbo.ProductSubGroup ON Product_1.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                                 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                                 dbo.UOM ON Product_1.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN
                                 dbo.Sarfasl ON Product_1.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId " + ProductDTWhere + @")) ";
                        _Cmd.Parameters.Clear();
                        try
                        {
                            _Con.Open();
                            using (SqlDataAdapter da = new SqlDataAdapter(_Cmd))
                            {
                                da.SelectCommand = _Cmd;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(_dataSet, "اطلاعات سایر قیمتها");
                            }
                        }
                        catch (Exception ex)
                        {
                            this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1)));
                        }
                    }
                }
            }
            // Collects extra product codes and writes one detail row per product, with all of that
            // product's codes joined by ", ".
            if (SayerCodeha == true)
            {
                DataSet _ProductCodesDTs = new DataSet();
                // Starts with AND because it is appended to the codes filter passed to
                // FindAllProductCode, after the NOT NULL condition.
                string mWhere2 = @"AND (dbo.Product.ProductId IN 
 (SELECT        Product_1.ProductId
        FROM            dbo.Product_Anbar INNER JOIN
                                 dbo.Product AS Product_1 ON dbo.Product_Anbar.ProductId = Product_1.ProductId INNER JOIN
                                 dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                                 dbo.ProductSubGroup ON Product_1.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                                 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                                 dbo.UOM ON Product_1.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN
                                 dbo.Sarfasl ON Product_1.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId " + ProductDTWhere + @")) ";
                _ProductCodesDTs = m_ProductCodeDA.FindAllProductCode(" AND (dbo.ProductCodes.ProductCode IS NOT NULL)" + mWhere2);
                int mRowCount = 0;
                // The first fetched code seeds the first detail row; mRowCount then always points
                // one past the last detail row, which the loop compares against.
                if (_ProductCodesDTs.Tables["ProductCodesDT"].Rows.Count > 0)
                {
                    DataRow mRowProductCode = _dataSet.Tables["اطلاعات سایر کدها"].NewRow();
                    mRowProductCode["ProductId"] = Convert.ToInt32(_ProductCodesDTs.Tables["ProductCodesDT"].Rows[0]["ProductId"]);
                    mRowProductCode["ProductCode"] = Convert.ToString(_ProductCodesDTs.Tables["ProductCodesDT"].Rows[0]["ProductCode"]);
                    _dataSet.Tables["اطلاعات سایر کدها"].Rows.Add(mRowProductCode);
                    mRowCount = _dataSet.Tables["اطلاعات سایر کدها"].Rows.Count;
                }
                // Only consecutive rows are merged, so rows for the same product must arrive
                // adjacent. For example, (5,"A"),(5,"B"),(7,"C") yields (5,"A, B") and (7,"C").
                for (int i = 1; i < _ProductCodesDTs.Tables["ProductCodesDT"].Rows.Count; i++)
                {
                    int ProductIdTemp = Convert.ToInt32(_ProductCodesDTs.Tables["ProductCodesDT"].Rows[i]["ProductId"]);
                    int ProductIdBemoghe = Convert.ToInt32(_dataSet.Tables["اطلاعات سایر کدها"].Rows[mRowCount - 1]["ProductId"]);
                    if (ProductIdTemp == ProductIdBemoghe)//تکراری آست
                    {
                        _dataSet.Tables["اطلاعات سایر کدها"].Rows[mRowCount - 1]["ProductCode"] = Convert.ToString(_dataSet.Tables["اطلاعات سایر کدها"].Rows[mRowCount - 1]["ProductCode"]) + ", " + Convert.ToString(_ProductCodesDTs.Tables["ProductCodesDT"].Rows[i]["ProductCode"]);
                    }
                    else
                    {
                        DataRow mRowProductCode = _dataSet.Tables["اطلاعات سایر کدها"].NewRow();
                        mRowProductCode["ProductId"] = Convert.ToInt32(_ProductCodesDTs.Tables["ProductCodesDT"].Rows[i]["ProductId"]);
                        mRowProductCode["ProductCode"] = Convert.ToString(_ProductCodesDTs.Tables["ProductCodesDT"].Rows[i]["ProductCode"]);
                        _dataSet.Tables["اطلاعات سایر کدها"].Rows.Add(mRowProductCode);
                        mRowCount = _dataSet.Tables["اطلاعات سایر کدها"].Rows.Count;
                    }
                }
            }


            // Post-processing goes row by row over the product table; the discount step runs
            // before the unit step, so its stock value uses Exist still in the main unit.
            if (ShowSalePriceAfterDiscount || ShowExistInOtherUOM)
            {
                for (int i = 0; i < _dataSet.Tables["اطلاعات کالا"].Rows.Count; i++)
                {
                    // Each row has its own try, so one bad row shows its index and the error, and
                    // the loop moves on to the next row.
                    try
                    {
                        if (ShowSalePriceAfterDiscount)
                        {
                            // Convert.ToInt64 rounds the decimal to the nearest integer, with ties
                            // to even, before it is passed to Gerdkardan; a NULL value from the
                            // query throws here and is caught for this row.
                            Int64 mSalePriceAfterDiscount = Convert.ToInt64(_dataSet.Tables["اطلاعات کالا"].Rows[i]["SalePriceAfterDiscount"]);
                            _dataSet.Tables["اطلاعات کالا"].Rows[i]["SalePriceAfterDiscount"] = m_CommonDA.Gerdkardan(mSalePriceAfterDiscount);

                            int mProductId = Convert.ToInt32(_dataSet.Tables["اطلاعات کالا"].Rows[i]["ProductId"]);
                            int mUOMId = Convert.ToInt32(_dataSet.Tables["اطلاعات کالا"].Rows[i]["UOMId"]);
                            Decimal mExistInMainUOM = Convert.ToDecimal(_dataSet.Tables["اطلاعات کالا"].Rows[i]["Exist"]);
                            // ExistDarSalePriceAfterDiscount is not in the SELECT, so this write
                            // relies on the typed table already having that column. With Exist 3
                            // and a stored price of 850, it becomes 2550.
                            _dataSet.Tables["اطلاعات کالا"].Rows[i]["ExistDarSalePriceAfterDiscount"] = Convert.ToDecimal(_dataSet.Tables["اطلاعات کالا"].Rows[i]["Exist"]) * Convert.ToDecimal(_dataSet.Tables["اطلاعات کالا"].Rows[i]["SalePriceAfterDiscount"]);

                        }
                        if (ShowExistInOtherUOM == true)
                        {

                            int mProductId = Convert.ToInt32(_dataSet.Tables["اطلاعات کالا"].Rows[i]["ProductId"]);
                            decimal mExist = Convert.ToDecimal(_dataSet.Tables["اطلاعات کالا"].Rows[i]["Exist"]);
                            // Only the first unit mapping returned for the product is used;
                            // products with none get 0 and an empty unit name.
                            IList<MODEL.DTO.Pro_UOMDTO> _Pro_UOMDTOs = m_Pro_UOMDA.FindDTO(" WHERE (ProductId=" + mProductId + ")");
                            if (_Pro_UOMDTOs.Count > 0)
                            {
                                MODEL.DATA.Pro_UOMDATA _Pro_UOMDATA = m_Pro_UOMDA.GetById(_Pro_UOMDTOs[0].Pro_UOMId);
                                if (_Pro_UOMDATA != null)
                                {
                                    // The conversion factor is truncated to int here and in both
                                    // lines below, so a factor of 2.5 acts as 2, and a factor
                                    // below 1 counts as none.
                                    if ((int)_Pro_UOMDATA.ConvertionFactor > 0)
                                    {
                                        // Splits stock into whole units of the other unit and a
                                        // remainder. For Exist 25 and factor 12: 2 other units, 1
                                        // left in the main unit.
                                        int mExistInOtherUOM = (int)(mExist / (int)_Pro_UOMDATA.ConvertionFactor);
                                        decimal mExistInMainUOM = mExist - (decimal)mExistInOtherUOM * (int)_Pro_UOMDATA.ConvertionFactor;
                                        // A stock smaller than one other unit, or a negative one,
                                        // keeps Exist unchanged and reports 0 other units;
                                        // truncation of -25/12 gives -2, which also lands here.
                                        if (mExistInOtherUOM > 0)
                                        {
                                            if (mExistInMainUOM > 0)
                                            {
                                                _dataSet.Tables["اطلاعات کالا"].Rows[i]["Exist"] = mExistInMainUOM;
                                                _dataSet.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = mExistInOtherUOM;
                                                _dataSet.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = _Pro_UOMDATA.TheUOM.UOMName;
                                            }
                                            else
                                            {
                                                // Exact multiples, e.g. 24 with factor 12, give 2
                                                // other units and set the main-unit stock to 0.
                                                _dataSet.Tables["اطلاعات کالا"].Rows[i]["Exist"] = 0;
                                                _dataSet.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = mExistInOtherUOM;
                                                _dataSet.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = _Pro_UOMDATA.TheUOM.UOMName;
                                            }
                                        }
                                        else
                                        {
                                            _dataSet.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = 0;
                                            _dataSet.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = _Pro_UOMDATA.TheUOM.UOMName;
                                        }
                                    }
                                    else
                                    {
                                        // The mapping has no usable factor, so it is treated like
                                        // a product with no second unit.
                                        _dataSet.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = 0;
                                        _dataSet.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = "";
                                    }
                                }
                                else
                                {
                                    _dataSet.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = 0;
                                    _dataSet.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = "";
                                }
                            }
                            else
                            {
                                _dataSet.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = 0;
                                _dataSet.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = "";
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The captured loop variable i is read inside Invoke, which blocks until
                        // the UI thread shows the box, so the reported index is the failing row.
                        this.Invoke((MethodInvoker)(() => XtraMessageBox.Show(i.ToString() + "\n" + ex.Message)));
                    }
                }

            }
            // Returned even when the prices or codes steps failed; RefreshGrid only needs the
            // product and codes tables to exist.
            return _dataSet;

        }

    }
}
