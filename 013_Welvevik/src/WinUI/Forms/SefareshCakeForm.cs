/*
 * Prepares the cake-order entry form in new-order mode. It creates the data-access objects and
 * sets default dates, time and combo choices. It then binds the four cake-option lookups, each
 * headed by a placeholder row with id 0, and loads the customer list filtered by Kharid = 1 and
 * the active cake products. Data moves one way, from the DA query results into each editor's
 * DataSource, DisplayMember and ValueMember, and then into EditValue for the default selection.
 * Order matters: InitializeComponent runs first because every later step writes into controls it
 * creates, and each lookup gets its DataSource before its EditValue is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.Utils;
using System.ServiceProcess;
using System.Linq;
using System.Drawing.Drawing2D;

using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshCakeForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Data-access objects, all created in the constructor; the constructor itself calls
        /// CommonDA, SoftwareSettingDA, CustomerDA, ProductDA and the four cake-option DAs.
        /// </summary>
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CustomerDA m_CustomerDA;
        ProductDA m_ProductDA;
        CakeTypeDA m_CakeTypeDA;
        CakeKhamehTypeDA m_CakeKhamehTypeDA;
        CakeSponchTypeDA m_CakeSponchTypeDA;
        CakeMaghzTypeDA m_CakeMaghzTypeDA;
        BankAccountsDA m_BankAccountsDA;
        SefareshCakeDA m_SefareshCakeDA;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        CityDA m_CityDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        InvoiceDA m_InvoiceDA;
        StiUserReportDA m_StiUserReportDA;

        /// <summary>
        /// Set to true by the constructor together with the new-order caption and an empty
        /// SefareshCakeDATA, so it marks the form's new-order state.
        /// </summary>
        private bool NewMode;

        /// <summary>
        /// Public so code holding the form can read or replace the order record; the constructor
        /// starts it as a freshly created, empty SefareshCakeDATA.
        /// </summary>
        public SefareshCakeDATA my_SefareshCake;

        /// <summary>
        /// Designer-managed container; this control and the controls declared below are created by
        /// InitializeComponent, so none of them can be used before that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl_Kharidar;
        private DevExpress.XtraEditors.GroupControl groupControl_Sefaresh;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SefareshDate;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_TahvilDate;
        private DevExpress.XtraEditors.TimeEdit timeEdit_TahvilTime;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilTime;
        private DevExpress.XtraEditors.LabelControl labelControl_Customer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilAddress;
        private DevExpress.XtraEditors.TextEdit textEdit_TahvilAddress;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshDahandehTel;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshDahandehTel;
        private DevExpress.XtraEditors.LabelControl labelControl_TahivilGirandehTel;
        private DevExpress.XtraEditors.TextEdit textEdit_TahivilGirandehTel;
        private DevExpress.XtraEditors.LabelControl labelControl_TahivilGirandehName;
        private DevExpress.XtraEditors.TextEdit textEdit_TahivilGirandehName;
        private DevExpress.XtraEditors.LabelControl labelControl_SefareshDahandehName;
        private DevExpress.XtraEditors.TextEdit textEdit_SefareshDahandehName;
        private DevExpress.XtraEditors.LabelControl labelControl_MasoolSefareshOfCake;
        private DevExpress.XtraEditors.TextEdit textEdit_MasoolSefareshOfCake;
        private DevExpress.XtraEditors.LabelControl labelControl_AlbumCakeCode;
        private DevExpress.XtraEditors.TextEdit textEdit_AlbumCakeCode;
        private DevExpress.XtraEditors.LabelControl labelControl_ProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl_Cake;
        private DevExpress.XtraEditors.TextEdit textEdit_ProductCode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Cake;
        private DevExpress.XtraEditors.LabelControl labelControl_CakeMaghzType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CakeMaghzType;
        private DevExpress.XtraEditors.LabelControl labelControl_CakeSponchType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CakeSponchType;
        private DevExpress.XtraEditors.LabelControl labelControl_CakeKhamehType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CakeKhamehType;
        private DevExpress.XtraEditors.LabelControl labelControl_CakeType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_CakeType;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_CakePicture;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_HazinehTazeenat;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_HazinehChap;
        private DevExpress.XtraEditors.LabelControl labelControl_HazinehChap;
        private DevExpress.XtraEditors.LabelControl labelControl_HazinehTazeenat;
        private DevExpress.XtraEditors.LabelControl labelControl_TextOnCake;
        private DevExpress.XtraEditors.LabelControl labelControl_TotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_TextOnCake;
        private DevExpress.XtraEditors.TextEdit textEdit_TotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_Price;
        private DevExpress.XtraEditors.TextEdit textEdit_Price;
        private DevExpress.XtraEditors.LabelControl labelControl_Few;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_TahvilType;
        private DevExpress.XtraEditors.TextEdit textEdit_Few;
        private DevExpress.XtraEditors.LabelControl labelControl_TahvilType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CakePictureTarhType;
        private DevExpress.XtraEditors.LabelControl labelControl_CakePictureTarhType;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Amani;
        private DevExpress.XtraEditors.LabelControl labelControl_Amani;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Amani;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniComment;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniComment;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniTotalPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_AmaniFew;
        private DevExpress.XtraEditors.TextEdit textEdit_AmaniFew;
        private DevExpress.XtraEditors.LabelControl labelControl_Comment;
        private DevExpress.XtraEditors.GroupControl groupControl_Amani;
        private DevExpress.XtraEditors.LabelControl labelControl_Beyaneh;
        private DevExpress.XtraEditors.TextEdit textEdit_Beyaneh;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Comment;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CakeMaghzType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CakeKhamehType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CakeSponchType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_CakeType;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Cake;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Print;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_FewPrint;
        /// <summary>
        /// Stimulsoft report objects with their typed dataset and report data source, declared here
        /// alongside the other designer-created controls.
        /// </summary>
        private Stimulsoft.Report.StiReport stiReport_sefareshCake;
        private Welvevik.WinUI.Forms.stiDataSet.SefareshCake_DataSet sefareshCake_DataSet1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;


        public SefareshCakeForm()
        {
            // Must stay first: every later line writes to editors that this call creates, and
            // touching them before it would dereference null fields.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_ProductDA = new ProductDA();
            m_CakeTypeDA = new CakeTypeDA();
            m_CakeKhamehTypeDA = new CakeKhamehTypeDA();
            m_CakeSponchTypeDA = new CakeSponchTypeDA();
            m_CakeMaghzTypeDA = new CakeMaghzTypeDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SefareshCakeDA = new SefareshCakeDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CityDA = new CityDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_StiUserReportDA = new StiUserReportDA();

            NewMode = true;
            // The caption is set here because this constructor always builds the form for a new
            // order.
            this.Text = "ثبت سفارش جدید";


            my_SefareshCake = new Welvevik.MODEL.DATA.SefareshCakeDATA();


            // Both dates default to the current date, while the delivery time comes from
            // CommonDA.CurrentTimeLong as a string rather than from DateTime.Now.
            dateEdit_SefareshDate.EditValue = System.DateTime.Now;
            dateEdit_TahvilDate.EditValue = System.DateTime.Now;
            string time1 = m_CommonDA.CurrentTimeLong();
            timeEdit_TahvilTime.EditValue = time1;


            // Index 0 selects the first designer-defined item in each combo, so the picture
            // design, delivery type and both cost combos open with a value instead of blank.
            comboBoxEdit_CakePictureTarhType.SelectedIndex = 0;
            comboBoxEdit_TahvilType.SelectedIndex = 0;
            comboBoxEdit_HazinehChap.SelectedIndex = 0;
            comboBoxEdit_HazinehTazeenat.SelectedIndex = 0;



            // Unlike the customer and product queries below, which pass a WHERE clause, the
            // cake-type query gets a blank string, so no filter clause is supplied. A placeholder
            // row with CakeTypeId 0 and PriceAddedValue 0 is inserted at index 0. Setting
            // EditValue to 0 then selects that row, so the form opens with no cake type chosen and
            // no added price from this option.
            List<CakeTypeSimpleDTO> cakeTypeSimpleDTOList = m_CakeTypeDA.FindAllCakeTypeByDapper(" ");
            CakeTypeSimpleDTO CakeTypeSimpleDTO = new CakeTypeSimpleDTO();
            CakeTypeSimpleDTO.CakeTypeId = 0;
            CakeTypeSimpleDTO.CakeTypeName = "هیچکدام";

            CakeTypeSimpleDTO.PriceAddedValue = 0;
            cakeTypeSimpleDTOList.Insert(0, CakeTypeSimpleDTO);
            lookUpEdit_CakeType.Properties.DataSource = cakeTypeSimpleDTOList;
            lookUpEdit_CakeType.Properties.DisplayMember = "CakeTypeName";
            lookUpEdit_CakeType.Properties.ValueMember = "CakeTypeId";
            lookUpEdit_CakeType.EditValue = 0;

            // Same pattern as the cake-type lookup: a blank filter, then a placeholder with id 0
            // and PriceAddedValue 0 at the top, selected by EditValue 0.
            List<CakeKhamehTypeSimpleDTO> cakeKhamehTypeSimpleDTOList = m_CakeKhamehTypeDA.FindAllCakeKhamehTypeByDapper(" ");
            CakeKhamehTypeSimpleDTO CakeKhamehTypeSimpleDTO = new CakeKhamehTypeSimpleDTO();
            CakeKhamehTypeSimpleDTO.CakeKhamehTypeId = 0;
            CakeKhamehTypeSimpleDTO.CakeKhamehTypeName = "هیچکدام";
            CakeKhamehTypeSimpleDTO.PriceAddedValue = 0;
            cakeKhamehTypeSimpleDTOList.Insert(0, CakeKhamehTypeSimpleDTO);
            lookUpEdit_CakeKhamehType.Properties.DataSource = cakeKhamehTypeSimpleDTOList;
            lookUpEdit_CakeKhamehType.Properties.DisplayMember = "CakeKhamehTypeName";
            lookUpEdit_CakeKhamehType.Properties.ValueMember = "CakeKhamehTypeId";
            lookUpEdit_CakeKhamehType.EditValue = 0;

            // Same placeholder-at-index-0 pattern for the sponge type; EditValue 0 works only
            // because the inserted row carries CakeSponchTypeId 0.
            List<CakeSponchTypeSimpleDTO> cakeSponchTypeSimpleDTOList = m_CakeSponchTypeDA.FindAllCakeSponchTypeByDapper(" ");
            CakeSponchTypeSimpleDTO CakeSponchTypeSimpleDTO = new CakeSponchTypeSimpleDTO();
            CakeSponchTypeSimpleDTO.CakeSponchTypeId = 0;
            CakeSponchTypeSimpleDTO.CakeSponchTypeName = "هیچکدام";
            CakeSponchTypeSimpleDTO.PriceAddedValue = 0;
            cakeSponchTypeSimpleDTOList.Insert(0, CakeSponchTypeSimpleDTO);
            lookUpEdit_CakeSponchType.Properties.DataSource = cakeSponchTypeSimpleDTOList;
            lookUpEdit_CakeSponchType.Properties.DisplayMember = "CakeSponchTypeName";
            lookUpEdit_CakeSponchType.Properties.ValueMember = "CakeSponchTypeId";
            lookUpEdit_CakeSponchType.EditValue = 0;

            // Same pattern for the filling type; if the placeholder insert were removed, EditValue
            // 0 would match no row unless the database returned an id of 0.
            List<CakeMaghzTypeSimpleDTO> cakeMaghzTypeSimpleDTOList = m_CakeMaghzTypeDA.FindAllCakeMaghzTypeByDapper(" ");
            CakeMaghzTypeSimpleDTO CakeMaghzTypeSimpleDTO = new CakeMaghzTypeSimpleDTO();
            CakeMaghzTypeSimpleDTO.CakeMaghzTypeId = 0;
            CakeMaghzTypeSimpleDTO.CakeMaghzTypeName = "هیچکدام";
            CakeMaghzTypeSimpleDTO.PriceAddedValue = 0;
            cakeMaghzTypeSimpleDTOList.Insert(0, CakeMaghzTypeSimpleDTO);
            lookUpEdit_CakeMaghzType.Properties.DataSource = cakeMaghzTypeSimpleDTOList;
            lookUpEdit_CakeMaghzType.Properties.DisplayMember = "CakeMaghzTypeName";
            lookUpEdit_CakeMaghzType.Properties.ValueMember = "CakeMaghzTypeId";
            lookUpEdit_CakeMaghzType.EditValue = 0;

            // Order quantity and Amani quantity start at 1, and Amani unit price and total start
            // at 0, so those fields never open empty.
            textEdit_Few.EditValue = 1;
            textEdit_AmaniFew.EditValue = 1;
            textEdit_AmaniPrice.EditValue = 0;
            textEdit_AmaniTotalPrice.EditValue = 0;

            // Only customers with Kharid = 1 are offered; no EditValue is set here, so the
            // customer stays unselected unless the setting check below supplies one.
            List<CustomerSimpleDTO> customerSimpleDTOList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) ");
            lookUpEdit_Customer.Properties.DataSource = customerSimpleDTOList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";


            // A default customer is applied only when the HasDefaultOfSefareshCustomer flag is
            // true and the stored id is positive. For example, a flag of true with an id of 0
            // still leaves the lookup blank. An id greater than 0 that is missing from the
            // filtered customer list would be assigned without a matching row.
            if (m_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer"))
            {
                int iDefaultCustomerIdOfSefaresh = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                if (iDefaultCustomerIdOfSefaresh > 0)
                {
                    lookUpEdit_Customer.EditValue = iDefaultCustomerIdOfSefaresh;
                }
            }

            System.Data.DataSet myDataSetProduct = new System.Data.DataSet();
            // The filter keeps active products whose IsCake is 1, and ISNULL maps a null IsCake to
            // 0, so those rows are excluded. The lookup binds to the returned dataset's table
            // named "Product", so the query must produce a table with that name and the
            // ProductName and ProductId columns.
            myDataSetProduct = m_ProductDA.FindAllProductForVasetehForosh(" WHERE  ( IsActive = 1 ) AND (ISNULL(IsCake,0) =1 )  ");
            lookUpEdit_Cake.Properties.DataSource = myDataSetProduct.Tables["Product"];
            lookUpEdit_Cake.Properties.DisplayMember = "ProductName";
            lookUpEdit_Cake.Properties.ValueMember = "ProductId";


            // The first returned cake is preselected only when the table has rows; on an empty
            // result the lookup stays unselected, and reading Rows[0] unguarded would throw.
            if (myDataSetProduct.Tables["Product"].Rows.Count > 0)
            {
                lookUpEdit_Cake.EditValue = myDataSetProduct.Tables["Product"].Rows[0]["ProductId"];
            }

            // The Amani group starts disabled, so its quantity, price and total keep the defaults
            // set above until something enables the group.
            groupControl_Amani.Enabled = false;




            // Focus goes to the customer-name field so the user can start typing the order
            // immediately once the form is shown.
            textEdit_SefareshDahandehName.Select();

        }
    }
}
