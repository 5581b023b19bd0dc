/*
 * Lets the user bulk-edit product prices in a grid. Products are fetched by main and sub group
 * through a SQL where string, or by the ids an import dialog returns, and copied into an in-memory
 * DataTable with ten fixed columns. Edits to sale price, after-discount price and discount percent
 * keep the other two values consistent, and a menu command can set one discount on every row.
 * Confirming sends each row with a positive ProductId to ProductDA.UpdateListi and then empties
 * the grid. The grid layout and the window bounds are stored per user in two XML files: they are
 * written on close, read on load and refresh, and deleted by the reset button.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using ProductSubGroupDTO = Welvevik.MODEL.DapperDTO.ProductSubGroupDTO;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The grid's DataTable is rebuilt in four places: the constructor, RefreshGrid,
    /// RefreshGridFromTextFile and simpleButton_Taeed_Click. Each builds the same ten columns, so a
    /// new column has to be added to all four and must match a GridColumn FieldName set in
    /// InitializeComponent.
    /// </summary>
    public class ProductListiEditForm : MySimpleBasedSizableForm
    {
        ProductDA m_ProductDA;
        ProductMainGroupDA m_ProductMainGroupDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// simpleButton_Search_Click fills these. WhereSqlMain and WhereSqlSub each hold one AND
        /// clause or an empty string. WhereSqlGrid appends them to the base where (1=1), so either
        /// clause can start with AND whether or not the other is present.
        /// </summary>
        private string WhereSqlMain;
        private string WhereSqlSub;
        private string WhereSqlGrid;
        /// <summary>
        /// Set only by the reset button, just before Close. FormClosed checks it so that the layout
        /// files that were just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user paths built from the layout folder and the current user id.
        /// SavedGridViewLayoutFileName holds the grid view layout and mListLayout holds the window
        /// position and size.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName;
        private readonly string mListLayout;

        /// <summary>
        /// Order matters here. The layout paths are set first. InitializeComponent then creates the
        /// controls and wires their handlers. Only after that is the main-group lookup filled, so
        /// selecting its first row raises EditValueChanged and loads the matching sub groups. The
        /// empty table gives the grid its columns before any search.
        /// </summary>
        public ProductListiEditForm()
        {
            WhereSqlMain = "";
            WhereSqlSub = "";
            WhereSqlGrid = "";
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "ProductListiEditFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\" + "ProductListiEditFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            this.Text = "اصلاح لیستی کالا";
            labelControl_Wait.Visible = false;

            WhereSqlGrid = " where (1=1) ";

            DataSet dsMainGroup = new DataSet();
            dsMainGroup = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = dsMainGroup.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // With no main groups the lookup stays empty, EditValueChanged does not fire, and the
            // sub-group lookup gets no data source.
            if (dsMainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = dsMainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }

            dsMainGroup = null;

            DataTable myTable = new DataTable();
            myTable.Columns.Add(new DataColumn("ProductId", typeof(int)));
            myTable.Columns.Add(new DataColumn("ProductCode", typeof(string)));
            myTable.Columns.Add(new DataColumn("ProductName", typeof(string)));
            myTable.Columns.Add(new DataColumn("PurchasePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("SalePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("PercentDiscount", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("AfterDiscountSalePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("Model", typeof(string)));
            myTable.Columns.Add(new DataColumn("PluNo", typeof(int)));
            myTable.Columns.Add(new DataColumn("VasetehPercent", typeof(decimal)));
            gridControl1.DataSource = myTable;

            // ForceInitialize makes the view create its columns now, so the Columns lookups by
            // field name below can find them.
            gridControl1.ForceInitialize();

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // PluNo is hidden and kept out of the column chooser and the filter unless _Kit
            // contains "diji".
            if (SplashForm._Kit.IndexOf("diji") < 0)
            {
                gridView1.Columns["PluNo"].Visible = false;
                gridView1.Columns["PluNo"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["PluNo"].OptionsFilter.AllowFilter = false;
            }

            // Code and name become read-only only when "SubServer" is found in _Kit after its
            // first character, because the test is IndexOf > 0.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
            {
                gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
                gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            }

        }

        private void ProductListiEditForm_Load(object sender, EventArgs e)
        {
            int mLeft = 0;
            int mTop = 0;
            int mHeight = 0;
            int mWidth = 0;

            // ReadFromXML is inherited from the base form. Its out values are applied only when
            // both height and width are positive, so a missing layout leaves the designer size in
            // place.
            ReadFromXML(mListLayout, out mLeft, out mTop, out mHeight, out mWidth);

            if ((mHeight > 0) && (mWidth > 0))
            {
                // A negative saved position is clamped. For example, a saved left of -8 opens the
                // form at 0.
                this.Left = (mLeft < 0) ? 0 : mLeft;
                this.Top = (mTop < 0) ? 0 : mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }

            // Uses the same index-above-zero test as the SubServer check, with an ordinal
            // comparison.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit myList = sender as LookUpEdit;

            if (myList != null)
            {
                // The columns are regenerated from the current data source each time the list
                // opens. The id column is then hidden and the other two get captions. The data
                // source must contain these three field names or the Columns lookups return
                // nothing to set.
                myList.Properties.PopulateColumns();
                myList.Properties.Columns["ProductMainGroupId"].Visible = false;
                myList.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                myList.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// Reloads the sub-group lookup for the chosen main group and preselects its first entry.
        /// With no sub groups, or no main selection, the sub value is cleared, and a later search
        /// then drops the sub clause.
        /// </summary>
        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                List<ProductSubGroupDTO> myList = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = myList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                if (myList.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = myList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                lookUpEdit_SubGroup.EditValue = null;
            }
        }

        private void lookUpEdit_SubGroup_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void checkEdit_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            // The main checkbox enables its own lookup and copies its state to the sub checkbox.
            // That raises checkEdit_SubGroup_CheckedChanged, which enables or disables the sub
            // lookup to match.
            lookUpEdit_MainGroup.Enabled = checkEdit_MainGroup.Checked;
            checkEdit_SubGroup.Checked = checkEdit_MainGroup.Checked;
        }

        private void checkEdit_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_SubGroup.Enabled = this.checkEdit_SubGroup.Checked;
        }

        private void simpleButton_Search_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from scratch on each click. With main 3 and sub 12 both
            // checked, the string becomes where (1=1) AND (ProductMainGroup.ProductMainGroupId )=3
            // AND (ProductSubGroup.ProductSubGroupId)=12. With both unchecked it stays where (1=1)
            // alone. The ids pass through Convert.ToInt32, so only integers are placed in the
            // text.
            WhereSqlGrid = " where (1=1) ";
            if (checkEdit_MainGroup.Checked)
            {
                if (lookUpEdit_MainGroup.EditValue != null)
                {
                    WhereSqlMain = " AND (ProductMainGroup.ProductMainGroupId )=" + Convert.ToInt32(lookUpEdit_MainGroup.EditValue);
                }
                else
                {
                    WhereSqlMain = "";
                }
            }
            else
            {
                WhereSqlMain = "";
            }
            if (checkEdit_SubGroup.Checked)
            {
                if (lookUpEdit_SubGroup.EditValue != null)
                {
                    WhereSqlSub = " AND (ProductSubGroup.ProductSubGroupId)=" + Convert.ToInt32(lookUpEdit_SubGroup.EditValue);
                }
                else
                {
                    WhereSqlSub = "";
                }
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub;

            }
            else
            {
                WhereSqlSub = "";
                WhereSqlGrid = WhereSqlGrid + WhereSqlMain + WhereSqlSub;
            }

            // RefreshGrid is async void and returns here at its first await. The wait label is
            // therefore hidden right away, while the loading panel shown just before stays up
            // until RefreshGrid hides it.
            this.labelControl_Wait.Visible = true;
            this.labelControl_Wait.Update();
            gridView1.ShowLoadingPanel();
            RefreshGrid();
            this.labelControl_Wait.Visible = false;
            this.labelControl_Wait.Update();

        }

        /// <summary>
        /// Fetches the rows on a pool thread. Back on the UI thread it replaces the grid's table
        /// and copies each fetched row in through AddNewRow and SetRowCellValue on the new-item
        /// row. If the fetch throws, the panel is hidden, the message is shown and the current rows
        /// are left in place.
        /// </summary>
        private async void RefreshGrid()
        {
            DataSet myDS;
            try
            {
                myDS = await Task.Run(() => GetData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridView1.HideLoadingPanel();
            DataTable myTable = new DataTable();

            myTable.Columns.Add(new DataColumn("ProductId", typeof(int)));
            myTable.Columns.Add(new DataColumn("ProductCode", typeof(string)));
            myTable.Columns.Add(new DataColumn("ProductName", typeof(string)));
            myTable.Columns.Add(new DataColumn("PurchasePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("SalePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("PercentDiscount", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("AfterDiscountSalePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("Model", typeof(string)));
            myTable.Columns.Add(new DataColumn("PluNo", typeof(int)));
            myTable.Columns.Add(new DataColumn("VasetehPercent", typeof(decimal)));
            gridControl1.DataSource = myTable;

            gridControl1.ForceInitialize();

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;


            for (int i = 0; i < myDS.Tables[0].Rows.Count; i++)
            {
                gridView1.AddNewRow();
                int rowHandle = GridControl.NewItemRowHandle;
                gridView1.SetRowCellValue(rowHandle, "ProductId", myDS.Tables[0].Rows[i]["ProductId"]);
                gridView1.SetRowCellValue(rowHandle, "ProductCode", myDS.Tables[0].Rows[i]["ProductCode"]);
                gridView1.SetRowCellValue(rowHandle, "ProductName", myDS.Tables[0].Rows[i]["ProductName"]);
                gridView1.SetRowCellValue(rowHandle, "PurchasePrice", myDS.Tables[0].Rows[i]["PurchasePrice"]);
                gridView1.SetRowCellValue(rowHandle, "SalePrice", myDS.Tables[0].Rows[i]["SalePrice"]);
                gridView1.SetRowCellValue(rowHandle, "PercentDiscount", myDS.Tables[0].Rows[i]["PercentDiscount"]);
                // AfterDiscountSalePrice is derived here rather than read from the data. For
                // example, sale price 80000 at 12.5 percent gives 80000 - 10000 = 70000. A zero
                // percent copies the sale price unchanged.
                decimal fTmpPercentDiscount = Convert.ToDecimal(myDS.Tables[0].Rows[i]["PercentDiscount"]);
                if (fTmpPercentDiscount == 0)
                {
                    gridView1.SetRowCellValue(rowHandle, "AfterDiscountSalePrice", myDS.Tables[0].Rows[i]["SalePrice"]);
                }
                else
                {
                    decimal fTmpSalePrice = Convert.ToDecimal(myDS.Tables[0].Rows[i]["SalePrice"]);
                    decimal fTmpAfterDiscount = fTmpSalePrice - ((fTmpSalePrice * fTmpPercentDiscount) / 100);
                    gridView1.SetRowCellValue(rowHandle, "AfterDiscountSalePrice", fTmpAfterDiscount);
                }
                gridView1.SetRowCellValue(rowHandle, "Model", myDS.Tables[0].Rows[i]["Model"]);
                gridView1.SetRowCellValue(rowHandle, "PluNo", myDS.Tables[0].Rows[i]["PluNo"]);
                gridView1.SetRowCellValue(rowHandle, "VasetehPercent", myDS.Tables[0].Rows[i]["VasetehPercent"]);
            }
            try
            {
                // The saved layout is restored only after the rows are in. The kit rules are
                // applied again after the restore, so they take precedence over whatever
                // visibility or edit settings the saved layout carries.
                if (File.Exists(SavedGridViewLayoutFileName)) { gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName); }
                if (SplashForm._Kit.IndexOf("diji") < 0)
                {
                    gridView1.Columns["PluNo"].Visible = false;
                    gridView1.Columns["PluNo"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["PluNo"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("SubServer") > 0)
                {
                    gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
                    gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
                    gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private DataSet GetData()
        {
            // Runs on the pool thread started by RefreshGrid and reads WhereSqlGrid as
            // simpleButton_Search_Click left it. The first table of the returned set must contain
            // every column RefreshGrid copies.
            return m_ProductDA.FindAllProductForEditListi(WhereSqlGrid);
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Calls that carry no list source row are left alone.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                // This reads ProductId from the focused row, not from the row being drawn. While
                // the focused row has no id, as in an empty table, no cell text is changed.
                object mTest = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);
                if (mTest == null || mTest.ToString() == "")
                {
                    return;
                }

                // Only the five price and percent columns get their text from
                // CommonDA.FixedMyNumber. Only DisplayText is set, so the cell value that edits
                // and the save read stays the number itself.
                string n = e.Column.FieldName;
                switch (n)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "AfterDiscountSalePrice":
                    case "VasetehPercent":
                        if (e.Value != null)
                        {
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary> the Tag of the result box's header buttons </summary>
        private enum enumGroupControlButton
        {
            /// <summary>
            /// groupControl_ExcellOutput_CustomButtonClick compares each header button's Tag with
            /// these numbers. The two buttons built in InitializeComponent and these values must
            /// stay in step.
            /// </summary>
            Preview = 0,
            DefaultReturn = 1
        }

        private void groupControl_ExcellOutput_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The tag goes through Convert.ToInt32, so a button with a null tag yields 0 and acts
            // as Preview.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case (int)enumGroupControlButton.Preview:

                    gridView1.ShowRibbonPrintPreview();

                    break;

                case (int)enumGroupControlButton.DefaultReturn:

                    var result = XtraMessageBox.Show(this,
                                           "کاربر گرامی : " + "\n\n" +
                                           "با برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n\n" +
                                           "آیا از برگشت به پیش فرض مطمئن هستید ؟",
                                           @"",
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button1);

                    if (result == DialogResult.Yes)
                    {
                        try
                        {
                            // Deleting both files and closing with _RestoreFormClick set means the
                            // next opening uses the designer layout and default size. File.Delete
                            // does nothing when the file is simply absent, so a reset before any
                            // save still closes the form.
                            File.Delete(SavedGridViewLayoutFileName);
                            File.Delete(mListLayout);
                            _RestoreFormClick = true;
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    break;
            }
        }

        private void repositoryItemTextEdit_PercentDiscount_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void repositoryItemTextEdit_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, the '.' point and backspace (char 8) get through. char.IsNumber also
            // accepts digits from other scripts. Sign and space keys are swallowed by the first
            // test and again by the second.
            if ((e.KeyChar == '+') || (e.KeyChar == '-') || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// در اینجا درصد تخفیف وارد وشده و خودکار قیمت بعد از تخفیف محاسبه میشه و بعد از اون خفیف ، خودکار درصد تخفیف محاسبه میشه و بعد از تغییر درصد تخفیف، خودکار قیمت بعد از تخفیف محاسبه میشه
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Reads and writes the focused DataRow, so it relies on the edited cell belonging to
            // the focused row. Empty cells hold DBNull, whose text is empty, so the == "" tests
            // turn them into 0.
            DataRow row = gridView1.GetFocusedDataRow();
            switch (e.Column.FieldName)
            {
                // When the percent is edited, the after-discount price follows. For example,
                // 200000 at 15 percent gives 200000 - 30000 = 170000.
                case "PercentDiscount":
                    decimal fSalePrice = row["SalePrice"] == null || row["SalePrice"].ToString() == "" ? 0 : Convert.ToDecimal(row["SalePrice"]);
                    decimal fPercentDiscount = row["PercentDiscount"] == null || row["PercentDiscount"].ToString() == "" ? 0 : Convert.ToDecimal(row["PercentDiscount"]);
                    decimal fAfterDiscountSalePrice = fSalePrice - ((fSalePrice * fPercentDiscount) / 100);
                    row["AfterDiscountSalePrice"] = fAfterDiscountSalePrice;
                    break;
                // When the after-discount price is edited, the percent is worked back from it. For
                // example, sale 200000 and after 150000 give (50000 / 200000) * 100 = 25. A price
                // at or above the sale price resets it to the sale price with 0 percent, and a
                // sale price of zero or less sets both to 0.
                case "AfterDiscountSalePrice":
                    fSalePrice = row["SalePrice"] == null || row["SalePrice"].ToString() == "" ? 0 : Convert.ToDecimal(row["SalePrice"]);
                    fAfterDiscountSalePrice = row["AfterDiscountSalePrice"] == null || row["AfterDiscountSalePrice"].ToString() == "" ? 0 : Convert.ToDecimal(row["AfterDiscountSalePrice"]);
                    decimal fPercentDiscountNew = 0;
                    if (fSalePrice > 0)
                    {
                        if (fAfterDiscountSalePrice < fSalePrice)
                        {
                            fPercentDiscountNew = ((fSalePrice - fAfterDiscountSalePrice) / fSalePrice) * 100;
                            row["PercentDiscount"] = fPercentDiscountNew;
                        }
                        else
                        {
                            row["AfterDiscountSalePrice"] = fSalePrice;
                            row["PercentDiscount"] = 0;
                        }
                    }
                    else
                    {
                        row["AfterDiscountSalePrice"] = 0;
                        row["PercentDiscount"] = 0;
                    }
                    break;
                // When the sale price is edited and a positive percent exists, the percent is kept
                // and the after-discount price is recomputed. For example, 10 percent on a new
                // sale price of 300 gives 270.
                case "SalePrice":

                    fSalePrice = row["SalePrice"] == null || row["SalePrice"].ToString() == "" ? 0 : Convert.ToDecimal(row["SalePrice"]);
                    fPercentDiscountNew = row["PercentDiscount"] == null || row["PercentDiscount"].ToString() == "" ? 0 : Convert.ToDecimal(row["PercentDiscount"]);
                    if (fPercentDiscountNew > 0)
                    {
                        fAfterDiscountSalePrice = fSalePrice - ((fSalePrice * fPercentDiscountNew) / 100);
                        row["AfterDiscountSalePrice"] = fAfterDiscountSalePrice;
                    }
                    else
                    {
                        // With no percent, an existing positive after-discount price is kept and
                        // the percent is derived from it. For example, sale raised to 120 with
                        // after 100 gives 16.666... percent. An after price of 0 leaves both cells
                        // as they are.
                        if (fSalePrice > 0)
                        {
                            fAfterDiscountSalePrice = row["AfterDiscountSalePrice"] == null || row["AfterDiscountSalePrice"].ToString() == "" ? 0 : Convert.ToDecimal(row["AfterDiscountSalePrice"]);
                            if (fAfterDiscountSalePrice > 0)
                            {
                                fPercentDiscountNew = ((fSalePrice - fAfterDiscountSalePrice) / fSalePrice) * 100;
                                // A negative result means the after price is above the new sale
                                // price. The percent becomes 0 and the after price stays as it
                                // was.
                                if (fPercentDiscountNew >= 0)
                                {
                                    row["PercentDiscount"] = fPercentDiscountNew;
                                }
                                else
                                {
                                    row["PercentDiscount"] = 0;
                                }
                            }
                        }
                        else
                        {
                            row["AfterDiscountSalePrice"] = 0;
                            row["PercentDiscount"] = 0;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void simpleButton_ReadFromExcelFile_Click(object sender, EventArgs e)
        {
            // Opens the import dialog, GetProductFromTextFileForm. Only on OK is the grid replaced
            // with the products in its myList, and the dialog is disposed on both paths.
            GetProductFromTextFileForm myFrm = new GetProductFromTextFileForm();

            if (myFrm.ShowDialog() == DialogResult.OK)
            {
                this.labelControl_Wait.Visible = true;
                this.labelControl_Wait.Update();
                RefreshGridFromTextFile(myFrm.myList);
                this.labelControl_Wait.Visible = false;
                this.labelControl_Wait.Update();
            }
            myFrm.Dispose();
        }

        /// <summary>
        /// Runs synchronously on the UI thread and makes one GetByIdByDapper call per imported
        /// item. Only each item's ProductId is used. Every other cell comes from the stored
        /// product, and the after-discount price is derived with the same formula as in
        /// RefreshGrid.
        /// </summary>
        private void RefreshGridFromTextFile(IList<PrintOfTicketDiscountDTO> myList)
        {
            gridView1.HideLoadingPanel();
            DataTable myTable = new DataTable();

            myTable.Columns.Add(new DataColumn("ProductId", typeof(int)));
            myTable.Columns.Add(new DataColumn("ProductCode", typeof(string)));
            myTable.Columns.Add(new DataColumn("ProductName", typeof(string)));
            myTable.Columns.Add(new DataColumn("PurchasePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("SalePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("PercentDiscount", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("AfterDiscountSalePrice", typeof(decimal)));
            myTable.Columns.Add(new DataColumn("Model", typeof(string)));
            myTable.Columns.Add(new DataColumn("PluNo", typeof(int)));
            myTable.Columns.Add(new DataColumn("VasetehPercent", typeof(decimal)));
            gridControl1.DataSource = myTable;

            gridControl1.ForceInitialize();


            for (int i = 0; i < myList.Count; i++)
            {
                gridView1.AddNewRow();
                int rowHandle = GridControl.NewItemRowHandle;
                gridView1.SetRowCellValue(rowHandle, "ProductId", myList[i].ProductId);
                ProductData myData = m_ProductDA.GetByIdByDapper(myList[i].ProductId);
                gridView1.SetRowCellValue(rowHandle, "ProductCode", myData.ProductCode);
                gridView1.SetRowCellValue(rowHandle, "ProductName", myData.ProductName);
                gridView1.SetRowCellValue(rowHandle, "PurchasePrice", myData.PurchasePrice);
                gridView1.SetRowCellValue(rowHandle, "SalePrice", myData.SalePrice);
                gridView1.SetRowCellValue(rowHandle, "PercentDiscount", myData.PercentDiscount);
                decimal fTmpPercentDiscount = myData.PercentDiscount;
                if (fTmpPercentDiscount == 0)
                {
                    gridView1.SetRowCellValue(rowHandle, "AfterDiscountSalePrice", myData.SalePrice);
                }
                else
                {
                    decimal fTmpSalePrice = myData.SalePrice;
                    decimal fTmpAfterDiscount = fTmpSalePrice - ((fTmpSalePrice * fTmpPercentDiscount) / 100);
                    gridView1.SetRowCellValue(rowHandle, "AfterDiscountSalePrice", fTmpAfterDiscount);
                }
                gridView1.SetRowCellValue(rowHandle, "Model", myData.Model);
                gridView1.SetRowCellValue(rowHandle, "PluNo", myData.PluNo);
                gridView1.SetRowCellValue(rowHandle, "VasetehPercent", myData.VasetehPercent);
            }
            try
            {
                // The layout is restored first and the kit rules applied after it, as in
                // RefreshGrid.
                if (File.Exists(SavedGridViewLayoutFileName)) { gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName); }
                if (SplashForm._Kit.IndexOf("diji") < 0)
                {
                    gridView1.Columns["PluNo"].Visible = false;
                    gridView1.Columns["PluNo"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["PluNo"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("SubServer") > 0)
                {
                    gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
                    gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
                    gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            var result = XtraMessageBox.Show(
                 "کاربر گرامی : " + "\n\n" +
                 "آیا اصلاحات فوق ثبت گردد ؟",
                 " ",
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question,
                 MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                IList<ProductEditListiDATA> myList = new List<ProductEditListiDATA>();
                // Filters are cleared first because DataRowCount covers only the rows that pass
                // the filter. Without this, rows hidden by a filter would not be collected and
                // their edits would not be saved.
                gridView1.ClearColumnsFilter();
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    // Rows whose ProductId converts to zero or less are skipped.
                    if (Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId")) > 0)
                    {
                        ProductEditListiDATA myData = new ProductEditListiDATA();
                        myData.ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                        myData.ProductCode = Convert.ToString(gridView1.GetRowCellValue(i, "ProductCode"));
                        myData.ProductName = Convert.ToString(gridView1.GetRowCellValue(i, "ProductName"));
                        myData.PurchasePrice = Convert.ToDecimal(gridView1.GetRowCellValue(i, "PurchasePrice"));
                        myData.SalePrice = Convert.ToDecimal(gridView1.GetRowCellValue(i, "SalePrice"));
                        // AfterDiscountSalePrice is not sent. Only the sale price and the percent
                        // are stored, and the next load derives the after-discount price from them
                        // again.
                        myData.PercentDiscount = Convert.ToDecimal(gridView1.GetRowCellValue(i, "PercentDiscount"));
                        myData.Model = Convert.ToString(gridView1.GetRowCellValue(i, "Model"));
                        myData.PluNo = Convert.ToInt32(gridView1.GetRowCellValue(i, "PluNo"));
                        myData.VasetehPercent = Convert.ToDecimal(gridView1.GetRowCellValue(i, "VasetehPercent"));
                        myList.Add(myData);
                    }
                }

                // The updates run one at a time after the whole list is built. If one throws, the
                // rows before it are already written and the rest are not. An empty grid still
                // reaches the done message.
                for (int i = 0; i < myList.Count; i++)
                {
                    m_ProductDA.UpdateListi(myList[i]);
                }
                XtraMessageBox.Show(this, "عملیات انجام شد");
                // The grid is then emptied with a fresh table, so the stored values show only
                // after another search or import. No saved layout is restored at this point.
                DataTable myTable = new DataTable();
                myTable.Columns.Add(new DataColumn("ProductId", typeof(int)));
                myTable.Columns.Add(new DataColumn("ProductCode", typeof(string)));
                myTable.Columns.Add(new DataColumn("ProductName", typeof(string)));
                myTable.Columns.Add(new DataColumn("PurchasePrice", typeof(decimal)));
                myTable.Columns.Add(new DataColumn("SalePrice", typeof(decimal)));
                myTable.Columns.Add(new DataColumn("PercentDiscount", typeof(decimal)));
                myTable.Columns.Add(new DataColumn("AfterDiscountSalePrice", typeof(decimal)));
                myTable.Columns.Add(new DataColumn("Model", typeof(string)));
                myTable.Columns.Add(new DataColumn("PluNo", typeof(int)));
                myTable.Columns.Add(new DataColumn("VasetehPercent", typeof(decimal)));
                gridControl1.DataSource = myTable;

                gridControl1.ForceInitialize();

                if (SplashForm._Kit.IndexOf("diji") < 0)
                {
                    gridView1.Columns["PluNo"].Visible = false;
                    gridView1.Columns["PluNo"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["PluNo"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("SubServer") > 0)
                {
                    gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;
                    gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;
                    gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
                }

            }
        }

        private void repositoryItemTextEdit_PercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text becomes 0 and anything above 100 becomes 100, so 150 turns into 100. A
            // '/' is parsed as the decimal point, so 12/5 reads as 12.5 under a culture whose
            // decimal point is '.'. Text that still cannot be parsed shows the error and cancels
            // validation.
            DevExpress.XtraEditors.TextEdit tmpEdit = sender as DevExpress.XtraEditors.TextEdit;

            if (tmpEdit != null)
            {
                if (tmpEdit.Text.Trim() != "")
                {
                    try
                    {
                        if (Convert.ToDecimal(tmpEdit.Text.Replace('/', '.')) > 100)
                        {
                            tmpEdit.Text = "100";
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    tmpEdit.Text = "0";
                }
            }

        }

        private void repositoryItemTextEdit_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The sale price accepts only digits and backspace, so no decimal point can be typed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void repositoryItemTextEdit_AfterDiscountSalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The after-discount price has the same digits-and-backspace rule as the sale price.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void OnePercentDiscoutForAllInCurrentList_Click(object sender, EventArgs e)
        {
            ProductEditListi_AllPercentChangeForm myFrm = new ProductEditListi_AllPercentChangeForm(true);
            if (myFrm.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show("کاربر گرامی : " + "\n\n" +
                    "آیا از تغییر درصد تخفیف برای همه سطرهای جاری مطمئن هستید؟", " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.labelControl_Wait.Visible = true;
                    this.labelControl_Wait.Update();

                    gridView1.ClearColumnsFilter();
                    // Each data row is focused in turn so that GetFocusedDataRow returns it. The
                    // dialog's percent is written straight into the DataRow, and the
                    // after-discount price is recomputed as in gridView1_CellValueChanged. For
                    // example, 10 percent on 50000 gives 45000. Focus is left on the last row.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        gridView1.FocusedRowHandle = i;
                        DataRow tmpRow = gridView1.GetFocusedDataRow();
                        tmpRow["PercentDiscount"] = myFrm._AllDiscount;
                        decimal fSalePrice = tmpRow["SalePrice"] == null || tmpRow["SalePrice"].ToString() == "" ? 0 : Convert.ToDecimal(tmpRow["SalePrice"]);
                        decimal fPercentDiscount = tmpRow["PercentDiscount"] == null || tmpRow["PercentDiscount"].ToString() == "" ? 0 : Convert.ToDecimal(tmpRow["PercentDiscount"]);
                        decimal fAfterDiscountSalePrice = fSalePrice - ((fSalePrice * fPercentDiscount) / 100);
                        tmpRow["AfterDiscountSalePrice"] = fAfterDiscountSalePrice;
                    }

                    this.labelControl_Wait.Visible = false;
                    this.labelControl_Wait.Update();
                }
            }
            myFrm.Dispose();
        }

        private void ProductListiEditForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //کد هایی که لازمه بعد از بسته شدن فرم یا پنجره محاوره ای اجرا بشه باید در اینجا قرار داده بشه

            if (_RestoreFormClick) { return; }
            // Skipped after a reset. Otherwise the grid layout and the window's position and size
            // go to the two per-user files, which RefreshGrid and the Load handler read back.
            // CreateToXML is inherited from the base form.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, this.Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null) return;

            // Only data rows are numbered, starting at 1. Negative handles, such as group rows,
            // keep their default indicator.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }

            e.Info.DisplayText = (e.RowHandle + 1).ToString();

            // The indicator width is widened to fit the row number. Off the UI thread this goes
            // through Invoke so the grid is touched on its own thread.
            if (gridControl1.InvokeRequired)
            {
                gridControl1.Invoke((MethodInvoker)delegate ()
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                });
            }
            else
            {
                // On the UI thread the width only ever grows: the text width, rounded up, plus 20
                // pixels. Once 1000 has been drawn, the column stays that wide even after
                // scrolling back to single digits.
                int mIndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                if (view.IndicatorWidth < mIndicatorWidth)
                {
                    view.IndicatorWidth = mIndicatorWidth;
                }
            }
        }

        private void repositoryItemTextEdit_VasetehPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same keys are allowed as for the discount percent editor.
            if ((e.KeyChar == '+') || (e.KeyChar == '-') || (e.KeyChar == ' '))
            {
                e.Handled = true;
            }
            if ((e.KeyChar != '.') && (!char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        private void repositoryItemTextEdit_VasetehPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same clamping to 0..100 and the same '/' handling as the discount percent validator.
            DevExpress.XtraEditors.TextEdit tmpEdit = sender as DevExpress.XtraEditors.TextEdit;

            if (tmpEdit != null)
            {
                if (tmpEdit.Text.Trim() != "")
                {
                    try
                    {
                        if (Convert.ToDecimal(tmpEdit.Text.Replace('/', '.')) > 100)
                        {
                            tmpEdit.Text = "100";
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    tmpEdit.Text = "0";
                }
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same as the main-group popup, using the sub-group field names.
            LookUpEdit myList = sender as LookUpEdit;

            if (myList != null)
            {
                myList.Properties.PopulateColumns();
                myList.Properties.Columns["ProductSubGroupId"].Visible = false;
                myList.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                myList.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which holds the context menu, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, configures and wires every control and handler used above. The visible column
        /// order is code, name, purchase price (read-only), sale price, after-discount price,
        /// percent, VasetehPercent, then PluNo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductListiEditForm));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.groupControl_ExcellOutput = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OnePercentDiscoutForAllInCurrentList = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_SalePrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.AfterDiscountSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_AfterDiscountSalePrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PercentDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_PercentDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PluNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_PluNo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.groupControl_1Printer = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_SubGroup = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_MainGroup = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton_Search = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_Wait = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_ReadFromExcelFile = new DevExpress.XtraEditors.SimpleButton();
            this.VasetehPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_VasetehPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExcellOutput)).BeginInit();
            this.groupControl_ExcellOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_SalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_AfterDiscountSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_PercentDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_PluNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).BeginInit();
            this.groupControl_1Printer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_VasetehPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 515);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(1063, 61);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // groupControl_ExcellOutput
            // 
            this.groupControl_ExcellOutput.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ExcellOutput.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ExcellOutput.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ExcellOutput.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ExcellOutput.Controls.Add(this.gridControl1);
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            this.groupControl_ExcellOutput.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("پیش نمایش", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 0, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("برگشت به پیش فرض", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, 1, -1)});
            this.groupControl_ExcellOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_ExcellOutput.Location = new System.Drawing.Point(0, 106);
            this.groupControl_ExcellOutput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ExcellOutput.Name = "groupControl_ExcellOutput";
            this.groupControl_ExcellOutput.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl_ExcellOutput.Size = new System.Drawing.Size(1063, 409);
            this.groupControl_ExcellOutput.TabIndex = 187;
            this.groupControl_ExcellOutput.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl_ExcellOutput_CustomButtonClick);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(2, 45);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_PercentDiscount,
            this.repositoryItemTextEdit_SalePrice,
            this.repositoryItemSpinEdit_PluNo,
            this.repositoryItemTextEdit_AfterDiscountSalePrice,
            this.repositoryItemTextEdit_VasetehPercent});
            this.gridControl1.Size = new System.Drawing.Size(1059, 362);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OnePercentDiscoutForAllInCurrentList});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(306, 26);
            // 
            // OnePercentDiscoutForAllInCurrentList
            // 
            this.OnePercentDiscoutForAllInCurrentList.Name = "OnePercentDiscoutForAllInCurrentList";
            this.OnePercentDiscoutForAllInCurrentList.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A;
            this.OnePercentDiscoutForAllInCurrentList.Size = new System.Drawing.Size(305, 22);
            this.OnePercentDiscoutForAllInCurrentList.Text = "تغییر درصد تخفیف برای همه کالاهای جاری";
            this.OnePercentDiscoutForAllInCurrentList.Click += new System.EventHandler(this.OnePercentDiscoutForAllInCurrentList_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ProductId,
            this.ProductCode,
            this.ProductName,
            this.PurchasePrice,
            this.SalePrice,
            this.AfterDiscountSalePrice,
            this.PercentDiscount,
            this.VasetehPercent,
            this.PluNo});
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.RowHeight = 24;
            this.gridView1.ViewCaption = "لیست کالاهای واکشی شده جهت اصلاح لیستی";
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // ProductId
            // 
            this.ProductId.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.ProductId.Caption = "ProductId";
            this.ProductId.FieldName = "ProductId";
            this.ProductId.MinWidth = 17;
            this.ProductId.Name = "ProductId";
            this.ProductId.Width = 64;
            // 
            // ProductCode
            // 
            this.ProductCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductCode.AppearanceCell.Options.UseFont = true;
            this.ProductCode.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.ProductCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductCode.AppearanceHeader.Options.UseFont = true;
            this.ProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.ProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductCode.Caption = "کد کالا";
            this.ProductCode.FieldName = "ProductCode";
            this.ProductCode.MinWidth = 17;
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Visible = true;
            this.ProductCode.VisibleIndex = 0;
            this.ProductCode.Width = 64;
            // 
            // ProductName
            // 
            this.ProductName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductName.AppearanceCell.Options.UseFont = true;
            this.ProductName.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.ProductName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProductName.AppearanceHeader.Options.UseFont = true;
            this.ProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.ProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductName.Caption = "نام کالا";
            this.ProductName.FieldName = "ProductName";
            this.ProductName.MinWidth = 17;
            this.ProductName.Name = "ProductName";
            this.ProductName.Visible = true;
            this.ProductName.VisibleIndex = 1;
            this.ProductName.Width = 64;
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PurchasePrice.AppearanceCell.Options.UseFont = true;
            this.PurchasePrice.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.PurchasePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PurchasePrice.AppearanceHeader.Options.UseFont = true;
            this.PurchasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.PurchasePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PurchasePrice.Caption = "قیمت خرید";
            this.PurchasePrice.FieldName = "PurchasePrice";
            this.PurchasePrice.MinWidth = 17;
            this.PurchasePrice.Name = "PurchasePrice";
            this.PurchasePrice.OptionsColumn.AllowEdit = false;
            this.PurchasePrice.OptionsColumn.ReadOnly = true;
            this.PurchasePrice.Visible = true;
            this.PurchasePrice.VisibleIndex = 2;
            this.PurchasePrice.Width = 64;
            // 
            // SalePrice
            // 
            this.SalePrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalePrice.AppearanceCell.Options.UseFont = true;
            this.SalePrice.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.SalePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalePrice.AppearanceHeader.Options.UseFont = true;
            this.SalePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SalePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SalePrice.Caption = "قیمت فروش";
            this.SalePrice.ColumnEdit = this.repositoryItemTextEdit_SalePrice;
            this.SalePrice.FieldName = "SalePrice";
            this.SalePrice.MinWidth = 17;
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.SalePrice.Visible = true;
            this.SalePrice.VisibleIndex = 3;
            this.SalePrice.Width = 64;
            // 
            // repositoryItemTextEdit_SalePrice
            // 
            this.repositoryItemTextEdit_SalePrice.AutoHeight = false;
            this.repositoryItemTextEdit_SalePrice.MaxLength = 13;
            this.repositoryItemTextEdit_SalePrice.Name = "repositoryItemTextEdit_SalePrice";
            this.repositoryItemTextEdit_SalePrice.ValidateOnEnterKey = true;
            this.repositoryItemTextEdit_SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_SalePrice_KeyPress);
            // 
            // AfterDiscountSalePrice
            // 
            this.AfterDiscountSalePrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AfterDiscountSalePrice.AppearanceCell.Options.UseFont = true;
            this.AfterDiscountSalePrice.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.AfterDiscountSalePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AfterDiscountSalePrice.AppearanceHeader.Options.UseFont = true;
            this.AfterDiscountSalePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.AfterDiscountSalePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AfterDiscountSalePrice.Caption = "قیمت فروش بعد از تخفیف";
            this.AfterDiscountSalePrice.ColumnEdit = this.repositoryItemTextEdit_AfterDiscountSalePrice;
            this.AfterDiscountSalePrice.FieldName = "AfterDiscountSalePrice";
            this.AfterDiscountSalePrice.MinWidth = 17;
            this.AfterDiscountSalePrice.Name = "AfterDiscountSalePrice";
            this.AfterDiscountSalePrice.Visible = true;
            this.AfterDiscountSalePrice.VisibleIndex = 4;
            this.AfterDiscountSalePrice.Width = 64;
            // 
            // repositoryItemTextEdit_AfterDiscountSalePrice
            // 
            this.repositoryItemTextEdit_AfterDiscountSalePrice.AutoHeight = false;
            this.repositoryItemTextEdit_AfterDiscountSalePrice.MaxLength = 13;
            this.repositoryItemTextEdit_AfterDiscountSalePrice.Name = "repositoryItemTextEdit_AfterDiscountSalePrice";
            this.repositoryItemTextEdit_AfterDiscountSalePrice.ValidateOnEnterKey = true;
            this.repositoryItemTextEdit_AfterDiscountSalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_AfterDiscountSalePrice_KeyPress);
            // 
            // PercentDiscount
            // 
            this.PercentDiscount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PercentDiscount.AppearanceCell.Options.UseFont = true;
            this.PercentDiscount.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.PercentDiscount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PercentDiscount.AppearanceHeader.Options.UseFont = true;
            this.PercentDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.PercentDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PercentDiscount.Caption = "درصد تخفیف";
            this.PercentDiscount.ColumnEdit = this.repositoryItemTextEdit_PercentDiscount;
            this.PercentDiscount.FieldName = "PercentDiscount";
            this.PercentDiscount.MinWidth = 17;
            this.PercentDiscount.Name = "PercentDiscount";
            this.PercentDiscount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.PercentDiscount.Visible = true;
            this.PercentDiscount.VisibleIndex = 5;
            this.PercentDiscount.Width = 64;
            // 
            // repositoryItemTextEdit_PercentDiscount
            // 
            this.repositoryItemTextEdit_PercentDiscount.AutoHeight = false;
            this.repositoryItemTextEdit_PercentDiscount.MaxLength = 5;
            this.repositoryItemTextEdit_PercentDiscount.Name = "repositoryItemTextEdit_PercentDiscount";
            this.repositoryItemTextEdit_PercentDiscount.NullText = "0";
            this.repositoryItemTextEdit_PercentDiscount.NullValuePrompt = "0";
            this.repositoryItemTextEdit_PercentDiscount.NullValuePromptShowForEmptyValue = true;
            this.repositoryItemTextEdit_PercentDiscount.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_PercentDiscount_EditValueChanged);
            this.repositoryItemTextEdit_PercentDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_PercentDiscount_KeyPress);
            this.repositoryItemTextEdit_PercentDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_PercentDiscount_Validating);
            // 
            // PluNo
            // 
            this.PluNo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PluNo.AppearanceCell.Options.UseFont = true;
            this.PluNo.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.PluNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PluNo.AppearanceHeader.Options.UseFont = true;
            this.PluNo.AppearanceHeader.Options.UseTextOptions = true;
            this.PluNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PluNo.Caption = "شماره حافظه ترازو PLUNO";
            this.PluNo.ColumnEdit = this.repositoryItemSpinEdit_PluNo;
            this.PluNo.FieldName = "PluNo";
            this.PluNo.FieldNameSortGroup = "PluNo";
            this.PluNo.MinWidth = 17;
            this.PluNo.Name = "PluNo";
            this.PluNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.PluNo.Visible = true;
            this.PluNo.VisibleIndex = 7;
            this.PluNo.Width = 64;
            // 
            // repositoryItemSpinEdit_PluNo
            // 
            this.repositoryItemSpinEdit_PluNo.AutoHeight = false;
            this.repositoryItemSpinEdit_PluNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit_PluNo.Mask.EditMask = "n0";
            this.repositoryItemSpinEdit_PluNo.MaxLength = 5;
            this.repositoryItemSpinEdit_PluNo.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_PluNo.Name = "repositoryItemSpinEdit_PluNo";
            this.repositoryItemSpinEdit_PluNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemSpinEdit_PluNo.ValidateOnEnterKey = true;
            // 
            // groupControl_1Printer
            // 
            this.groupControl_1Printer.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_1Printer.AppearanceCaption.Options.UseFont = true;
            this.groupControl_1Printer.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_1Printer.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_1Printer.Controls.Add(this.checkEdit_SubGroup);
            this.groupControl_1Printer.Controls.Add(this.checkEdit_MainGroup);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_Search);
            this.groupControl_1Printer.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_1Printer.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl_1Printer.Controls.Add(this.labelControl_Wait);
            this.groupControl_1Printer.Controls.Add(this.simpleButton_ReadFromExcelFile);
            this.groupControl_1Printer.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl_1Printer.Location = new System.Drawing.Point(0, 0);
            this.groupControl_1Printer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_1Printer.Name = "groupControl_1Printer";
            this.groupControl_1Printer.Size = new System.Drawing.Size(1063, 106);
            this.groupControl_1Printer.TabIndex = 186;
            this.groupControl_1Printer.Text = "انتخاب گزینه های مورد نیاز";
            // 
            // checkEdit_SubGroup
            // 
            this.checkEdit_SubGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_SubGroup.EditValue = true;
            this.checkEdit_SubGroup.Location = new System.Drawing.Point(963, 50);
            this.checkEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_SubGroup.Name = "checkEdit_SubGroup";
            this.checkEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SubGroup.Properties.Caption = "گروه فرعی";
            this.checkEdit_SubGroup.Size = new System.Drawing.Size(75, 19);
            this.checkEdit_SubGroup.TabIndex = 196;
            this.checkEdit_SubGroup.CheckedChanged += new System.EventHandler(this.checkEdit_SubGroup_CheckedChanged);
            // 
            // checkEdit_MainGroup
            // 
            this.checkEdit_MainGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit_MainGroup.EditValue = true;
            this.checkEdit_MainGroup.Location = new System.Drawing.Point(963, 28);
            this.checkEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_MainGroup.Name = "checkEdit_MainGroup";
            this.checkEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_MainGroup.Properties.Caption = "گروه اصلی";
            this.checkEdit_MainGroup.Size = new System.Drawing.Size(72, 19);
            this.checkEdit_MainGroup.TabIndex = 195;
            this.checkEdit_MainGroup.CheckedChanged += new System.EventHandler(this.checkEdit_MainGroup_CheckedChanged);
            // 
            // simpleButton_Search
            // 
            this.simpleButton_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Search.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Search.Appearance.Options.UseFont = true;
            this.simpleButton_Search.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Search.ImageOptions.Image")));
            this.simpleButton_Search.Location = new System.Drawing.Point(634, 28);
            this.simpleButton_Search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_Search.Name = "simpleButton_Search";
            this.simpleButton_Search.Size = new System.Drawing.Size(132, 28);
            this.simpleButton_Search.TabIndex = 194;
            this.simpleButton_Search.Text = "جستجو شود";
            this.simpleButton_Search.Click += new System.EventHandler(this.simpleButton_Search_Click);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(792, 28);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_MainGroup.TabIndex = 190;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(792, 49);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(166, 20);
            this.lookUpEdit_SubGroup.TabIndex = 191;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            this.lookUpEdit_SubGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_SubGroup_EditValueChanged);
            // 
            // labelControl_Wait
            // 
            this.labelControl_Wait.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Wait.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Wait.Appearance.Options.UseFont = true;
            this.labelControl_Wait.Location = new System.Drawing.Point(645, 71);
            this.labelControl_Wait.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Wait.Name = "labelControl_Wait";
            this.labelControl_Wait.Size = new System.Drawing.Size(107, 13);
            this.labelControl_Wait.TabIndex = 182;
            this.labelControl_Wait.Text = "لطفا کمی صبر کنید  ...";
            // 
            // simpleButton_ReadFromExcelFile
            // 
            this.simpleButton_ReadFromExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_ReadFromExcelFile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ReadFromExcelFile.Appearance.Options.UseFont = true;
            this.simpleButton_ReadFromExcelFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ReadFromExcelFile.ImageOptions.Image")));
            this.simpleButton_ReadFromExcelFile.Location = new System.Drawing.Point(792, 71);
            this.simpleButton_ReadFromExcelFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_ReadFromExcelFile.Name = "simpleButton_ReadFromExcelFile";
            this.simpleButton_ReadFromExcelFile.Size = new System.Drawing.Size(166, 28);
            this.simpleButton_ReadFromExcelFile.TabIndex = 179;
            this.simpleButton_ReadFromExcelFile.Text = "فراخوانی از فایل متنی";
            this.simpleButton_ReadFromExcelFile.Click += new System.EventHandler(this.simpleButton_ReadFromExcelFile_Click);
            // 
            // VasetehPercent
            // 
            this.VasetehPercent.Caption = "درصد سهم واسطه";
            this.VasetehPercent.ColumnEdit = this.repositoryItemTextEdit_VasetehPercent;
            this.VasetehPercent.FieldName = "VasetehPercent";
            this.VasetehPercent.Name = "VasetehPercent";
            this.VasetehPercent.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.VasetehPercent.Visible = true;
            this.VasetehPercent.VisibleIndex = 6;
            // 
            // repositoryItemTextEdit_VasetehPercent
            // 
            this.repositoryItemTextEdit_VasetehPercent.AutoHeight = false;
            this.repositoryItemTextEdit_VasetehPercent.MaxLength = 5;
            this.repositoryItemTextEdit_VasetehPercent.Name = "repositoryItemTextEdit_VasetehPercent";
            this.repositoryItemTextEdit_VasetehPercent.NullText = "0";
            this.repositoryItemTextEdit_VasetehPercent.NullValuePrompt = "0";
            this.repositoryItemTextEdit_VasetehPercent.NullValuePromptShowForEmptyValue = true;
            this.repositoryItemTextEdit_VasetehPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_VasetehPercent_KeyPress);
            this.repositoryItemTextEdit_VasetehPercent.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEdit_VasetehPercent_Validating);
            // 
            // ProductListiEditForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1063, 576);
            this.Controls.Add(this.groupControl_ExcellOutput);
            this.Controls.Add(this.groupControl_1Printer);
            this.Name = "ProductListiEditForm";
            this.Text = "ProductListiEditForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductListiEditForm_FormClosed);
            this.Load += new System.EventHandler(this.ProductListiEditForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_1Printer, 0);
            this.Controls.SetChildIndex(this.groupControl_ExcellOutput, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ExcellOutput)).EndInit();
            this.groupControl_ExcellOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_SalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_AfterDiscountSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_PercentDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_PluNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_1Printer)).EndInit();
            this.groupControl_1Printer.ResumeLayout(false);
            this.groupControl_1Printer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_VasetehPercent)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_ExcellOutput;
        /// <summary>
        /// The grid shows gridView1 as its MainView. Layout save and restore both go through
        /// MainView.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl_1Printer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Search;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_MainGroup;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_SubGroup;
        private DevExpress.XtraEditors.LabelControl labelControl_Wait;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ReadFromExcelFile;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SubGroup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_MainGroup;
        /// <summary>
        /// These columns' FieldName values are the keys used by SetRowCellValue, GetRowCellValue
        /// and Columns lookups throughout the form.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ProductId;
        private DevExpress.XtraGrid.Columns.GridColumn ProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName;
        private DevExpress.XtraGrid.Columns.GridColumn PurchasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn SalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn AfterDiscountSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn PercentDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn PluNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_PercentDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_SalePrice;
        /// <summary>
        /// The spin editor for PluNo, capped at 99999 and five characters.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit_PluNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_AfterDiscountSalePrice;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Context menu item on the grid, also reachable with Alt+A, that runs
        /// OnePercentDiscoutForAllInCurrentList_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem OnePercentDiscoutForAllInCurrentList;
        private DevExpress.XtraGrid.Columns.GridColumn VasetehPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_VasetehPercent;
    }
}
