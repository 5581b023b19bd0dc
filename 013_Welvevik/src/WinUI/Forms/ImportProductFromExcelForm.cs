/*
 * Imports products from an Excel workbook: the user picks an .xls or .xlsx file, names a sheet and
 * sets column indexes, and the rows are loaded into the grid through RefreshGrid. The browse
 * handler must run before loading, because it is the only code here that sets fileExt, and the
 * read handler refuses to continue while fileExt is empty. ReadExcel opens the sheet over OLE DB,
 * choosing the provider from the extension. The form's position and size are restored from a
 * per-user XML layout file on load and written back on close.
 */
extern alias OleDbExcel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using OleDbExcel::System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using UOMDTO = Welvevik.MODEL.DapperDTO.UOMDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class ImportProductFromExcelForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Set only by the browse handler and cleared again when the chosen file has the wrong
        /// extension, so an empty fileExt means no usable file has been picked yet.
        /// </summary>
        private string filePath;
        private string fileExt;
        private SetupNetDA m_SetupNetDA;
        private CommonDA m_CommonDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private SarfaslDA m_SarfaslDA;
        private bool _IsFirstDoreh;
        private AnbarDA m_AnbarDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private UOMDA m_UOMDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Stays empty when the form is built with the bool constructor and holds the caller's
        /// value when built with the string constructor.
        /// </summary>
        private string _InvoiceType;
        /// <summary>
        /// Created only by the InvoiceType constructor, so it is null when the form was opened with
        /// the bool constructor.
        /// </summary>
        public List<ProductListWithFewAfterLoadExcellFileDTO> _ProductListWithFewAfterLoadExcellFile;
        /// <summary>
        /// When true, FormClosed returns before saving the layout, so the bounds current at closing
        /// are not written over the layout file.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-user layout file path, built as layout folder + "\ImportProductFromExcelFormLayout"
        /// + user id + ".xml"; for user id 7 it ends in "ImportProductFromExcelFormLayout7.xml", so
        /// each user keeps separate window bounds.
        /// </summary>
        private string mListLayout;

        private IContainer components;
        private GridControl gridControl1;
        private GridView gridView1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private LabelControl labelControl_Progress;
        private DXErrorProvider dxErrorProvider1;
        private BarDockControl barDockControlLeft;
        protected BarManager barManager_Main;
        protected Bar StatusBar;
        protected BarStaticItem barStaticItem_UserName;
        protected BarCheckItem barCheckItem_AutoFilterRow;
        protected BarCheckItem barCheckItem_FindPanel;
        protected BarCheckItem barCheckItem_GroupPanel;
        protected BarButtonItem barButtonItem_RestoreToDefault;
        protected BarButtonItem barButtonItem_PreviewGrid;
        protected BarStaticItem barStaticItem_FormCaption;
        protected BarStaticItem barStaticItem_Today;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItem_SelectAll;
        private PopupMenu popupMenu1;
        private BarHeaderItem barHeaderItem1;
        private BarButtonItem barButtonItem_DellOneRow;
        private BarHeaderItem barHeaderItem2;
        private GroupControl groupControl_1Printer;
        private CheckEdit checkEdit_UpdateJustProductFromExcellFile;
        private SimpleButton simpleButton_BaseUOM;
        private SimpleButton simpleButton_SubGroup;
        private SimpleButton simpleButton_MainGroup;
        private SimpleButton simpleButton_Anbar;
        private LookUpEdit lookUpEdit_BaseUOM;
        private LabelControl labelControl_BaseUOM;
        private LookUpEdit lookUpEdit_MainGroup;
        private LookUpEdit lookUpEdit_SubGroup;
        private LookUpEdit lookUpEdit_Anbar;
        private LabelControl labelControl_SubGroup;
        private LabelControl labelControl_MainGroup;
        private LabelControl labelControl_Anbar;
        private CheckEdit checkEdit_PLU;
        private CheckEdit checkEdit_Tarazoee;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private LabelControl labelControl_SheetName;
        private TextEdit textEdit_SheetName;
        private LabelControl labelControl_ProductCodeColIndex;
        private SpinEdit spinEdit_ProductCodeColIndex;
        private SimpleButton simpleButton_ReadFromExcelFile;
        private LabelControl labelControl_Col1;
        private SimpleButton simpleButton_ExcelPath;
        private LabelControl labelControl_Title1;
        private TextEdit textEdit_ExcelPath;
        private PanelControl panelControl1;
        private LabelControl labelControl_ProductNameColIndex;
        private SpinEdit spinEdit_ProductNameColIndex;
        private LabelControl labelControl_Exist;
        private SpinEdit spinEdit_ExistColIndex;
        private LabelControl labelControl_ProductFanniCode;
        private SpinEdit spinEdit_ProductFanniCodeColIndex;
        private LabelControl labelControl__PurchasePrice;
        private SpinEdit spinEdit_PurchasePriceColIndex;
        private LabelControl labelControl_Title2;
        private LabelControl labelControl_SalePrice;
        private LabelControl labelControl_Col2;
        private SpinEdit spinEdit_SalePriceColIndex;
        private LabelControl labelControl_PercentDiscount;
        private SpinEdit spinEdit_PercentDiscountColIndex;
        private LabelControl labelControl_SalePriceAfterDiscount;
        private SpinEdit spinEdit_SalePriceAfterDiscountColIndex;
        private LabelControl labelControl_AddToProductName1;
        private SpinEdit spinEdit_AddToProductNameColIndex;
        private LabelControl labelControl_AddToProductName2;
        private CheckEdit checkEdit_UpdatePurchasePrice;
        private LabelControl labelControl_Maliat;
        private SpinEdit spinEdit_Maliat;
        private LabelControl labelControl_Avarez;
        private SpinEdit spinEdit_Avarez;
        private LabelControl labelControl_DiscountValue;
        private SpinEdit spinEdit_DiscountValueColIndex;
        private LabelControl labelControl_ProductShenasehColIndex;
        private SpinEdit spinEdit_ProductShenasehColIndex;
        private LabelControl labelControl_Makan;
        private SpinEdit spinEdit_MakanColIndex;

        /// <summary>
        /// Bool-based setup: turns the update-just-from-file option on, hides the purchase-price
        /// option and the Maliat and Avarez spinners, and sets simpleButton_Taeed to
        /// DialogResult.None so pressing it does not close the modal form by itself.
        /// </summary>
        public ImportProductFromExcelForm(bool IsFirstDoreh)
        {
            _InvoiceType = "";
            var layoutPath = SplashForm.mySaveLayoutPath;
            var layoutName = "\\ImportProductFromExcelFormLayout";
            var userId = HomePageForm.CurrentUser_Data.UserId;
            // The layout path is built before InitializeComponent, and it needs
            // HomePageForm.CurrentUser_Data to be set already, because its UserId is read without
            // a null check.
            mListLayout = layoutPath + layoutName + userId.ToString() + ".xml";
            // Designer setup has to run before any control below is touched, or the control fields
            // would still be null.
            InitializeComponent();

            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_SarfaslDA = new SarfaslDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_UOMDA = new UOMDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            Text = "ورود کالا از طریق فایل اکسل";

            _IsFirstDoreh = IsFirstDoreh;
            checkEdit_UpdateJustProductFromExcellFile.Checked = true;
            checkEdit_UpdatePurchasePrice.Checked = false;
            checkEdit_UpdatePurchasePrice.Visible = false;
            _InvoiceType = "";
            labelControl_Maliat.Visible = false;
            spinEdit_Maliat.Visible = false;
            labelControl_Avarez.Visible = false;
            spinEdit_Avarez.Visible = false;
            labelControl_Progress.Text = "";
            labelControl_Progress.Update();

            // The empty DataSet is replaced at once by the query result, and the "Anbar" table is
            // bound with AnbarName shown and AnbarId stored; the first row is preselected only
            // when the table has rows, so an empty table leaves the lookup blank.
            var dsAnbar = new DataSet();
            dsAnbar = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = dsAnbar.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            if (dsAnbar.Tables["Anbar"].Rows.Count > 0)
                lookUpEdit_Anbar.EditValue = dsAnbar.Tables["Anbar"].Rows[0]["AnbarId"];
            dsAnbar = null;

            // Same binding pattern for main groups: first ProductMainGroupId preselected when the
            // "ProductMainGroup" table has rows, otherwise left unselected.
            var dsMainGroup = new DataSet();
            dsMainGroup = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = dsMainGroup.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (dsMainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
                lookUpEdit_MainGroup.EditValue = dsMainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            dsMainGroup = null;

            // Units of measure come back as a typed list rather than a DataSet, so the lookup
            // binds to UOMDTO properties and the first item's UOMId is preselected when the list
            // is not empty.
            List<UOMDTO> uomList = m_UOMDA.FindDTOByDapper("");
            lookUpEdit_BaseUOM.Properties.DataSource = uomList;
            lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
            lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
            if (uomList.Count > 0)
                lookUpEdit_BaseUOM.EditValue = uomList[0].UOMId;

            // The sheet name defaults to "Sheet1", which ReadExcel turns into the table name
            // [Sheet1$].
            textEdit_SheetName.Text = "Sheet1";
            labelControl_Progress.Text = "";
            simpleButton_Taeed.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// InvoiceType-based setup: repeats the same data access objects and lookup bindings, but
        /// stores the invoice type, creates the product list, hides the update-just-from-file
        /// option and relabels the quantity column caption; it leaves simpleButton_Taeed's
        /// DialogResult and the purchase-price, Maliat and Avarez controls as the designer set
        /// them.
        /// </summary>
        public ImportProductFromExcelForm(string InvoiceType)
        {
            _InvoiceType = "";
            var layoutPath = SplashForm.mySaveLayoutPath;
            var layoutName = "\\ImportProductFromExcelFormLayout";
            var userId = HomePageForm.CurrentUser_Data.UserId;
            mListLayout = layoutPath + layoutName + userId.ToString() + ".xml";
            InitializeComponent();

            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_SarfaslDA = new SarfaslDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_UOMDA = new UOMDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            Text = "ورود کالا از طریق فایل اکسل";

            _InvoiceType = InvoiceType;
            _ProductListWithFewAfterLoadExcellFile = new List<ProductListWithFewAfterLoadExcellFileDTO>();
            checkEdit_UpdateJustProductFromExcellFile.Visible = false;
            labelControl_Exist.Text = "تعداد";
            labelControl_Progress.Text = "";
            labelControl_Progress.Update();

            var dsAnbar = new DataSet();
            dsAnbar = m_AnbarDA.FindAllAnbar();
            lookUpEdit_Anbar.Properties.DataSource = dsAnbar.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            if (dsAnbar.Tables["Anbar"].Rows.Count > 0)
                lookUpEdit_Anbar.EditValue = dsAnbar.Tables["Anbar"].Rows[0]["AnbarId"];
            dsAnbar = null;

            var dsMainGroup = new DataSet();
            dsMainGroup = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = dsMainGroup.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            if (dsMainGroup.Tables["ProductMainGroup"].Rows.Count > 0)
                lookUpEdit_MainGroup.EditValue = dsMainGroup.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            dsMainGroup = null;

            List<UOMDTO> uomList = m_UOMDA.FindDTOByDapper("");
            lookUpEdit_BaseUOM.Properties.DataSource = uomList;
            lookUpEdit_BaseUOM.Properties.DisplayMember = "UOMName";
            lookUpEdit_BaseUOM.Properties.ValueMember = "UOMId";
            if (uomList.Count > 0)
                lookUpEdit_BaseUOM.EditValue = uomList[0].UOMId;

            textEdit_SheetName.Text = "Sheet1";
            labelControl_Progress.Text = "";
        }

        /// <summary>
        /// Fills the status bar with the user name and the Shamsi date with weekday, restores saved
        /// bounds, and hides or shows column pickers by testing SplashForm._Kit for feature names.
        /// </summary>
        private void ImportProductFromExcelForm_Load(object sender, EventArgs e)
        {
            if (HomePageForm.CurrentUser_Data != null)
                barStaticItem_UserName.Caption = "نام کاربر : " + HomePageForm.CurrentUser_Data.UserName;

            // MiladiToShamsi converts the current date for the caption, and RetDayOfWeak supplies
            // the weekday name placed in front of it.
            var todayShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + todayShamsi;
            barStaticItem_FormCaption.Caption = Text;

            int left = 0;
            int top = 0;
            int height = 0;
            int width = 0;
            // The four values start at zero, so if nothing usable is read back the height and
            // width check below keeps the designer's size and position.
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            if (height > 0 && width > 0)
            {
                // Negative saved coordinates are clamped to zero, so a left of -8 becomes 0 and
                // the form opens at the screen edge; height and width are used as saved.
                Left = left < 0 ? 0 : left;
                Top = top < 0 ? 0 : top;
                Height = height;
                Width = width;
            }

            // The PLU checkbox is hidden in both setups regardless of the kit string.
            checkEdit_PLU.Visible = false;
            // Each feature test is a plain substring search of the kit string; when the name is
            // absent the matching label and column spinner are hidden together.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                labelControl_ProductFanniCode.Visible = false;
                spinEdit_ProductFanniCodeColIndex.Visible = false;
            }

            if (SplashForm._Kit.IndexOf("Moaddian") < 0)
            {
                labelControl_ProductShenasehColIndex.Visible = false;
                spinEdit_ProductShenasehColIndex.Visible = false;
            }

            // This test is ordinal, and only a match starting after index 0 sets TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void groupControl_1Printer_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Clears both file fields before showing the dialog, so cancelling leaves no file selected
        /// even if one was chosen earlier.
        /// </summary>
        private void simpleButton_ExcelPath_Click(object sender, EventArgs e)
        {
            filePath = string.Empty;
            fileExt = string.Empty;
            var openFileDialog = new XtraOpenFileDialog();
            openFileDialog.Filter = "EXCEL(97-2003) FILE (*.xls)|*.xls|EXCEL(+2007) FILE (*.xlsx)|*.xlsx";
            openFileDialog.InitialDirectory = "c:\\";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filePath = openFileDialog.FileName;
                // For example, "Book1.XLSX" gives ".xlsx".
                fileExt = Path.GetExtension(filePath).ToLowerInvariant();
                // The extension is compared in lower case, so ".XLS" is accepted too. On rejection
                // filePath and fileExt are cleared, so the rejected file is not read, while the
                // path box is left unchanged.
                if (fileExt.CompareTo(".xls") == 0 || fileExt.CompareTo(".xlsx") == 0)
                {
                    textEdit_ExcelPath.Text = filePath;
                    return;
                }

                filePath = string.Empty;
                fileExt = string.Empty;
                XtraMessageBox.Show(this, "Please choose .xls or .xlsx file only.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads the whole named sheet into a new DataTable: ".xls" uses the Jet 4.0 provider with
        /// Excel 8.0 properties and any other extension uses ACE 12.0 with Excel 12.0; IMEX=1 asks
        /// the driver to treat mixed-type columns as text.
        /// </summary>
        public DataTable ReadExcel(string fileName, string fileExt)
        {
            var connectionString = string.Empty;
            var dtExcel = new DataTable();
            if (fileExt.CompareTo(".xls") == 0)
                connectionString = "provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Extended Properties='Excel 8.0;HRD=Yes;IMEX=1';";
            else
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties='Excel 12.0;HDR=yes;IMEX=1';";

            using (var connection = new OleDbConnection(connectionString))
            {
                try
                {
                    // The sheet name is trimmed and any "]" removed so it cannot end the bracketed
                    // name early, then "$" is appended, so " Sheet1 " becomes [Sheet1$].
                    var sheetName = textEdit_SheetName.Text.Trim().Replace("]", "");
                    var adapter = new OleDbDataAdapter("select * from [" + sheetName + "$]", connection);
                    adapter.Fill(dtExcel);
                }
                catch (Exception ex)
                {
                    // Errors are only shown, not rethrown, so the caller receives whatever the
                    // table held when the failure happened, often no rows and no columns.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }

            return dtExcel;
        }

        /// <summary>
        /// Checks the sheet name first and the file second, then clears the grid's data source
        /// before RefreshGrid runs, so rows from an earlier load are not shown while the new data
        /// is built.
        /// </summary>
        private void simpleButton_ReadFromExcelFile_Click(object sender, EventArgs e)
        {
            if (textEdit_SheetName.Text.Trim() == "")
            {
                // The error icon is attached to the sheet name box, and loading stops before the
                // file check runs.
                dxErrorProvider1.SetError(textEdit_SheetName, "لطفا نام شیت را وارد نمایید");
                return;
            }

            // fileExt rather than the path box is checked, so text typed into the path box by hand
            // does not count as a chosen file.
            if (string.IsNullOrEmpty(fileExt))
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا فایل اکسل مربوطه را مشخص نمایید");
                return;
            }

            try
            {
                gridControl1.DataSource = null;
                RefreshGrid();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Saves the current location and size to the per-user layout file read back in Load; a
        /// failure while writing is shown in a message box and does not stop the form from closing.
        /// </summary>
        private void ImportProductFromExcelForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
                return;

            try
            {
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
