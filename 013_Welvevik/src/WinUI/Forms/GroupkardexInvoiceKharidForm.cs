/*
 * Opens a purchase invoice prefilled with the stock rows passed in, lets the user choose a
 * counterparty and adjust purchase prices, and saves a single invoice through InvoiceDA. The
 * constructor turns each Product_AnbarDATA into a grid row and picks a default customer. Load
 * restores the per-user window and grid layout, locks the descriptive, quantity and total columns,
 * and opens an editor. Every way of choosing a customer (the lookup, the list dialog, or Enter in
 * the code, telephone or mobile box) ends by setting lookUpEdit_Customer.EditValue, whose change
 * handler fills the detail boxes. The confirm button validates every row, builds InvoiceData with
 * its items, inserts it, and closes on success. Closing saves both layout files unless the restore
 * button has just deleted them.
 */
namespace Welvevik.WinUI.Forms {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Welvevik.MODEL;
    using Welvevik.MODEL.DA;
    using Welvevik.MODEL.DapperDATA;
    using Welvevik.MODEL.DapperDTO;
    using Welvevik.MODEL.DATA;
    using Properties;

    public partial class GroupkardexInvoiceKharidForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm {
        /// <summary>
        /// Data-access helpers, one per table or concern, created once in the constructor and
        /// reused by every handler below.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SarfaslDA m_SarfaslDA;
        private InvoiceDA m_InvoiceDA;
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Per-user file for the grid view layout. It is read in Load, written in FormClosed and
        /// deleted by the restore button.
        /// </summary>
        private string SavedGridViewLayoutFileName;
        /// <summary>
        /// Per-user file holding the window's left, top, height and width, read through ReadFromXML
        /// and written through CreateToXML.
        /// </summary>
        private string mListLayout;
        /// <summary>
        /// Set only by the restore button, so that FormClosed does not write back the layout files
        /// it has just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Per-machine setting loaded by GetMySetting. SelectActiveRowAndColumn reads it to decide
        /// where the first focus goes.
        /// </summary>
        private bool FewOneAtInvoice;

        /// <summary>
        /// Starts false and becomes true only after InvoiceDA.Insert returns a positive value. It
        /// is public so it can still be read after the form has closed.
        /// </summary>
        public bool _Succecfull;

