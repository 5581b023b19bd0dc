/*
 * Builds a product and service-item report: the user picks filter rows and sort columns, and the
 * form turns them into SQL text, queries the product tables, and then lists, previews or prints
 * the result through Stimulsoft. The parameterless constructor offers a condition grid, whose rows
 * GetWhereStr turns into a WHERE clause. The constructor taking a product id list removes that tab
 * and filters by those ids instead. GetOrderBy turns ticked sort rows into an ORDER BY clause, and
 * both clauses feed either the list result form or GetGridDtos, whose dataset DoWork binds to a
 * saved or built-in design. Print mode, printer, copy count and chosen design are stored as
 * settings and restored on construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.WinUI.Forms.StiUserReport;
using Welvevik.WinUI.Forms.PreviewReportResult;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms.PreviewReport
{
    /// <summary>
    /// Relies on MyBase_PreviewReport for the bottom panel, the settings tab, the print controls
    /// (checkEdit_DirectPrint, textEdit_PrinterName, spinEdit_FewPrint, panelControl_SelectPrinter)
    /// and SafeFarsiStr, since InitializeComponent adjusts those controls without creating them.
    /// </summary>
    public class Product_PreviewReport : MyBase_PreviewReport
    {
        #region "Fields"
        /// <summary>
        /// Each data-access object is created in both constructors before any other code here runs,
        /// so none of these fields is null once construction finishes.
        /// </summary>
        CommonDA m_CommonDA;
        ProductCodeDA m_ProductCodeDA;
        RegionDA m_RegionDA;
        CustomerGroupDA m_CustomerGroupDA;
        CustomerWorkTypeDA m_CustomerWorkTypeDA;
        CustomerWorkDA m_CustomerWorkDA;
        PakhshCenterDA m_PakhshCenterDA;
        PakhshZoneDA m_PakhshZoneDA;
        AndroidMasirDA m_AndroidMasirDA;
        MalekGroupDA m_MalekGroupDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        StiUserReportDA m_StiUserReportDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CityDA m_CityDA;
        InvoiceDA m_InvoiceDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        Pro_UOMDA m_Pro_UOMDA;
        AnbarDA m_AnbarDA;
        ProductMainGroupDA m_ProductMainGroupDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        UOMDA m_UOMDA;
        SarfaslDA m_SarfaslDA;
        #endregion

        #region "ItemShart & NoeShart"
        /// <summary>
        /// Backing tables for the two lookup editors of the condition grid. Each maps a FieldName
        /// key, which is what the grid cell stores, to a caption shown to the user.
        /// gridColumn_NoeShartDataSet is replaced in gridView_Where_ShownEditor, so it holds the
        /// operator list for the field edited most recently.
        /// </summary>
        DataSet gridColumn_ItemShartDataSet;
        DataSet gridColumn_NoeShartDataSet;
        #endregion

        /// <summary>
        /// Null when the parameterless constructor is used, and filters then come from the
        /// condition grid. When set, simpleButton_ShowListi_Click and GetGridDtos build an IN list
        /// from these ids and never call GetWhereStr.
        /// </summary>
        List<int> _ProductIdList;
        /// <summary>
        /// myDirectPrintKey and mydefaultPrinterName name per-machine settings in MyPcDefaultDA.
        /// myFewPrintKey names the copy count in InvoicePrintSettingDA. reportKey selects saved
        /// designs and forms the '_RepDefaultName' setting key.
        /// </summary>
        string myDirectPrintKey = "";
        string mydefaultPrinterName = "";
        string myFewPrintKey = "";
        string reportKey = "";

        #region "Constructor"
        /// <summary>
        /// Full setup: sort rows, condition grid with its field and operator lookups, print
        /// controls restored from stored settings, and the saved-design list. The condition tab is
        /// selected first.
        /// </summary>
        public Product_PreviewReport()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_RegionDA = new RegionDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_MalekGroupDA = new MalekGroupDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA= new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA= new InvoicePrintSettingDA();

            // The form title is also used as the report name in DoWork.
            this.Text = "گزارش کالا و کارهای خدماتی";
            reportKey = "Product";
            // Stays hidden until checkEdit_ProductPicture is ticked.
            checkEdit_OnlyHasPicture.Visible = false;
            //*************(Start) : Grid ******************
            //Sort Tab
            DataTable DT_Sort = new DataTable();
            DT_Sort.Columns.Add(new DataColumn("FieldName", typeof(string)));
            DT_Sort.Columns.Add(new DataColumn("Onvan", typeof(string)));
            DT_Sort.Columns.Add(new DataColumn("Entekhab", typeof(bool)));
            DT_Sort.Columns.Add(new DataColumn("Perioty", typeof(string)));
            DT_Sort.Columns.Add(new DataColumn("SortType", typeof(string)));

            // The table is bound before FillListSort runs, because FillListSort adds rows through
            // gridView_Sort, which writes them into this table.
            gridControl_Sort.DataSource = DT_Sort;
            // Numbers each sort row as it is added. Post-increment leaves it one past the row
            // count: with none of the optional groups enabled there are 23 rows and it ends at 24.
            int _Perioty = 1;
            // These six TAG_CODE values add warehouse-level sort fields, with AnbarName ticked so
            // the warehouse becomes the first ordering key. The same codes gate the warehouse
            // fields in the condition list further down.
            if (HomePageForm.TAG_CODE == "12" || HomePageForm.TAG_CODE == "13" || HomePageForm.TAG_CODE == "19" || HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
            {
                FillListSort("AnbarName", "نام انبار", true, _Perioty++, "صعودی");
                FillListSort("AnbarAddress", "آدرس انبار", false, _Perioty++, "صعودی");
                FillListSort("AnbarDesc", "توضیحات انبار", false, _Perioty++, "صعودی");
                FillListSort("PercentDiscount", "درصد تخفیف", false, _Perioty++, "صعودی");
            }

            // Main group, sub group and product name are ticked by default. With nothing changed,
            // GetOrderBy yields these three ascending, in this order.
            FillListSort("ProductMainGroupName", "گروه اصلی", true, _Perioty++, "صعودی");
            FillListSort("ProductSubGroupName", "گروه فرعی", true, _Perioty++, "صعودی");
            FillListSort("ProductName", "نام کالا", true, _Perioty++, "صعودی");

            FillListSort("ProductCode", "کد کالا", false, _Perioty++, "صعودی");

            // SplashForm._Kit is searched for feature names; IndexOf >= 0 adds this field whenever
            // 'ProductFanniCode' occurs anywhere in it.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                FillListSort("ProductFanniCode", "کد فنی کالا", false, _Perioty++, "صعودی");
            }
            if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
            {
                FillListSort("ProductSize", "سایز", false, _Perioty++, "صعودی");
                FillListSort("ProductColor", "رنگ", false, _Perioty++, "صعودی");
            }

            FillListSort("P_Country", "کشور سازنده", false, _Perioty++, "صعودی");
            FillListSort("Exist", "موجودی", false, _Perioty++, "صعودی");
            FillListSort("AvePurchasePrice", "میانگین خرید", false, _Perioty++, "صعودی");
            FillListSort("UOMName", "واحد سنجش", false, _Perioty++, "صعودی");
            FillListSort("Model", "مدل", false, _Perioty++, "صعودی");
            FillListSort("Makan", "مکان", false, _Perioty++, "صعودی");
            FillListSort("Description", "توضیحات", false, _Perioty++, "صعودی");
            FillListSort("MinValue", "حداقل", false, _Perioty++, "صعودی");
            FillListSort("MaxValue", "حداکثر", false, _Perioty++, "صعودی");
            FillListSort("SalePrice", "فی فروش روی کالا", false, _Perioty++, "صعودی");
            FillListSort("PurchasePrice", "آخرین قیمت خرید", false, _Perioty++, "صعودی");
            FillListSort("FirstDate", "تاریخ آخرین بررسی", false, _Perioty++, "صعودی");
            FillListSort("FirstExist", "موجودی اول دوره", false, _Perioty++, "صعودی");
            FillListSort("ReorderPoint", "نقطه سفارش", false, _Perioty++, "صعودی");
            FillListSort("SarfaslName", "سرفصل مرتبط به کار خدماتی", false, _Perioty++, "صعودی");
            FillListSort("IsActive", "وضعیت", false, _Perioty++, "صعودی");
            FillListSort("ExistDarAve", "تعداد*فی میانگین", false, _Perioty++, "صعودی");
            FillListSort("ExistDarSalePrice", "تعداد*فی فروش", false, _Perioty++, "صعودی");
            FillListSort("ExistDarLastKharid", "تعداد*آخرین فی خرید", false, _Perioty++, "صعودی");

            // This test needs IndexOf to return a position greater than zero, so 'MazadKasri' at
            // the very start of _Kit does not add these rows. The condition list below uses the
            // same test.
            if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
            {
                FillListSort("Kasri", "حداقل-موجودی:کسری", false, _Perioty++, "صعودی");
                FillListSort("Mazad", "موجودی-حداکثر:مازاد", false, _Perioty++, "صعودی");
            }

            //ComboBox
            repositoryItemComboBox_SortType.Items.Add("صعودی");
            repositoryItemComboBox_SortType.Items.Add("نزولی");
            // Adds one priority label per sort row: with 23 rows, i runs from 1 to 23. The labels
            // only fill the Perioty column editor, and GetOrderBy never reads Perioty.
            for (int i = 1; i < _Perioty; i++)
            {
                repositoryItemComboBox_Perioty.Items.Add("اولویت " + i);
            }

            // Schema of the condition grid: field key, operator key, display value, and a hidden
            // id picked in a lookup dialog. The editors and GetWhereStr read these column names,
            // and barButtonItem_DelAllRow_ItemClick rebuilds the same four columns.
            DataTable DT = new DataTable();
            DT.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
            DT.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
            DT.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
            DT.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));

            gridControl_Where.DataSource = DT;

            //ItemShart LookUp
            gridColumn_ItemShartDataSet = new System.Data.DataSet("ItemShartDataSet");
            // FieldName holds the exact SQL column or expression that GetWhereStr pastes into the
            // WHERE clause, for example dbo.UOM.UOMId. ItemShart is only the caption.
            System.Data.DataTable table1 = new System.Data.DataTable("ItemShartDT");
            System.Data.DataColumn column1 = new System.Data.DataColumn("FieldName", typeof(System.String));
            System.Data.DataColumn column2 = new System.Data.DataColumn("ItemShart", typeof(System.String));
            table1.Columns.Add(column1);
            table1.Columns.Add(column2);
            gridColumn_ItemShartDataSet.Tables.Add(table1);
            if (HomePageForm.TAG_CODE == "12" || HomePageForm.TAG_CODE == "13" || HomePageForm.TAG_CODE == "19" || HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
            {
                // The warehouse filter uses the Product_Anbar key, so the id chosen in the
                // warehouse dialog compares directly, e.g. dbo.Product_Anbar.AnbarId = 2.
                fillItemShartLookUp("dbo.Product_Anbar.AnbarId", "نام انبار");
                fillItemShartLookUp("AnbarAddress", "آدرس انبار");
                fillItemShartLookUp("AnbarDesc", "توضیحات انبار");
                fillItemShartLookUp("PercentDiscount", "درصد تخفیف");
            }
            fillItemShartLookUp("ProductName", "نام کالا");
            fillItemShartLookUp("ProductCode", "کد کالا");
            if (SplashForm._Kit.IndexOf("ProductFanniCode")>=0)
            {
                fillItemShartLookUp("ProductFanniCode", "کد فنی کالا");
            }
            // Group, unit and Sarfasl fields use table-qualified id columns so they pair with the
            // ids stored by lookup dialogs in gridColumn_IdValue.
            fillItemShartLookUp("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            fillItemShartLookUp("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");            
            fillItemShartLookUp("P_Country", "کشور سازنده");
            fillItemShartLookUp("Exist", "موجودی");
            fillItemShartLookUp("AvePurchasePrice", "میانگین خرید");
            fillItemShartLookUp("dbo.UOM.UOMId", "واحد سنجش");
            fillItemShartLookUp("Model", "مدل");
            fillItemShartLookUp("Makan", "مکان");
            fillItemShartLookUp("Description", "توضیحات");
            fillItemShartLookUp("MinValue", "حداقل");
            fillItemShartLookUp("MaxValue", "حداکثر");
            fillItemShartLookUp("SalePrice", "فی فروش روی کالا");
            fillItemShartLookUp("PurchasePrice", "آخرین قیمت خرید");
            fillItemShartLookUp("FirstDate", "تاریخ آخرین بررسی");
            fillItemShartLookUp("FirstExist", "موجودی اول دوره");
            fillItemShartLookUp("ReorderPoint", "نقطه سفارش");
            fillItemShartLookUp("dbo.Product.SarfaslIdForKhadamat", "سرفصل مرتبط به کار خدماتی");
            fillItemShartLookUp("IsActive", "وضعیت");

            if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
            {
                fillItemShartLookUp("Kasri", "حداقل-موجودی:کسری");
                fillItemShartLookUp("Mazad", "موجودی-حداکثر:مازاد");
            }

            repositoryItemLookUpEdit_ItemShart.DataSource = gridColumn_ItemShartDataSet.Tables["ItemShartDT"];
            repositoryItemLookUpEdit_ItemShart.DisplayMember = "ItemShart";
            repositoryItemLookUpEdit_ItemShart.ValueMember = "FieldName";

            //NoeShart LookUp
            gridColumn_NoeShartDataSet = new System.Data.DataSet("NoeShartDataSet");
            // This first list holds all six operators. gridView_Where_ShownEditor replaces it per
            // field when the operator cell is edited.
            System.Data.DataTable table2 = new System.Data.DataTable("NoeShartDT");
            System.Data.DataColumn column3 = new System.Data.DataColumn("FieldName", typeof(System.String));
            System.Data.DataColumn column4 = new System.Data.DataColumn("NoeShart", typeof(System.String));
            table2.Columns.Add(column3);
            table2.Columns.Add(column4);
            gridColumn_NoeShartDataSet.Tables.Add(table2);

            // These keys are what GetWhereStr inserts. Comparison keys go into the SQL as they
            // are, and any key containing 'Like' is sent to the LIKE branch.
            fillNoeShartLookUp("=", "مساوی");
            fillNoeShartLookUp(">=", "بزرگتر مساوی");
            fillNoeShartLookUp("<=", "کوچکتر مساوی");
            fillNoeShartLookUp("<>", "مخالف");
            fillNoeShartLookUp("Like", "شامل باشد");
            fillNoeShartLookUp("NotLike", "شامل نباشد");
            repositoryItemLookUpEdit_NoeShart.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
            repositoryItemLookUpEdit_NoeShart.DisplayMember = "NoeShart";
            repositoryItemLookUpEdit_NoeShart.ValueMember = "FieldName";

            //(End) : Grid
            xtraTabControl1.SelectedTabPage = xtraTabPage_Condition;

            myDirectPrintKey = "ProductDirectPrint";
            // Settings are keyed by the host name, trimmed and lower-cased, so each machine keeps
            // its own print mode. Assigning Checked here can raise
            // checkEdit_DirectPrint_CheckedChanged, which writes the same value back and updates
            // the button caption again.
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if(checkEdit_DirectPrint.Checked==true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultProductPrinterName";
            // Falls back from the report-specific printer key to the general DefaultPrinterName
            // key when the first is empty.
            string myDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if(myDefaultName=="")
            {
                myDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myDefaultName;

            myFewPrintKey = "ProductFewPrint";
            // A stored 0 becomes 1. Setting EditValue raises spinEdit_FewPrint_EditValueChanged,
            // so that 1 is then saved back under ProductFewPrint.
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            //****************( [INSERT] for StiUserReport)
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but for a fixed set of products. It does
        /// not build the condition grid or its lookups, removes the condition tab and opens on the
        /// sort tab, so filtering rests only on ProductIdList.
        /// </summary>
        public Product_PreviewReport(List<int> ProductIdList)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_RegionDA = new RegionDA();
            m_CustomerGroupDA = new CustomerGroupDA();
            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_CustomerWorkDA = new CustomerWorkDA();
            m_PakhshCenterDA = new PakhshCenterDA();
            m_PakhshZoneDA = new PakhshZoneDA();
            m_AndroidMasirDA = new AndroidMasirDA();
            m_MalekGroupDA = new MalekGroupDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_UOMDA = new UOMDA();
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CityDA = new CityDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            this.Text = "گزارش کالا و کارهای خدماتی";
            reportKey = "Product";

            // Only the reference is kept. The ids are read each time a list or report is built.
            _ProductIdList = ProductIdList;
            checkEdit_OnlyHasPicture.Visible = false;
            //*************(Start) : Grid ******************
            //Sort Tab
            DataTable DT_Sort = new DataTable();
            DT_Sort.Columns.Add(new DataColumn("FieldName", typeof(string)));
            DT_Sort.Columns.Add(new DataColumn("Onvan", typeof(string)));
            DT_Sort.Columns.Add(new DataColumn("Entekhab", typeof(bool)));
            DT_Sort.Columns.Add(new DataColumn("Perioty", typeof(string)));
            DT_Sort.Columns.Add(new DataColumn("SortType", typeof(string)));

            gridControl_Sort.DataSource = DT_Sort;
            int _Perioty = 1;
            if (HomePageForm.TAG_CODE == "12" || HomePageForm.TAG_CODE == "13" || HomePageForm.TAG_CODE == "19" || HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
            {
                FillListSort("AnbarName", "نام انبار", true, _Perioty++, "صعودی");
                FillListSort("AnbarAddress", "آدرس انبار", false, _Perioty++, "صعودی");
                FillListSort("AnbarDesc", "توضیحات انبار", false, _Perioty++, "صعودی");
                FillListSort("PercentDiscount", "درصد تخفیف", false, _Perioty++, "صعودی");
            }

            FillListSort("ProductMainGroupName", "گروه اصلی", true, _Perioty++, "صعودی");
            FillListSort("ProductSubGroupName", "گروه فرعی", true, _Perioty++, "صعودی");
            FillListSort("ProductName", "نام کالا", true, _Perioty++, "صعودی");

            FillListSort("ProductCode", "کد کالا", false, _Perioty++, "صعودی");
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                FillListSort("ProductFanniCode", "کد فنی کالا", false, _Perioty++, "صعودی");
            }
            if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
            {
                FillListSort("ProductSize", "سایز", false, _Perioty++, "صعودی");
                FillListSort("ProductColor", "رنگ", false, _Perioty++, "صعودی");
            }

            FillListSort("P_Country", "کشور سازنده", false, _Perioty++, "صعودی");
            FillListSort("Exist", "موجودی", false, _Perioty++, "صعودی");
            FillListSort("AvePurchasePrice", "میانگین خرید", false, _Perioty++, "صعودی");
            FillListSort("UOMName", "واحد سنجش", false, _Perioty++, "صعودی");
            FillListSort("Model", "مدل", false, _Perioty++, "صعودی");
            FillListSort("Makan", "مکان", false, _Perioty++, "صعودی");
            FillListSort("Description", "توضیحات", false, _Perioty++, "صعودی");
            FillListSort("MinValue", "حداقل", false, _Perioty++, "صعودی");
            FillListSort("MaxValue", "حداکثر", false, _Perioty++, "صعودی");
            FillListSort("SalePrice", "فی فروش روی کالا", false, _Perioty++, "صعودی");
            FillListSort("PurchasePrice", "آخرین قیمت خرید", false, _Perioty++, "صعودی");
            FillListSort("FirstDate", "تاریخ آخرین بررسی", false, _Perioty++, "صعودی");
            FillListSort("FirstExist", "موجودی اول دوره", false, _Perioty++, "صعودی");
            FillListSort("ReorderPoint", "نقطه سفارش", false, _Perioty++, "صعودی");
            FillListSort("SarfaslName", "سرفصل مرتبط به کار خدماتی", false, _Perioty++, "صعودی");
            FillListSort("IsActive", "وضعیت", false, _Perioty++, "صعودی");
            FillListSort("ExistDarAve", "تعداد*فی میانگین", false, _Perioty++, "صعودی");
            FillListSort("ExistDarSalePrice", "تعداد*فی فروش", false, _Perioty++, "صعودی");
            FillListSort("ExistDarLastKharid", "تعداد*آخرین فی خرید", false, _Perioty++, "صعودی");

            if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
            {
                FillListSort("Kasri", "حداقل-موجودی:کسری", false, _Perioty++, "صعودی");
                FillListSort("Mazad", "موجودی-حداکثر:مازاد", false, _Perioty++, "صعودی");
            }

            //ComboBox
            repositoryItemComboBox_SortType.Items.Add("صعودی");
            repositoryItemComboBox_SortType.Items.Add("نزولی");
            for (int i = 1; i < _Perioty; i++)
            {
                repositoryItemComboBox_Perioty.Items.Add("اولویت " + i);
            }

            //(End) : Grid
            xtraTabControl1.TabPages.Remove(xtraTabPage_Condition);
            // With the condition tab removed, the sort tab is the only page left in
            // xtraTabControl1.
            xtraTabControl1.SelectedTabPage = xtraTabPage_Sort;

            myDirectPrintKey = "ProductDirectPrint";
            checkEdit_DirectPrint.Checked = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            if(checkEdit_DirectPrint.Checked==true)
            {
                simpleButton_Taeed.Text = "چاپ  F3";
            }
            else
            {
                simpleButton_Taeed.Text = "پیش نمایش  F3";
            }

            mydefaultPrinterName = "DefaultProductPrinterName";
            string myDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName);
            if(myDefaultName=="")
            {
                myDefaultName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            }
            textEdit_PrinterName.EditValue = myDefaultName;

            myFewPrintKey = "ProductFewPrint";
            spinEdit_FewPrint.EditValue = m_InvoicePrintSettingDA.GetIdByName(myFewPrintKey);
            if (Convert.ToInt16(spinEdit_FewPrint.EditValue) == 0)
            {
                spinEdit_FewPrint.EditValue = 1;
            }

            //****************( [INSERT] for StiUserReport)
            RefreshlookUpEdit_ActiveReport();
        }
        #endregion

        #region "FillControl Method"
        /// <summary>
        /// Adds one row through the grid's new-item row: values are set on
        /// GridControl.NewItemRowHandle, and UpdateCurrentRow commits them to DT_Sort. _Perioty is
        /// stored as label text, e.g. 3 becomes the third priority label, which matches an item of
        /// repositoryItemComboBox_Perioty.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Perioty, string _SortType)
        {
            gridView_Sort.AddNewRow();
            int rowHandle = GridControl.NewItemRowHandle;
            gridView_Sort.SetRowCellValue(rowHandle, "FieldName", _FieldName);
            gridView_Sort.SetRowCellValue(rowHandle, "Onvan", _Onvan);
            gridView_Sort.SetRowCellValue(rowHandle, "Entekhab", _Entekhab);
            gridView_Sort.SetRowCellValue(rowHandle, "Perioty", "اولویت " + _Perioty);
            gridView_Sort.SetRowCellValue(rowHandle, "SortType", _SortType);
            gridView_Sort.UpdateCurrentRow();
        }

        /// <summary>
        /// Appends one field option. It needs the ItemShartDT table created in the constructor
        /// first.
        /// </summary>
        private void fillItemShartLookUp(string _FieldName, string _ItemShart)
        {
            System.Data.DataRow row = gridColumn_ItemShartDataSet.Tables["ItemShartDT"].NewRow();
            row["FieldName"] = _FieldName;
            row["ItemShart"] = _ItemShart;
            gridColumn_ItemShartDataSet.Tables["ItemShartDT"].Rows.Add(row);
        }

        /// <summary>
        /// Writes into whatever table gridColumn_NoeShartDataSet holds at that moment. A caller
        /// that wants a fresh list must assign a new dataset first, as gridView_Where_ShownEditor
        /// does.
        /// </summary>
        private void fillNoeShartLookUp(string _FieldName, string _NoeShart)
        {
            System.Data.DataRow row = gridColumn_NoeShartDataSet.Tables["NoeShartDT"].NewRow();
            row["FieldName"] = _FieldName;
            row["NoeShart"] = _NoeShart;
            gridColumn_NoeShartDataSet.Tables["NoeShartDT"].Rows.Add(row);
        }

        /// <summary>
        /// Reloads saved designs for reportKey and inserts a built-in entry at index 0, so the
        /// built-in design can always be chosen. ValueMember is ReportName, so a design is
        /// identified by its name. The stored per-machine name is selected if there is one,
        /// otherwise row 0. Setting EditValue raises lookUpEdit_ActiveReport_EditValueChanged,
        /// which stores the selection again.
        /// </summary>
        private void RefreshlookUpEdit_ActiveReport()
        {
            DataSet DS = new DataSet();
            DS = m_StiUserReportDA.FindAllstiUserReport(reportKey);
            DataRow drowNew = DS.Tables["stiUserReportDT"].NewRow();
            drowNew["ReportKey"] = reportKey;
            drowNew["ReportName"] = SafeFarsiStr("طرح پیش فرض");
            DS.Tables["stiUserReportDT"].Rows.InsertAt(drowNew, 0);
            lookUpEdit_ActiveReport.Properties.DataSource = DS.Tables["stiUserReportDT"];
            lookUpEdit_ActiveReport.Properties.DisplayMember = "ReportName";
            lookUpEdit_ActiveReport.Properties.ValueMember = "ReportName";

            string m_Name = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName");
            if (m_Name != "")
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(m_Name);
            }
            else
            {
                lookUpEdit_ActiveReport.EditValue = SafeFarsiStr(DS.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
            }
        }

        #endregion

        #region "EventHandler"
        /// <summary>
        /// Hides the option panel for TAG_CODE 10, 11, 20 and 21, so those checkboxes keep their
        /// design-time state, which is unchecked. TopMost is set when _Kit contains 'TopMost' at a
        /// position past its start.
        /// </summary>
        private void Product_PreviewReport_Load(object sender, EventArgs e)
        {
            if((HomePageForm.TAG_CODE=="10")||(HomePageForm.TAG_CODE=="11")||(HomePageForm.TAG_CODE=="20")||(HomePageForm.TAG_CODE=="21"))
            {
                panel_Top.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        #region "gridView_Where GridEvents"
        /// <summary>
        /// A right-click on a data row first moves focus to that row, so the delete item acts on
        /// the clicked row. The menu then opens at the click point, converted to screen
        /// coordinates.
        /// </summary>
        private void gridView_Where_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {//IS RIGHT CLICK ? ON ROW SELECTED OR NOT
                GridView View = sender as GridView;
                if (View != null)
                {
                    View.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl_Where.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Deletes the focused row after confirmation. Both guards skip the prompt when the grid
        /// has no data rows.
        /// </summary>
        private void barButtonItem_DelOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(gridView_Where==null)
            {return;}
            if(gridView_Where.DataRowCount==0)
            {return;}

            if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                gridView_Where.DeleteRow(gridView_Where.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Clears all conditions by binding a new empty table instead of deleting rows one by one.
        /// The column names must match the constructor's table, because the editors and GetWhereStr
        /// look them up by name.
        /// </summary>
        private void barButtonItem_DelAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if(gridView_Where==null)
            {return;}
            if(gridView_Where.DataRowCount==0)
            {return;}

            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.OK)
            {
                DataTable DT = new DataTable();
                DT.Columns.Add(new DataColumn("gridColumn_ItemShart", typeof(string)));
                DT.Columns.Add(new DataColumn("gridColumn_NoeShart", typeof(string)));
                DT.Columns.Add(new DataColumn("gridColumn_MeghdareShart", typeof(string)));
                DT.Columns.Add(new DataColumn("gridColumn_IdValue", typeof(string)));

                gridControl_Where.DataSource = DT;
            }
        }

        /// <summary>
        /// PopulateColumns builds columns from the bound table on each popup, and FieldName is
        /// hidden so only the caption shows. The Count check guards the column indexers when there
        /// is no data source.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["FieldName"].Visible = false;
                    edit.Properties.Columns["ItemShart"].Caption = "آیتم شرط";
                }
            }
        }

        /// <summary>
        /// Works the same way as the field popup. When gridView_Where_ShownEditor has set
        /// DataSource to null for a row without a field, no columns are built and the Count check
        /// skips the indexers.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["FieldName"].Visible = false;
                    edit.Properties.Columns["NoeShart"].Caption = "نوع شرط";
                }
            }
        }

        private void gridView_Where_ShowingEditor(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// Narrows the operator choices to the field in the same row each time the operator editor
        /// opens, and empties the list when no field is chosen. For Exist the list is =, &lt;&gt;,
        /// &gt;= and &lt;=; for id fields only = and &lt;&gt;; for text fields also Like and
        /// NotLike; for Kasri and Mazad only =.
        /// </summary>
        private void gridView_Where_ShownEditor(object sender, EventArgs e)
        {
            ColumnView View = (ColumnView)sender;
            if (View.ActiveEditor is LookUpEdit && View.FocusedColumn.FieldName == "gridColumn_NoeShart")
            {
                object val = gridView_Where.GetFocusedRowCellValue("gridColumn_ItemShart");
                LookUpEdit edit = View.ActiveEditor as LookUpEdit;

                if (val == null)
                {
                    edit.Properties.DataSource = null;
                    return;
                }
                // A new dataset is assigned before the fillNoeShartLookUp calls, because that
                // helper writes into the table the field currently points to.
                gridColumn_NoeShartDataSet = new System.Data.DataSet("NoeShartDataSet");
                System.Data.DataTable table2 = new System.Data.DataTable("NoeShartDT");
                System.Data.DataColumn column3 = new System.Data.DataColumn("FieldName", typeof(System.String));
                System.Data.DataColumn column4 = new System.Data.DataColumn("NoeShart", typeof(System.String));
                table2.Columns.Add(column3);
                table2.Columns.Add(column4);
                gridColumn_NoeShartDataSet.Tables.Add(table2);
                // Keys must match the FieldName values added in the constructor. A field that
                // matches no case gets an empty operator list.
                switch (val.ToString())
                {
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstDate":
                    case "FirstExist":
                    case "ReorderPoint":
                        fillNoeShartLookUp("=", "مساوی");
                        fillNoeShartLookUp("<>", "مخالف");
                        fillNoeShartLookUp(">=", "بزرگتر مساوی");
                        fillNoeShartLookUp("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.Product_Anbar.AnbarId":
                    case "IsActive":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                    case "dbo.Product.SarfaslIdForKhadamat":
                        fillNoeShartLookUp("=", "مساوی");
                        fillNoeShartLookUp("<>", "مخالف");
                        break;
                    case "ProductName":
                    case "ProductCode":
                    case "ProductFanniCode":
                    case "P_Country":
                    case "c.Address":
                    case "Model":
                    case "Makan":
                    case "Description":
                    case "AnbarAddress":
                    case "AnbarDesc":
                        fillNoeShartLookUp("=", "مساوی");
                        fillNoeShartLookUp("<>", "مخالف");
                        fillNoeShartLookUp("Like", "شامل باشد");
                        fillNoeShartLookUp("NotLike", "شامل نباشد");
                        break;
                    case "Kasri":
                    case "Mazad":
                        fillNoeShartLookUp("=", "مساوی");
                        break;
                }
                edit.Properties.DataSource = gridColumn_NoeShartDataSet.Tables["NoeShartDT"];
                edit.Properties.DisplayMember = "NoeShart";
                edit.Properties.ValueMember = "FieldName";
            }
        }

        /// <summary>
        /// A row with a field chosen is rejected until both operator and value are set. A row with
        /// an empty field, such as an untouched new row, is accepted. GetWhereStr skips incomplete
        /// rows as well.
        /// </summary>
        private void gridView_Where_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            object _ItemShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            if (Convert.ToString(_ItemShart) != "")
            {
                object _NoeShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
                object _MeghdareShart = gridView_Where.GetRowCellValue(e.RowHandle, gridView_Where.Columns["gridColumn_MeghdareShart"]);
                if (_NoeShart == null || Convert.ToString(_NoeShart) == "" || _MeghdareShart == null || Convert.ToString(_MeghdareShart) == "")
                {
                    e.Valid = false;
                    return;
                }
            }
            else
            {
                e.Valid = true;
            }
        }

        /// <summary>
        /// Values can only be entered here, because the editor hides its text box. Each field opens
        /// a dialog whose prompt is built as 'field operator :' from the displayed texts.
        /// Lookup-backed fields also store the chosen id in gridColumn_IdValue, which GetWhereStr
        /// then uses for the general fields in place of the display text.
        /// </summary>
        private void repositoryItemButtonEdit_MeghdareShart_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit edit = sender as ButtonEdit;
            if (edit == null) return;
            DataRow R_Focused = gridView_Where.GetFocusedDataRow();
            if (R_Focused == null) return;

            object ItemShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            object NoeShart = gridView_Where.GetRowCellValue(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);
            string ItemShartDisplayStr = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_ItemShart"]);
            string NoeShartDisplayStr = gridView_Where.GetRowCellDisplayText(gridView_Where.FocusedRowHandle, gridView_Where.Columns["gridColumn_NoeShart"]);

            // Needs both the raw keys and their display texts. The display texts build the dialog
            // prompt.
            if (ItemShart != null && NoeShart != null && ItemShartDisplayStr != "" && NoeShartDisplayStr != "")
            {
                switch (Convert.ToString(ItemShart))
                {
                    // Name, code and technical-code fields take free text under all four offered
                    // operators. The text is stored as the display value and later goes through
                    // ToSqlConditionValue or the LIKE branch of GetWhereStr.
                    case "ProductName":
                        if (NoeShart.ToString() == "=" || NoeShart.ToString() == "<>" || NoeShart.ToString() == "Like" || NoeShart.ToString() == "NotLike")
                        {
                            GetStringValueForm frmGetStringValue = new GetStringValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :");
                            if (frmGetStringValue.ShowDialog() == DialogResult.OK)
                            {
                                edit.EditValue = frmGetStringValue.myValue;
                            }
                            frmGetStringValue.Dispose();
                        }
                        break;
                    case "ProductCode":
                        if (NoeShart.ToString() == "=" || NoeShart.ToString() == "<>" || NoeShart.ToString() == "Like" || NoeShart.ToString() == "NotLike")
                        {
                            GetStringValueForm frmGetStringValue = new GetStringValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :");
                            if (frmGetStringValue.ShowDialog() == DialogResult.OK)
                            {
                                edit.EditValue = frmGetStringValue.myValue;
                            }
                            frmGetStringValue.Dispose();
                        }
                        break;
                    case "ProductFanniCode":
                        if (NoeShart.ToString() == "=" || NoeShart.ToString() == "<>" || NoeShart.ToString() == "Like" || NoeShart.ToString() == "NotLike")
                        {
                            GetStringValueForm frmGetStringValue = new GetStringValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :");
                            if (frmGetStringValue.ShowDialog() == DialogResult.OK)
                            {
                                edit.EditValue = frmGetStringValue.myValue;
                            }
                            frmGetStringValue.Dispose();
                        }
                        break;
                    // GetWhereStr recognises this field by 'Date' in its key and passes the
                    // entered value through ShamsiToMiladi before formatting it.
                    case "FirstDate":
                        GetDateValueForm frmGetDateValue = new GetDateValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :");
                        if (frmGetDateValue.ShowDialog() == DialogResult.OK)
                        {
                            edit.EditValue = frmGetDateValue.myValue;
                        }
                        frmGetDateValue.Dispose();
                        break;
                    case "dbo.Product_Anbar.AnbarId":
                        // Each lookup dialog gets the data, a table or list name, the display
                        // member and the id member. On OK, myValue goes to gridColumn_IdValue and
                        // myValueSTR becomes the shown value.
                        DataSet DSAnbar = m_AnbarDA.FindAllAnbar();
                        GetLookUpValueForm frmGetLookUpValueAnbar = new GetLookUpValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :",
                            DSAnbar, "Anbar", "AnbarName", "AnbarId");
                        if (frmGetLookUpValueAnbar.ShowDialog() == DialogResult.OK)
                        {
                            R_Focused["gridColumn_IdValue"] = frmGetLookUpValueAnbar.myValue;
                            edit.EditValue = frmGetLookUpValueAnbar.myValueSTR;
                        }
                        frmGetLookUpValueAnbar.Dispose();
                        break;
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        DataSet DSMainGroup = m_ProductMainGroupDA.FindAllMain();
                        GetLookUpValueForm frmGetLookUpValueMainGroup = new GetLookUpValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :",
                            DSMainGroup, "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                        if (frmGetLookUpValueMainGroup.ShowDialog() == DialogResult.OK)
                        {
                            R_Focused["gridColumn_IdValue"] = frmGetLookUpValueMainGroup.myValue;
                            edit.EditValue = frmGetLookUpValueMainGroup.myValueSTR;
                        }
                        frmGetLookUpValueMainGroup.Dispose();
                        break;
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        // Sub groups come from a DTO list that shows the MainSub member, while the
                        // stored value is ProductSubGroupId.
                        List<Welvevik.MODEL.DapperDTO.AllSubMainDTO> lSubMainDTOs = m_ProductSubGroupDA.FindAllSubMainByDapper("");
                        GetLookUpValueForm frmGetLookUpValueSubGroup = new GetLookUpValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :",
                            lSubMainDTOs, "ProductSubGroup", "MainSub", "ProductSubGroupId");
                        if (frmGetLookUpValueSubGroup.ShowDialog() == DialogResult.OK)
                        {
                            R_Focused["gridColumn_IdValue"] = frmGetLookUpValueSubGroup.myValue;
                            edit.EditValue = frmGetLookUpValueSubGroup.myValueSTR;
                        }
                        frmGetLookUpValueSubGroup.Dispose();
                        break;
                    case "dbo.UOM.UOMId":
                        DataSet DSUOM = m_UOMDA.FindUOM();
                        GetLookUpValueForm frmGetLookUpValueUOM = new GetLookUpValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :",
                        DSUOM, "UOM", "UOMName", "UOMId");
                        if (frmGetLookUpValueUOM.ShowDialog() == DialogResult.OK)
                        {
                            R_Focused["gridColumn_IdValue"] = frmGetLookUpValueUOM.myValue;
                            edit.EditValue = frmGetLookUpValueUOM.myValueSTR;
                        }
                        frmGetLookUpValueUOM.Dispose();
                        break;
                    case "dbo.Product.SarfaslIdForKhadamat":
                        // For Like and NotLike the Sarfasl field takes free text and leaves
                        // IdValue empty, so GetWhereStr matches the text against
                        // dbo.Product.SarfaslIdForKhadamat. For = and <> the user picks from a
                        // filtered Sarfasl list, and its id is stored.
                        if (NoeShart.ToString() == "Like" || NoeShart.ToString() == "NotLike")
                        {
                            GetStringValueForm frmGetStringValue2 = new GetStringValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :");
                            if (frmGetStringValue2.ShowDialog() == DialogResult.OK)
                            {
                                edit.EditValue = frmGetStringValue2.myValue;
                            }
                            frmGetStringValue2.Dispose();
                        }
                        else if (NoeShart.ToString() == "=" || NoeShart.ToString() == "<>")
                        {
                            // The filter text is passed to FindFinalSarfaslDTOByDapper as written.
                            // It limits the list to GroupsId 7 or 9 rows that have a Col_Code and
                            // empty Moien_Code and Tafzili_Code.
                            List<Welvevik.MODEL.DapperDTO.SarfaslSimpleDTO> DSarfasl = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where (dbo.Sarfasl.GroupsId=7 OR dbo.Sarfasl.GroupsId=9) AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
                            GetLookUpValueForm frmGetLookUpValueSarfasl = new GetLookUpValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :",
                                 DSarfasl, "Sarfasl", "SarfaslName", "SarfaslId");
                            if (frmGetLookUpValueSarfasl.ShowDialog() == DialogResult.OK)
                            {
                                R_Focused["gridColumn_IdValue"] = frmGetLookUpValueSarfasl.myValue;
                                edit.EditValue = frmGetLookUpValueSarfasl.myValueSTR;
                            }
                            frmGetLookUpValueSarfasl.Dispose();
                        }
                        break;
                    case "P_Country":
                    case "Model":
                    case "Makan":
                    case "Description":
                    case "AnbarAddress":
                    case "AnbarDesc":
                        GetStringValueForm frmGetStringValue3 = new GetStringValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :");
                        if (frmGetStringValue3.ShowDialog() == DialogResult.OK)
                        {
                            edit.EditValue = frmGetStringValue3.myValue;
                        }
                        frmGetStringValue3.Dispose();
                        break;
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstExist":
                    case "ReorderPoint":
                        // Numeric fields use the decimal dialog, which also gets the field key.
                        // The returned value is parsed again by ToSqlConditionValue when the WHERE
                        // clause is built.
                        GetDecimalValueForm frmGetDecimalValue = new GetDecimalValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :", Convert.ToString(ItemShart));
                        if (frmGetDecimalValue.ShowDialog() == DialogResult.OK)
                        {
                            edit.EditValue = frmGetDecimalValue.myValue;
                        }
                        frmGetDecimalValue.Dispose();
                        break;
                    // Stores the chosen index (0 for the first label, 1 for the second) in
                    // IdValue. GetWhereStr instead decides from the display text: a label
                    // containing 'غیر' gives IsActive = 0, and any other gives 1.
                    case "IsActive":
                        if (NoeShart.ToString() == "=" || NoeShart.ToString() == "<>")
                        {
                            IList<string> lstIsActive = new List<string>();
                            lstIsActive.Add("فعال");
                            lstIsActive.Add("غیر فعال");
                            GetComboBoxValueForm frmGetComboBoxValue = new GetComboBoxValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :", lstIsActive);
                            if (frmGetComboBoxValue.ShowDialog() == DialogResult.OK)
                            {
                                R_Focused["gridColumn_IdValue"] = frmGetComboBoxValue.myValue;
                                edit.EditValue = lstIsActive[frmGetComboBoxValue.myValue];
                            }
                            frmGetComboBoxValue.Dispose();
                        }
                        break;
                    // Kasri and Mazad each offer a single label. GetWhereStr ignores the chosen
                    // value and operator for them and adds fixed MinValue or MaxValue conditions.
                    case "Kasri":
                        if (NoeShart.ToString() == "=" || NoeShart.ToString() == "<>")
                        {
                            IList<string> lstIsActive = new List<string>();
                            lstIsActive.Add("کالا کسری دارد");
                            GetComboBoxValueForm frmGetComboBoxValue = new GetComboBoxValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :", lstIsActive);
                            if (frmGetComboBoxValue.ShowDialog() == DialogResult.OK)
                            {
                                R_Focused["gridColumn_IdValue"] = frmGetComboBoxValue.myValue;
                                edit.EditValue = lstIsActive[frmGetComboBoxValue.myValue];
                            }
                            frmGetComboBoxValue.Dispose();
                        }
                        break;
                    case "Mazad":
                        if (NoeShart.ToString() == "=" || NoeShart.ToString() == "<>")
                        {
                            IList<string> lstIsActive = new List<string>();
                            lstIsActive.Add("کالا مازاد است");
                            GetComboBoxValueForm frmGetComboBoxValue = new GetComboBoxValueForm(ItemShartDisplayStr + " " + NoeShartDisplayStr + " :", lstIsActive);
                            if (frmGetComboBoxValue.ShowDialog() == DialogResult.OK)
                            {
                                R_Focused["gridColumn_IdValue"] = frmGetComboBoxValue.myValue;
                                edit.EditValue = lstIsActive[frmGetComboBoxValue.myValue];
                            }
                            frmGetComboBoxValue.Dispose();
                        }
                        break;
                }
            }
        }
        #endregion

        #region "repositoryItemLookUpEdit EditValueChanged"
        /// <summary>
        /// Changing the field clears operator, value and id on the focused row, so an id picked for
        /// one field is never compared against another. Without this, a UOMId of 3 could end up
        /// compared to dbo.Product_Anbar.AnbarId.
        /// </summary>
        private void repositoryItemLookUpEdit_ItemShart_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit luEdit = sender as LookUpEdit;
            if (luEdit != null)
            {
                DataRow R = gridView_Where.GetFocusedDataRow();
                if (R == null) { return; }
                R["gridColumn_NoeShart"] = null;
                R["gridColumn_MeghdareShart"] = null;
                R["gridColumn_IdValue"] = null;
            }
        }

        /// <summary>
        /// Changing the operator clears value and id, because the value dialog depends on the
        /// operator; Sarfasl, for example, takes free text for Like but an id for =.
        /// </summary>
        private void repositoryItemLookUpEdit_NoeShart_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit luEdit = sender as LookUpEdit;
            if (luEdit != null)
            {
                DataRow R = gridView_Where.GetFocusedDataRow();
                if (R == null) { return; }
                R["gridColumn_MeghdareShart"] = null;
                R["gridColumn_IdValue"] = null;
            }
        }

        #endregion

        /// <summary>
        /// Builds the same WHERE and ORDER BY text as GetGridDtos. It passes them and four option
        /// flags to Product_previewReportResultForm, which is shown modally and disposed by the
        /// using block. For ids [5, 9] the builder gives 'WHERE (dbo.Product.ProductId IN (5,9,',
        /// the last comma is cut, and '))' closes both parentheses.
        /// </summary>
        private void simpleButton_ShowListi_Click(object sender, EventArgs e)
        {
            string strWhere="";
            if (_ProductIdList == null)
            {
                strWhere = GetWhereStr();
            }
            else
            {
                System.Text.StringBuilder _StrWhere = new System.Text.StringBuilder("WHERE (dbo.Product.ProductId IN (");
                for (int i = 0; i < _ProductIdList.Count; i++)
                {
                    _StrWhere.Append(_ProductIdList[i].ToString());
                    _StrWhere.Append(",");
                }
                strWhere = _StrWhere.ToString();
                strWhere = strWhere.Substring(0, strWhere.Length - 1);
                strWhere += "))";
            }
            string strOrderBy = GetOrderBy();
            using (Product_previewReportResultForm frmProductPreviewReportResult = new Product_previewReportResultForm(strWhere, strOrderBy,
                checkEdit_SayerPrice.Checked, checkEdit_SayerCodeha.Checked, checkEdit_ShowSalePriceAfterDiscount.Checked, checkEdit_ShowExistInOtherUOM.Checked))
                frmProductPreviewReportResult.ShowDialog();
        }

        /// <summary>
        /// Walks the sort rows in grid order, not by the Perioty column, and appends each ticked
        /// field with ASC for the ascending label and DESC otherwise. The three default rows give '
        /// Order By ProductMainGroupName ASC ,ProductSubGroupName ASC ,ProductName ASC' once the
        /// trailing ' ,' is cut. With nothing ticked it returns a single space, so the caller can
        /// still concatenate it.
        /// </summary>
        private string GetOrderBy()
        {
            string strOrderBy = " Order By ";
            for (int i = 0; i < gridView_Sort.DataRowCount; i++)
            {
                string _Entekhab = Convert.ToString(gridView_Sort.GetRowCellValue(i, "Entekhab"));
                // Entekhab can be DBNull, which Convert.ToString turns into an empty string. The
                // empty check therefore runs before Convert.ToBoolean, which would fail on DBNull.
                if (_Entekhab != "" && Convert.ToBoolean(gridView_Sort.GetRowCellValue(i, "Entekhab")))
                {
                    string _FieldName = Convert.ToString(gridView_Sort.GetRowCellValue(i, "FieldName"));
                    string _SortType = Convert.ToString(gridView_Sort.GetRowCellValue(i, "SortType"));

                    if (_FieldName == "ProductCode")
                    {
                        // Numeric codes are left-padded with zeros to 50 characters so they sort
                        // by value: '9' and '10' become strings of equal length, and '9' sorts
                        // first. Non-numeric codes sort as plain text.
                        _FieldName = " CASE IsNumeric(ProductCode) WHEN 1 THEN Replicate('0', 50 - Len(ProductCode)) + ProductCode ELSE ProductCode END ";
                    }
                    if (_SortType == "صعودی")
                    {
                        strOrderBy += _FieldName + " ASC ,";
                    }
                    else
                    {
                        strOrderBy += _FieldName + " DESC ,";
                    }
                }
            }
            // Cuts the last two characters only when a clause was added; ' Order By ' alone would
            // otherwise lose its final 'y '.
            if (strOrderBy.IndexOf("ASC") > 0 || strOrderBy.IndexOf("DESC") > 0)
            {
                strOrderBy = strOrderBy.Substring(0, strOrderBy.Length - 2);
            }
            else
            {
                strOrderBy = " ";
            }
            return strOrderBy;
        }


        /// <summary>
        /// Starts from ' Where (1=1)' so each complete row can append ' AND (...)' without tracking
        /// which row is first. Rows missing field, operator or value are skipped. Tests run in this
        /// order: LIKE operators, date fields, IsActive, Kasri, Mazad, rows without an id (value
        /// via ToSqlConditionValue), then rows with an id. All conditions are joined with AND.
        /// </summary>
        private string GetWhereStr()
        {
            string strWhere = " Where (1=1)";
            for (int i = 0; i < gridView_Where.DataRowCount; i++)
            {
                object _Sharti = gridView_Where.GetRowCellValue(i, "gridColumn_ItemShart");
                object _NoeShart = gridView_Where.GetRowCellValue(i, "gridColumn_NoeShart");
                object _MeghdareShart = gridView_Where.GetRowCellValue(i, "gridColumn_MeghdareShart");
                object _IDValue = gridView_Where.GetRowCellValue(i, "gridColumn_IdValue");
                if (_Sharti != null && _NoeShart != null && _MeghdareShart != null &&
                    Convert.ToString(_Sharti) != "" && Convert.ToString(_NoeShart) != "" && Convert.ToString(_MeghdareShart) != "")
                {
                    // Any operator containing 'Like' takes the LIKE branch below. The others ('=',
                    // '<>', '>=', '<=') are placed between field and value as they are.
                    if (Convert.ToString(_NoeShart).IndexOf("Like", StringComparison.Ordinal) < 0)
                    {
                        // A field key containing 'Date' is treated as a date; among the keys
                        // listed in the constructor that is only FirstDate.
                        if (Convert.ToString(_Sharti).IndexOf("Date", StringComparison.Ordinal) < 0)
                        {
                            if (Convert.ToString(_Sharti) == "IsActive")
                            {
                                // For example, '<>' with the label containing 'غیر' gives ' AND (
                                // IsActive <> 0) '.
                                if (Convert.ToString(_MeghdareShart).IndexOf("غیر") >= 0)
                                {
                                    strWhere = strWhere + " AND ( IsActive " + Convert.ToString(_NoeShart) + " 0) ";
                                }
                                else
                                {
                                    strWhere = strWhere + " AND ( IsActive " + Convert.ToString(_NoeShart) + " 1) ";
                                }
                            }
                            else if (Convert.ToString(_Sharti) == "Kasri")
                            {
                                // Matches warehouse rows with a positive MinValue above Exist,
                                // e.g. MinValue 10 and Exist 4. This mirrors the Kasri column
                                // computed in GetGridDtos.
                                strWhere += " AND (dbo.Product_Anbar.MinValue > 0 ) AND (dbo.Product_Anbar.MinValue - dbo.Product_Anbar.Exist > 0) ";
                            }
                            else if (Convert.ToString(_Sharti) == "Mazad")
                            {
                                // Matches rows with a positive MaxValue below Exist, e.g. MaxValue
                                // 50 and Exist 60, mirroring the Mazad column.
                                strWhere += " AND (dbo.Product_Anbar.MaxValue > 0 ) AND (dbo.Product_Anbar.Exist - dbo.Product_Anbar.MaxValue > 0) ";
                            }
                            else if (Convert.ToString(_IDValue).Trim() == "")
                            {
                                // Free-entered values: SalePrice >= '1,500' gives ' AND (SalePrice
                                // >= 1500) ', and Model = 'X1' gives ' AND (Model = N'X1') '.
                                strWhere = strWhere + " AND (" + Convert.ToString(_Sharti) + " " + Convert.ToString(_NoeShart) + " "
                                + ToSqlConditionValue(Convert.ToString(_MeghdareShart)) + ") ";
                            }
                            else
                            {
                                // Lookup values: the stored id replaces the display text, e.g. '
                                // AND (dbo.UOM.UOMId = 3) '.
                                strWhere = strWhere + " AND (" + Convert.ToString(_Sharti) + " " + Convert.ToString(_NoeShart) + " "
                                + Convert.ToString(_IDValue) + ") ";
                            }
                        }
                        else
                        {
                            // The entered value is converted by m_CommonDA.ShamsiToMiladi and
                            // formatted with the invariant culture as 'yyyy/MM/dd' inside quotes,
                            // so the separator does not depend on the machine's culture.
                            strWhere = strWhere + " AND (" + Convert.ToString(_Sharti) + " " + Convert.ToString(_NoeShart) + " '"
                                             + m_CommonDA.ShamsiToMiladi(Convert.ToString(_MeghdareShart)).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        }
                    }
                    else
                    {
                        // Single quotes are doubled before the value goes into the pattern, e.g.
                        // a'b becomes LIKE '%a''b%'.
                        string _LikeValue = Convert.ToString(_MeghdareShart).Replace("'", "''");
                        switch (Convert.ToString(_NoeShart))
                        {
                            case "Like":
                                strWhere = strWhere + " AND (" + Convert.ToString(_Sharti) + " LIKE '%" + _LikeValue + "%') ";
                                break;
                            case "NotLike":
                                strWhere = strWhere + " AND (" + Convert.ToString(_Sharti) + " NOT LIKE '%" + _LikeValue + "%') ";
                                break;
                            // StartLike and EndLike are handled here, though neither lookup list
                            // offers them. They anchor the pattern at the start or at the end.
                            case "StartLike":
                                strWhere = strWhere + " AND (" + Convert.ToString(_Sharti) + " LIKE '" + _LikeValue + "%') ";
                                break;
                            case "EndLike":
                                strWhere = strWhere + " AND (" + Convert.ToString(_Sharti) + " LIKE '%" + _LikeValue + "') ";
                                break;
                        }
                    }
                }
            }
            return strWhere;
        }

        /// <summary>
        /// Returns numbers in invariant form and everything else as an N-prefixed Unicode literal
        /// with its quotes doubled. NumberStyles.Number accepts a sign, a decimal point and
        /// thousands separators: '1,250.5' becomes 1250.5, while a'b becomes N'a''b'.
        /// </summary>
        private static string ToSqlConditionValue(string value)
        {
            decimal number;
            if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "N'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// F3 button. checkEdit_DirectPrint switches its caption between print and preview.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            DoWork();
        }

        /// <summary>
        /// Draws a fixed caption on every page while subscribed. The font is 8 points times the
        /// page zoom, e.g. 12 points at zoom 1.5, so the caption keeps its size relative to the
        /// page. The vertical right-to-left format with Near and Far alignment places it along one
        /// edge of the page rectangle.
        /// </summary>
        void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font = new Font("Tahoma", 8.0f * (float)sender.Zoom);

            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Far;
            stringFormat.Alignment = StringAlignment.Near;

            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft |
                    StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;


            e.Graphics.DrawString(" نرم افزار ستاره ", font, Brushes.Black, e.ClientRectangle, stringFormat);
            // The scaled font and the StringFormat are created per page paint and disposed here.
            font.Dispose();
            stringFormat.Dispose();
        }

        /// <summary>
        /// Detaches the handler from the static StiPage event. A static event would otherwise keep
        /// this closed form alive and keep calling it for later pages.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Shows the wait form while the data loads. It then renders either the
        /// user-chosen saved design or the built-in stiReport_Product, and prints or previews it.
        /// The form stays disabled while the report runs.
        /// </summary>
        private async void DoWork()
        {
            // The wait form stays up while GetGridDtos runs synchronously on this thread.
            // GetGridDtos shows its own error boxes and returns null, so this method just stops in
            // that case.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, false);

            stiDataSet.Product_DataSet _dataReport = GetGridDtos();
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            if (_dataReport == null)
            {
                return;
            }

            stiDataSet.Product_DataSet datas = _dataReport;

            // Disabled for the whole render so a second run cannot start. Every path below
            // re-enables the form, including the missing-design return and both catch blocks.
            this.Enabled = false;

            // The handler is detached before being attached to the static StiPage event, so each
            // run keeps a single subscription; it is detached again when the form closes.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);

            // Reads the name saved by lookUpEdit_ActiveReport_EditValueChanged;
            // 'Product_RepDefaultName' equals reportKey + '_RepDefaultName'. An empty name or the
            // built-in label selects stiReport_Product.
            string defautName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "Product_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            if (defautName != "" && defautName != SafeFarsiStr("طرح پیش فرض"))
            {
                // The saved design may no longer exist when the list was loaded before another
                // user removed it. A null result stops with a message.
                Welvevik.MODEL.DATA.StiUserReportDATA M = m_StiUserReportDA.GetByReportName("Product", defautName);
                if (M == null)
                {
                    XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.Enabled = true;
                    return;
                }
                try
                {
                    // A new StiReport is loaded from the stored stream, named after the form
                    // title, and given the stored printer only in direct-print mode. The steps
                    // then run in order: compile, register data under 'جدول کالا', render, then
                    // print or show.
                    Stimulsoft.Report.StiReport StiReport_UserReport = new Stimulsoft.Report.StiReport();
                    StiReport_UserReport.Load(M.StiReportFileStream);
                    StiReport_UserReport.ReportName = this.Text;
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        StiReport_UserReport.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    StiReport_UserReport.Compile();
                    StiReport_UserReport.RegData("جدول کالا", datas);
                    StiReport_UserReport.Render();
                    StiReport_UserReport.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        // Print(false, copies) prints without a print dialog, using the copy count
                        // from spinEdit_FewPrint.
                        StiReport_UserReport.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        StiReport_UserReport.Show();
                    }
                }
                catch (Exception ex)
                {
                    // An error in a user design only shows a message, and the form stays open.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                // Uses the designer's stiReport_Product, whose data source is registered under the
                // same 'جدول کالا' name.
                stiReport_Product.ReportName = this.Text;
                try
                {
                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_Product.PrinterSettings.PrinterName = Convert.ToString(textEdit_PrinterName.EditValue);
                    }
                    stiReport_Product.Compile();
                    stiReport_Product.RegData("جدول کالا", datas);
                    stiReport_Product.Render();
                    stiReport_Product.Dictionary.Synchronize();

                    if (checkEdit_DirectPrint.Checked == true)
                    {
                        stiReport_Product.Print(false, Convert.ToInt16(spinEdit_FewPrint.EditValue));
                    }
                    else
                    {
                        stiReport_Product.Show();
                    }
                }
                catch (Exception ex)
                {
                    // A failure with the built-in design closes the form after the message.
                    XtraMessageBox.Show(ex.Message);
                    this.Close();
                }
            }
            this.Enabled = true;
        }

        /// <summary>
        /// Runs on the UI thread from DoWork. It fills the report dataset with the main product
        /// rows, all other-unit rows, and optionally other prices and other codes. It then
        /// post-processes the discounted price and the split of stock into another unit.
        /// </summary>
        private stiDataSet.Product_DataSet GetGridDtos()
        {
            // Same WHERE construction as simpleButton_ShowListi_Click. strWhere is also pasted
            // into the subqueries for other prices and other codes, so it must stay a complete
            // WHERE clause.
            string strWhere = "";
            if (_ProductIdList == null)
            {
                strWhere = GetWhereStr();
            }
            else
            {
                System.Text.StringBuilder _StrWhere = new System.Text.StringBuilder("WHERE (dbo.Product.ProductId IN (");
                for (int i = 0; i < _ProductIdList.Count; i++)
                {
                    _StrWhere.Append(_ProductIdList[i].ToString());
                    _StrWhere.Append(",");
                }
                strWhere = _StrWhere.ToString();
                strWhere = strWhere.Substring(0, strWhere.Length - 1);
                strWhere += "))";
            }
            string strOrderBy = GetOrderBy();
            // Typed dataset filled table by table: 'اطلاعات کالا' receives the main rows, and the
            // other named tables receive units, prices and codes.
            stiDataSet.Product_DataSet tblPro= new stiDataSet.Product_DataSet();

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = con;
                    cm.CommandType = CommandType.Text;
                    // Gives one row per product per warehouse, since Product_Anbar drives the
                    // joins. Items whose Model is '#*Not_Article*#' get Exist-based values forced
                    // to 0 and a fixed Model label. SalePriceAfterDiscount is SalePrice minus
                    // SalePrice*PercentDiscount/100 when ForceDiscountByValue is 0 or null (200000
                    // at 10 gives 180000), else SalePrice minus DiscountValue (200000 and 15000
                    // give 185000). Kasri is MinValue minus Exist when MinValue is positive (10
                    // and 4 give 6); Mazad is Exist minus MaxValue when MaxValue is positive.
                    cm.CommandText = "SELECT   dbo.Product.ProductId,  dbo.Product.UOMId, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName, " +
                    " dbo.Anbar.AnbarName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductMainGroup.ProductMainGroupName, dbo.Product.SalePrice," +
                     "ISNULL(dbo.Product.PercentDiscount, 0.0) AS PercentDiscount,  CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0.0) " +
                     "= 0 THEN ISNULL(dbo.Product.SalePrice, 0.0)  - ISNULL(dbo.Product.SalePrice, 0.0) * ISNULL(dbo.Product.PercentDiscount, 0.0) / 100 ELSE " +
                                                      " ISNULL(dbo.Product.SalePrice, 0.0) - ISNULL(dbo.Product.DiscountValue, 0.0) END AS SalePriceAfterDiscount, " +
                                     " dbo.Product.PurchasePrice, dbo.Product.AvePurchasePrice, " +
                                      " dbo.Product_Anbar.FirstExist, CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#'  THEN 0 ELSE dbo.Product_Anbar.Exist END) AS Decimal(18, 3)) AS Exist, dbo.Product_Anbar.ReorderPoint, " +
                                     " dbo.Product_Anbar.MinValue, dbo.Product_Anbar.MaxValue, CAST((CASE WHEN dbo. product .isactive = 1 THEN 'فعال' ELSE 'غیر فعال' END) AS varchar(10)) " +
                                     " AS IsActive, dbo.Product_Anbar.FirstDate, CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' THEN 'کار خدماتی' ELSE " +
                                                      " dbo. Product .Model END) AS Varchar(20)) AS Model, dbo.Product.Makan, dbo.Product.P_Country, " +
                                      " dbo.Product.Description,  ISNULL(dbo.Anbar.AnbarAddress, '') AS AnbarAddress , " +
                                      " ISNULL(dbo.Anbar.Description, '')  AS AnbarDesc, ISNULL(dbo.Product.ProductSize, '') as ProductSize , ISNULL(dbo.Product.ProductColor, '') as ProductColor , " +
                                      " ISNULL(dbo.Sarfasl.SarfaslName, '')   AS SarfaslName , " +
                                      "  CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#'  THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.AvePurchasePrice END) AS Decimal(38, 6))  AS ExistDarAve, " +
                                      " CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#'  THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.SalePrice END) AS Decimal(38, 6)) AS ExistDarSalePrice, "+
                                      "  CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#'  THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.PurchasePrice END) AS Decimal(38, 6))  AS ExistDarLastKharid, " +
                                      " CAST((CASE WHEN dbo.Product_Anbar.MinValue > 0 THEN dbo.Product_Anbar.MinValue -  dbo.Product_Anbar.Exist " +
                                      " ELSE 0.0 END) AS decimal(18, 3)) AS Kasri, CAST((CASE WHEN dbo.Product_Anbar.MaxValue > 0 THEN dbo.Product_Anbar.Exist -  dbo.Product_Anbar.MaxValue ELSE 0.0 END) AS decimal(18, 3)) AS Mazad " +
                                      " ,dbo.Product.FirstPurchasePrice, CAST(dbo.Product_Anbar.FirstExist * dbo.Product.FirstPurchasePrice AS decimal(38, 6)) AS FirstExistDarFirstPurchasePrice, " +
                                      " dbo.Product.Vazn, dbo.Product_Anbar.Exist * dbo.Product.Vazn AS ExistDarVazn , dbo.Product.MasrafkonandehPrice, " +
                                      " dbo.Product.Include_MaliatAvarez, dbo.Product.Maliat, dbo.Product.Avarez, dbo.Product.Shenaseh, " +
                                      " dbo.UOM.ShenasehInTAX AS ShenasehUOMInTAX, ISNULL(dbo.Product.VasetehPercent, 0.0) AS VasetehPercent ";

                    // The picture column is selected only when pictures are requested.
                    if (checkEdit_ProductPicture.Checked == true)
                    {
                        cm.CommandText+= ",dbo.Product.Picture ";
                    }
                    cm.CommandText += " FROM dbo.Product_Anbar INNER JOIN  " +
                                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                      " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN " +
                                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                      "  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                                      " dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat =  dbo.Sarfasl.SarfaslId ";

                    cm.CommandText += strWhere;
                    // Appended with AND after strWhere, which works because both branches above
                    // always produce a WHERE clause.
                    if (checkEdit_OnlyHasPicture.Checked == true)
                    {
                        cm.CommandText += " AND (dbo.Product.Picture IS NOT NULL)";
                    }
                    // ORDER BY goes last; it is a single space when no sort field is ticked.
                    cm.CommandText += strOrderBy;
                    cm.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            // CommandTimeout 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(tblPro,"اطلاعات کالا");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // Null tells DoWork to stop; the error has already been shown.
                        return null;
                    }
                }
            }

            using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = con;
                    cm.CommandType = CommandType.Text;
                    // Loads every Pro_UOM row with its unit name, whatever strWhere selects.
                    cm.CommandText = "SELECT     dbo.Pro_UOM.Pro_UOMId, dbo.Pro_UOM.ProductId, dbo.Pro_UOM.UOMId, " +
                                     " dbo.UOM.UOMName AS OtherUOMName, dbo.Pro_UOM.ConvertionFactor, dbo.Pro_UOM.SalePrice, " +
                                    " dbo.Pro_UOM.ProductCode, dbo.Pro_UOM.PercentDiscount, dbo.Pro_UOM.MasrafkonandehPrice, dbo.UOM.ShenasehInTAX " +
                                    " FROM         dbo.Pro_UOM INNER JOIN " +
                                    " dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId ";
                    cm.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(tblPro, "اطلاعات سایر واحدها");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return null;
                    }
                }
            }

            if (checkEdit_SayerPrice.Checked == true)
            {
                using (SqlConnection con = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.Connection = con;
                        cm.CommandType = CommandType.Text;
                        // The subquery repeats the main joins with strWhere so that the same
                        // products qualify. Because SellType is inner-joined after the left join,
                        // only products with at least one Pro_SellType price produce rows.
                        cm.CommandText = "SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.Pro_SellType.Price, dbo.SellType.SellTypeName AS PriceName " +
                                 "    FROM         dbo.Product LEFT OUTER JOIN  " +
                                 "                          dbo.Pro_SellType ON dbo.Product.ProductId = dbo.Pro_SellType.ProductId INNER JOIN " +
                                 "                          dbo.SellType ON dbo.Pro_SellType.SellTypeId = dbo.SellType.SellTypeId  where " +
                                 " (dbo.Product.ProductId IN " +
                                                  " (SELECT        Product_1.ProductId " +
                                                    " FROM            dbo.Product_Anbar INNER JOIN " +
                                                             " dbo.Product AS Product_1 ON dbo.Product_Anbar.ProductId = Product_1.ProductId INNER JOIN " +
                                                             " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                                             " dbo.ProductSubGroup ON Product_1.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                                             " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                                             " dbo.UOM ON Product_1.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                                                             " dbo.Sarfasl ON Product_1.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId " +
                                                             strWhere + ")) ";
                        cm.Parameters.Clear();
                        try
                        {
                            con.Open();
                            using (SqlDataAdapter da = new SqlDataAdapter(cm))
                            {
                                da.SelectCommand = cm;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(tblPro, "اطلاعات سایر قیمتها");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return null;
                        }
                    }
                }
            }

            if (checkEdit_SayerCodeha.Checked == true)
            {
                DataSet dtProCode = new DataSet();
                string newWhere = " AND (dbo.Product.ProductId IN " +
                                                   " (SELECT        Product_1.ProductId " +
                                                     " FROM            dbo.Product_Anbar INNER JOIN " +
                                                              " dbo.Product AS Product_1 ON dbo.Product_Anbar.ProductId = Product_1.ProductId INNER JOIN " +
                                                              " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                                              " dbo.ProductSubGroup ON Product_1.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                                              " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                                              " dbo.UOM ON Product_1.UOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                                                              " dbo.Sarfasl ON Product_1.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId " +
                                                              strWhere + ")) ";

                // Asks for codes with a non-null ProductCode, limited to the same product set
                // through newWhere.
                dtProCode = m_ProductCodeDA.FindAllProductCode(" AND (dbo.ProductCodes.ProductCode IS NOT NULL)" + newWhere);
                // Folds codes into one row per product. i tracks the row count of the target
                // table, so Rows[i - 1] is the last row added. Neighbouring source rows with the
                // same ProductId are joined with ', ': (7,A),(7,B),(9,C) become (7,'A, B') and
                // (9,'C'). Only neighbouring rows are merged, so this relies on the source being
                // grouped by ProductId. An empty source adds nothing.
                int i = 0;
                if (dtProCode.Tables["ProductCodesDT"].Rows.Count > 0)
                {
                    DataRow R = tblPro.Tables["اطلاعات سایر کدها"].NewRow();
                    R["ProductId"] = Convert.ToInt32(dtProCode.Tables["ProductCodesDT"].Rows[0]["ProductId"]);
                    R["ProductCode"] = Convert.ToString(dtProCode.Tables["ProductCodesDT"].Rows[0]["ProductCode"]);
                    tblPro.Tables["اطلاعات سایر کدها"].Rows.Add(R);
                    i = tblPro.Tables["اطلاعات سایر کدها"].Rows.Count;
                }
                for (int j = 1; j < dtProCode.Tables["ProductCodesDT"].Rows.Count; j++)
                {
                    int iNow = Convert.ToInt32(dtProCode.Tables["ProductCodesDT"].Rows[j]["ProductId"]);
                    int iBefore = Convert.ToInt32(tblPro.Tables["اطلاعات سایر کدها"].Rows[i - 1]["ProductId"]);
                    if (iNow == iBefore)
                    {
                        tblPro.Tables["اطلاعات سایر کدها"].Rows[i - 1]["ProductCode"] = Convert.ToString(tblPro.Tables["اطلاعات سایر کدها"].Rows[i - 1]["ProductCode"]) + ", " + Convert.ToString(dtProCode.Tables["ProductCodesDT"].Rows[j]["ProductCode"]);
                    }
                    else
                    {
                        DataRow R = tblPro.Tables["اطلاعات سایر کدها"].NewRow();
                        R["ProductId"] = Convert.ToInt32(dtProCode.Tables["ProductCodesDT"].Rows[j]["ProductId"]);
                        R["ProductCode"] = Convert.ToString(dtProCode.Tables["ProductCodesDT"].Rows[j]["ProductCode"]);
                        tblPro.Tables["اطلاعات سایر کدها"].Rows.Add(R);
                        i = tblPro.Tables["اطلاعات سایر کدها"].Rows.Count;
                    }
                }
            }

            // Post-processing runs once per main row. Each row has its own try/catch, which
            // reports the row index and lets the loop go on.
            if (checkEdit_ShowSalePriceAfterDiscount.Checked == true || checkEdit_ShowExistInOtherUOM.Checked == true)
            {
                for (int i = 0; i < tblPro.Tables["اطلاعات کالا"].Rows.Count; i++)
                {
                    try
                    {
                        if (checkEdit_ShowSalePriceAfterDiscount.Checked == true)
                        {
                            // Convert.ToInt64 rounds the computed decimal to the nearest whole
                            // number (halves to even) before Gerdkardan.
                            // ExistDarSalePriceAfterDiscount is then Exist times the result.
                            long _SalePriceAfterDiscount = Convert.ToInt64(tblPro.Tables["اطلاعات کالا"].Rows[i]["SalePriceAfterDiscount"]);
                            tblPro.Tables["اطلاعات کالا"].Rows[i]["SalePriceAfterDiscount"] = m_CommonDA.Gerdkardan(_SalePriceAfterDiscount);
                            int _ProductId = Convert.ToInt32(tblPro.Tables["اطلاعات کالا"].Rows[i]["ProductId"]);
                            int _UOMId = Convert.ToInt32(tblPro.Tables["اطلاعات کالا"].Rows[i]["UOMId"]);
                            decimal _Exist = Convert.ToDecimal(tblPro.Tables["اطلاعات کالا"].Rows[i]["Exist"]);
                            tblPro.Tables["اطلاعات کالا"].Rows[i]["ExistDarSalePriceAfterDiscount"] = Convert.ToDecimal(tblPro.Tables["اطلاعات کالا"].Rows[i]["Exist"]) *
                                                                                                        Convert.ToDecimal(tblPro.Tables["اطلاعات کالا"].Rows[i]["SalePriceAfterDiscount"]);
                        }

                        if (checkEdit_ShowExistInOtherUOM.Checked == true)
                        {
                            int _ProductId = Convert.ToInt32(tblPro.Tables["اطلاعات کالا"].Rows[i]["ProductId"]);
                            Decimal _ExistInBaseUOM = Convert.ToDecimal(tblPro.Tables["اطلاعات کالا"].Rows[i]["Exist"]);
                            // Only the first Pro_UOM entry for the product is used. It is fetched
                            // again by id to reach the TheUOM name.
                            IList<Welvevik.MODEL.DTO.Pro_UOMDTO> _ProductOtherUOMDTO = m_Pro_UOMDA.FindDTO(" WHERE (ProductId=" + _ProductId.ToString() + ")");
                            if (_ProductOtherUOMDTO.Count > 0)
                            {
                                Welvevik.MODEL.DATA.Pro_UOMDATA _PRODATA = m_Pro_UOMDA.GetById(_ProductOtherUOMDTO[0].Pro_UOMId);
                                if (_PRODATA != null)
                                {
                                    if ((int)_PRODATA.ConvertionFactor > 0)
                                    {
                                        int div2;
                                        // Works on whole numbers only, since Exist and
                                        // ConvertionFactor are both cast to int. Exist 27 with
                                        // factor 12 gives div 2 and remainder 3, so Exist becomes
                                        // 3 and ExistInOtherUOM 2. Exist 24 gives 0 and 2. Exist 5
                                        // gives div 0, which leaves Exist at 5 and ExistInOtherUOM
                                        // 0. A fractional Exist such as 27.5 is written back as
                                        // the whole remainder 3.
                                        int div = Math.DivRem((int)_ExistInBaseUOM, (int)_PRODATA.ConvertionFactor, out div2);

                                        if (div > 0)//موجودی در واحد دیگر حداقل باید 1 باشد
                                        {
                                            if (div2 > 0)//باقیمانده موجودی در واحد اصلی
                                            {
                                                tblPro.Tables["اطلاعات کالا"].Rows[i]["Exist"] = div2;
                                                tblPro.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = div;
                                                tblPro.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = _PRODATA.TheUOM.UOMName;
                                            }
                                            else
                                            {
                                                tblPro.Tables["اطلاعات کالا"].Rows[i]["Exist"] = 0;
                                                tblPro.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = div;
                                                tblPro.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = _PRODATA.TheUOM.UOMName;
                                            }
                                        }
                                        else
                                        {
                                            tblPro.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = 0;
                                            tblPro.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = _PRODATA.TheUOM.UOMName;
                                        }
                                    }
                                    else
                                    {
                                        // A factor below 1 after truncation, such as 0.5, skips
                                        // the split and clears the other-unit name.
                                        tblPro.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = 0;
                                        tblPro.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = "";
                                    }
                                }
                                else
                                {
                                    tblPro.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = 0;
                                    tblPro.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = "";
                                }
                            }
                            else
                            {
                                tblPro.Tables["اطلاعات کالا"].Rows[i]["ExistInOtherUOM"] = 0;
                                tblPro.Tables["اطلاعات کالا"].Rows[i]["OtherUOMName"] = "";
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(i.ToString() + "\n" + ex.Message);
                    }
                }
            }
            return tblPro;
        }

        /// <summary>
        /// Opens the design manager modally, then reloads the list so that changes made there show
        /// in the lookup.
        /// </summary>
        private void simpleButton_AdvancedForm_Click(object sender, EventArgs e)
        {
            using (Product_stiUserReportForm Frm = new Product_stiUserReportForm(reportKey))
                Frm.ShowDialog();
            RefreshlookUpEdit_ActiveReport();
        }

        /// <summary>
        /// Saves the mode for this machine at once and shows the printer panel only in direct-print
        /// mode.
        /// </summary>
        private void checkEdit_DirectPrint_CheckedChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateBool(System.Net.Dns.GetHostName().Trim().ToLower(), myDirectPrintKey, checkEdit_DirectPrint.Checked);
            panelControl_SelectPrinter.Visible = checkEdit_DirectPrint.Checked;
            simpleButton_Taeed.Text = checkEdit_DirectPrint.Checked ? "چاپ  F3" : "پیش نمایش  F3";
        }

        /// <summary>
        /// UseEXDialog false selects the classic print dialog. The chosen printer is shown and
        /// saved under DefaultProductPrinterName for this machine.
        /// </summary>
        private void simpleButton_SelectPrinter_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = false;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.EditValue = printDialog1.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), mydefaultPrinterName, printDialog1.PrinterSettings.PrinterName);
            }
        }

        private void checkEdit_SayerCodeha_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The picture-only filter is shown only while pictures are being loaded.
        /// </summary>
        private void checkEdit_ProductPicture_CheckedChanged(object sender, EventArgs e)
        {
            checkEdit_OnlyHasPicture.Visible = checkEdit_ProductPicture.Checked;
        }

        /// <summary>
        /// Hides the storage and metadata columns so only ReportName shows. These indexers expect
        /// FindAllstiUserReport to return all of these columns.
        /// </summary>
        private void lookUpEdit_ActiveReport_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                edit.Properties.Columns["ReportKey"].Visible = false;
                edit.Properties.Columns["StiReportFileStream"].Visible = false;
                edit.Properties.Columns["CreateDate"].Visible = false;
                edit.Properties.Columns["CreateTime"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["UserName"].Visible = false;

                edit.Properties.Columns["ReportName"].Caption = "نام گزارش";
            }
        }

        /// <summary>
        /// Saves the selected design name for this machine under reportKey + '_RepDefaultName', the
        /// key DoWork reads. It also fires when RefreshlookUpEdit_ActiveReport sets EditValue.
        /// </summary>
        private void lookUpEdit_ActiveReport_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), reportKey + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_ActiveReport.EditValue)));
        }

        /// <summary>
        /// Saves the copy count under ProductFewPrint as soon as it changes. Unlike the other print
        /// settings, this key is not tied to the host name.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_InvoicePrintSettingDA.UpdateId(myFewPrintKey, Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        #endregion

        #region "Windows Form Designer generated code"
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components placed in the container, which include popupMenu1 and
        /// barManager1, before the base form cleans up.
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
        /// Creates this form's grids, lookups, option checkboxes and bar menu, adjusts controls
        /// inherited from the base form, and wires the event handlers above. stiReport_Product gets
        /// product_DataSet1 as a data source named 'جدول کالا', the name DoWork passes to RegData.
        /// gridColumn_IdValue is never made visible. Each constructor calls this first, because
        /// everything after it uses these controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Product_PreviewReport));
            this.gridControl_Where = new DevExpress.XtraGrid.GridControl();
            this.gridView_Where = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ItemShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_ItemShart = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_NoeShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit_NoeShart = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_MeghdareShart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit_MeghdareShart = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn_IdValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_IdValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.checkEdit_OnlyHasPicture = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ProductPicture = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ConditionByOR = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowExistInOtherUOM = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ShowSalePriceAfterDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SayerPrice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SayerCodeha = new DevExpress.XtraEditors.CheckEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_DelOneRow = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DelAllRow = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.stiReport_Product = new Stimulsoft.Report.StiReport();
            this.product_DataSet1 = new Welvevik.WinUI.Forms.stiDataSet.Product_DataSet();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("جدول کالا", this.product_DataSet1);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Sort = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_Sort = new DevExpress.XtraGrid.GridControl();
            this.gridView_Sort = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_FieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Onvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit_Onvan = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn_Entekhab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit_Entekhab = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn_Perioty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_Perioty = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn_SortType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_SortType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.xtraTabPage_Condition = new DevExpress.XtraTab.XtraTabPage();
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).BeginInit();
            this.xtraTabControl_Setting.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).BeginInit();
            this.panelControl_SelectPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ItemShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_NoeShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_MeghdareShart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_IdValue)).BeginInit();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OnlyHasPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductPicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConditionByOR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowExistInOtherUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSalePriceAfterDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SayerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SayerCodeha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Sort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Sort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Onvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Entekhab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Perioty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_SortType)).BeginInit();
            this.xtraTabPage_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 552);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(757, 68);
            // 
            // simpleButton_AdvancedForm
            // 
            this.simpleButton_AdvancedForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedForm.ImageOptions.Image")));
            this.simpleButton_AdvancedForm.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.simpleButton_AdvancedForm.Size = new System.Drawing.Size(186, 51);
            this.simpleButton_AdvancedForm.Click += new System.EventHandler(this.simpleButton_AdvancedForm_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.simpleButton_Taeed.Size = new System.Drawing.Size(186, 51);
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // simpleButton_ShowListi
            // 
            this.simpleButton_ShowListi.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_ShowListi.Appearance.Options.UseFont = true;
            this.simpleButton_ShowListi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_ShowListi.ImageOptions.Image")));
            this.simpleButton_ShowListi.Margin = new System.Windows.Forms.Padding(2, 5, 2, 5);
            this.simpleButton_ShowListi.Size = new System.Drawing.Size(186, 51);
            this.simpleButton_ShowListi.Click += new System.EventHandler(this.simpleButton_ShowListi_Click);
            // 
            // xtraTabControl_Setting
            // 
            this.xtraTabControl_Setting.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl_Setting.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl_Setting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControl_Setting.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl_Setting.Size = new System.Drawing.Size(757, 552);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lookUpEdit_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.labelControl_ActiveReport);
            this.xtraTabPage1.Controls.Add(this.panel_Top);
            this.xtraTabPage1.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage1.Size = new System.Drawing.Size(751, 505);
            this.xtraTabPage1.Controls.SetChildIndex(this.checkEdit_DirectPrint, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panelControl_SelectPrinter, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.panel_Top, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.labelControl_ActiveReport, 0);
            this.xtraTabPage1.Controls.SetChildIndex(this.lookUpEdit_ActiveReport, 0);
            // 
            // simpleButton_SelectPrinter
            // 
            this.simpleButton_SelectPrinter.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_SelectPrinter.Appearance.Options.UseFont = true;
            this.simpleButton_SelectPrinter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_SelectPrinter.ImageOptions.Image")));
            this.simpleButton_SelectPrinter.Location = new System.Drawing.Point(546, 5);
            this.simpleButton_SelectPrinter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.simpleButton_SelectPrinter.Click += new System.EventHandler(this.simpleButton_SelectPrinter_Click);
            // 
            // panelControl_SelectPrinter
            // 
            this.panelControl_SelectPrinter.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl_SelectPrinter.Size = new System.Drawing.Size(731, 80);
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            // 
            // checkEdit_DirectPrint
            // 
            this.checkEdit_DirectPrint.Location = new System.Drawing.Point(586, 7);
            this.checkEdit_DirectPrint.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkEdit_DirectPrint.CheckedChanged += new System.EventHandler(this.checkEdit_DirectPrint_CheckedChanged);
            // 
            // spinEdit_FewPrint
            // 
            this.spinEdit_FewPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrint.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrint.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrint.EditValueChanged += new System.EventHandler(this.spinEdit_FewPrint_EditValueChanged);
            // 
            // labelControl_FewPrint
            // 
            this.labelControl_FewPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrint.Appearance.Options.UseFont = true;
            // 
            // gridControl_Where
            // 
            this.gridControl_Where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Where.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_Where.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Where.MainView = this.gridView_Where;
            this.gridControl_Where.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_Where.Name = "gridControl_Where";
            this.gridControl_Where.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_ItemShart,
            this.repositoryItemLookUpEdit_NoeShart,
            this.repositoryItemButtonEdit_MeghdareShart,
            this.repositoryItemTextEdit_IdValue});
            this.gridControl_Where.Size = new System.Drawing.Size(738, 264);
            this.gridControl_Where.TabIndex = 0;
            this.gridControl_Where.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Where});
            // 
            // gridView_Where
            // 
            this.gridView_Where.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Where.Appearance.Row.Options.UseFont = true;
            this.gridView_Where.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Where.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Where.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Where.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Where.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ItemShart,
            this.gridColumn_NoeShart,
            this.gridColumn_MeghdareShart,
            this.gridColumn_IdValue});
            this.gridView_Where.DetailHeight = 284;
            this.gridView_Where.GridControl = this.gridControl_Where;
            this.gridView_Where.Name = "gridView_Where";
            this.gridView_Where.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Where.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Where.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_Where.OptionsView.RowAutoHeight = true;
            this.gridView_Where.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView_Where.OptionsView.ShowFooter = true;
            this.gridView_Where.OptionsView.ShowGroupPanel = false;
            this.gridView_Where.RowHeight = 30;
            this.gridView_Where.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_Where_PopupMenuShowing);
            this.gridView_Where.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_Where_ShowingEditor);
            this.gridView_Where.ShownEditor += new System.EventHandler(this.gridView_Where_ShownEditor);
            this.gridView_Where.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_Where_ValidateRow);
            // 
            // gridColumn_ItemShart
            // 
            this.gridColumn_ItemShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ItemShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_ItemShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_ItemShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_ItemShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_ItemShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_ItemShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_ItemShart.Caption = "آیتم شرط";
            this.gridColumn_ItemShart.ColumnEdit = this.repositoryItemLookUpEdit_ItemShart;
            this.gridColumn_ItemShart.FieldName = "gridColumn_ItemShart";
            this.gridColumn_ItemShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_ItemShart.ImageOptions.Image")));
            this.gridColumn_ItemShart.MinWidth = 17;
            this.gridColumn_ItemShart.Name = "gridColumn_ItemShart";
            this.gridColumn_ItemShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ItemShart.OptionsColumn.AllowMove = false;
            this.gridColumn_ItemShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_ItemShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_ItemShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_ItemShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_ItemShart.Visible = true;
            this.gridColumn_ItemShart.VisibleIndex = 0;
            this.gridColumn_ItemShart.Width = 64;
            // 
            // repositoryItemLookUpEdit_ItemShart
            // 
            this.repositoryItemLookUpEdit_ItemShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_ItemShart.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_ItemShart.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_ItemShart.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_ItemShart.AutoHeight = false;
            this.repositoryItemLookUpEdit_ItemShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_ItemShart.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_ItemShart.Name = "repositoryItemLookUpEdit_ItemShart";
            this.repositoryItemLookUpEdit_ItemShart.NullText = "اینجا کلیک کنید";
            this.repositoryItemLookUpEdit_ItemShart.ShowHeader = false;
            this.repositoryItemLookUpEdit_ItemShart.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_ItemShart_QueryPopUp);
            this.repositoryItemLookUpEdit_ItemShart.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_ItemShart_EditValueChanged);
            // 
            // gridColumn_NoeShart
            // 
            this.gridColumn_NoeShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_NoeShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_NoeShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_NoeShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_NoeShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_NoeShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_NoeShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_NoeShart.Caption = "نوع شرط";
            this.gridColumn_NoeShart.ColumnEdit = this.repositoryItemLookUpEdit_NoeShart;
            this.gridColumn_NoeShart.FieldName = "gridColumn_NoeShart";
            this.gridColumn_NoeShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_NoeShart.ImageOptions.Image")));
            this.gridColumn_NoeShart.MinWidth = 17;
            this.gridColumn_NoeShart.Name = "gridColumn_NoeShart";
            this.gridColumn_NoeShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NoeShart.OptionsColumn.AllowMove = false;
            this.gridColumn_NoeShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_NoeShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_NoeShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_NoeShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_NoeShart.Visible = true;
            this.gridColumn_NoeShart.VisibleIndex = 1;
            this.gridColumn_NoeShart.Width = 64;
            // 
            // repositoryItemLookUpEdit_NoeShart
            // 
            this.repositoryItemLookUpEdit_NoeShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_NoeShart.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_NoeShart.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_NoeShart.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_NoeShart.AutoHeight = false;
            this.repositoryItemLookUpEdit_NoeShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit_NoeShart.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_NoeShart.Name = "repositoryItemLookUpEdit_NoeShart";
            this.repositoryItemLookUpEdit_NoeShart.NullText = "اینجا کلیک کنید";
            this.repositoryItemLookUpEdit_NoeShart.ShowHeader = false;
            this.repositoryItemLookUpEdit_NoeShart.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_NoeShart_QueryPopUp);
            this.repositoryItemLookUpEdit_NoeShart.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_NoeShart_EditValueChanged);
            // 
            // gridColumn_MeghdareShart
            // 
            this.gridColumn_MeghdareShart.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_MeghdareShart.AppearanceCell.Options.UseFont = true;
            this.gridColumn_MeghdareShart.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_MeghdareShart.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_MeghdareShart.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_MeghdareShart.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_MeghdareShart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_MeghdareShart.Caption = "مقدار شرط";
            this.gridColumn_MeghdareShart.ColumnEdit = this.repositoryItemButtonEdit_MeghdareShart;
            this.gridColumn_MeghdareShart.FieldName = "gridColumn_MeghdareShart";
            this.gridColumn_MeghdareShart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_MeghdareShart.ImageOptions.Image")));
            this.gridColumn_MeghdareShart.MinWidth = 17;
            this.gridColumn_MeghdareShart.Name = "gridColumn_MeghdareShart";
            this.gridColumn_MeghdareShart.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowMove = false;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowShowHide = false;
            this.gridColumn_MeghdareShart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_MeghdareShart.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_MeghdareShart.OptionsFilter.AllowFilter = false;
            this.gridColumn_MeghdareShart.Visible = true;
            this.gridColumn_MeghdareShart.VisibleIndex = 2;
            this.gridColumn_MeghdareShart.Width = 64;
            // 
            // repositoryItemButtonEdit_MeghdareShart
            // 
            this.repositoryItemButtonEdit_MeghdareShart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemButtonEdit_MeghdareShart.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit_MeghdareShart.AutoHeight = false;
            this.repositoryItemButtonEdit_MeghdareShart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit_MeghdareShart.Name = "repositoryItemButtonEdit_MeghdareShart";
            this.repositoryItemButtonEdit_MeghdareShart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit_MeghdareShart.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_MeghdareShart_ButtonClick);
            // 
            // gridColumn_IdValue
            // 
            this.gridColumn_IdValue.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_IdValue.AppearanceCell.Options.UseFont = true;
            this.gridColumn_IdValue.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_IdValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_IdValue.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_IdValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_IdValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_IdValue.Caption = "gridColumn4";
            this.gridColumn_IdValue.ColumnEdit = this.repositoryItemTextEdit_IdValue;
            this.gridColumn_IdValue.FieldName = "gridColumn_IdValue";
            this.gridColumn_IdValue.MinWidth = 17;
            this.gridColumn_IdValue.Name = "gridColumn_IdValue";
            this.gridColumn_IdValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_IdValue.OptionsColumn.AllowMove = false;
            this.gridColumn_IdValue.OptionsColumn.AllowShowHide = false;
            this.gridColumn_IdValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_IdValue.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_IdValue.OptionsFilter.AllowFilter = false;
            this.gridColumn_IdValue.Width = 64;
            // 
            // repositoryItemTextEdit_IdValue
            // 
            this.repositoryItemTextEdit_IdValue.AutoHeight = false;
            this.repositoryItemTextEdit_IdValue.Name = "repositoryItemTextEdit_IdValue";
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Top.Controls.Add(this.checkEdit_OnlyHasPicture);
            this.panel_Top.Controls.Add(this.checkEdit_ProductPicture);
            this.panel_Top.Controls.Add(this.checkEdit_ConditionByOR);
            this.panel_Top.Controls.Add(this.checkEdit_ShowExistInOtherUOM);
            this.panel_Top.Controls.Add(this.checkEdit_ShowSalePriceAfterDiscount);
            this.panel_Top.Controls.Add(this.checkEdit_SayerPrice);
            this.panel_Top.Controls.Add(this.checkEdit_SayerCodeha);
            this.panel_Top.Location = new System.Drawing.Point(11, 145);
            this.panel_Top.Margin = new System.Windows.Forms.Padding(2);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(732, 63);
            this.panel_Top.TabIndex = 22;
            // 
            // checkEdit_OnlyHasPicture
            // 
            this.checkEdit_OnlyHasPicture.Location = new System.Drawing.Point(400, 29);
            this.checkEdit_OnlyHasPicture.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_OnlyHasPicture.Name = "checkEdit_OnlyHasPicture";
            this.checkEdit_OnlyHasPicture.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_OnlyHasPicture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_OnlyHasPicture.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_OnlyHasPicture.Properties.AutoWidth = true;
            this.checkEdit_OnlyHasPicture.Properties.Caption = "فقط کالاهای عکس دار";
            this.checkEdit_OnlyHasPicture.Size = new System.Drawing.Size(125, 19);
            this.checkEdit_OnlyHasPicture.TabIndex = 23;
            // 
            // checkEdit_ProductPicture
            // 
            this.checkEdit_ProductPicture.Location = new System.Drawing.Point(586, 29);
            this.checkEdit_ProductPicture.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ProductPicture.Name = "checkEdit_ProductPicture";
            this.checkEdit_ProductPicture.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ProductPicture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ProductPicture.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ProductPicture.Properties.AutoWidth = true;
            this.checkEdit_ProductPicture.Properties.Caption = "گردآوری عکس کالا";
            this.checkEdit_ProductPicture.Size = new System.Drawing.Size(107, 19);
            this.checkEdit_ProductPicture.TabIndex = 22;
            this.checkEdit_ProductPicture.CheckedChanged += new System.EventHandler(this.checkEdit_ProductPicture_CheckedChanged);
            // 
            // checkEdit_ConditionByOR
            // 
            this.checkEdit_ConditionByOR.Location = new System.Drawing.Point(64, 29);
            this.checkEdit_ConditionByOR.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ConditionByOR.Name = "checkEdit_ConditionByOR";
            this.checkEdit_ConditionByOR.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ConditionByOR.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ConditionByOR.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ConditionByOR.Properties.AutoWidth = true;
            this.checkEdit_ConditionByOR.Properties.Caption = "شرطها بصورت یا باشد";
            this.checkEdit_ConditionByOR.Size = new System.Drawing.Size(122, 19);
            this.checkEdit_ConditionByOR.TabIndex = 21;
            this.checkEdit_ConditionByOR.Visible = false;
            // 
            // checkEdit_ShowExistInOtherUOM
            // 
            this.checkEdit_ShowExistInOtherUOM.Location = new System.Drawing.Point(28, 6);
            this.checkEdit_ShowExistInOtherUOM.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowExistInOtherUOM.Name = "checkEdit_ShowExistInOtherUOM";
            this.checkEdit_ShowExistInOtherUOM.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowExistInOtherUOM.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowExistInOtherUOM.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowExistInOtherUOM.Properties.AutoWidth = true;
            this.checkEdit_ShowExistInOtherUOM.Properties.Caption = "محاسبه موجودی در واحد دیگر";
            this.checkEdit_ShowExistInOtherUOM.Size = new System.Drawing.Size(158, 19);
            this.checkEdit_ShowExistInOtherUOM.TabIndex = 20;
            // 
            // checkEdit_ShowSalePriceAfterDiscount
            // 
            this.checkEdit_ShowSalePriceAfterDiscount.Location = new System.Drawing.Point(242, 6);
            this.checkEdit_ShowSalePriceAfterDiscount.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_ShowSalePriceAfterDiscount.Name = "checkEdit_ShowSalePriceAfterDiscount";
            this.checkEdit_ShowSalePriceAfterDiscount.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_ShowSalePriceAfterDiscount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_ShowSalePriceAfterDiscount.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_ShowSalePriceAfterDiscount.Properties.AutoWidth = true;
            this.checkEdit_ShowSalePriceAfterDiscount.Properties.Caption = "محاسبه فی فروشگاه";
            this.checkEdit_ShowSalePriceAfterDiscount.Size = new System.Drawing.Size(121, 19);
            this.checkEdit_ShowSalePriceAfterDiscount.TabIndex = 19;
            this.checkEdit_ShowSalePriceAfterDiscount.ToolTip = "محاسه قیمت فروش بعد از تخفیف";
            // 
            // checkEdit_SayerPrice
            // 
            this.checkEdit_SayerPrice.Location = new System.Drawing.Point(410, 6);
            this.checkEdit_SayerPrice.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_SayerPrice.Name = "checkEdit_SayerPrice";
            this.checkEdit_SayerPrice.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SayerPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SayerPrice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SayerPrice.Properties.AutoWidth = true;
            this.checkEdit_SayerPrice.Properties.Caption = "گردآوری سایر قیمتها";
            this.checkEdit_SayerPrice.Size = new System.Drawing.Size(116, 19);
            this.checkEdit_SayerPrice.TabIndex = 18;
            // 
            // checkEdit_SayerCodeha
            // 
            this.checkEdit_SayerCodeha.Location = new System.Drawing.Point(583, 6);
            this.checkEdit_SayerCodeha.Margin = new System.Windows.Forms.Padding(2);
            this.checkEdit_SayerCodeha.Name = "checkEdit_SayerCodeha";
            this.checkEdit_SayerCodeha.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_SayerCodeha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_SayerCodeha.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_SayerCodeha.Properties.AutoWidth = true;
            this.checkEdit_SayerCodeha.Properties.Caption = "گردآوری سایر کدها";
            this.checkEdit_SayerCodeha.Size = new System.Drawing.Size(109, 19);
            this.checkEdit_SayerCodeha.TabIndex = 17;
            this.checkEdit_SayerCodeha.CheckedChanged += new System.EventHandler(this.checkEdit_SayerCodeha_CheckedChanged);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelOneRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DelAllRow)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_DelOneRow
            // 
            this.barButtonItem_DelOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DelOneRow.Id = 0;
            this.barButtonItem_DelOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelOneRow.ImageOptions.Image")));
            this.barButtonItem_DelOneRow.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_DelOneRow.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_DelOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.barButtonItem_DelOneRow.Name = "barButtonItem_DelOneRow";
            this.barButtonItem_DelOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelOneRow_ItemClick);
            // 
            // barButtonItem_DelAllRow
            // 
            this.barButtonItem_DelAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DelAllRow.Id = 1;
            this.barButtonItem_DelAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DelAllRow.ImageOptions.Image")));
            this.barButtonItem_DelAllRow.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_DelAllRow.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_DelAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.barButtonItem_DelAllRow.Name = "barButtonItem_DelAllRow";
            this.barButtonItem_DelAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DelAllRow_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_DelOneRow,
            this.barButtonItem_DelAllRow});
            this.barManager1.MaxItemId = 2;
            this.barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(757, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 620);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(757, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 620);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(757, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 620);
            // 
            // stiReport_Product
            // 
            this.stiReport_Product.CookieContainer = null;
            this.stiReport_Product.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_Product.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_Product.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.DoublePass;
            this.stiReport_Product.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll",
        "EllaLin.dll"};
            this.stiReport_Product.ReportAlias = "Report";
            this.stiReport_Product.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport_Product.ReportGuid = "1a46dd001c9444ef8db0bd354ff86245";
            this.stiReport_Product.ReportName = "Report";
            this.stiReport_Product.ReportSource = resources.GetString("stiReport_Product.ReportSource");
            this.stiReport_Product.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_Product.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_Product.StoreImagesInResources = true;
            this.stiReport_Product.UseProgressInThread = false;
            // 
            // product_DataSet1
            // 
            this.product_DataSet1.DataSetName = "جدول کالا";
            this.product_DataSet1.Locale = new System.Globalization.CultureInfo("fa-IR");
            this.product_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.product_DataSet1;
            this.stiReportDataSource1.Name = "جدول کالا";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 213);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Sort;
            this.xtraTabControl1.Size = new System.Drawing.Size(751, 292);
            this.xtraTabControl1.TabIndex = 27;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Sort,
            this.xtraTabPage_Condition});
            // 
            // xtraTabPage_Sort
            // 
            this.xtraTabPage_Sort.Controls.Add(this.gridControl_Sort);
            this.xtraTabPage_Sort.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage_Sort.Name = "xtraTabPage_Sort";
            this.xtraTabPage_Sort.Size = new System.Drawing.Size(745, 264);
            this.xtraTabPage_Sort.Text = "مرتب سازی";
            // 
            // gridControl_Sort
            // 
            this.gridControl_Sort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Sort.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_Sort.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Sort.MainView = this.gridView_Sort;
            this.gridControl_Sort.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl_Sort.Name = "gridControl_Sort";
            this.gridControl_Sort.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit_Onvan,
            this.repositoryItemCheckEdit_Entekhab,
            this.repositoryItemComboBox_Perioty,
            this.repositoryItemComboBox_SortType});
            this.gridControl_Sort.Size = new System.Drawing.Size(745, 264);
            this.gridControl_Sort.TabIndex = 1;
            this.gridControl_Sort.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Sort});
            // 
            // gridView_Sort
            // 
            this.gridView_Sort.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Sort.Appearance.Row.Options.UseFont = true;
            this.gridView_Sort.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Sort.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView_Sort.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Sort.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Sort.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_FieldName,
            this.gridColumn_Onvan,
            this.gridColumn_Entekhab,
            this.gridColumn_Perioty,
            this.gridColumn_SortType});
            this.gridView_Sort.DetailHeight = 284;
            this.gridView_Sort.GridControl = this.gridControl_Sort;
            this.gridView_Sort.Name = "gridView_Sort";
            this.gridView_Sort.OptionsMenu.EnableColumnMenu = false;
            this.gridView_Sort.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView_Sort.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_Sort.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView_Sort.OptionsView.RowAutoHeight = true;
            this.gridView_Sort.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gridView_Sort.OptionsView.ShowFooter = true;
            this.gridView_Sort.OptionsView.ShowGroupPanel = false;
            this.gridView_Sort.RowHeight = 30;
            // 
            // gridColumn_FieldName
            // 
            this.gridColumn_FieldName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_FieldName.AppearanceCell.Options.UseFont = true;
            this.gridColumn_FieldName.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_FieldName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_FieldName.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_FieldName.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_FieldName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_FieldName.Caption = "نام فیلد";
            this.gridColumn_FieldName.FieldName = "FieldName";
            this.gridColumn_FieldName.MinWidth = 17;
            this.gridColumn_FieldName.Name = "gridColumn_FieldName";
            this.gridColumn_FieldName.OptionsColumn.AllowEdit = false;
            this.gridColumn_FieldName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_FieldName.OptionsColumn.AllowMove = false;
            this.gridColumn_FieldName.OptionsColumn.AllowShowHide = false;
            this.gridColumn_FieldName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_FieldName.OptionsColumn.ReadOnly = true;
            this.gridColumn_FieldName.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_FieldName.OptionsFilter.AllowFilter = false;
            this.gridColumn_FieldName.Width = 64;
            // 
            // gridColumn_Onvan
            // 
            this.gridColumn_Onvan.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_Onvan.AppearanceCell.Options.UseFont = true;
            this.gridColumn_Onvan.AppearanceCell.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.gridColumn_Onvan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumn_Onvan.AppearanceHeader.Options.UseFont = true;
            this.gridColumn_Onvan.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Onvan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Onvan.Caption = "عنوان";
            this.gridColumn_Onvan.ColumnEdit = this.repositoryItemTextEdit_Onvan;
            this.gridColumn_Onvan.FieldName = "Onvan";
            this.gridColumn_Onvan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_Onvan.ImageOptions.Image")));
            this.gridColumn_Onvan.MinWidth = 17;
            this.gridColumn_Onvan.Name = "gridColumn_Onvan";
            this.gridColumn_Onvan.OptionsColumn.AllowEdit = false;
            this.gridColumn_Onvan.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_Onvan.OptionsColumn.AllowMove = false;
            this.gridColumn_Onvan.OptionsColumn.AllowShowHide = false;
            this.gridColumn_Onvan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn_Onvan.OptionsColumn.ReadOnly = true;
            this.gridColumn_Onvan.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Onvan.Visible = true;
            this.gridColumn_Onvan.VisibleIndex = 0;
            this.gridColumn_Onvan.Width = 64;
            // 
            // repositoryItemTextEdit_Onvan
            // 
            this.repositoryItemTextEdit_Onvan.AutoHeight = false;
            this.repositoryItemTextEdit_Onvan.Name = "repositoryItemTextEdit_Onvan";
            // 
            // gridColumn_Entekhab
            // 
            this.gridColumn_Entekhab.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Entekhab.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Entekhab.Caption = "انتخاب";
            this.gridColumn_Entekhab.ColumnEdit = this.repositoryItemCheckEdit_Entekhab;
            this.gridColumn_Entekhab.FieldName = "Entekhab";
            this.gridColumn_Entekhab.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_Entekhab.ImageOptions.Image")));
            this.gridColumn_Entekhab.Name = "gridColumn_Entekhab";
            this.gridColumn_Entekhab.OptionsColumn.AllowMove = false;
            this.gridColumn_Entekhab.OptionsColumn.AllowShowHide = false;
            this.gridColumn_Entekhab.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_Entekhab.OptionsFilter.AllowFilter = false;
            this.gridColumn_Entekhab.Visible = true;
            this.gridColumn_Entekhab.VisibleIndex = 1;
            this.gridColumn_Entekhab.Width = 74;
            // 
            // repositoryItemCheckEdit_Entekhab
            // 
            this.repositoryItemCheckEdit_Entekhab.AutoHeight = false;
            this.repositoryItemCheckEdit_Entekhab.Name = "repositoryItemCheckEdit_Entekhab";
            // 
            // gridColumn_Perioty
            // 
            this.gridColumn_Perioty.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_Perioty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_Perioty.Caption = "اولویت";
            this.gridColumn_Perioty.ColumnEdit = this.repositoryItemComboBox_Perioty;
            this.gridColumn_Perioty.FieldName = "Perioty";
            this.gridColumn_Perioty.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_Perioty.ImageOptions.Image")));
            this.gridColumn_Perioty.Name = "gridColumn_Perioty";
            this.gridColumn_Perioty.OptionsColumn.AllowMove = false;
            this.gridColumn_Perioty.OptionsColumn.AllowShowHide = false;
            this.gridColumn_Perioty.OptionsFilter.AllowFilter = false;
            this.gridColumn_Perioty.Visible = true;
            this.gridColumn_Perioty.VisibleIndex = 2;
            this.gridColumn_Perioty.Width = 74;
            // 
            // repositoryItemComboBox_Perioty
            // 
            this.repositoryItemComboBox_Perioty.AutoHeight = false;
            this.repositoryItemComboBox_Perioty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_Perioty.Name = "repositoryItemComboBox_Perioty";
            this.repositoryItemComboBox_Perioty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn_SortType
            // 
            this.gridColumn_SortType.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_SortType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_SortType.Caption = "نوع مرتب سازی";
            this.gridColumn_SortType.ColumnEdit = this.repositoryItemComboBox_SortType;
            this.gridColumn_SortType.FieldName = "SortType";
            this.gridColumn_SortType.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gridColumn_SortType.ImageOptions.Image")));
            this.gridColumn_SortType.Name = "gridColumn_SortType";
            this.gridColumn_SortType.OptionsColumn.AllowMove = false;
            this.gridColumn_SortType.OptionsColumn.AllowShowHide = false;
            this.gridColumn_SortType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn_SortType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_SortType.OptionsFilter.AllowFilter = false;
            this.gridColumn_SortType.Visible = true;
            this.gridColumn_SortType.VisibleIndex = 3;
            this.gridColumn_SortType.Width = 74;
            // 
            // repositoryItemComboBox_SortType
            // 
            this.repositoryItemComboBox_SortType.AutoHeight = false;
            this.repositoryItemComboBox_SortType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_SortType.Name = "repositoryItemComboBox_SortType";
            this.repositoryItemComboBox_SortType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // xtraTabPage_Condition
            // 
            this.xtraTabPage_Condition.Controls.Add(this.gridControl_Where);
            this.xtraTabPage_Condition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xtraTabPage_Condition.Name = "xtraTabPage_Condition";
            this.xtraTabPage_Condition.Size = new System.Drawing.Size(738, 264);
            this.xtraTabPage_Condition.Text = "انتخاب شرط";
            // 
            // lookUpEdit_ActiveReport
            // 
            this.lookUpEdit_ActiveReport.Location = new System.Drawing.Point(286, 119);
            this.lookUpEdit_ActiveReport.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Wellenia_ActivePlusMultiKeys = false;
            this.lookUpEdit_ActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_ActiveReport.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_ActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_ActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lookUpEdit_ActiveReport.Size = new System.Drawing.Size(301, 20);
            this.lookUpEdit_ActiveReport.TabIndex = 77;
            this.lookUpEdit_ActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_ActiveReport_QueryPopUp);
            this.lookUpEdit_ActiveReport.EditValueChanged += new System.EventHandler(this.lookUpEdit_ActiveReport_EditValueChanged);
            // 
            // labelControl_ActiveReport
            // 
            this.labelControl_ActiveReport.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_ActiveReport.Appearance.Options.UseFont = true;
            this.labelControl_ActiveReport.Location = new System.Drawing.Point(594, 123);
            this.labelControl_ActiveReport.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Size = new System.Drawing.Size(115, 13);
            this.labelControl_ActiveReport.TabIndex = 76;
            this.labelControl_ActiveReport.Text = "انتخاب طرح گزارش فعال :";
            // 
            // Product_PreviewReport
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 620);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "Product_PreviewReport";
            this.Text = "Product_PreviewReport";
            this.Load += new System.EventHandler(this.Product_PreviewReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.xtraTabControl_Setting, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Setting)).EndInit();
            this.xtraTabControl_Setting.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_SelectPrinter)).EndInit();
            this.panelControl_SelectPrinter.ResumeLayout(false);
            this.panelControl_SelectPrinter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DirectPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_ItemShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit_NoeShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_MeghdareShart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_IdValue)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_OnlyHasPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ProductPicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ConditionByOR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowExistInOtherUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowSalePriceAfterDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SayerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SayerCodeha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.product_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Sort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Sort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_Onvan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Entekhab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_Perioty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_SortType)).EndInit();
            this.xtraTabPage_Condition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_ActiveReport.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created in InitializeComponent. Base-class controls such as
        /// checkEdit_DirectPrint are not declared here.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_Where;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Where;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ItemShart;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_ItemShart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_NoeShart;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_NoeShart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MeghdareShart;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_MeghdareShart;
        /// <summary>
        /// Hidden column holding the id chosen in a lookup dialog, which GetWhereStr prefers over
        /// the display text for the general fields.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_IdValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_IdValue;
        private System.Windows.Forms.Panel panel_Top;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SayerCodeha;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Built-in design, used when no saved design is selected or the built-in entry is chosen.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_Product;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SayerPrice;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowExistInOtherUOM;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowSalePriceAfterDiscount;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Welvevik.WinUI.Forms.stiDataSet.Product_DataSet product_DataSet1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Sort;
        private DevExpress.XtraGrid.GridControl gridControl_Sort;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Sort;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FieldName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Onvan;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Onvan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Entekhab;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Entekhab;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_Perioty;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_Perioty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_SortType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_SortType;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Condition;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ConditionByOR;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ProductPicture;
        private DevExpress.XtraEditors.CheckEdit checkEdit_OnlyHasPicture;
        /// <summary>
        /// Design selector filled by RefreshlookUpEdit_ActiveReport; its value is a report name.
        /// </summary>
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        #endregion
    }
}
