/*
 * Sets up the product-picking dialog in one of three modes, chosen by the kind of invoice item
 * list the caller passes: P, K or Z rows. Each constructor stores the caller's list and records
 * the matching invoiceType letter. It then builds per-user layout file paths, creates the data
 * access objects and hides the invoice and date controls. It fills the warehouse and main group
 * lookups with their first entry selected, and finally refreshes the top grid and the matching
 * down grid. The three bodies differ only in the stored list, the letter, the down-grid refresh
 * method and, for Z, one extra SarfaslDA object.
 */
namespace Welvevik.WinUI.Forms
{
    using Welvevik.WinUI;
    using System;
    using System.Collections.Generic;
    using System.Media;
    using System.Data;

    using Welvevik.MODEL.DapperDTO;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DapperDATA;

    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        // Fill required fields of the component with data source
        public SelectProductFromListForm(List<InvoicePItemGrid_DapperDATA> invoicePItem)
        {
            // Every saved layout path follows one pattern: the layout folder, a backslash, the
            // form name, a view suffix, the current user's id and ".xml", so each user gets
            // separate files. For folder C:\L and UserId 7 this line gives
            // C:\L\SelectProductFromListFormGridViewTop7.xml. HomePageForm.CurrentUser_Data must
            // already be set, because reading UserId through a null reference throws before the
            // form is built.
            this.SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTop" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDown" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            // The dock layout name puts "dockManagerIn" before the form name, so with the same
            // folder and user it becomes C:\L\dockManagerInSelectProductFromListForm7.xml.
            this.mydockLayout = SplashForm.mySaveLayoutPath + "\\" + "dockManagerIn" + "SelectProductFromListForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayout = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "Layout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.SavedGridViewTopXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewTopILayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownILayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewTopOLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownOLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mydockLayoutXY = SplashForm.mySaveLayoutPath + "\\" + "dockManagerIn" + "SelectProductFromListForm" + "XY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayoutXY = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "LayoutXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            // The invoice lookup grid's file name carries the "XY" suffix even though isXY is set
            // to false below. Renaming it would stop layouts already saved under this name from
            // being found.
            this.SavedGridViewgridLookUpEdit_InvoiceFileName = SplashForm.mySaveLayoutPath + "\\" + "gridLookUpEdit_InvoiceGridViewIn" + "SelectProductFromListForm" + "XY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";


            // 'F' is only a starting value. The letter assigned after the list is stored replaces
            // it before either refresh runs.
            this.invoiceType = 'F';

            // The sound player is created before InitializeComponent, so it already exists once
            // the designer code has run.
            this.Player = new SoundPlayer();

            // InitializeComponent creates the lookups, labels and group controls that every later
            // line touches, so none of the control assignments below can move above this call.
            InitializeComponent();

            // Each constructor builds its own set of data access objects. No database read happens
            // before all of them exist.
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();

            this.Text = "انتخاب کالا";

            // Assigning the list stores the same object the caller holds; no copy is made.
            this.invoicePItemGridList = invoicePItem;
            // This letter is what separates the P mode from the K and Z constructors. Its
            // assignment overrides the earlier 'F'.
            this.invoiceType = 'P';

            // All three modes start with isXY false, so the XY-specific file names above are built
            // but this flag is not set for them here.
            this.isXY = false;

            this.groupControl_Date.Visible = false;

            // Both values are looked up by name in the software settings.
            // AnbarAmaniId_InvoiceTahvil must be read before the warehouse filter below, which
            // splices it into the query text.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            // The item list arrives through the constructor, so the invoice picker, its label and
            // the invoice date editor are all hidden.
            this.labelControl_Invoice.Visible = false;
            this.gridLookUpEdit_Invoice.Visible = false;
            this.labelControl_InvoiceDate.Visible = false;
            this.dateEdit_InvoiceDate.Visible = false;

            // "(1=1)" keeps the clause valid when no filter applies, so FindDTOByDapper always
            // receives a Where clause. When IndexOf returns a position above zero for
            // "InvoiceTahvil" in the kit string, the clause excludes the warehouse with that
            // stored id. For example, a setting value of 5 gives " Where (AnbarId<>5)".
            string myStr = " Where (1=1)";
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myStr = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> myListAnbarDTO = m_AnbarDA.FindDTOByDapper(myStr);
            lookUpEdit_Anbar.Properties.DataSource = myListAnbarDTO;
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            // DropDownRows is the row count plus one, so four warehouses open a drop-down five
            // rows tall.
            lookUpEdit_Anbar.Properties.DropDownRows = myListAnbarDTO.Count + 1;
            // The first warehouse returned is preselected. An empty result sets the value to null
            // instead of indexing into an empty list.
            if (myListAnbarDTO.Count > 0) { lookUpEdit_Anbar.EditValue = myListAnbarDTO[0].AnbarId; }
            else { lookUpEdit_Anbar.EditValue = null; }


            // The main groups arrive as a DataSet and the lookup binds to its "ProductMainGroup"
            // table. That table must exist in the result, or reading its Rows below throws.
            DataSet myMain = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = myMain.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // With at least one group, the first row's id is selected. With none, both the main
            // and sub group lookups are cleared so no stale sub group value remains.
            if (myMain.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                this.lookUpEdit_MainGroup.EditValue = myMain.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                this.lookUpEdit_MainGroup.EditValue = null;
                this.lookUpEdit_SubGroup.EditValue = null;
            }
            // Setting the local to null only drops this reference. The table stays reachable as
            // the lookup's data source.
            myMain = null;

            // Both refreshes run last, once the warehouse, main group and stored list all have
            // their starting values. The down-grid call is the P variant, matching the letter set
            // above.
            this.RefreshButtonClick();
            this.RefreshGridPDown();
        }

