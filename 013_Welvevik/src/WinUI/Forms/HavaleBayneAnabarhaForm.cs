/*
 * Runs a form that moves products from a source warehouse to a destination warehouse as a transfer
 * slip, either new or opened from a saved pair of outgoing and incoming documents. Rows reach
 * gridView1 in two ways: through the product lookup column, or through the code search popup. Both
 * paths end in AddProductOfSourceAnbar, which checks the product in the source warehouse, refuses
 * service items and can define the product in the destination warehouse before inserting the row.
 * The popup's search mode depends on focusedColumnInpopupContainerControl, which the Popup handler
 * sets before RefreshpopupGrid reads it. Grid and popup layouts are kept per user in XML files
 * whose paths the constructor builds, and the edit constructor runs the default one first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using SolriVel;
using NewDLL;

namespace Welvevik.WinUI.Forms
{
    public partial class HavaleBayneAnabarhaForm : MySimpleBasedSizableForm
    {
        // کالایی که به عنوان آخرین کالای انتخابی کالایش را انتخاب کرده بودند
        int Last_Product_AnbarId_Selected = 0;
        bool _RestoreFormClick = false; // اگر همه تغییرات فرم پس از همانگ سازی با محل ذخیره شده تغییر نکرده باشد جبزوی فرم ظاهر شود
        bool mySumTekrariInOwnRow = false;
        bool UseBarCodeReader = false;
        bool UseDijiBarCode = false;
        bool FewOneAtInvoice = false;
        string FewFlagCode;
        string VaznFlagCode;
        bool DontShowSearchProduct = false;
        CommonDA m_CommonDA;
        Product_AnbarDA m_Product_AnbarDA;
        AnbarDA m_AnbarDA;
        ProductDA m_ProductDA;
        InvoiceDA m_InvoiceDA;
        ProductCodeDA m_ProductCodeDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Both start as empty InvoiceData objects; only the edit constructor replaces them with
        /// the saved outgoing and incoming documents.
        /// </summary>
        InvoiceData my_InvoiceDATASource;
        InvoiceData my_InvoiceDATADest;

        readonly SanadDA m_SanadDA;
        InvoiceItemDA m_InvoiceItemDA;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// AddProductOfSourceAnbar reads these two ids rather than the warehouse lookups. They stay
        /// 0 until assigned; the edit constructor fills them from the fixed lookups.
        /// </summary>
        int _SourceAnbarId;
        int _DestAnbarId;
        bool _KhorojWithoutQuestion;
        /// <summary>
        /// The grid is bound to a ToArray copy of this list, so items added to the list later do
        /// not appear in the grid until DataSource is set again.
        /// </summary>
        List<HavaleBayneAnabarItemGrid_DapperDATA> myGridItemList;
        /// <summary>
        /// The repository editors below are all created by DefinerepositoryItems, not by the
        /// designer code.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit_Few;
        RepositoryItemButtonEdit repositoryItemButtonEdit_ProductSerial;
        RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit_Product_AnbarId;

        RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit_ProductCode;

        System.ComponentModel.IContainer components;
        PanelControl panelControl_Description;
        LabelControl labelControl_Description;
        GroupControl groupControl_1Printer;
        DateEdit dateEdit_InvoiceDate;
        LookUpEdit lookUpEdit_FromAnbar;
        LabelControl labelControl_InvoiceDate;
        LabelControl labelControl_FromAnbar;
        SimpleButton simpleButton_Continue;
        LookUpEdit lookUpEdit_ToAnbar;
        LabelControl labelControl_ToAnbar;
        TextEdit textEdit_InvoiceNumber;
        LabelControl labelControl_InvoiceNumber;
        SimpleButton simpleButton_GetFromAndroidHavaleh;
        ButtonEdit buttonEdit_Description;
        GridControl gridControl1;
        GridView gridView1;
        BarManager barManager1;
        Bar bar1;
        BarCheckItem barCheckItem_AutoFilterRow;
        BarCheckItem barCheckItem_FindPanel;
        BarCheckItem barCheckItem_GroupPanel;
        BarButtonItem barButtonItem_RestoreToDefault;
        BarButtonItem barButtonItem_PreviewGrid;
        BarStaticItem barStaticItem1;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        BarButtonItem barButtonItem_PreInvoiceToInvoice;
        BarSubItem barSubItem1;
        BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        BarSubItem barSubItem_EstelamPrice;
        BarButtonItem barButtonItem_EstelamPriceF;
        BarButtonItem barButtonItem_EstelamPriceK;
        BarButtonItem barButtonItem_EstelamPriceFCustomer;
        BarButtonItem barButtonItem_EstelamPriceKCustomer;
        BarButtonItem barButtonItem_SelectVaseteh;
        BarButtonItem barButtonItem_DelOneRow;
        BarButtonItem barButtonItem_DelAllRow;
        BarButtonItem barButtonItem5;
        BarButtonItem barButtonItem_SoftwareSetting;
        BarButtonItem barButtonItem_PrintBarcode;
        BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        BarButtonItem barButtonItem_DefineInOtherAnbar;
        BarButtonItem barButtonItem_Calculator;
        BarButtonItem barButtonItem_Kardex;
        BarButtonItem barButtonItem_GetProductCodeFromTextFile;
        BarButtonItem barButtonItem_GetProductListFromExcellFile;
        BarSubItem barSubItem_ReplaceRow;
        BarButtonItem barButtonItem_GotoFirstRow;
        BarButtonItem barButtonItem_GotoLastRow;
        BarButtonItem barButtonItem_GotoCustomRow;
        BarButtonItem barButtonItem_MoveUp;
        BarButtonItem barButtonItem_MoveDown;
        BarSubItem barSubItem3;
        BarSubItem barSubItem_ColumnValueChange;
        BarButtonItem barButtonItem_FewColChange;
        BarButtonItem barButtonItem_PriceValueChange;
        BarButtonItem barButtonItem_TakhfifPercentChange;
        BarButtonItem barButtonItem_TakhfifValueChange;
        BarButtonItem barButtonItem_ChangeDarsadasiFewCol;
        BarButtonItem barButtonItem_DiscountSatriForooshInAyyam;
        BarButtonItem barButtonItem_PrintBarcodeListi;
        BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        BarButtonItem barButtonItem_GardeshMazadKasriItem;
        BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        BarButtonItem barButtonItem_PrintOfTicketDiscountList;
        BarButtonItem barButtonItem_Sabegheh;
        BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        BarButtonItem barButtonItem_LoadFromSefareshChap;
        BarButtonItem barButtonItem_MoienOfCustomer;
        BarButtonItem barButtonItem_DelRowComment;
        PopupMenu popupMenu1;
        PopupContainerControl popupContainerControl_ProductCode;
        GridControl gridControl_PopupContainerEdit_ProductCode;
        protected GridView gridView_PopupContainerEdit_ProductCode;
        PanelControl panelControl2;
        TextEdit textEdit_ProductCodeInpopupContainerControlProductCode;
        LabelControl labelControl_ProductCodeInpopupContainerControlProductCode;
        PanelControl panelControl1;
        protected SimpleButton simpleButton_PopupContainerEdit_ProductCode_Taeed;
        BarSubItem barSubItem_RestoreFrom;
        BarButtonItem barButtonItem_RestoreFromProductOrder;
        BarButtonItem barButtonItem_Font;
        FontDialog fontDialog1;
        // True while a new slip is being written; false once a saved slip is opened for editing.
        bool NewMode;
        // The grid column (ProductCode or ProductFanniCode) whose code search popup is open.
        string focusedColumnInpopupContainerControl = "";
        // Per-user layout files, named in the constructor.
        string SavedGridViewLayoutFileName;
        string SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName;
        string SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName;
        string myProductSerialLevel1GridLayoutFileName;

        /// <summary>
        /// Builds a new, empty transfer slip. The grid and the description panel start disabled,
        /// and the constructor leaves them that way.
        /// </summary>
        public HavaleBayneAnabarhaForm()
        {
            // Each layout path ends with the current user's id, so every user restores and saves
            // their own layout. For example, user 7 gets HavaleBayneAnabarhaFormGridView7.xml in
            // the layout folder.
            mListLayout = SplashForm.mySaveLayoutPath + "\\HavaleBayneAnabarhaFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\HavaleBayneAnabarhaFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\HavaleBayneAnabarhaFormGridLookUpEdit_Product_AnbarIdGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\HavaleBayneAnabarhaFormGridLookUpEdit_ProductCodeInPopupGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
            myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\HavaleBayneAnabarhaProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

            InitializeComponent();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AnbarDA = new AnbarDA();
            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_SanadDA = new SanadDA();
            my_InvoiceDATASource = new InvoiceData();
            my_InvoiceDATADest = new InvoiceData();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            NewMode = true;
            Text = "صدور حواله بین انبارها";
            dateEdit_InvoiceDate.EditValue = DateTime.Now;
            // The number is taken from m_InvoiceDA.MaxInvoiceNumber for document type 'H', the
            // same type the edit constructor's source document carries.
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber('H');
            var ds = new System.Data.DataSet();
            ds = (m_AnbarDA.FindAllAnbar());
            lookUpEdit_FromAnbar.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_FromAnbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_FromAnbar.Properties.ValueMember = "AnbarId";
            // The source warehouse defaults to the first row of the Anbar table. With no rows,
            // both lookups are left without a value.
            if (ds.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_FromAnbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            lookUpEdit_ToAnbar.Properties.DataSource = ds.Tables["Anbar"];
            lookUpEdit_ToAnbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_ToAnbar.Properties.ValueMember = "AnbarId";
            // The destination defaults to the second warehouse, so with warehouses A, B and C the
            // slip starts as A to B. With only A, both lookups show A.
            if (ds.Tables["Anbar"].Rows.Count > 1)
            {
                lookUpEdit_ToAnbar.EditValue = ds.Tables["Anbar"].Rows[1]["AnbarId"];
            }
            else if (ds.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_ToAnbar.EditValue = ds.Tables["Anbar"].Rows[0]["AnbarId"];
            }

            ds = null;
            myGridItemList = new List<HavaleBayneAnabarItemGrid_DapperDATA>();
            // Binding an empty typed array still gives the view a row type, so PopulateColumns can
            // build columns before any row exists.
            gridControl1.DataSource = myGridItemList.ToArray();
            gridControl1.ForceInitialize();
            // Columns must exist before DefinerepositoryItems runs. It indexes
            // gridView1.Columns["Few"], ["ProductSerial"] and ["Product_AnbarId"], and would fail
            // on a missing column.
            gridView1.PopulateColumns();
            DefinerepositoryItems();
            gridControl1.Enabled = false;
            panelControl_Description.Enabled = false;
            textEdit_InvoiceNumber.Select();
            gridControl1.Select();
        }

        /// <summary>
        /// Opens a saved transfer for editing: its outgoing document (type 'H') and its incoming
        /// document (type 'G'). The warehouses are fixed, the rows are the outgoing document's, and
        /// the form closes without asking.
        /// </summary>
        public HavaleBayneAnabarhaForm(InvoiceData _InvoiceData_Source, InvoiceData _InvoiceData_Dest) : this()
        {
            // Everything the default constructor set up (data-access objects, warehouse lists,
            // columns, editors) is already in place here. This body only overrides values for the
            // saved slip.
            my_InvoiceDATASource = _InvoiceData_Source;
            my_InvoiceDATADest = _InvoiceData_Dest;
            NewMode = false;
            _KhorojWithoutQuestion = true;
            Text = "اصلاح حواله بین انبارها";
            dateEdit_InvoiceDate.EditValue = my_InvoiceDATASource.InvoiceDate;
            textEdit_InvoiceNumber.EditValue = my_InvoiceDATASource.InvoiceNumber;
            buttonEdit_Description.Text = my_InvoiceDATASource.Description;

            // A document without rows gets an empty list, so the Count checks and the grid binding
            // below work without null tests.
            myGridItemList = my_InvoiceDATASource.TheHavaleBayneAnabarItemGridByDapper ?? new List<HavaleBayneAnabarItemGrid_DapperDATA>();
            // With no source rows, the From lookup keeps the default constructor's first
            // warehouse. Likewise, the To lookup keeps its default when the incoming document has
            // no rows.
            if (myGridItemList.Count > 0)
                lookUpEdit_FromAnbar.EditValue = myGridItemList[0].AnbarId;
            var destItems = my_InvoiceDATADest.TheHavaleBayneAnabarItemGridByDapper;
            if (destItems != null && destItems.Count > 0)
                lookUpEdit_ToAnbar.EditValue = destItems[0].AnbarId;
            // The ids are read back from the lookups so they match what is shown. A lookup with no
            // value converts to 0.
            _SourceAnbarId = Convert.ToInt32(lookUpEdit_FromAnbar.EditValue);
            _DestAnbarId = Convert.ToInt32(lookUpEdit_ToAnbar.EditValue);

            gridControl1.DataSource = myGridItemList.ToArray();
            gridControl1.ForceInitialize();
            // The warehouses, Continue and the Android import are locked, because the saved pair
            // of documents is tied to these two warehouses.
            lookUpEdit_FromAnbar.Enabled = false;
            lookUpEdit_ToAnbar.Enabled = false;
            simpleButton_Continue.Enabled = false;
            simpleButton_GetFromAndroidHavaleh.Enabled = false;
            gridControl1.Enabled = true;
            panelControl_Description.Enabled = true;
            RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATADest.InvoiceId);
        }
        /// <summary>
        /// Creates the grid's editors and wires their events. It needs gridView1's columns to exist
        /// already, and the constructor ensures this by calling PopulateColumns first.
        /// </summary>
        void DefinerepositoryItems()
        {
            // The repository is emptied first, so each call rebuilds the editors instead of adding
            // second copies.
            gridControl1.RepositoryItems.Clear();
            // The product code, technical code and popup editors are added to the repository here,
            // but no column is assigned to them in this method.
            repositoryItemTextEdit_ProductCode = new RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductCode.AutoHeight = false;
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(repositoryItemTextEdit_ProductCode_KeyDown);
            repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_ProductCode_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductCode);

            repositoryItemTextEdit_ProductFanniCode = new RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyDown);
            repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_ProductFanniCode);





            // This editor shows popupContainerControl_ProductCode as its dropdown. Its Popup,
            // KeyDown and CloseUp handlers form the code search path: choose the mode, run the
            // search, then add the picked product.
            repositoryItemPopupContainerEdit_ProductCode = new RepositoryItemPopupContainerEdit();
            repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            repositoryItemPopupContainerEdit_ProductCode.Popup += new System.EventHandler(RepositoryItemPopupContainerEdit_ProductCode_Popup);
            gridControl1.RepositoryItems.Add(repositoryItemPopupContainerEdit_ProductCode);


            // With an N3 edit format, a quantity of 2.5 reads 2.500 while it is edited. MaxLength
            // caps the typed text at 13 characters.
            repositoryItemTextEdit_Few = new RepositoryItemTextEdit();
            repositoryItemTextEdit_Few.AutoHeight = false;
            repositoryItemTextEdit_Few.MaxLength = 13;
            repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            gridView1.Columns["Few"].ColumnEdit = repositoryItemTextEdit_Few;
            repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_Few_KeyPress);
            gridControl1.RepositoryItems.Add(repositoryItemTextEdit_Few);

            repositoryItemButtonEdit_ProductSerial = new RepositoryItemButtonEdit();
            repositoryItemButtonEdit_ProductSerial.AutoHeight = false;
            repositoryItemButtonEdit_ProductSerial.Name = "repositoryItemButtonEdit_ProductSerial";
            gridView1.Columns["ProductSerial"].ColumnEdit = repositoryItemButtonEdit_ProductSerial;
            // Text typing is disabled, so the serial cell changes only through the button handler.
            this.repositoryItemButtonEdit_ProductSerial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit_ProductSerial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_ProductSerial_ButtonClick);
            gridControl1.RepositoryItems.Add(repositoryItemButtonEdit_ProductSerial);
            #region repositoryItemGridLookUpEdit_Product_AnbarId
            // This lookup edits the Product_AnbarId column. Its QueryPopUp, CloseUp, Enter and
            // QueryProcessKey handlers restore and save its layout, open it automatically and add
            // the chosen product.
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Typed text filters popup rows that start with it, not rows that contain it.
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = PopupFilterMode.StartsWith;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            gridView1.Columns["Product_AnbarId"].ColumnEdit = repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PopupViewProduct_AnbarId_CustomColumnDisplayText);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new System.EventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            gridControl1.RepositoryItems.Add(repositoryItemGridLookUpEdit_Product_AnbarId);
            #endregion repositoryItemGridLookUpEdit_Product_AnbarId
        }
        /// <summary>
        /// Records which grid column opened the code search popup and labels the search box to
        /// match. RefreshpopupGrid later reads focusedColumnInpopupContainerControl to choose
        /// between code and technical code searches.
        /// </summary>
        void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            var editor = sender as PopupContainerEdit;
            if (editor == null)
            {
                return;
            }
            // Any column other than the two code columns gets an empty label. RefreshpopupGrid
            // then searches by product code.
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    {
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    }
                    break;
                case "ProductFanniCode":
                    {
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    }
                    break;
                default:
                    {
                        labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    }
                    break;
            }
        }
        /// <summary>
        /// On Enter, copies the typed text into the popup's search box, opens the popup and starts
        /// a search in the source warehouse. Nothing happens on a row that already holds a slip
        /// item, or when the text is empty.
        /// </summary>
        void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            var editor = sender as PopupContainerEdit;
            if (editor == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // The focused row already holds a slip item, so Enter does not start a search
                // there; only a row without an item object (such as a new row) goes on.
                if (gridView1.GetRow(gridView1.FocusedRowHandle) is HavaleBayneAnabarItemGrid_DapperDATA)
                {
                    return;
                }
                else
                {
                    // Convert.ToString turns a null value into an empty string, so an empty cell
                    // is stopped by the check below.
                    var mytext = System.Convert.ToString(editor.EditValue);
                    if (mytext != "")
                    {
                        textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = mytext;
                        editor.ShowPopup();
                        // The warehouse id comes from the From lookup here, while the pick itself
                        // is later checked against _SourceAnbarId.
                        this.RefreshpopupGrid(System.Convert.ToInt32(lookUpEdit_FromAnbar.EditValue), mytext);
                    }
                }
            }
        }
        /// <summary>
        /// Fills the code search popup with the products of the source warehouse whose product code
        /// (or technical code, when the popup was opened from that column) contains the text.
        /// </summary>
        async void RefreshpopupGrid(int AnbarId, string myProductCode)
        {
            // The loading panel covers the popup grid until the results are bound, and the same
            // method hides it again at the end.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // The mode is read before the await, on the UI thread, so a later change of
            // focusedColumnInpopupContainerControl does not affect this search.
            var byFanniCode = focusedColumnInpopupContainerControl == "ProductFanniCode";
            // The query runs on a pool thread. Since an async void started from a UI event resumes
            // on the UI thread, the controls below are set from the UI thread.
            var xlist = await System.Threading.Tasks.Task.Run(() =>
                byFanniCode ? GetproductByFanniCode(AnbarId, myProductCode) : GetproductByCode(AnbarId, myProductCode));

            // Columns are rebuilt from the new list, then the saved layout is laid over them. A
            // layout restored earlier would be lost when the columns are repopulated.
            gridControl_PopupContainerEdit_ProductCode.DataSource = xlist;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();

            if (System.IO.File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

            // Id columns are hidden after the layout restore, so a saved layout cannot bring them
            // back. AllowShowHide and AllowFilter are switched off, so users cannot show them
            // again through the column chooser or filter on them.
            foreach (var hidden in new[] { "Product_AnbarId", "AnbarId", "ProductId" })
                if (gridView_PopupContainerEdit_ProductCode.Columns[hidden] != null)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns[hidden].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns[hidden].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns[hidden].OptionsFilter.AllowFilter = false;
                }
            // Purchase price and stock stay hidden from users without the rights to see them.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid && gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"] != null)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                }
                if (!HomePageForm.CurrentUser_Data.ViewExist && gridView_PopupContainerEdit_ProductCode.Columns["Exist"] != null)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                }
            }
        }
        /// <summary>
        /// A product picked in the code search popup is added to the slip, as a code typed on Enter
        /// is (repositoryItemTextEdit_ProductCode_KeyDown).
        /// </summary>
        void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a normal close with an accepted value adds a product; any other close returns
            // before the layout is saved.
            if (e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal || e.AcceptValue == false) return;
            int focussedHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            // The auto-filter row and invalid handles are skipped, as is a group row (IsDataRow is
            // false for it), since none of them holds a product.
            if (focussedHandle == GridControl.InvalidRowHandle || focussedHandle == GridControl.AutoFilterRowHandle ||
                !gridView_PopupContainerEdit_ProductCode.IsDataRow(focussedHandle))
                return;
            int productId = System.Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(focussedHandle, "ProductId"));
            string productCode = System.Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(focussedHandle, "ProductCode"));
            AddProductOfSourceAnbar(productId, productCode);
            try
            {
                // The popup layout is saved only after an accepted pick. A failed save is reported
                // in a message box, and the row has already been added by then.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Adds a product of the source warehouse as a new slip row. Service items are refused; a
        /// product the destination warehouse does not hold yet is defined there on request.
        /// </summary>
        void AddProductOfSourceAnbar(int productId, string productCode)
        {
            // The product is looked up in the source warehouse by _SourceAnbarId, and its
            // Product_AnbarId there becomes the row's key and Last_Product_AnbarId_Selected.
            Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SourceAnbarId, productId);
            if (myProduct_AnbarDATA == null)
            {
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A product whose Model holds this marker is treated as a service item and is stopped
            // before any warehouse change.
            if (myProduct_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, " کالاهای خدماتی قابل انتقال نیستند .", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A result of 0 means the destination warehouse has no record for the product.
            // Answering No leaves both the warehouse and the slip unchanged.
            if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(_DestAnbarId, productId) == 0)
            {
                if (XtraMessageBox.Show(this, " کالای انتخاب شده در انبار مقصد تعریف نشده است . \n آیا کالای مورد نظر را در انبار مقصد تعریف شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                // The new destination record starts with zero stock, zero first stock on both
                // counts, and zero minimum, maximum and reorder point.
                Product_AnbarDATA myProduct_Anbar_Member = new Product_AnbarDATA();
                myProduct_Anbar_Member.AnbarId = _DestAnbarId;
                myProduct_Anbar_Member.ProductId = productId;
                myProduct_Anbar_Member.Exist = 0;
                myProduct_Anbar_Member.FirstExist = 0;
                myProduct_Anbar_Member.Exist2 = 0;
                myProduct_Anbar_Member.FirstExist2 = 0;
                myProduct_Anbar_Member.MinValue = 0;
                myProduct_Anbar_Member.MaxValue = 0;
                myProduct_Anbar_Member.ReorderPoint = 0;
                // The date is converted to the Shamsi calendar and back to Miladi before it is
                // stored as FirstDate.
                myProduct_Anbar_Member.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(System.DateTime.Now));
                m_Product_AnbarDA.Insert(myProduct_Anbar_Member);
            }
            Last_Product_AnbarId_Selected = myProduct_AnbarDATA.Product_AnbarId;
            // The row is inserted from the source warehouse record with both flags false and a
            // final argument of 0. SelectActiveRowAndColumn then moves the focus within the grid.
            insertProductIntoGridview(myProduct_AnbarDATA, productCode, false, false, 0);
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// '+' in the code cell opens the quantity dialog for the focused row instead of typing the
        /// character.
        /// </summary>
        void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit)) return;
            int focussedHandle = gridView1.FocusedRowHandle;
            // On the auto-filter row or with no focused row, the key is left alone, so '+' can
            // still be typed into a filter.
            if (focussedHandle == GridControl.InvalidRowHandle || focussedHandle == GridControl.AutoFilterRowHandle)
                return;
            if (e.KeyChar == '+')
            {
                // The key is swallowed before the row check, so '+' never reaches the cell, even
                // on a row without an item.
                e.Handled = true;
                if (!(gridView1.GetRow(focussedHandle) is HavaleBayneAnabarItemGrid_DapperDATA)) return;
                ChangeRowFewInvoiceForm f = new ChangeRowFewInvoiceForm();
                if (f.ShowDialog() == DialogResult.OK)
                    gridView1.SetRowCellValue(focussedHandle, "Few", f.myNewFew);
                f.Dispose();
            }
        }
        /// <summary>
        /// Restores the product lookup's saved layout and hides its id columns before it opens.
        /// </summary>
        void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridLookUpEdit sd = sender as GridLookUpEdit;
            if (sd == null) return;
            // The popup rows take the main grid's row font, so both grids show the same text size.
            sd.Properties.View.Appearance.Row.Font = this.gridView1.Appearance.Row.Font;
            // Columns are rebuilt before the saved layout is applied, and the id columns are
            // hidden after it, so a stored layout cannot show them.
            sd.Properties.PopulateViewColumns();
            if (System.IO.File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                sd.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            foreach (var hidden in new[] { "Product_AnbarId", "AnbarId", "ProductId" })
                if (sd.Properties.PopupView.Columns[hidden] != null)
                {
                    sd.Properties.PopupView.Columns[hidden].Visible = false;
                    sd.Properties.PopupView.Columns[hidden].OptionsColumn.AllowShowHide = false;
                    sd.Properties.PopupView.Columns[hidden].OptionsFilter.AllowFilter = false;
                }
        }
        /// <summary>
        /// Saves the lookup layout on every close; an accepted pick is added to the slip.
        /// </summary>
        void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            GridLookUpEdit sd = sender as GridLookUpEdit;
            if (sd == null) return;
            try
            {
                // The layout is saved before the acceptance check, so a cancelled popup keeps its
                // column changes too. A failed save only shows a message, and the pick is still
                // processed.
                sd.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            if (e.Value == null || e.CloseMode != DevExpress.XtraEditors.PopupCloseMode.Normal || e.AcceptValue == false) return;
            // A key whose row is not a ProductSearchInHavalehBayneAnbarhaDapperDTO gives null and
            // adds nothing.
            var viewtable = sd.Properties.GetRowByKeyValue(e.Value) as ProductSearchInHavalehBayneAnbarhaDapperDTO;
            if (viewtable == null) return;
            // Closing on the product the focused row already holds adds nothing.
            var focussedRow = gridView1.GetRow(gridView1.FocusedRowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;
            if (focussedRow != null && focussedRow.Product_AnbarId == viewtable.Product_AnbarId) return;
            AddProductOfSourceAnbar(viewtable.ProductId, viewtable.ProductCode);
        }
        void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            GridLookUpEdit sd = sender as GridLookUpEdit;
            if (sd == null) return;
            // Entering the editor opens the popup once the enter event has finished.
            this.BeginInvoke(new Action(() => { sd.ShowPopup(); }));
        }
        void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, DevExpress.XtraEditors.Controls.QueryProcessKeyEventArgs e)
        {
            GridLookUpEdit sd = sender as GridLookUpEdit;
            if (sd == null) return;
            // The first key typed in an empty editor opens the popup.
            if (sd.EditValue == null)
                this.BeginInvoke(new Action(() => { sd.ShowPopup(); }));
        }
        /// <summary>
        /// Formats price and stock cells in the lookup popup through m_CommonDA.FixedMyNumber.
        /// Other columns keep their default text.
        /// </summary>
        void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Cells with a null value are left alone, because e.Value.ToString() below needs a
            // value.
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle || e.Value == null) return;
            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }
        /// <summary>
        /// Both search methods only forward to ProductDA, and RefreshpopupGrid calls them on a pool
        /// thread. The search text is passed unchanged, so an empty string goes to the query as it
        /// is.
        /// </summary>
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByCode(int AnbarId, string myProductCode)
        {
            var ProductDTOList = m_ProductDA.FindProductSearchInHavalehBaynehAnbarhaByProductCodeInInvoiceFDTOByDapper(AnbarId, myProductCode);
            return ProductDTOList;
        }
        List<ProductSearchInInvoiceFPopupContainerDapperDTO> GetproductByFanniCode(int AnbarId, string myProductCode)
        {
            var ProductDTOList = m_ProductDA.FindProductSearchInHavalehBaynehAnbarhaByProductFanniCodeInInvoiceFDTOByDapper(AnbarId, myProductCode);
            return ProductDTOList;
        }
    }
}
