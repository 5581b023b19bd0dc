/*
 * Edits, as a list, opening stock ("AvvalehDoreh") data per product for one Anbar chosen in a
 * lookup, using a DevExpress grid bound to EditListiAvvalehDorehKalaItemGrid_DapperDATA rows. The
 * constructor loads Anbar rows, binds the grid to an empty item array so it can build columns from
 * the item type, and then attaches per-column editors that filter keystrokes. The Load handler
 * restores per-user window bounds and grid layout from XML files, then hides or locks columns and
 * menu items according to user rights, SplashForm._Kit and HomePageForm.TAG_CODE. Products are
 * added in one of two ways, chosen by the per-host "DontShowSearchProduct" flag: when it is true,
 * Enter in the ProductCode cell resolves the typed code; otherwise any typed key opens the
 * ProductsList dialog. Both paths look products up in _SelectedAnbarid and then move focus to the
 * new-item row for the next entry.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class EditListiAvvalehDorehKalaForm : MySimpleBasedSizableForm
    {
        #region Extra

        /// <summary>
        /// Each of these five editors is created in DefinerepositoryItems and set as the ColumnEdit
        /// of the grid column with the matching name.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductFanniCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_ProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_FirstExist;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_FirstPurchasePrice;
        /// <summary>
        /// Row type of the grid; the constructor binds the grid to an array copy of this list while
        /// it is still empty, so the grid starts with no rows.
        /// </summary>
        private System.Collections.Generic.List<MODEL.DapperDATA.EditListiAvvalehDorehKalaItemGrid_DapperDATA> myList;
        /// <summary>
        /// Reused to play the warning sound when a typed code has no record in the selected Anbar.
        /// </summary>
        private System.Media.SoundPlayer Player;
        /// <summary>
        /// Set from the lookup's first Anbar row in the constructor and passed to every
        /// Product_AnbarDA lookup and to the ProductsList dialog; it stays 0 when the lookup has no
        /// value.
        /// </summary>
        private int _SelectedAnbarid;
        private bool _Error;
        /// <summary>
        /// Data-access objects, all created in the constructor after InitializeComponent and kept
        /// for the form's lifetime.
        /// </summary>
        MODEL.DA.CommonDA m_CommonDA;
        MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        MODEL.DA.SetupNetDA m_SetupNetDA;
        MODEL.DA.MyPcDefaultDA m_MyPcDefaultDA;
        MODEL.DA.ProductDA m_ProductDA;
        MODEL.DA.ProductCodeDA m_ProductCodeDA;
        MODEL.DA.Product_AnbarDA m_Product_AnbarDA;
        MODEL.DA.AnbarDA m_AnbarDA;
        MODEL.DA.InvoiceDA m_InvoiceDA;
        #endregion Extra

        private bool _RestoreFormClick;

        #region Layout

        /// <summary>
        /// Per-user XML file holding the window's Left, Top, Height and Width, read in the Load
        /// handler.
        /// </summary>
        private string mListLayout;
        /// <summary>
        /// Per-user grid layout file; SetGridColIndex restores it when the file exists and uses the
        /// built-in column order otherwise.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        #endregion Layout

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl_1Printer;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Anbar;
        private DevExpress.XtraEditors.LabelControl labelControl_Anbar;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Continue;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_AutoFilterRow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_FindPanel;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_GroupPanel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RestoreToDefault;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreviewGrid;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PreInvoiceToInvoice;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ConvertAndroidInvoiceToInvoice;
        private DevExpress.XtraBars.BarSubItem barSubItem_EstelamPrice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceK;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceFCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_EstelamPriceKCustomer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SelectVaseteh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DelAllRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SoftwareSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeSpecificationOfProduct;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DefineInOtherAnbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Calculator;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Kardex;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductListFromExcellFile;
        private DevExpress.XtraBars.BarSubItem barSubItem_ReplaceRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoFirstRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoLastRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GotoCustomRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoveDown;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem_LoadFrom;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromExcell;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromOldAnbargardani;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromAndroidAnbargardani;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PriceValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifPercentChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TakhfifValueChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DiscountSatriForooshInAyyam;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintBarcodeListi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetInvoiceItemFromProductOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GardeshMazadKasriItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GetProductCodeFromInvoiceTextFile;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintOfTicketDiscountList;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Sabegheh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DecreaseFewInvoiceItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_LoadFromSefareshChap;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_MoienOfCustomer;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_VorodAzListeKhas;
        #endregion Controls

        #region Constructors
        /// <summary>
        /// Order matters here: controls must exist before the lookup is filled, and grid columns
        /// must be populated before DefinerepositoryItems looks them up by name.
        /// </summary>
        public EditListiAvvalehDorehKalaForm()
        {
            Player = new System.Media.SoundPlayer();

            // The user id is part of the name, so each user has separate files; for example, with
            // a layout path of C:\L and UserId 7 this becomes
            // C:\L\EditListiAvvalehDorehKalaFormLayout7.xml.
            mListLayout = SplashForm.mySaveLayoutPath + "\\EditListiAvvalehDorehKalaFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\EditListiAvvalehDorehKalaFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";

            // Creates the designer controls; lookUpEdit_Anbar, gridControl1 and gridView1 are used
            // below, so this must come first.
            InitializeComponent();

            m_CommonDA = new MODEL.DA.CommonDA();
            m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            m_SetupNetDA = new MODEL.DA.SetupNetDA();
            m_MyPcDefaultDA = new MODEL.DA.MyPcDefaultDA();
            m_ProductDA = new MODEL.DA.ProductDA();
            m_ProductCodeDA = new MODEL.DA.ProductCodeDA();
            m_Product_AnbarDA = new MODEL.DA.Product_AnbarDA();
            m_AnbarDA = new MODEL.DA.AnbarDA();
            m_InvoiceDA = new MODEL.DA.InvoiceDA();

            Text = "اصلاح لیستی موجودی اول دوره کالا";


            System.Data.DataSet AnbarDataSet;

            AnbarDataSet = new System.Data.DataSet();
            // The empty DataSet made just above is replaced at once by the result of FindAllAnbar.
            AnbarDataSet = m_AnbarDA.FindAllAnbar();


            // The lookup shows AnbarName and stores AnbarId as its EditValue, which is what is
            // later converted into _SelectedAnbarid.
            lookUpEdit_Anbar.Properties.DataSource = AnbarDataSet.Tables["Anbar"];
            lookUpEdit_Anbar.Properties.DisplayMember = "AnbarName";
            lookUpEdit_Anbar.Properties.ValueMember = "AnbarId";
            // Preselects the first Anbar so the form opens with an Anbar chosen; with no rows,
            // EditValue is left as the designer set it.
            if (AnbarDataSet.Tables["Anbar"].Rows.Count > 0)
            {
                lookUpEdit_Anbar.EditValue = AnbarDataSet.Tables["Anbar"].Rows[0]["AnbarId"];
            }
            // Only the local reference is dropped; the table is still held by the lookup's
            // DataSource.
            AnbarDataSet = null;


            // With no selected value, _SelectedAnbarid stays 0 and the grid caption keeps its
            // designer text.
            if (lookUpEdit_Anbar.EditValue != null)
            {
                _SelectedAnbarid = Convert.ToInt32(lookUpEdit_Anbar.EditValue);
                gridView1.ViewCaption = "اصلاح لیستی موجودی اول دوره انبار " + lookUpEdit_Anbar.Text;

            }

            // The grid starts disabled, so no row can be edited until it is enabled again.
            gridControl1.Enabled = false;

            myList = new System.Collections.Generic.List<MODEL.DapperDATA.EditListiAvvalehDorehKalaItemGrid_DapperDATA>();

            // Binding an empty array still gives the grid the item type, which is what it needs to
            // build columns.
            gridControl1.DataSource = myList.ToArray();
            gridControl1.ForceInitialize();
            // Creates one column per property of the item type; the named look-ups in
            // DefinerepositoryItems, SetGridColIndex and SetGridInvoiceForm depend on these
            // columns existing, and an absent name would return null and throw there.
            gridView1.PopulateColumns();

            //RepositoryItem
            DefinerepositoryItems();

        }
        #endregion Constructors



        /// <summary>
        /// Builds the five cell editors. The two numeric editors allow 13 characters and edit with
        /// the "N3" format; the two code editors allow 50 characters and get KeyDown and KeyPress
        /// handlers. Each editor is attached to its column and then registered with the grid.
        /// </summary>
        private void DefinerepositoryItems()
        {
            // Removes any repository items added at design time, so only the editors created below
            // stay registered.
            gridControl1.RepositoryItems.Clear();

            repositoryItemTextEdit_FirstExist = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_FirstExist.AutoHeight = false;
            repositoryItemTextEdit_FirstExist.MaxLength = 13;
            // "N3" shows three decimals while editing; for example 1234.5 appears as 1,234.500,
            // with the separators of the current culture.
            repositoryItemTextEdit_FirstExist.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_FirstExist.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit_FirstExist.Name = "repositoryItemTextEdit_FirstExist";
            gridView1.Columns["FirstExist"].ColumnEdit = repositoryItemTextEdit_FirstExist;
            // The KeyPress filter rejects characters other than digits, '.' and Backspace as they
            // are typed.
            repositoryItemTextEdit_FirstExist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_FirstExist_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_FirstExist);

            repositoryItemTextEdit_FirstPurchasePrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_FirstPurchasePrice.AutoHeight = false;
            repositoryItemTextEdit_FirstPurchasePrice.MaxLength = 13;
            repositoryItemTextEdit_FirstPurchasePrice.EditFormat.FormatString = "N3";
            repositoryItemTextEdit_FirstPurchasePrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit_FirstPurchasePrice.Name = "repositoryItemTextEdit_FirstPurchasePrice";
            gridView1.Columns["FirstPurchasePrice"].ColumnEdit = repositoryItemTextEdit_FirstPurchasePrice;
            repositoryItemTextEdit_FirstPurchasePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_FirstPurchasePrice_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_FirstPurchasePrice);





            // No MaxLength is set here, so product names are not length-limited by this editor.
            repositoryItemTextEdit_ProductName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductName.AutoHeight = false;
            repositoryItemTextEdit_ProductName.Name = "repositoryItemTextEdit_ProductName";
            gridView1.Columns["ProductName"].ColumnEdit = repositoryItemTextEdit_ProductName;

            repositoryItemTextEdit_ProductName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_ProductName_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductName);

            repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;

            repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyDown);
            repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);

            repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit_ProductCode.AutoHeight = false;
            repositoryItemTextEdit_ProductCode.MaxLength = 50;
            repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;

            // KeyDown handles Enter lookups and the Delete key; KeyPress handles every other typed
            // character, possibly by opening the product dialog.
            repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(repositoryItemTextEdit_ProductCode_KeyDown);
            repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemTextEdit_ProductCode_KeyPress);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

        }


        /// <summary>
        /// Lets through '.', Backspace and any character char.IsNumber accepts, and marks
        /// everything else Handled so it never reaches the editor; '5' is kept, while 'a' and '-'
        /// are dropped, so a negative price cannot be typed.
        /// </summary>
        private void repositoryItemTextEdit_FirstPurchasePrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.' && (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)))
            {
                e.Handled = true;

            }
        }


        /// <summary>
        /// The same character filter as the purchase-price editor, applied to the FirstExist cell.
        /// </summary>
        private void repositoryItemTextEdit_FirstExist_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }

        }


        #region Form Event Handlers
        /// <summary>
        /// Restores the saved window bounds, then applies grid layout, column rules and menu rules,
        /// in that order.
        /// </summary>
        private void EditListiAvvalehDorehKalaForm_Load(object sender, System.EventArgs e)
        {
            // These locals hide the form's own Left, Top, Height and Width, which is why the
            // assignments below use this.
            int Left = 0, Top = 0, Height = 0, Width = 0;
            ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            // Saved bounds are applied only when both the height and the width are positive;
            // otherwise the designer size and position stay.
            if ((Height > 0) && (Width > 0))
            {
                // A negative saved position is clamped to 0; for example Left -8, Top 20 and 800
                // by 600 places the form at 0,20 with size 800 by 600.
                this.Left = (Left < 0) ? 0 : Left;
                this.Top = (Top < 0) ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            SetGridColIndex();
            // Runs after SetGridColIndex, so its hiding of ProductId and ProductFanniCode
            // overrides whatever a restored layout contained.
            SetGridInvoiceForm();
            SetMenuByWelvevikCode();
            // The test is > 0, so "TopMost" makes the form top-most only when it does not begin
            // _Kit at position 0.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// For any of the six listed TAG_CODE values the list barcode print item is both hidden and
        /// disabled; any other value leaves it as designed.
        /// </summary>
        private void SetMenuByWelvevikCode()
        {
            var tag = HomePageForm.TAG_CODE;
            if (tag == "10" || tag == "11" || tag == "12" || tag == "20" || tag == "21" || tag == "22")
            {
                barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PrintBarcodeListi.Enabled = false;
            }
        }

        /// <summary>
        /// A saved layout file wins completely. Without one, three columns are hidden with
        /// VisibleIndex -1 and five are placed at positions 1 to 5; columns not named here keep the
        /// positions PopulateColumns gave them.
        /// </summary>
        private void SetGridColIndex()
        {
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["ProductName"].VisibleIndex = 2;
                gridView1.Columns["UOMName"].VisibleIndex = 3;
                gridView1.Columns["FirstExist"].VisibleIndex = 4;
                gridView1.Columns["FirstPurchasePrice"].VisibleIndex = 5;
            }
        }

        /// <summary>
        /// Hides the software-setting button unless the user has SuperVisor or SoftwareSetting
        /// rights. It always hides ProductId, and makes the group-name and UOMName columns
        /// read-only and unfocusable.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.SoftwareSetting)
            {
                barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_SoftwareSetting.Enabled = false;
            }

            gridView1.Columns["ProductId"].Visible = false;
            // Besides hiding ProductId, the user is also kept from showing it again or filtering
            // on it.
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // Unlike the TopMost test, a match at position 0 counts here, since only a result of
            // -1 hides the column.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // These three columns can't take focus, so Tab and the arrow keys move past them, and
            // their values can't be edited in the grid.
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["UOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UOMName"].OptionsColumn.ReadOnly = true;
        }
        #endregion Form Event Handlers

        #region ProductCode
        /// <summary>
        /// On Enter with a non-empty code in a row that has no product yet, and only when the
        /// host's "DontShowSearchProduct" flag is true, resolves the code and adds the matching
        /// product for _SelectedAnbarid. The main product code is tried first, then ProductCodeDA,
        /// then the product's Anbar record.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            System.Windows.Forms.Keys k = e.KeyCode;
            // Delete is marked Handled but there is no return, so the code below still runs for
            // this key.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                e.Handled = true;
            }

            if (!(sender is DevExpress.XtraEditors.TextEdit txt))
            {
                return;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (Convert.ToString(txt.EditValue) == "")
                {
                    return;
                }

                var FocusedRowHandle = gridView1.FocusedRowHandle;
                MODEL.DapperDATA.EditListiAvvalehDorehKalaItemGrid_DapperDATA a = gridView1.GetRow(FocusedRowHandle) as MODEL.DapperDATA.EditListiAvvalehDorehKalaItemGrid_DapperDATA;

                // A row that already holds a product (ProductId above 0) is left unchanged by
                // Enter.
                if (a != null && a.ProductId > 0)
                {
                    return;
                }




                // The flag is read for the trimmed, lower-cased host name on each Enter, so a
                // change to it takes effect without reopening the form.
                if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct")))
                {

                    e.Handled = true;
                    // The typed text goes through SafeFarsiStr before both code lookups.
                    string probableCode = SafeFarsiStr(Convert.ToString(txt.EditValue));

                    // This new object is always replaced by the result of one of the two lookups
                    // below.
                    MODEL.DATA.Product_AnbarDATA myProduct_AnbarData = new MODEL.DATA.Product_AnbarDATA();
                    var productData = m_ProductDA.GetSimpleByCode(probableCode);

                    // When GetSimpleByCode finds nothing, ProductCodeDA.GetByCode is tried; a null
                    // result or a ProductId of 0 there ends with the "code not found" warning.
                    if (productData == null)
                    {
                        var productCodeData = m_ProductCodeDA.GetByCode(probableCode);
                        if (productCodeData == null || productCodeData.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            return;
                        }
                        myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, productCodeData.ProductId);
                    }
                    else
                    {
                        myProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_SelectedAnbarid, productData.ProductId);
                    }

                    // Null here means the product was found but GetByAnbarIdProductIdByDapper
                    // returned no record for _SelectedAnbarid.
                    if (myProduct_AnbarData == null)
                    {
                        // The sound plays only when the host's "SystemBeep" flag is set, from
                        // urgent.wav in the startup folder; any failure while loading or playing
                        // is ignored, so the warning box still appears.
                        if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep")))
                        {
                            try
                            {
                                Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception)
                            {

                            }
                        }

                        XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        return;
                    }
                    else
                    {

                        // After the insert, focus goes to the grid's new-item row, so the next
                        // scanned or typed code starts a fresh row.
                        insertProductIntoGridview(myProduct_AnbarData);
                        DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
                        view.GridControl.Focus();
                        view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        view.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Screens each character typed into the ProductCode cell. When the focused row handle is
        /// int.MinValue or -2147483646, typing is left alone. With "DontShowSearchProduct" true, it
        /// only warns about rows that already hold a product; otherwise it swallows the key and
        /// opens the ProductsList dialog instead.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit))
            {
                return;
            }

            var FocusedRowHandle = gridView1.FocusedRowHandle;
            if (FocusedRowHandle == int.MinValue || FocusedRowHandle == -2147483646)//هنگام افزودن کالا به گرید ما به لیست کالا نمی رویم
            {
                return;
            }

            if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct")))
            {
                var obj = gridView1.GetFocusedRowCellValue("ProductId");
                // Any non-null ProductId whose text is not empty counts as a filled row and brings
                // up the question.
                if (obj != null && Convert.ToString(obj) != "")
                {
                    // Yes moves focus to the new-item row; No keeps the row and drops the key.
                    // Either way a filled row's product is not replaced by a second code.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // After Yes, e.Handled stays false, so the character is not suppressed.
                        gridView1.FocusedRowHandle = -2147483647;//سطر جدید
                    }
                    else
                        e.Handled = true;
                    return;
                }
            }
            else
            {


                // The key is swallowed in this branch; the cell is filled only through the dialog
                // below.
                e.Handled = true;

                // The using block disposes the dialog once its selection has been read.
                using (Welvevik.WinUI.List.ProductsList productsList = new Welvevik.WinUI.List.ProductsList(true, 'K', _SelectedAnbarid, "ProductCode"))
                {
                if (productsList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // An OK result with a null or empty selection shows a message and adds
                    // nothing.
                    if (productsList.myProductAnbar_DataList == null || productsList.myProductAnbar_DataList.Count == 0)
                    {
                        XtraMessageBox.Show(this, "لیست کالا خالی است");
                        return;
                    }

                    // Products are inserted one by one. A null, inactive or "#*Not_Article*#" item
                    // stops the loop, and the items already inserted stay: with three selected and
                    // the second inactive, the first is added, the second is warned about and the
                    // third is skipped.
                    for (int i = 0; i < productsList.myProductAnbar_DataList.Count; i++)
                    {
                        var p = productsList.myProductAnbar_DataList[i];
                        if (p == null)
                        {
                            XtraMessageBox.Show(this, "کالا یافت نشد");
                            return;
                        }
                        if (p.TheProduct.IsActive == false)
                        {
                            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + p.TheProduct.ProductName, "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        else if (p.TheProduct.Model == "#*Not_Article*#")
                        {
                            XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n" + p.TheProduct.ProductName, "اخطار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        insertProductIntoGridview(p);
                        DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
                        view.GridControl.Focus();
                        // Focus returns to the new-item row after each insert, so the next product
                        // in the loop and the user's next entry both go into a fresh row.
                        view.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                        view.SelectRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle);



                    }
                }
                }

            }
        }
        #endregion ProductCode
    }
}