        // Fill required fields of the component with data source
        public SelectProductFromListForm(List<InvoiceKItemGrid_DapperDATA> invoiceKItem)
        {
            this.SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTop" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDown" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mydockLayout = SplashForm.mySaveLayoutPath + "\\" + "dockManagerIn" + "SelectProductFromListForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayout = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "Layout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.SavedGridViewTopXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewTopILayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownILayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewTopOLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownOLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mydockLayoutXY = SplashForm.mySaveLayoutPath + "\\" + "dockManagerIn" + "SelectProductFromListForm" + "XY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayoutXY = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "LayoutXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.SavedGridViewgridLookUpEdit_InvoiceFileName = SplashForm.mySaveLayoutPath + "\\" + "gridLookUpEdit_InvoiceGridViewIn" + "SelectProductFromListForm" + "XY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.invoiceType = 'F';

            this.Player = new SoundPlayer();

            // As in the P constructor, the sound player and layout paths are set before the
            // designer controls exist, and the data access objects are created after them.
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();

            this.Text = "انتخاب کالا";

            // The K list is stored as the caller's own object. The 'K' letter that follows
            // overrides the earlier 'F'.
            this.invoiceKItemGridList = invoiceKItem;
            this.invoiceType = 'K';

            this.isXY = false;

            this.groupControl_Date.Visible = false;

            // These settings come from the same by-name lookup as in the other modes and feed the
            // same warehouse filter.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            this.labelControl_Invoice.Visible = false;
            this.gridLookUpEdit_Invoice.Visible = false;
            this.labelControl_InvoiceDate.Visible = false;
            this.dateEdit_InvoiceDate.Visible = false;

            string myStr = " Where (1=1)";
            // This uses the same kit test and filter as the P mode, so in both modes the excluded
            // warehouse depends only on the kit string and the stored setting.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myStr = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> myListAnbarDTO = m_AnbarDA.FindDTOByDapper(myStr);
            lookUpEdit_Anbar.Properties.DataSource = myListAnbarDTO;
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.DropDownRows = myListAnbarDTO.Count + 1;
            // The first warehouse is preselected when any exist; otherwise the lookup is left with
            // no value.
            if (myListAnbarDTO.Count > 0) { lookUpEdit_Anbar.EditValue = myListAnbarDTO[0].AnbarId; }
            else { lookUpEdit_Anbar.EditValue = null; }

            DataSet myMain = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = myMain.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // An empty main group table clears the sub group lookup as well as the main one.
            if (myMain.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                this.lookUpEdit_MainGroup.EditValue = myMain.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                this.lookUpEdit_MainGroup.EditValue = null;
                this.lookUpEdit_SubGroup.EditValue = null;
            }
            myMain = null;

            this.RefreshButtonClick();
            // The down grid is refreshed with the K variant, matching the list and letter stored
            // in this constructor.
            this.RefreshGridKDown();
        }

