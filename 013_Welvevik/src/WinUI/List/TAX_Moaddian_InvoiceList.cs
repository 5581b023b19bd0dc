/*
 * Lists sales and returned-sales invoices for the tax-payers' system and sends the selected ones
 * to it. The constructor sets a default filter of both invoice types and today's dates.
 * RefreshButtonClick turns the type, date and party editors into an SQL WHERE string in
 * myWhereStr, which GetData passes to the invoice query, and then refreshes either the single grid
 * or the split top grid, as the GridviewListStyle setting says. The send command gathers the
 * selected invoice ids, and SendInvoices checks the service, registration and key settings for the
 * real or test mode, asks for confirmation, calls CAll_SEND_APIAsync and refreshes the list. Grid,
 * bar and form layouts are kept in per-user XML files named with the current user id.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Welvevik.WinUI.List
{
    public partial class TAX_Moaddian_InvoiceList : MySimpleBaseList
    {
        /// <summary>
        /// The constructor creates these data-access objects once. The form uses them for settings,
        /// customers, invoices, date conversion and per-user setup values.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private InvoiceDA m_InvoiceDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private DataBaseDA m_DataBaseDA;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProductSerial;
        private bool _RestoreFormClick;
        /// <summary>
        /// Read from the GridviewListStyle setting on load and on each refresh. A value of 0 shows
        /// only the top panel with a single grid; 1 shows the split view with the item grid below.
        /// </summary>
        private int GridviewListStyle;
        private bool RefreshedTopGrid;
        /// <summary>
        /// Each RefreshButtonClick rebuilds this from " Where (1=1) " plus the chosen filters, and
        /// GetData passes it unchanged to the invoice query.
        /// </summary>
        private string myWhereStr;
        private int myGridIndicatorWidth;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit_InvoiceType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
        private DevExpress.XtraEditors.LabelControl labelControl_InvoiceType;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SendToTAX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_UpdateIrtaxid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SendForEdittingToTAX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EbtaalAsli;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EbtaalEslahi;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl_Message;
        private DevExpress.XtraEditors.LabelControl labelControl_taxid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1_EbtaalByirtaxid;
        private DevExpress.XtraEditors.ButtonEdit textEdit_taxid;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SetManualtaxid;

        /// <summary>
        /// viewBottomPanel both shows the bottom panel and enables its confirm and cancel buttons,
        /// so when it is false those buttons are hidden and disabled.
        /// </summary>
        public TAX_Moaddian_InvoiceList(bool viewBottomPanel)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_DataBaseDA = new DataBaseDA();
            this.Text = "فاکتورهای مؤدیان";
            TAXDbName = Forms.SplashForm.myDataBase;
            barStaticItem_FormCaption.Caption = this.Text;
            // All five date editors start at the current date, so whichever date mode is chosen
            // already has a value; index 0 picks the equal-to-date mode.
            dateEdit_Mosavi.EditValue = System.DateTime.Now;
            dateEdit_Kamtar.EditValue = System.DateTime.Now;
            dateEdit_Bishtar.EditValue = System.DateTime.Now;
            dateEdit_Mabayn1.EditValue = System.DateTime.Now;
            dateEdit_Mabayn2.EditValue = System.DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;

            // The default type filter takes both sales and returned sales. It is the same string
            // the invoice-type OK button builds when both items are checked.
            InvoiceTypeWhereSTR = " AND (dbo.Invoice.InvoiceType='F' OR dbo.Invoice.InvoiceType='R')  ";
            lookUpEdit_Customer.Enabled = false;

            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
        }
        /// <summary>
        /// An empty value means no invoice type was checked; RefreshButtonClick then shows a
        /// message and loads nothing.
        /// </summary>
        string InvoiceTypeWhereSTR = "";


        private string TAXDbName = Forms.SplashForm.myDataBase;
        /// <summary>
        /// Each layout file name is the layout folder, then a fixed name, then the current user id,
        /// so each user keeps separate layouts. For user id 7, the main grid file ends in
        /// TAX_Moaddian_InvoiceListGridView7.xml. These initializers run before the constructor
        /// body.
        /// </summary>
        private string SavedGridViewLayoutFileName = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListGridView" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myProductSerialLevel1GridLayoutFileName = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListProductSerialLevel1FormLayout" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedGridViewDetailLayoutFileName = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListGridViewDetail" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string SavedDownGridViewLayoutFileName = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListDownGridView" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string myBarLayout = Forms.SplashForm.mySaveLayoutPath + "\\barManagerInTAX_Moaddian_InvoiceList" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        private string mListLayout = Forms.SplashForm.mySaveLayoutPath + "\\TAX_Moaddian_InvoiceListLayout" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #region Filter and lower grid

        /// <summary> the selected invoices' first send to the tax-payers' system (type 1), as the correction send does it </summary>
        private void barButtonItem_SendToTAX_ItemClick(object sender, ItemClickEventArgs e)
        {
            // GetSelectedRows returns row handles. Group rows have negative handles and are
            // skipped below, so only data rows add an InvoiceId.
            int[] selectedRowHandles = gridView1.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "هیچ سطری انتخاب نشده است");
                return;
            }

            List<int> ilist = new List<int>();

            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                int selectedRowHandle = selectedRowHandles[i];
                if (selectedRowHandle >= 0)
                {
                    int InvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(selectedRowHandle, "InvoiceId"));
                    ilist.Add(InvoiceId);
                }
            }

            // If only group rows were selected, the list is empty and nothing is sent, with no
            // message.
            if (ilist.Count > 0)
            {
                try
                {
                    // Exceptions from the settings checks, the HTTP calls or JSON parsing are
                    // caught here and shown. The loading panel opened inside is hidden before
                    // that.
                    SendInvoices(ilist); 
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Checks the settings in a fixed order: the service address, the registration number,
        /// then, by SendToTaxType, the key file name, the key file or its stored value, and the tax
        /// memory id. The first missing one shows a message and returns without sending, and only
        /// after all of them pass does the confirmation dialog open.
        /// </summary>
        void SendInvoices(List<int> InvoiceIdList)
        {
            string TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");
            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا آدرس سرویس را وارد نمایید");
                return;
            }

            string MySabtNumber = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
            if (MySabtNumber == "")
            {
                XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "شناسه ثبت /شماره ملی شما ، در تنظیمات نرم افزار - تنظیمات عمومی ، تنظیم نشده است");
                return;
            }

            string PrivateKeyFileName = "";
            string ShenasehHafezeMaliati = "";
            string PrivateKeyFileName_Test = "";
            string ShenasehHafezeMaliati_Test = "";

            // 0 selects the real workspace settings and 1 the test workspace; any other value
            // stops with a message before anything is sent.
            int SendToTaxTypeId = m_SoftwareSettingDA.GetIdByName("SendToTaxType");
            switch (SendToTaxTypeId)
            {
                case 0://Real

                    string PublicPrivateKeyFilePathReal = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal");
                    PrivateKeyFileName = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameReal");
                    if (PrivateKeyFileName == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "نام فایل کلید خصوصی کارپوشه واقعی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }

                    // A missing key file is accepted when the key's contents are stored in the
                    // settings under TAXPrivateKeyFileValueReal. The send stops only when both the
                    // file and the stored value are absent.
                    if (File.Exists(PrivateKeyFileName) == false)
                    {
                        if (m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueReal") == "")
                        {
                            XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "فایل کلید خصوصی کارپوشه واقعی، در مسیر ذکر شده ، یافت نشد");
                            return;
                        }

                    }

                    ShenasehHafezeMaliati = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiReal");
                    if (ShenasehHafezeMaliati == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا شناسه حافظه مالیاتی کارپوشه واقعی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }

                    break;
                case 1://Test

                    string PrivateKeyFilePathTest = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest");
                    PrivateKeyFileName_Test = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameTest");
                    if (PrivateKeyFileName_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "نام فایل کلید خصوصی کارپوشه آزمایشی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }

                    // The same fallback as the real mode, checked against the test file name and
                    // the stored value TAXPrivateKeyFileValueTest.
                    if (File.Exists(PrivateKeyFileName_Test) == false)
                    {
                        if (m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueTest") == "")
                        {
                            XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "فایل کلید خصوصی کارپوشه آزمایشی، در مسیر ذکر شده ، یافت نشد");
                            return;
                        }

                    }

                    // The test memory id takes the place of the real one in the call below; the
                    // registration number and service address are shared by both modes.
                    ShenasehHafezeMaliati_Test = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiTest");
                    if (ShenasehHafezeMaliati_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا شناسه حافظه مالیاتی کارپوشه آزمایشی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }

                    break;

                default:
                    XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا نوع ارسال صورتحساب به سامانه مؤدیان را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                    return;
            }


            // One confirmation covers the whole selection (its check box keeps whether they go as cash sales).
            if (new Forms.Dialog_SendInvoiceToTAXForm().ShowDialog(this) == DialogResult.OK)
            {

                // The loading panel covers only the send call. The list refresh below runs after
                // the finally block has hidden it.
                gridView1.ShowLoadingPanel();
                try
                {

                switch (SendToTaxTypeId)
                {
                    case 0:

                        // Both branches pass the same registration number, service address and id
                        // list; only the tax memory id differs by mode.
                        CAll_SEND_APIAsync(SendToTaxTypeId,
                                                      ShenasehHafezeMaliati,
                                                      MySabtNumber,
                                                      TaxServiceAdress,
                                                      InvoiceIdList);

                        break;
                    case 1:

                        CAll_SEND_APIAsync(SendToTaxTypeId,
                                                     ShenasehHafezeMaliati_Test,
                                                     MySabtNumber,
                                                     TaxServiceAdress,
                                                     InvoiceIdList);
                        break;
                }

                }
                finally
                {
                    // This also runs if CAll_SEND_APIAsync throws, so the loading panel is hidden.
                    gridView1.HideLoadingPanel();
                }

                // Reached only when the dialog returns OK; cancelling leaves the list as it was.
                // The focused row handle is passed on to the list refresh.
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }

        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the editor or editors for the selected mode are enabled; index 4 ("all") none.
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        /// <summary> the party filter: its list is filled when it is turned on </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            // The lookup follows the check box. The customer list is fetched only the first time
            // the box is checked, because DataSource stays set afterwards.
            lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked && lookUpEdit_Customer.Properties.DataSource == null)
            {
                lookUpEdit_Customer.Properties.DataSource = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Columns are rebuilt from the data source on every popup, so the id column is hidden
            // and the name caption set again each time.
            if (sender is LookUpEdit theLookUpEdit)
            {
                theLookUpEdit.Properties.PopulateColumns();
                theLookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                theLookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
            }
        }

        /// <summary> the invoice types' OK button sets the types the list is filtered on (hooked once per opening) </summary>
        private void checkedComboBoxEdit_InvoiceType_Popup(object sender, EventArgs e)
        {
            var popupForm = (sender as CheckedComboBoxEdit).GetPopupEditForm();
            // Removing the handler before adding it keeps exactly one handler on the OK button,
            // however many times the popup opens.
            popupForm.OkButton.Click -= InvoiceTypeOkButton_Click;
            popupForm.OkButton.Click += InvoiceTypeOkButton_Click;
        }

        /// <summary> sales (tag 0) and returned sales (tag 1); none checked leaves the filter empty, which the refresh refuses </summary>
        private void InvoiceTypeOkButton_Click(object sender, EventArgs e)
        {
            var types = new List<string>();
            // Example: with only the tag-1 item checked, the filter becomes " AND
            // (dbo.Invoice.InvoiceType='R')  ". Any tag other than 0 maps to R.
            foreach (CheckedListBoxItem item in checkedComboBoxEdit_InvoiceType.Properties.Items)
                if (item.CheckState == CheckState.Checked)
                    types.Add(Convert.ToInt32(item.Tag) == 0 ? "dbo.Invoice.InvoiceType='F'" : "dbo.Invoice.InvoiceType='R'");
            InvoiceTypeWhereSTR = types.Count == 0 ? "" : " AND (" + string.Join(" OR ", types) + ")  ";
        }

        private DataSet GetDownData(int myInvoiceId)
        {
            // Runs on a thread-pool thread through Task.Run in RefreshDownGrid, so it reads only
            // its argument and touches no controls.
            return m_InvoiceDA.FindInvoiceFDownDTOByDapper(myInvoiceId, false);
        }

        /// <summary> the focused invoice's items in the lower grid (split style), its saved layout restored and the ids hidden </summary>
        private async void RefreshDownGrid(int myInvoiceId)
        {
            // The loading panel is shown on the UI thread and the query runs through Task.Run.
            // After the await, control returns to the UI thread to hide the panel and bind the
            // InvoiceItemDT table.
            gridView_Down.ShowLoadingPanel();
            gridView_Down.ViewCaption = "لیست اقلام فاکتور";
            DataSet ds = await System.Threading.Tasks.Task.Run(() => GetDownData(myInvoiceId));
            gridView_Down.HideLoadingPanel();
            gridControl_Down.DataSource = ds.Tables["InvoiceItemDT"];
            gridControl_Down.ForceInitialize();
            // Columns are built before the saved layout is restored, and the id columns are hidden
            // after it, so a saved layout cannot bring them back.
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);
            try
            {
                if (System.IO.File.Exists(SavedDownGridViewLayoutFileName))
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                foreach (var hidden in new[] { "InvoiceItemId", "InvoiceId", "AnbarId", "ProductId" })
                {
                    // VisibleIndex -1 hides the column. Turning off show/hide and filtering keeps
                    // users from bringing it back through column customization or filtering on it.
                    gridView_Down.Columns[hidden].VisibleIndex = -1;
                    gridView_Down.Columns[hidden].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns[hidden].OptionsFilter.AllowFilter = false;
                }
            }
            catch (Exception ex)
            {
                // An unreadable layout file or a column name not present in the table raises an
                // exception. It is shown here instead of leaving the async void method.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        void RefreshButtonClick(int focusedRowHandle)
        {
            // Starting with (1=1) lets every filter below be added with a leading AND, even when
            // no date or party filter applies.
            myWhereStr = " Where (1=1) ";

            // The check comes after the reset, so on this early return myWhereStr holds only the
            // (1=1) start.
            if (InvoiceTypeWhereSTR == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی :\n\nلطفا نوع فاکتور را مشخص نمایید");
                return;
            }

            myWhereStr += InvoiceTypeWhereSTR;

            // Each date is read from the editor's text, turned into a DateTime by ShamsiToMiladi
            // and written as yyyy/MM/dd inside quotes. Modes 1 and 2 use strict < and >, mode 3
            // adds both bounds inclusively with >= and <=, and mode 4 adds no date condition.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    {
                        myWhereStr += " AND ( dbo.Invoice.InvoiceDate='" +
                                      m_CommonDA.ShamsiToMiladi((dateEdit_Mosavi.Text)).ToString("yyyy/MM/dd") +
                                      "') ";
                        break;
                    }
                case 1:
                    myWhereStr += " AND ( dbo.Invoice.InvoiceDate<'" +
                                m_CommonDA.ShamsiToMiladi((dateEdit_Kamtar.Text)).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    myWhereStr += " AND ( dbo.Invoice.InvoiceDate>'" +
                                m_CommonDA.ShamsiToMiladi((dateEdit_Bishtar.Text)).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 3:
                    myWhereStr += " AND ( dbo.Invoice.InvoiceDate>='" +
                                m_CommonDA.ShamsiToMiladi((dateEdit_Mabayn1.Text)).ToString("yyyy/MM/dd") + "') " +
                                " AND ( dbo.Invoice.InvoiceDate<='" +
                                m_CommonDA.ShamsiToMiladi((dateEdit_Mabayn2.Text)).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 4:
                    break;
            }
            // Applied only when the check box is on and a party is picked. Convert.ToInt32 makes
            // the id an integer before it is joined into the string.
            if (checkEdit_Customer.Checked && lookUpEdit_Customer.EditValue != null)
            {
                myWhereStr += " AND (dbo.Invoice.CustomerId=" + Convert.ToInt32(lookUpEdit_Customer.EditValue) +
                              ") ";
            }
            // The style is read again on each refresh. Style 0 unchecks the style item, writes 0
            // back to the setting and hides the lower panel before refreshing the single grid.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            switch (GridviewListStyle)
            {
                case 0:
                    barCheckItem_GridStyle.Checked = false;
                    GridviewListStyle = 0;
                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

                    RefreshGrid(focusedRowHandle);
                    break;
                // Style 1 refreshes the top grid only while RefreshedTopGrid is false. Any other
                // style value refreshes nothing.
                case 1:
                    barCheckItem_GridStyle.Checked = true;
                    if (!RefreshedTopGrid)
                    {
                        RefreshTopGrid(focusedRowHandle);
                    }

                    break;
            }

            // Runs after either style branch, and for any other style value, but not when the type
            // check returned early.
            GettextEdit_taxidValue();
        }
        private void TAX_Moaddian_InvoiceList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            // The bar layout is restored only if this user has a saved file.
            if (System.IO.File.Exists(myBarLayout))
            {
                this.barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            int l = 0; int t = 0; int h = 0; int w = 0;
            this.ReadFromXML(mListLayout,
                               out l, out t, out h, out w);
            // Saved bounds are applied only when both height and width are positive; a negative
            // left or top is set to 0.
            if (h > 0 && w > 0)
            {
                this.Left = l < 0 ? 0 : l;

                this.Top = t < 0 ? 0 : t;

                this.Height = h;
                this.Width = w;
            }
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                // In split style, the splitter position comes from the per-user setup. A value of
                // 0 is treated as none saved, and the position becomes 250.
                int mySplitterPosition = m_SetupNetDA.GetIdByName(Forms.HomePageForm.CurrentUser_Data.UserId,
                    "TAX_Moaddian_InvoiceListSplitterPosition");
                if (mySplitterPosition == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                else
                {
                    splitContainerControl1.SplitterPosition = mySplitterPosition;
                }
            }

            // The first load passes row handle 0, the first row, and builds myWhereStr from the
            // constructor's defaults.
            RefreshButtonClick(0);

            // TopMost is set only when _Kit contains "TopMost" by ordinal match at an index
            // greater than 0.
            if (Forms.SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }
        /// <summary>
        /// Uses myWhereStr as RefreshButtonClick last built it, so the filters on screen take
        /// effect only after a refresh.
        /// </summary>
        private DataSet GetData()
        {
            return m_InvoiceDA.FindDataSetDTOForTAX_Moaddian(myWhereStr);
        }
    }
}