        /// <summary>
        /// The rows come from the caller's list, and InvoiceDate seeds the date editor. Each
        /// element must have TheAnbar, TheProduct and the product's subgroup and main group loaded,
        /// because their names are read directly.
        /// </summary>
        public GroupkardexInvoiceKharidForm(List<Product_AnbarDATA> _myDataFromGroupKardex , DateTime InvoiceDate) {
            // The file names include the current user's id, so each user keeps a separate grid and
            // window layout. For user 7 the first becomes
            // GroupkardexInvoiceKharidFormGridView7.xml under the save path.
            SavedGridViewLayoutFileName = Welvevik.WinUI.Forms.SplashForm.mySaveLayoutPath + "\\GroupkardexInvoiceKharidFormGridView" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = Welvevik.WinUI.Forms.SplashForm.mySaveLayoutPath + "\\GroupkardexInvoiceKharidFormLayout" + Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId + ".xml";

            // InitializeComponent must run before any control is touched below.
            InitializeComponent();

            this.m_CustomerDA = new CustomerDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_CommonDA = new CommonDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_SarfaslDA = new SarfaslDA();
            this.m_InvoiceDA = new InvoiceDA();
            this.m_Product_AnbarDA = new Product_AnbarDA();

            this.Text = "ثبت فاکتور خرید برای کالاهای با موجودی منفی";

            // Loads the active customers that match the Foroosh filter. The list is the lookup's
            // data source, so only these ids can be shown by name.
            List<CustomerSimpleDTO> Customers = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            this.lookUpEdit_Customer.Properties.DataSource = Customers;
            this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            if (Customers.Count > 0) {
                // When a default-customer setting is enabled, its stored id is selected. Otherwise
                // the first customer in the list is selected. Either assignment raises
                // EditValueChanged, which fills the code, address and phone boxes.
                if (this.m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac")) {
                    int CustId = this.m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac"); ;
                    this.lookUpEdit_Customer.EditValue = CustId;
                }
                else {
                    this.lookUpEdit_Customer.EditValue = Customers[0].CustomerId;
                }
            }
            else {
                this.lookUpEdit_Customer.Properties.DataSource = null;
            }

            // Converts the date to its Shamsi text and back through the common helpers, so the
            // editor holds the value that ShamsiToMiladi produces. The confirm button later reads
            // the editor's Text as Shamsi.
            string InvoiceDate2 = this.m_CommonDA.MiladiToShamsi(InvoiceDate);
            this.dateEdit_InvoiceDate.EditValue = this.m_CommonDA.ShamsiToMiladi(InvoiceDate2);

            // Builds one grid row per input element in the same order. Few is taken from the stock
            // quantity Exist, and KharidPrice from the product's PurchasePrice. For example, Exist
            // 3 at 1500 gives a TotalPrice of 4500.
            List<GroupKardexItemGrid_DapperDATA> myDataSource = new List<GroupKardexItemGrid_DapperDATA>();
            for (int i = 0; i < _myDataFromGroupKardex.Count; i++) {
                GroupKardexItemGrid_DapperDATA myRow = new GroupKardexItemGrid_DapperDATA();
                myRow.AnbarId = _myDataFromGroupKardex[i].AnbarId;
                myRow.ProductId = _myDataFromGroupKardex[i].ProductId;
                myRow.AnbarName = _myDataFromGroupKardex[i].TheAnbar.AnbarName;
                myRow.ProductMainGroupName = _myDataFromGroupKardex[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myRow.ProductSubGroupName = _myDataFromGroupKardex[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                myRow.ProductCode = _myDataFromGroupKardex[i].TheProduct.ProductCode;
                myRow.ProductFanniCode = _myDataFromGroupKardex[i].TheProduct.ProductFanniCode;
                myRow.ProductName = _myDataFromGroupKardex[i].TheProduct.ProductName;
                myRow.Few = _myDataFromGroupKardex[i].Exist;
                myRow.KharidPrice = _myDataFromGroupKardex[i].TheProduct.PurchasePrice;
                myRow.TotalPrice = myRow.Few * myRow.KharidPrice;
                myDataSource.Add(myRow);
            }
            // The grid is bound to a new list. The row objects themselves are shared, so edits in
            // the grid change these same objects.
            this.gridControl1.DataSource = myDataSource.ToList();
            // Makes the grid create its columns from the bound list now, so Load and
            // SetGridInvoiceForm can look columns up by field name.
            this.gridControl1.ForceInitialize();

            this.textEdit_InvoiceDescription.EditValue = "صدور فاکتور خرید بابت صفر نمودن موجودی کالا";
        }

        /// <summary>
        /// Reads the saved window bounds. They are applied only when both height and width are
        /// positive, and a negative left or top is clamped to 0 so the window opens at least at the
        /// screen's top-left edge.
        /// </summary>
        private void GroupkardexInvoiceKharidForm_Load(object sender, EventArgs e) {
            int Left;
            int Top;
            int Height;
            int Width;
            this.ReadFromXML(mListLayout, out Left, out Top, out Height, out Width);
            if ((Height > 0) && (Width > 0)) {
                this.Left = (Left < 0) ? 0 : Left;
                this.Top = (Top < 0) ? 0 : Top;
                this.Height = Height;
                this.Width = Width;
            }

            // A saved grid layout wins over the default order. Without one, the columns are set to
            // the order AnbarName, main group, subgroup, code, technical code, name, Few,
            // KharidPrice, TotalPrice, with indexes 1 to 9.
            if (File.Exists(this.SavedGridViewLayoutFileName)) {
                this.gridControl1.MainView.RestoreLayoutFromXml(this.SavedGridViewLayoutFileName);
            }
            else {
                this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                this.gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;

                this.gridView1.Columns["AnbarName"].VisibleIndex = 1;
                this.gridView1.Columns["ProductMainGroupName"].VisibleIndex = 2;
                this.gridView1.Columns["ProductSubGroupName"].VisibleIndex = 3;
                this.gridView1.Columns["ProductCode"].VisibleIndex = 4;
                this.gridView1.Columns["ProductFanniCode"].VisibleIndex = 5;
                this.gridView1.Columns["ProductName"].VisibleIndex = 6;
                this.gridView1.Columns["Few"].VisibleIndex = 7;
                this.gridView1.Columns["KharidPrice"].VisibleIndex = 8;
                this.gridView1.Columns["TotalPrice"].VisibleIndex = 9;
            }
            // GetMySetting has to run before SelectActiveRowAndColumn, which reads
            // FewOneAtInvoice. SetGridInvoiceForm runs after the layout restore, so its hide and
            // read-only rules apply over any saved layout.
            this.GetMySetting();
            this.SetGridInvoiceForm();
            this.SelectActiveRowAndColumn();

            // The window is made topmost only when "TopMost" is found in the kit string at a
            // position greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Reads FewOneAtInvoice from the per-machine defaults, keyed by the host name trimmed and
        /// lower-cased.
        /// </summary>
        private void GetMySetting() {
            this.FewOneAtInvoice = this.m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
        }

        /// <summary>
        /// Focuses the grid and chooses a starting cell. When FewOneAtInvoice is false, the rows
        /// are not empty and KharidPrice is visible, it calls MovePrev from the invalid handle and
        /// puts the focus on KharidPrice. In every other case the first visible column is focused,
        /// when there is one. HideEditor followed by ShowEditor then opens an in-place editor on
        /// the cell that ends up focused.
        /// </summary>
        private void SelectActiveRowAndColumn() {
            GridView view = this.gridView1;
            view.GridControl.Focus();

            view.FocusedRowHandle = GridControl.InvalidRowHandle;
            view.SelectRow(view.FocusedRowHandle);

            if (!this.FewOneAtInvoice) {
                // The data source is the List bound in the constructor, so this cast gets its row
                // count.
                if (((view.GridControl.DataSource as IEnumerable<GroupKardexItemGrid_DapperDATA>).ToList()).Count > 0) {
                    if (view.Columns["KharidPrice"].Visible) {
                        view.MovePrev();
                        view.FocusedColumn = view.Columns["KharidPrice"];
                    }
                    else {
                        view.FocusedRowHandle = GridControl.InvalidRowHandle;
                        if (view.VisibleColumns.Count > 0) {
                            view.FocusedColumn = view.VisibleColumns[0];
                        }
                    }
                }
                else {
                    view.FocusedRowHandle = GridControl.InvalidRowHandle;
                    if (view.VisibleColumns.Count > 0) {
                        view.FocusedColumn = view.VisibleColumns[0];
                    }
                }
            }
            else {
                if (view.VisibleColumns.Count > 0) {
                    view.FocusedColumn = view.VisibleColumns[0];
                }
            }

            view.HideEditor();
            view.ShowEditor();
        }

        /// <summary>
        /// Clears sorting, then hides the two id columns and locks them out of show/hide and
        /// filtering. ProductFanniCode is hidden the same way unless the kit string contains
        /// "ProductFanniCode".
        /// </summary>
        private void SetGridInvoiceForm() {
            this.gridView1.ClearSorting();

            this.gridView1.Columns["AnbarId"].Visible = false;
            this.gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            this.gridView1.Columns["ProductId"].Visible = false;
            this.gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false; ;

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0) {
                this.gridView1.Columns["ProductFanniCode"].Visible = false;
                this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                this.gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Each descriptive column, Few and TotalPrice is made non-editable and non-focusable.
            // KharidPrice is left untouched, so keyboard navigation in a row lands on the price.
            this.gridView1.Columns["AnbarName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["AnbarName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["AnbarName"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;


            this.gridView1.Columns["ProductCode"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductCode"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductCode"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductFanniCode"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["ProductName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ProductName"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["ProductName"].OptionsColumn.ReadOnly = true;


            this.gridView1.Columns["Few"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Few"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["Few"].OptionsColumn.ReadOnly = true;

            this.gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;
        }

        /// <summary>
        /// Fills the detail boxes from the database record of the selected id and enables the grid,
        /// the date and the description. A null selection disables those three. If the record no
        /// longer exists, a message is shown and the boxes and enabled states are left as they
        /// were.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e) {
            if (this.lookUpEdit_Customer.EditValue != null) {
                CustomerData theCustomer = this.m_CustomerDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_Customer.EditValue));
                if (theCustomer == null) {
                    XtraMessageBox.Show(this ,"طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.textEdit_CustomerCode.EditValue = theCustomer.CustomerCode;
                this.textEdit_Address.Text = theCustomer.Address;
                this.textEdit_OfficeTel.Text = theCustomer.OfficeTel;
                this.textEdit_OfficeMobile.Text = theCustomer.OfficeMobile;

                this.gridControl1.Enabled = true;
                this.dateEdit_InvoiceDate.Enabled = true;
                this.textEdit_InvoiceDescription.Enabled = true;
            }
            else {
                this.gridControl1.Enabled = false;
                this.dateEdit_InvoiceDate.Enabled = false;
                this.textEdit_InvoiceDescription.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the popup columns each time from the data source, then hides the id and sets
        /// the name caption. The Count check skips this when the data source is null and no columns
        /// were created.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e) {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null) {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0) {
                    edit.Properties.Columns["CustomerId"].Visible = false;
                    edit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e) {
            if (this.lookUpEdit_Customer.Enabled == true) {
                this.CustomerButtonClick("FullName", "");
            }
        }

        /// <summary>
        /// Opens the customer list dialog with the column name and initial text to search. The
        /// lookup is reloaded whichever way the dialog closes, so it reflects the database as it is
        /// afterwards. On OK, the id picked in the dialog is selected when it is positive,
        /// otherwise nothing is selected.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar) {
            List<CustomerSimpleDTO> Customers;
            Welvevik.WinUI.List.CustomersList fomCustmerList = new Welvevik.WinUI.List.CustomersList(true, ColName, myChar, false);
            if (fomCustmerList.ShowDialog() == DialogResult.OK) {
                Customers = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = Customers;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                if (Customers.Count > 0) {
                    if (fomCustmerList.myCustomerData.CustomerId > 0) {
                        this.lookUpEdit_Customer.EditValue = fomCustmerList.myCustomerData.CustomerId;
                    }
                    else {
                        this.lookUpEdit_Customer.EditValue = null;
                    }
                }
                else {
                    this.lookUpEdit_Customer.EditValue = null;
                }
            }
            else {
                // On cancel, the earlier id is kept if that customer still exists. Otherwise the
                // first customer is selected, or nothing when the list is empty.
                int oldValue = 0;
                if (this.lookUpEdit_Customer.EditValue != null) {
                    oldValue = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
                }
                Customers = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = Customers;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                if (Customers.Count > 0) {
                    if (oldValue > 0) {
                        CustomerData OldCustomer = this.m_CustomerDA.GetByIdByDapper(oldValue);
                        if (OldCustomer != null) {
                            this.lookUpEdit_Customer.EditValue = oldValue;
                        }
                        else {
                            this.lookUpEdit_Customer.EditValue = Customers[0].CustomerId;
                        }
                    }
                    else {
                        this.lookUpEdit_Customer.EditValue = Customers[0].CustomerId;
                    }
                }
                else {
                    this.lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        private void simpleButton_CustomerCode_Click(object sender, EventArgs e) {
            if (this.lookUpEdit_Customer.Enabled == true) {
                this.CustomerButtonClick("CustomerCode", "");
            }
        }

        /// <summary>
        /// Enter with a blank code does nothing. A code with no match shows a message. A match is
        /// selected only when its Foroosh flag is true, and setting the lookup raises
        /// EditValueChanged, which fills the other boxes. The telephone and mobile handlers below
        /// follow the same steps with their own lookup.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (Convert.ToString(this.textEdit_CustomerCode.EditValue).Trim() == "")
                    return;

                CustomerData theCustomer = this.m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(this.textEdit_CustomerCode.EditValue).Trim());
                if (theCustomer == null) {
                    XtraMessageBox.Show(this ,"کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد");
                    return;
                }
                if (theCustomer.Foroosh == true) {
                    this.lookUpEdit_Customer.EditValue = theCustomer.CustomerId;
                }
                else {
                    XtraMessageBox.Show(this ,"کاربر گرامی : \n\nطرف حساب " + theCustomer.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (Convert.ToString(this.textEdit_OfficeTel.EditValue).Trim() == "")
                    return;

                CustomerData theCustomer = this.m_CustomerDA.GetByOfficeTelByDapper(Convert.ToString(this.textEdit_OfficeTel.EditValue).Trim());
                if (theCustomer == null) {
                    XtraMessageBox.Show(this ,"کاربر گرامی : \n\nطرف حسابی با این تلفن یافت نشد");
                    return;
                }
                if (theCustomer.Foroosh == true) {
                    this.lookUpEdit_Customer.EditValue = theCustomer.CustomerId;
                }
                else {
                    XtraMessageBox.Show(this ,"کاربر گرامی : \n\nطرف حساب " + theCustomer.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                if (Convert.ToString(this.textEdit_OfficeMobile.EditValue).Trim() == "")
                    return;

                CustomerData theCustomer = this.m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(this.textEdit_OfficeMobile.EditValue).Trim());
                if (theCustomer == null) {
                    XtraMessageBox.Show(this ,"کاربر گرامی : \n\nطرف حسابی با این موبایل یافت نشد");
                    return;
                }
                if (theCustomer.Foroosh == true) {
                    this.lookUpEdit_Customer.EditValue = theCustomer.CustomerId;
                }
                else {
                    XtraMessageBox.Show(this ,"کاربر گرامی : \n\nطرف حساب " + theCustomer.FullName + " بعنوان فروشنده معرفی نشده است");
                }
            }
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e) {
        }

        /// <summary>
        /// Shows or hides the grid's find panel to match the check item.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e) {
            if (this.barCheckItem_FindPanel.Checked) {
                this.gridView1.ShowFindPanel();
            }
            else {
                this.gridView1.HideFindPanel();
            }
        }

        /// <summary>
        /// Ties the group panel's visibility to the check item. Grouping by dragging a column there
        /// blocks the two price actions until it is cleared.
        /// </summary>
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e) {
            this.gridView1.OptionsView.ShowGroupPanel = this.barCheckItem_GroupPanel.Checked;
        }

        /// <summary>
        /// After confirmation, deletes both layout files, sets the flag that stops FormClosed from
        /// writing them again, and closes the form, so the next opening uses the default column
        /// order and window size. Any exception is shown and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e) {
            if (XtraMessageBox.Show(this ,"کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟" , "" , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                try {
                    File.Delete(this.SavedGridViewLayoutFileName);
                    File.Delete(this.mListLayout);
                    this._RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e) {
            this.gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// The dialog always opens at Tahoma 8.25 regular. On OK the chosen font is applied to
        /// rows, the focused cell and selected rows. It lasts into later sessions only if the grid
        /// layout stores appearance, which is enabled in the designer.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e) {
            System.Drawing.Font myFontGrid = new Font("Tahoma", 8.25f , FontStyle.Regular);
            this.fontDialog1.Font = myFontGrid;
            if (this.fontDialog1.ShowDialog() == DialogResult.OK) {
                this.gridView1.Appearance.Row.Font = this.fontDialog1.Font;
                this.gridView1.Appearance.FocusedCell.Font = this.fontDialog1.Font;
                this.gridView1.Appearance.SelectedRow.Font = this.fontDialog1.Font;
            }
        }

        /// <summary>
        /// Prefixes each footer summary with a label for its type: average, count, max, min or sum.
        /// Other types get no label. A null value becomes an empty string, and values in decimal
        /// columns are passed through FixedMyNumber. A sum of 4500 in a decimal column shows the
        /// sum label followed by FixedMyNumber("4500").
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e) {
            GridSummaryItem item = e.Info.SummaryItem;

            string myText = "";
            switch (item.SummaryType) {
                case DevExpress.Data.SummaryItemType.Average:
                    myText = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    myText = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    myText = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    myText = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    myText = "جمع = ";
                    break;
                default:
                    break;
            }

            if (e.Info.Value == null) {
                e.Info.Value = "";
            }
            string Value1 = e.Info.Value.ToString();
            string Value2 = Value1;
            if (e.Column.ColumnType == typeof(decimal)) {
                Value2 = this.m_CommonDA.FixedMyNumber(Value1);
            }

            string displayText = string.Format("{0} {1}", myText, Value2);
            e.Info.DisplayText = displayText;
        }

        /// <summary>
        /// Formats the cells of every decimal column with FixedMyNumber. Calls whose
        /// ListSourceRowIndex is int.MinValue are passed by.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if ((e.ListSourceRowIndex != int.MinValue) && (e.Column.ColumnType == typeof(decimal))) {
                e.DisplayText = this.m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Draws 1-based row numbers in the indicator. Negative handles and non-indicator cells are
        /// skipped. The indicator width becomes the measured text width rounded up plus 20; for row
        /// handle 9 the text is "10", and a width of 13.2 gives 14 + 20 = 34. The Invoke branch
        /// sets the width on the control's own thread.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            GridView view = sender as GridView;
            if (view == null)
                return;

            if ((!e.Info.IsRowIndicator) || (e.RowHandle < 0))
                return;

            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            if (this.gridControl1.InvokeRequired) {
                this.gridControl1.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            } else {
                view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }
        }

        /// <summary>
        /// Shows the price menu only for clicks inside a row. The clicked row is focused first, and
        /// the menu opens at the click point turned into screen coordinates.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (e.HitInfo.InRow) {
                GridView view = sender as GridView;
                if (view != null) {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    this.popupMenu1.ShowPopup(this.gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Runs only when the view has no sorting and no grouping. Answering yes to a prompt clears
        /// the sorting or grouping and ends the action so the user can start it again. Answering no
        /// falls through to the plain checks below, which return.
        /// </summary>
        private void barButtonItem_SetPriceOfZeroPhiKharid_ItemClick(object sender, ItemClickEventArgs e) {
            GridView view = this.gridView1;
            view.GridControl.Focus();

            if ((view.SortedColumns.Count > 0) && (XtraMessageBox.Show(this , "کاربر گرامی  : \n\nجهت اعمال تغییرات در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟" , " " , MessageBoxButtons.YesNo , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1) == DialogResult.Yes)) {
                view.ClearSorting();
                XtraMessageBox.Show(this ,"مرتب سازی لغو شد ، اکنون می توانید عملیات را انجام دهید");
                return;
            }

            if ((view.GroupedColumns.Count > 0) && (XtraMessageBox.Show(this , "کاربر گرامی  : \n\nجهت اعمال تغییرات در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟" , " " , MessageBoxButtons.YesNo , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1) == DialogResult.Yes)) {
                view.ClearGrouping();
                XtraMessageBox.Show(this ,"گروه بندی لغو شد ، اکنون می توانید عملیات را انجام دهید");
                return;
            }

            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            // The value entered must be greater than zero. Column filters are cleared so that
            // DataRowCount and row handles 0..n-1 cover every row. The loop stops at the first
            // handle that yields no row object.
            FixedDecimalValueForm FixedValueForm = new FixedDecimalValueForm();
            if (FixedValueForm.ShowDialog() == DialogResult.OK) {
                if (XtraMessageBox.Show(this,"کاربر گرامی : \n\n" + "آیا از تغییر فی خرید سطرهای با فی خرید صفر ، مطمئن هستید ؟" , " " , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                    if (FixedValueForm._FixedValue > 0) {
                        this.gridView1.ClearColumnsFilter();
                        for (int row = 0; row < this.gridView1.DataRowCount; row++) {
                            GroupKardexItemGrid_DapperDATA myRow = this.gridView1.GetRow(row) as GroupKardexItemGrid_DapperDATA;
                            if (myRow == null)
                                return;

                            // Only rows whose price is exactly 0 change, and both the object and
                            // the grid cell are updated. With Few 4 and an entered value of 2500,
                            // TotalPrice becomes 10000.
                            if (myRow.KharidPrice == 0) {
                                myRow.KharidPrice = FixedValueForm._FixedValue;
                                this.gridView1.SetRowCellValue(row, "KharidPrice", myRow.KharidPrice);
                                myRow.TotalPrice = myRow.Few * myRow.KharidPrice;
                                this.gridView1.SetRowCellValue(row, "TotalPrice", myRow.TotalPrice);
                            }
                        }
                    }
                    else {
                        XtraMessageBox.Show(this ,"قیمت خرید باید عدد بزرگتر از صفر باشد");
                    }
                }
            }
        }

        /// <summary>
        /// Saves the grid layout and the window's position and size to the per-user files, except
        /// after a restore to defaults. A failure to save is shown but does not stop the form from
        /// closing.
        /// </summary>
        private void GroupkardexInvoiceKharidForm_FormClosed(object sender, FormClosedEventArgs e) {
            if (this._RestoreFormClick)
                return;

            try {
                this.gridControl1.MainView.SaveLayoutToXml(this.SavedGridViewLayoutFileName);
                this.CreateToXML(this.mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(this ,ex.Message);
            }
        }

        /// <summary>
        /// Find and column filters are cleared first, so that DataRowCount and the loop below cover
        /// every row and not only the visible ones.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
            this._Succecfull = false;

            this.gridView1.ClearColumnsFilter();
            this.gridView1.ApplyFindFilter(string.Empty);
            this.gridView1.FindFilterText = string.Empty;

            if (this.gridView1.DataRowCount == 0) {
                XtraMessageBox.Show(this,"کاربر گرامی ، سطری در فاکتور ثبت نشده است");
                return;
            }
            if (this.lookUpEdit_Customer.EditValue == null) {
                XtraMessageBox.Show(this, "لطفا یک طرف حساب انتخاب نمایید");
                return;
            }

            if (XtraMessageBox.Show(this ,"کاربر گرامی : \n\n" + "آیا از ثبت فاکتور خرید برای طرف حساب انتخاب شده در تاریخ مورد نظر ، مطمئن هستید ؟" , " " , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                // Builds the invoice header. The date is read back from the editor's text as
                // Shamsi, the number comes from MaxInvoiceNumber for the same type character, and
                // CaschId comes from the chart-of-accounts entry with the code shown. A missing
                // entry there throws before any row is read.
                InvoiceData newInvoice = new InvoiceData();
                newInvoice.InvoiceType = 'K';
                newInvoice.CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
                newInvoice.theCustomer = this.m_CustomerDA.GetByIdByDapper(newInvoice.CustomerId);
                newInvoice.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                newInvoice.InvoiceDate = this.m_CommonDA.ShamsiToMiladi(this.dateEdit_InvoiceDate.Text);
                newInvoice.TasviehDate = System.DateTime.Now;
                newInvoice.EndComment = "";
                newInvoice.CaschId = this.m_SarfaslDA.GetSarfaslByCode("1010001").SarfaslId;
                newInvoice.TimeUser = this.m_CommonDA.CurrentTimeLong();
                newInvoice.Description = Convert.ToString(this.textEdit_InvoiceDescription.EditValue);
                newInvoice.InvoiceNumber = this.m_InvoiceDA.MaxInvoiceNumber('K');
                newInvoice.StatusId = 1;

                InvoiceItemData newInvoiceItem = new InvoiceItemData();

                bool HasInTotalKharid = false;
                bool HasException = false;
                for (int row = 0; row < this.gridView1.DataRowCount; row++) {
                    try {
                        newInvoiceItem = new InvoiceItemData();
                        GroupKardexItemGrid_DapperDATA myRow = this.gridView1.GetRow(row) as GroupKardexItemGrid_DapperDATA;
                        // Any negative price or total, or a Few of zero or less, stops the save
                        // with a message naming the 1-based row, and nothing is inserted.
                        if ((myRow.TotalPrice < 0) || (myRow.KharidPrice < 0)) {
                            XtraMessageBox.Show(this ,"کاربر گرامی : \n\n" + "مبلغ در ردیف " + (row + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید" , " " , MessageBoxButtons.OK , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (myRow.Few <= 0) {
                            XtraMessageBox.Show(this ,"کاربر گرامی : \n\n" + "تعداد در ردیف " + (row + 1).ToString() + " را اصلاح فرمایید" , " " , MessageBoxButtons.OK , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1);
                            return;
                        }

                        newInvoiceItem.AnbarId = myRow.AnbarId;
                        newInvoiceItem.ProductId = myRow.ProductId;

                        // Reads the current product record for the warehouse and product pair. The
                        // base and entry units are both set to the product's unit with FewInUOM 1,
                        // so Few is counted in that unit.
                        Product_AnbarDATA theProduct_Anbar = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(newInvoiceItem.AnbarId , newInvoiceItem.ProductId);
                        newInvoiceItem.TheProduct = theProduct_Anbar.TheProduct;
                        newInvoiceItem.ProductCode = myRow.ProductCode;
                        newInvoiceItem.ProductFanniCode = myRow.ProductFanniCode;
                        newInvoiceItem.BaseUOMId = theProduct_Anbar.TheProduct.UOMId;
                        newInvoiceItem.UOMId = theProduct_Anbar.TheProduct.UOMId;
                        newInvoiceItem.FewInUOM = 1;
                        newInvoiceItem.Few = myRow.Few;
                        newInvoiceItem.price = myRow.KharidPrice;
                        newInvoiceItem.Description = "";
                        // Turns any '/' in the average price's text form into '.' before parsing
                        // it back to decimal.
                        newInvoiceItem.AvePurchasePrice = Convert.ToDecimal(theProduct_Anbar.TheProduct.AvePurchasePrice.ToString().Replace('/', '.'));
                        newInvoiceItem.PurchasePrice = newInvoiceItem.price;
                        newInvoiceItem.PhiForoshInKharidInvoice = theProduct_Anbar.TheProduct.SalePrice;
                        newInvoiceItem.TimeWork = 1;

                        // Item and header totals are rounded to whole units by formatting with N0
                        // and parsing back. For example, Few 3 at 1000.4 gives 3001.2, which
                        // becomes 3001. Together with a row of 2 at 1500 (3000), the header's
                        // TotalProduct is 5 and its SubTotalPrice and TotalPrice are both 6001.
                        newInvoiceItem.SubTotalPrice += newInvoiceItem.Few * newInvoiceItem.price;
                        newInvoiceItem.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", newInvoiceItem.SubTotalPrice));

                        newInvoiceItem.TotalPrice += newInvoiceItem.Few * newInvoiceItem.price;
                        newInvoiceItem.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", newInvoiceItem.TotalPrice));

                        newInvoice.TotalProduct += newInvoiceItem.Few;

                        newInvoice.SubTotalPrice += newInvoiceItem.TotalPrice;
                        newInvoice.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", newInvoice.SubTotalPrice));

                        newInvoice.TotalPrice += newInvoiceItem.TotalPrice;
                        newInvoice.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", newInvoice.TotalPrice));
                    }
                    catch (Exception ex) {
                        // An exception on any row shows its message and ends the loop, and the
                        // check after the loop then returns without inserting.
                        XtraMessageBox.Show(this ,ex.Message);
                        HasException = true;
                        break;
                    }
                    newInvoice.InvoiceItem.Add(newInvoiceItem);
                }
                if (HasInTotalKharid || HasException) {
                    return;
                }

                // The whole total is recorded as the credit amount. Only a positive result from
                // Insert sets _Succecfull and closes the form; otherwise the form stays open with
                // the flag false.
                newInvoice.FNesieh = newInvoice.TotalPrice;

                if (this.m_InvoiceDA.Insert(newInvoice , false , "", false) > 0) {
                    this._Succecfull = true;
                    XtraMessageBox.Show(this,"ثبت فاکتور خرید با موفقیت انجام شد");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same sorting and grouping guard as the zero-price action. After confirmation it
        /// clears column filters and writes 0 to KharidPrice and TotalPrice in every data row
        /// through the grid cells. It stops at the first handle that yields no row object.
        /// </summary>
        private void barButtonItem_SetZeroAllKharidPrice_ItemClick(object sender, ItemClickEventArgs e) {
            GridView view = this.gridView1;
            view.GridControl.Focus();

            if ((view.SortedColumns.Count > 0) && (XtraMessageBox.Show(this , "کاربر گرامی  : \n\nجهت اعمال تغییرات در جدول ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید " + "آیا مرتب سازی لغو گردد ؟" , " " , MessageBoxButtons.YesNo , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1) == DialogResult.Yes)) {
                view.ClearSorting();
                XtraMessageBox.Show(this ,"مرتب سازی لغو شد ، اکنون می توانید عملیات را انجام دهید");
                return;
            }

            if ((view.GroupedColumns.Count > 0) && (XtraMessageBox.Show(this , "کاربر گرامی  : \n\nجهت اعمال تغییرات در جدول ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید " + "آیا گروه بندی لغو گردد ؟" , " " , MessageBoxButtons.YesNo , MessageBoxIcon.Warning , MessageBoxDefaultButton.Button1) == DialogResult.Yes)) {
                view.ClearGrouping();
                XtraMessageBox.Show(this ,"گروه بندی لغو شد ، اکنون می توانید عملیات را انجام دهید");
                return;
            }

            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            if (XtraMessageBox.Show(this,"کاربر گرامی : \n\n" + "آیا از صفر نمودن همه قیمتهای خرید ، مطمئن هستید ؟" , " " , MessageBoxButtons.YesNo , MessageBoxIcon.Question , MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                this.gridView1.ClearColumnsFilter();
                for (int row = 0; row < this.gridView1.DataRowCount; row++) {
                    GroupKardexItemGrid_DapperDATA myRow = this.gridView1.GetRow(row) as GroupKardexItemGrid_DapperDATA;
                    if (myRow == null)
                        return;

                    this.gridView1.SetRowCellValue(row, "KharidPrice", 0);
                    this.gridView1.SetRowCellValue(row, "TotalPrice", 0);
                }
            }
        }
    }
}
