/*
 * Loads a purchase-side invoice of type 'X' into a DevExpress grid form, either from an existing
 * invoice or as a blank new one, and copies the grid rows into auto-save records. The constructor
 * creates every data-access object first, because the setup methods call several of them. It then
 * loads the given invoice through SetEditInvoiceForm. SetEditInvoiceForm and SetNewInvoiceForm
 * fill the form in the same order: header fields, customer lookup, grid binding, repository items,
 * product list, then the UOM, Anbar and Vaseteh lookups. Update_InvoiceItemAutoSave reads back
 * whatever sequence the grid is bound to. It writes those rows under InvoiceAutoSaveId, sharing
 * my_InvoiceAutoSaveDapperDATA with both setup methods.
 */
using System;
using System.Linq;
using System.Data;
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.Collections;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    // InvoiceXForm
    public partial class InvoiceXForm : MySimpleBasedSizableForm
    {

        #region My Form


        /// <summary>
        /// Opens the form in edit mode for myInvoice; the two flags are only stored here, for use
        /// elsewhere in the form.
        /// </summary>
        public InvoiceXForm(bool _viewInMdiParent, InvoiceData myInvoice,
           bool EditInvoiceCustomerName)
        {
            // The designer controls must exist before SetEditInvoiceForm writes to their EditValue
            // and DataSource properties.
            InitializeComponent();

            // The setup methods call these objects directly, among them m_CustomerDA, m_UOMDA,
            // m_AnbarDA and m_InvoiceDA. All of them must be assigned before SetEditInvoiceForm
            // runs at the end of the constructor.
            m_CheckDA = new CheckDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_InvoiceFromMarkazDA = new InvoiceFromMarkazDA();
            m_DriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();
            m_SMSCenterDA = new SMSCenterDA();
            m_MobileNumberDA = new MobileNumberDA();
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
            m_SMSPooyaDA = new SMSPooyaDA();
            
            
            // Fixes the invoice type for this form; SetNewInvoiceForm copies it onto a new invoice
            // and uses it to propose the next invoice number.
            myInvoiceType = 'X';

            this.viewInMdiParent = _viewInMdiParent;
            this.editInvoiceCustomerName = EditInvoiceCustomerName;

            // Runs last, so the type, the flags and every data-access object are already set.
            SetEditInvoiceForm(myInvoice);
        }



        /// <summary>
        /// Shows an existing invoice for editing. It sets NewMode to false, keeps myInvoice as
        /// my_InvoiceDATA and starts a fresh, empty auto-save object. It then fills the header, the
        /// grid and the grid's lookup editors from the database.
        /// </summary>
        void SetEditInvoiceForm(InvoiceData myInvoice)
        {
            this.Text = "اصلاح فاکتور برگشت از خرید";
            NewMode = false;
            my_InvoiceDATA = myInvoice;
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            dateEdit_InvoiceDate.EditValue = my_InvoiceDATA.InvoiceDate;
            textEdit_InvoiceNumber.EditValue = my_InvoiceDATA.InvoiceNumber;
            // Only customers with Kharid = 1 and IsActive = 1 are offered. The invoice's own
            // CustomerId is then selected through ValueMember.
            List<CustomerSimpleDTO> myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = myCustomerList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            lookUpEdit_Customer.EditValue = my_InvoiceDATA.CustomerId;

            // The grid gets an array built from the invoice's item rows. In new mode it gets a
            // List instead, and Update_InvoiceItemAutoSave accepts either because it only needs an
            // IEnumerable of these rows.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceXItemGridByDapper.ToArray();
            // Makes the grid build its view now rather than when it is first shown, so the
            // repository setup that follows works on an initialized view.
            gridControl1.ForceInitialize();
            DefinerepositoryItems();

            // Edit mode passes the invoice id to its product-list refresh, while new mode calls a
            // separate refresh with no argument.
            RefreshEditModeProductListInRepositoryProductId(myInvoice.InvoiceId);

            List<UOMDTO> myUOMList = m_UOMDA.FindDTOByDapper("");

            repositoryItemLookUpEdit_UOMName.DataSource = myUOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The extra row lets the drop-down show every unit without scrolling; for example, 5
            // units give 6 rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMList.Count + 1;

            // With no kit match the filter is the always-true (1=1), so every Anbar is listed.
            string myWhere = " Where (1=1)";

            // When the kit string contains InvoiceTahvil, the Anbar whose id is
            // AnbarAmaniId_InvoiceTahvil is left out of the drop-down.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myWhere = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> myAnbarList = m_AnbarDA.FindDTOByDapper(myWhere);

            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myAnbarList.Count + 1;

            // Only active customers flagged Vaseteh = 1 are candidates for the per-row Vaseteh
            // column.
            List<CustomerSimpleDTO> myCustomerVaset = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            CustomerSimpleDTO myDefVaset = new CustomerSimpleDTO();
            myDefVaset.CustomerId = 0;
            myDefVaset.CustomerCode = "";
            myDefVaset.CustomerName = "واسطه ندارد";
            // A placeholder entry with CustomerId 0 goes in front, so rows whose VasetehId is 0
            // show a label instead of a blank cell. For example, 3 customers from the query become
            // 4 entries and 5 drop-down rows.
            myCustomerVaset.Insert(0, myDefVaset);
            repositoryItemLookUpEdit_Vaseteh.DataSource = myCustomerVaset;
            repositoryItemLookUpEdit_Vaseteh.ValueMember = "CustomerId";
            repositoryItemLookUpEdit_Vaseteh.DisplayMember = "CustomerName";
            repositoryItemLookUpEdit_Vaseteh.DropDownRows = myCustomerVaset.Count + 1;

            buttonEdit_InvoiceDescription.EditValue = my_InvoiceDATA.Description;

            buttonEdit_InvoiceDescription.Select();
            gridControl1.Select();
            // Each Select moves focus, so the last call decides where focus rests: the customer
            // lookup.
            lookUpEdit_Customer.Select();
        }

        /// <summary>
        /// Copies the current grid rows into the auto-save item list and stores them under
        /// InvoiceAutoSaveId. It saves only when the grid is neither sorted nor grouped at entry.
        /// If the user agrees to clear sorting or grouping, that call only clears it, and the save
        /// happens on a later call. If the user declines, the empty branches below catch the
        /// still-sorted or still-grouped grid, and nothing is written.
        /// </summary>
        private void Update_InvoiceItemAutoSave()
        {
            GridView myGridView = gridView1;

            // باید حتما فوکوس با گرید نمایان باشد
            myGridView.GridControl.Focus();

            // Sorting is checked before grouping. When both are active and the user agrees to
            // clear sorting, grouping stays as it is until the next call.
            if (myGridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" +
                " " + "آیا مرتب سازی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myGridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
            }
            else if (myGridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\n" +
                "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" +
                " " + "آیا گروه بندی لغو گردد ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning,
                System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                myGridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
            }
            else if (myGridView.SortedColumns.Count > 0)
            {

            }
            else if (myGridView.GroupedColumns.Count > 0)
            {

            }
            else
            {
                // Emptying the list first keeps rows from an earlier call from being saved twice.
                my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Clear();

                // The cast expects the grid to be bound to a sequence of
                // InvoiceXItemGrid_DapperDATA rows, as both setup methods arrange. The result
                // follows the data source's order, not the on-screen order.
                List<InvoiceXItemGrid_DapperDATA> myInvoiceXItemGridList = (gridView1.GridControl.DataSource as IEnumerable<InvoiceXItemGrid_DapperDATA>).ToList();

                for (int i = 0; i < myInvoiceXItemGridList.Count; i++)
                {

                    // One auto-save item is built per grid row, keyed by InvoiceAutoSaveId; for
                    // example, a grid of 3 rows yields 3 items.
                    InvoiceItemAutoSaveDapperDATA myInvoiceItemAutoSaveDapperDATA = new InvoiceItemAutoSaveDapperDATA();

                    myInvoiceItemAutoSaveDapperDATA.InvoiceAutoSaveId = InvoiceAutoSaveId;
                    myInvoiceItemAutoSaveDapperDATA.AnbarId = myInvoiceXItemGridList[i].AnbarId;
                    myInvoiceItemAutoSaveDapperDATA.ProductId = myInvoiceXItemGridList[i].ProductId;
                    myInvoiceItemAutoSaveDapperDATA.ProductCode = myInvoiceXItemGridList[i].ProductCode;

                    myInvoiceItemAutoSaveDapperDATA.BaseUOMId = myInvoiceXItemGridList[i].BaseUOMId;

                    myInvoiceItemAutoSaveDapperDATA.UOMId = myInvoiceXItemGridList[i].UOMId;
                    myInvoiceItemAutoSaveDapperDATA.FewInUOM = myInvoiceXItemGridList[i].FewInUOM;

                    myInvoiceItemAutoSaveDapperDATA.Few = myInvoiceXItemGridList[i].Few;


                    myInvoiceItemAutoSaveDapperDATA.Price = myInvoiceXItemGridList[i].Price;
                    myInvoiceItemAutoSaveDapperDATA.SubTotalPrice = myInvoiceXItemGridList[i].SubTotalPrice;

                    myInvoiceItemAutoSaveDapperDATA.DiscountPercent = myInvoiceXItemGridList[i].DiscountPercent;
                    myInvoiceItemAutoSaveDapperDATA.DiscountValue = myInvoiceXItemGridList[i].DiscountValue;

                    myInvoiceItemAutoSaveDapperDATA.TotalPrice = myInvoiceXItemGridList[i].TotalPrice;
                    myInvoiceItemAutoSaveDapperDATA.Description = myInvoiceXItemGridList[i].Description;


                    myInvoiceItemAutoSaveDapperDATA.PurchasePrice = myInvoiceXItemGridList[i].PurchasePrice;
                    myInvoiceItemAutoSaveDapperDATA.AvePurchasePrice = myInvoiceXItemGridList[i].AvePurchasePrice;
                    myInvoiceItemAutoSaveDapperDATA.VasetehId = myInvoiceXItemGridList[i].VasetehId;
                    myInvoiceItemAutoSaveDapperDATA.Porsant = myInvoiceXItemGridList[i].Porsant;
                    myInvoiceItemAutoSaveDapperDATA.SahmVaseteh = myInvoiceXItemGridList[i].SahmVaseteh;
                    myInvoiceItemAutoSaveDapperDATA.Maliat = myInvoiceXItemGridList[i].Maliat;
                    myInvoiceItemAutoSaveDapperDATA.Avarez = myInvoiceXItemGridList[i].Avarez;
                    myInvoiceItemAutoSaveDapperDATA.MohlatTasviyeh = myInvoiceXItemGridList[i].MohlatTasviyeh;
                    myInvoiceItemAutoSaveDapperDATA.Vazn = myInvoiceXItemGridList[i].Vazn;
                    myInvoiceItemAutoSaveDapperDATA.FewBox = myInvoiceXItemGridList[i].FewBox;

                    myInvoiceItemAutoSaveDapperDATA.Mazad = myInvoiceXItemGridList[i].Mazad;
                    myInvoiceItemAutoSaveDapperDATA.Kasri = myInvoiceXItemGridList[i].Kasri;

                    myInvoiceItemAutoSaveDapperDATA.ProductArea = myInvoiceXItemGridList[i].ProductArea;


                    myInvoiceItemAutoSaveDapperDATA.Arz = myInvoiceXItemGridList[i].Arz;


                    myInvoiceItemAutoSaveDapperDATA.Tool = myInvoiceXItemGridList[i].Tool;

                    // MasrafkonandehPrice is not copied from the row; every saved item gets 0.
                    myInvoiceItemAutoSaveDapperDATA.MasrafkonandehPrice = 0;

                    myInvoiceItemAutoSaveDapperDATA.PhiTolidKonandeh = myInvoiceXItemGridList[i].PhiTolidKonandeh;

                    myInvoiceItemAutoSaveDapperDATA.TolidKonandehSoodPercent = myInvoiceXItemGridList[i].TolidKonandehSoodPercent;

                    myInvoiceItemAutoSaveDapperDATA.KhordehForoshiSoodPercent = myInvoiceXItemGridList[i].KhordehForoshiSoodPercent;

                    my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Add(myInvoiceItemAutoSaveDapperDATA);
                }

                // With at least one row, the item list is written. With an empty grid, the whole
                // auto-save record for InvoiceAutoSaveId is deleted instead.
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {

                    m_InvoiceItemAutoSaverDA.Update(my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper);
                }
                else m_InvoiceAutoSaveDA.Delete(InvoiceAutoSaveId);

            }
        }

        /// <summary>
        /// Prepares the form for a new invoice. It sets NewMode to true and creates a fresh invoice
        /// owned by the current user. It proposes a date, a number and a customer, then fills the
        /// same lookups as edit mode.
        /// </summary>
        void SetNewInvoiceForm()
        {
            this.Text = "ثبت فاکتور برگشت از خرید";
            NewMode = true;
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_InvoiceDATA = new InvoiceData();
            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceDATA.theUsers = HomePageForm.CurrentUser_Data;
            textEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserName;





            // The per-PC setting is looked up by the trimmed, lower-cased host name, so the flag
            // applies only to this machine.
            FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.
    GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");

            // The label is shown only when this machine's FewInvoiceOfCustomerInInvoiceForm
            // setting is true.
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;


            List<CustomerSimpleDTO> myCustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");



            lookUpEdit_Customer.Properties.DataSource = myCustomerList;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // The default customer is chosen only when the list is not empty. An empty list leaves
            // the lookup with no data source and no selection.
            if (myCustomerList.Count > 0)
            {
                // When IsDefaultCustIdForFac is set, the id stored as DefaultCustIdForFac is
                // preselected. Otherwise the first customer returned by the query is used.
                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");

                if (IsDefaultCustIdForFac)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }

                else lookUpEdit_Customer.EditValue = myCustomerList[0].CustomerId;
            }
            else lookUpEdit_Customer.Properties.DataSource = null;


            // This must come before the number lookup below, which reads InvoiceType to pick the
            // counter.
            my_InvoiceDATA.InvoiceType = myInvoiceType;


            dateEdit_InvoiceDate.EditValue = DateTime.Now;
            // The proposed invoice number is whatever MaxInvoiceNumber returns for type 'X', shown
            // as text.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();

            // A List is bound here, while edit mode binds an array.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceXItemGridByDapper.ToList<InvoiceXItemGrid_DapperDATA>();
            gridControl1.ForceInitialize();
            DefinerepositoryItems();

            // Uses the new-mode product refresh, which takes no invoice id.
            RefreshNewModeProductListInRepositoryProductId();

            List<UOMDTO> myUOMList = m_UOMDA.FindDTOByDapper("");

            repositoryItemLookUpEdit_UOMName.DataSource = myUOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMList.Count + 1;

            string myWhere = " Where (1=1)";

            // The same kit check as in edit mode removes AnbarAmaniId_InvoiceTahvil from the Anbar
            // list.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {

                myWhere = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> myAnbarList = m_AnbarDA.FindDTOByDapper(myWhere);

            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myAnbarList.Count + 1;


            // Builds the same Vaseteh list as edit mode, with the CustomerId 0 placeholder in
            // front.
            List<CustomerSimpleDTO> myCustomerVaset = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            CustomerSimpleDTO myDefVaset = new CustomerSimpleDTO();
            myDefVaset.CustomerId = 0;
            myDefVaset.CustomerCode = "";
            myDefVaset.CustomerName = "واسطه ندارد";
            myCustomerVaset.Insert(0, myDefVaset);
            repositoryItemLookUpEdit_Vaseteh.DataSource = myCustomerVaset;
            repositoryItemLookUpEdit_Vaseteh.ValueMember = "CustomerId";
            repositoryItemLookUpEdit_Vaseteh.DisplayMember = "CustomerName";
            repositoryItemLookUpEdit_Vaseteh.DropDownRows = myCustomerVaset.Count + 1;
        }



        #endregion My Form

    }
}