        // Fill required fields of the component with data source
        public SelectProductFromListForm(List<InvoiceZItemGrid_DapperDATA> invoiceZItem)
        {
            this.SavedGridViewTopLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTop" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDown" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mydockLayout = SplashForm.mySaveLayoutPath + "\\" + "dockManagerIn" + "SelectProductFromListForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayout = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "Layout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.SavedGridViewTopXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownXYLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewTopILayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownILayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownI" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewTopOLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewTopO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.SavedGridViewDownOLayoutFileName = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "GridViewDownO" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mydockLayoutXY = SplashForm.mySaveLayoutPath + "\\" + "dockManagerIn" + "SelectProductFromListForm" + "XY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            this.mListLayoutXY = SplashForm.mySaveLayoutPath + "\\" + "SelectProductFromListForm" + "LayoutXY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.SavedGridViewgridLookUpEdit_InvoiceFileName = SplashForm.mySaveLayoutPath + "\\" + "gridLookUpEdit_InvoiceGridViewIn" + "SelectProductFromListForm" + "XY" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            this.invoiceType = 'F';

            this.Player = new SoundPlayer();

            // As in the other modes, every control access below depends on this designer call
            // having already run.
            InitializeComponent();

            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_UOMDA = new UOMDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            // Only the Z mode creates m_SarfaslDA. The P and K constructors leave this field
            // unassigned, so any code shared by all modes cannot assume it is set.
            this.m_SarfaslDA = new SarfaslDA();

            this.Text = "انتخاب کالا";

            this.invoiceZItemGridList = invoiceZItem;
            // 'Z' replaces the starting 'F' and selects the Z mode for the rest of the form.
            this.invoiceType = 'Z';

            this.isXY = false;

            this.groupControl_Date.Visible = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            this.labelControl_Invoice.Visible = false;
            this.gridLookUpEdit_Invoice.Visible = false;
            this.labelControl_InvoiceDate.Visible = false;
            this.dateEdit_InvoiceDate.Visible = false;

            string myStr = " Where (1=1)";
            // This is the same kit test as in the P and K modes, so a Z-mode dialog hides the same
            // warehouse under the same conditions.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                myStr = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
            }

            List<AnbarDTO> myListAnbarDTO = m_AnbarDA.FindDTOByDapper(myStr);
            lookUpEdit_Anbar.Properties.DataSource = myListAnbarDTO;
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.DropDownRows = myListAnbarDTO.Count + 1;
            // The Z mode also preselects the first warehouse, or sets null when the query returns
            // no rows.
            if (myListAnbarDTO.Count > 0) { lookUpEdit_Anbar.EditValue = myListAnbarDTO[0].AnbarId; }
            else { lookUpEdit_Anbar.EditValue = null; }

            DataSet myMain = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = myMain.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // When no main group exists, both group lookups are cleared, as in the other two
            // modes.
            if (myMain.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                this.lookUpEdit_MainGroup.EditValue = myMain.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }
            else
            {
                this.lookUpEdit_MainGroup.EditValue = null;
                this.lookUpEdit_SubGroup.EditValue = null;
            }
            myMain = null;

            this.RefreshButtonClick();
            // The down grid is refreshed with the Z variant, matching the Z list stored above.
            this.RefreshGridZDown();
        }
    }
}
