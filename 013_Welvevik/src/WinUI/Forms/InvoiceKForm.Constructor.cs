/*
 * Prepares the invoice form of type 'K' for a new invoice and writes its item grid to the
 * auto-save tables. The constructor creates the form's data-access objects, stores the invoice
 * type and the two flags passed in, then calls SetNewInvoiceForm. That method reads settings,
 * customers, units, warehouses and intermediaries, and binds them to the header editors and to the
 * grid's lookup editors. Update_InvoiceItemAutoSave then works on the list bound to the grid: it
 * stops while the view is sorted or grouped, and otherwise replaces the stored auto-save items
 * with one entry per grid row.
 */
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using UOMDTO = Welvevik.MODEL.DapperDTO.UOMDTO;
using AnbarDTO = Welvevik.MODEL.DapperDTO.AnbarDTO;
using System;
using System.ServiceProcess;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Net;
using DevExpress.Dialogs;
using DevExpress.XtraGrid.Columns.Serializable;
using DevExpress.SyvoRia.Commands;
using System.Windows;
using SadrPosScale;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraBars;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTreeList.Nodes;
using System.Media;
using Stimulsoft.Report.Components;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        #region 1 Fields
        string focusedColumnInpopupContainerControl = "";
        bool _KeyPressInInvoice = true;
        string MySTR = "";
        SoundPlayer Player = new SoundPlayer();
        /// <summary>
        /// Each layout path joins the layout folder, a fixed name, the current user's UserId and
        /// ".xml" with a backslash, so every user gets separate layout files. For example, UserId 7
        /// gives "...\InvoiceKFormGridView7.xml". These initializers read
        /// HomePageForm.CurrentUser_Data, so a user must be set before the form is created.
        /// </summary>
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceKFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceKForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myDockLayout = SplashForm.mySaveLayoutPath + "\\dokManagerInInvoiceKForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceKFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceKFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceKFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceKProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #endregion
        #region 3 Constructors
        public InvoiceKForm(bool _viewInMdiParent, bool EditInvoiceCustomerName)
        {
            // Controls must exist before SetNewInvoiceForm runs at the end, because it writes to
            // editors and repository items that InitializeComponent creates.
            InitializeComponent();
            // SetNewInvoiceForm uses several of these objects (MyPcDefault, Customer,
            // SoftwareSetting, Invoice, UOM, Anbar), so all of them are created before that call.
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_CheckDA = new CheckDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_DriverInvoiceDA = new DriverInvoiceDA();
            m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_AnbarDA = new AnbarDA();
            m_UOMDA = new UOMDA();
            m_Pro_SellTypeDA = new Pro_SellTypeDA();
            m_ProductDA = new ProductDA();
            m_SanadDA = new SanadDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_ProductOrderDA = new ProductOrderDA();
            m_Rest_ProductMenuDA = new Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            m_GhabzDA = new GhabzDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_MizanNetScaleDA = new MizanNetScaleDA();
            m_MizanNetTotalDA = new MizanNetTotalDA();
            m_RadinScaleDA = new RadinScaleDA();
            m_DibalScaleSalesDA = new DibalScaleSalesDA();
            m_SADR_DetailDA = new SADR_DetailDA();
            m_CallerIdLogDA = new CallerIdLogDA();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_InvoiceVasetehDA = new InvoiceVasetehDA();
            m_CityDA = new CityDA();
            m_StiUserReportDA = new StiUserReportDA();
            m_InvoiceAutoSaveDA = new InvoiceAutoSaveDA();
            m_InvoiceItemAutoSaverDA = new InvoiceItemAutoSaverDA();
            m_Product_SerialDA = new Product_SerialDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();
            m_SMSPooyaDA= new SMSPooyaDA();
            // Must be set before SetNewInvoiceForm, which copies it into the invoice data and uses
            // it to look up the maximum invoice number for this type.
            myInvoiceType = 'K';
            viewInMdiParent = _viewInMdiParent;
            editInvoiceCustomerName = EditInvoiceCustomerName;
            // Runs last so the fields, data-access objects and flags above are already set.
            SetNewInvoiceForm();//فرم فاکتور را برای درج مقادیر جدید آماده می کند
        }


        #endregion
        #region 4 Methods
        /// <summary>
        /// فاکتور آفلاین شماره گذاری و ذخیره گردد
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            // Focusing the grid control first moves focus out of any cell editor before the bound
            // list is read below.
            gridView1.GridControl.Focus();
            if (gridView1.SortedColumns.Count > 0)
            {
                // If the user answers Yes, the sorting is cleared and the method returns without
                // saving, so the save happens on a later call. If the user answers No, the check
                // further down also stops the save.
                if (XtraMessageBox.Show(owner: this, text: "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", caption: " ", buttons: MessageBoxButtons.YesNo, icon: MessageBoxIcon.Warning, defaultButton: MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearSorting();
                    XtraMessageBox.Show(owner: this, text: "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Grouping is handled the same way as sorting: clear and return on Yes, keep it and
            // stop on No.
            if (gridView1.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(owner: this, text: "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", caption: " ", buttons: MessageBoxButtons.YesNo, icon: MessageBoxIcon.Warning, defaultButton: MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    gridView1.ClearGrouping();
                    XtraMessageBox.Show(owner: this, text: "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // Reached only when the user declined to clear sorting or grouping, so no items are
            // written while either is still active.
            if (gridView1.SortedColumns.Count > 0)
            {
                return;

            }
            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }


            // The shared item list is emptied first, so each call rebuilds it from the grid and
            // holds no rows from an earlier call.
            my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();
            // Works on a copy of the grid's bound list, so the loop below does not change the grid
            // rows.
            List<InvoiceKItemGrid_DapperDATA> invoiceitemList = (gridView1.GridControl.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList();
            for (int i = 0; i < invoiceitemList.Count; i++)
            {
                InvoiceItemAutoSaveDapperDATA item = new InvoiceItemAutoSaveDapperDATA();
                // Every copied row is linked to the current auto-save header through
                // InvoiceAutoSaveId. Most other fields are copied one to one from the grid row.
                item.InvoiceAutoSaveId = this.InvoiceAutoSaveId;
                item.AnbarId = invoiceitemList[i].AnbarId;
                item.ProductId = invoiceitemList[i].ProductId;
                item.ProductCode = invoiceitemList[i].ProductCode;
                item.BaseUOMId = invoiceitemList[i].BaseUOMId;
                item.UOMId = invoiceitemList[i].UOMId;
                item.FewInUOM = invoiceitemList[i].FewInUOM;
                item.Few = invoiceitemList[i].Few;
                item.Price = invoiceitemList[i].Price;
                item.SubTotalPrice = invoiceitemList[i].SubTotalPrice;
                item.DiscountPercent = invoiceitemList[i].DiscountPercent;
                item.DiscountValue = invoiceitemList[i].DiscountValue;
                item.TotalPrice = invoiceitemList[i].TotalPrice;
                item.Description = invoiceitemList[i].Description;
                item.PurchasePrice = invoiceitemList[i].PurchasePrice;
                item.AvePurchasePrice = invoiceitemList[i].AvePurchasePrice;
                item.VasetehId = invoiceitemList[i].VasetehId;
                item.Porsant = invoiceitemList[i].Porsant;
                item.SahmVaseteh = invoiceitemList[i].SahmVaseteh;
                item.Maliat = invoiceitemList[i].Maliat;
                item.Avarez = invoiceitemList[i].Avarez;
                item.MohlatTasviyeh = invoiceitemList[i].MohlatTasviyeh;
                item.Vazn = invoiceitemList[i].Vazn;
                item.FewBox = invoiceitemList[i].FewBox;
                item.Mazad = invoiceitemList[i].Mazad;
                item.Kasri = invoiceitemList[i].Kasri;
                item.ProductArea = invoiceitemList[i].ProductArea;
                item.Arz = invoiceitemList[i].Arz;
                item.Tool = invoiceitemList[i].Tool;
                // Unlike the other fields, this one is not taken from the grid row and is always
                // stored as 0.
                item.MasrafkonandehPrice = 0;
                item.PhiTolidKonandeh = invoiceitemList[i].PhiTolidKonandeh;
                item.TolidKonandehSoodPercent = invoiceitemList[i].TolidKonandehSoodPercent;
                item.KhordehForoshiSoodPercent = invoiceitemList[i].KhordehForoshiSoodPercent;


                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(item);

            }
            // With at least one row, the collected items are passed to Update as a whole list.
            // With an empty grid, the auto-save header itself is deleted instead.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count>0)
            {
                m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);

            }
            else
            {
                //عدم ذخیره فاکتور در صورت عازم عدم وجود هیچ سطری
                m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);
            }

        }


       

        private void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور خرید";
            // NewMode is set and both data objects are replaced, so any earlier invoice state on
            // this form is dropped. The new invoice belongs to the current user.
            NewMode = true;
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_InvoiceDATA = new InvoiceData();
            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceDATA.theUsers = HomePageForm.CurrentUser_Data;
            textEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserName;//نام کاربر فعلی
            // This per-computer flag is looked up by the machine's host name, trimmed and
            // lowercased. It only decides whether the customer-invoice count label is shown.
            FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;
            // Only customers with Foroosh = 1 and IsActive = 1 are listed. The text is passed as a
            // WHERE clause to the data-access query.
            List<CustomerSimpleDTO> customerInListInForm = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = customerInListInForm;
            lookUpEdit_Customer.Properties.DisplayMember = nameof(CustomerSimpleDTO.CustomerName);
            lookUpEdit_Customer.Properties.ValueMember = nameof(CustomerSimpleDTO.CustomerId);
            // With a non-empty list, the default customer from software settings is chosen when
            // IsDefaultCustIdForFac is on. Otherwise the first customer in the list is chosen.
            if (customerInListInForm.Count > 0)
            {
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    // The id from settings is assigned as it is, without checking that it is in
                    // the filtered customer list.
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;

                }
                else
                {
                    lookUpEdit_Customer.EditValue =customerInListInForm[0].CustomerId;
                }

            }
            else
            {
                // With no matching customers, the lookup is left without a data source and no
                // customer is selected.
                lookUpEdit_Customer.Properties.DataSource = null;

            }
            my_InvoiceDATA.InvoiceType = myInvoiceType;
            dateEdit_InvoiceDate.EditValue = DateTime.Now;
            // Shows the number returned by MaxInvoiceNumber for this invoice type, converted to
            // text.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();
            // ToList binds the grid to a new list, separate from the collection on the invoice
            // data. Rows added in the grid go into this new list, and Update_InvoiceItemAutoSave
            // later reads that same list from DataSource.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceKItemGridByDapper.ToList();
            // Forces the grid to build its view now, so the repository-item setup below applies to
            // an initialized grid.
            gridControl1.ForceInitialize();

            DefinerepositoryItems();
            RefreshNewModeProductListInRepositoryProductId();//برای بروزرسانی لیست کالاها در ریپازیتوری پروداکت که توسط فرم ناظر قیمت تغییر قیمت پیدا کرده اند
            List<UOMDTO> uomListInForm = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uomListInForm;
            repositoryItemLookUpEdit_UOMName.ValueMember = nameof(UOMDTO.UOMId);
            repositoryItemLookUpEdit_UOMName.DisplayMember = nameof(UOMDTO.UOMName);
            // DropDownRows is the item count plus one, so the drop-down can show every unit
            // without scrolling. The same sizing is used for warehouses and intermediaries.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uomListInForm.Count + 1;
            string strAnbarIdWhereInInvoiceK = " Where (1=1)";
            // The default filter (1=1) lets every warehouse through. When IndexOf finds
            // "InvoiceTahvil" in the kit string at a position above 0, the warehouse
            // AnbarAmaniId_InvoiceTahvil is left out of the list.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                strAnbarIdWhereInInvoiceK = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }
           
            List<AnbarDTO> anbarListInForm = m_AnbarDA.FindDTOByDapper(strAnbarIdWhereInInvoiceK);
            repositoryItemLookUpEdit_AnbarName.DataSource = anbarListInForm;
            repositoryItemLookUpEdit_AnbarName.ValueMember = nameof(AnbarDTO.AnbarId);
            repositoryItemLookUpEdit_AnbarName.DisplayMember = nameof(AnbarDTO.AnbarName);
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarListInForm.Count + 1;
            List<CustomerSimpleDTO> vasetehList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            //باید گزینه ای مخصوص انتخاب نداشتن واسطه در لیست اضافه شود
            CustomerSimpleDTO customerSimpleDTOEmptyVaseteh = new CustomerSimpleDTO();
            // The placeholder has CustomerId 0 and is inserted at index 0, so grid rows whose
            // VasetehId is 0 show this entry's name and it appears first in the drop-down.
            customerSimpleDTOEmptyVaseteh.CustomerId = 0;
            customerSimpleDTOEmptyVaseteh.CustomerCode = "";
            customerSimpleDTOEmptyVaseteh.CustomerName = "واسطه ندارد";
            vasetehList.Insert(0, customerSimpleDTOEmptyVaseteh);
            repositoryItemLookUpEdit_Vaseteh.DataSource = vasetehList;
            repositoryItemLookUpEdit_Vaseteh.ValueMember = nameof(CustomerSimpleDTO.CustomerId);
            repositoryItemLookUpEdit_Vaseteh.DisplayMember = nameof(CustomerSimpleDTO.CustomerName);
            repositoryItemLookUpEdit_Vaseteh.DropDownRows = vasetehList.Count + 1;

        }
        #endregion
    }
}
