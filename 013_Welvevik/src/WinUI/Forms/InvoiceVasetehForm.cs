/*
 * Edits the list of Vaseteh entries attached to one invoice and writes the result back into the
 * InvoiceData passed to the constructor. The constructor copies the invoice's TheInvoiceVaseteh
 * entries into InvoiceVasetehFormDATA rows, binds them to the grid as an array and attaches the
 * cell editors; Load then restores the saved window and grid layout. Changing Price or SahmVaseteh
 * recalculates the row's Porsant as Price × SahmVaseteh / 100. The name and account buttons open
 * picker dialogs that append rows or set cells. Confirm rebuilds the invoice's list and sets
 * _Error when Porsant totals exceed the invoice total, which FormClosing uses to cancel one close,
 * and FormClosed saves the per-user layout unless a restore-to-default has just deleted it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The grid, bar manager, bottom panel, confirm and cancel buttons and the layout helpers
    /// ReadFromXML and CreateToXML are reached through the base class. This form adds only the
    /// Vaseteh columns, editors and row-delete menu.
    /// </summary>
    public class InvoiceVasetehForm : MyBasedSizableWithGridViewForm
    {
        /// <summary>
        /// Set only by the restore-to-default action, just before it closes the form. FormClosed
        /// reads it to skip writing layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick;
        /// <summary>
        /// Set by the confirm handler when the summed Porsant is greater than the invoice's
        /// TotalPrice. FormClosing reads it and then clears it.
        /// </summary>
        private bool _Error;
        private CustomerDA m_CustomerDA;
        private SarfaslDA m_SarfaslDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Confirm clears this object's TheInvoiceVaseteh list and refills it from the grid. The
        /// caller's invoice is therefore changed in place rather than copied.
        /// </summary>
        public InvoiceData myInvoiceData;
        private string SavedGridViewLayoutFileName;//--نگه داشتن تنظیمات گرید
        private string mListLayout;//--نگه داشتن وضعیت فرم
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_VasetehName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Price;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_SahmVaseteh;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_Porsant;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_CommentLinePlus;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit_HazinehSarfasl;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellOneRow;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DellAllRow;
        private IContainer components = null;

        //----------------------------------------------------------------------------------
        public InvoiceVasetehForm(InvoiceData Invoice_Data)
        {
            // Both file names include the current user's id, so each user keeps a separate grid
            // layout and window position. Restore-to-default deletes both files.
            SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceVasetehFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceVasetehFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            // Set after InitializeComponent because the designer code assigns its own Text, which
            // this line replaces. SetGridInvoiceForm later builds the grid caption from this text.
            this.Text = "انتخاب واسطه های فاکتور";
            myInvoiceData = Invoice_Data;
            //-------------------------------
            List<InvoiceVasetehFormDATA> TheInvoiceVasetehFormDataList = new List<InvoiceVasetehFormDATA>();
            // Builds one display row per existing invoice entry. For each row, the customer name
            // and the account name are looked up from their ids and codes, since the invoice
            // entries carry only the ids and codes.
            for (int i = 0; i < myInvoiceData.TheInvoiceVaseteh.Count; i++)
            {
                InvoiceVasetehFormDATA TheInvoiceVasetehFormData = new InvoiceVasetehFormDATA();
                TheInvoiceVasetehFormData.InvoiceVasetehId = myInvoiceData.TheInvoiceVaseteh[i].InvoiceVasetehId;
                TheInvoiceVasetehFormData.VasetehId = myInvoiceData.TheInvoiceVaseteh[i].VasetehId;
                string myVasetehName = m_CustomerDA.GetCustomerFullNameByCustomerId(TheInvoiceVasetehFormData.VasetehId);
                TheInvoiceVasetehFormData.VasetehName = myVasetehName;

                TheInvoiceVasetehFormData.Price = myInvoiceData.TheInvoiceVaseteh[i].Price;
                // The invoice stores the percentage as Darsad_Porsant and the amount as
                // Value_Porsant. Here they map to the grid's SahmVaseteh and Porsant columns, and
                // the confirm handler maps them back.
                TheInvoiceVasetehFormData.SahmVaseteh = myInvoiceData.TheInvoiceVaseteh[i].Darsad_Porsant;
                TheInvoiceVasetehFormData.Porsant = myInvoiceData.TheInvoiceVaseteh[i].Value_Porsant;
                TheInvoiceVasetehFormData.CommentLinePlus = myInvoiceData.TheInvoiceVaseteh[i].CommentLinePlus;
                TheInvoiceVasetehFormData.HazinehSarfaslCode = myInvoiceData.TheInvoiceVaseteh[i].HazinehSarfaslCode;
                string myHazinehSarfaslName = m_SarfaslDA.GetSarfaslNameBySarfaslCode(TheInvoiceVasetehFormData.HazinehSarfaslCode);
                TheInvoiceVasetehFormData.HazinehSarfaslName = myHazinehSarfaslName;
                TheInvoiceVasetehFormDataList.Add(TheInvoiceVasetehFormData);
            }
            // The grid is bound to a fixed-size array, so rows are never added to the data source
            // in place. Adding or deleting rows rebinds a new array or list.
            gridControl1.DataSource = TheInvoiceVasetehFormDataList.ToArray();
            gridControl1.ForceInitialize();
            // PopulateColumns creates one column per InvoiceVasetehFormDATA property. It must run
            // before DefinerepositoryItems and SetGridInvoiceForm, which look columns up by field
            // name.
            gridView1.PopulateColumns();
            DefinerepositoryItems();
        }
        //----------------------------------------------------------------------------------
        private void InvoiceVasetehForm_Load(object sender, EventArgs e)
        {
            //----------بازیابی موقعیت مکانی و سایز فرم
            int myLeft = 0, myTop = 0, myHeight = 0, myWidth = 0;
            // Position and size are applied only when a saved height and width are both positive,
            // so a missing or empty layout file leaves the designer size. Negative left or top
            // values, such as -8, are clamped to 0 so the form opens on screen.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = (myLeft < 0) ? 0 : myLeft;
                this.Top = (myTop < 0) ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }
            // The form stays on top only when the kit string contains "TopMost" at an index above
            // zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
            //---------فراخوانی تنظیمات گرید------------
            if (File.Exists(SavedGridViewLayoutFileName))
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            else
            {
                // Without a saved layout this sets the default column order: name, Price,
                // SahmVaseteh, Porsant, comment, then the account code and name. The ID columns
                // are hidden later by SetGridInvoiceForm.
                gridView1.Columns["HazinehSarfaslCode"].VisibleIndex = -1;
                gridView1.Columns["VasetehName"].VisibleIndex = 1;
                gridView1.Columns["Price"].VisibleIndex = 2;
                gridView1.Columns["SahmVaseteh"].VisibleIndex = 3;
                gridView1.Columns["Porsant"].VisibleIndex = 4;
                gridView1.Columns["CommentLinePlus"].VisibleIndex = 5;
                gridView1.Columns["HazinehSarfaslCode"].VisibleIndex = 6;
                gridView1.Columns["HazinehSarfaslName"].VisibleIndex = 7;
            }
            // Grouping and sorting are turned off and editing is turned on here. The designer code
            // leaves the view read-only and non-editable, and a restored layout may carry other
            // values, so these settings are applied after the restore.
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsBehavior.ReadOnly = false;
            this.gridView1.OptionsBehavior.Editable = true;
            // Runs after the layout restore so the hidden ID columns and the read-only account
            // code stay as set here, whatever the saved XML contains.
            SetGridInvoiceForm();
        }
        //---------------------------------------------------------------
        private void SetGridInvoiceForm()
        {
            // InvoiceVasetehId and VasetehId stay bound but hidden, and the user cannot show or
            // filter them. The account code column can be seen but not edited or focused; it
            // changes only through the account picker.
            this.gridView1.ClearSorting();
            this.gridView1.Columns["InvoiceVasetehId"].Visible = false;
            this.gridView1.Columns["InvoiceVasetehId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["InvoiceVasetehId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["VasetehId"].Visible = false;
            this.gridView1.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
            this.gridView1.Columns["VasetehId"].OptionsFilter.AllowFilter = false;
            this.gridView1.Columns["HazinehSarfaslCode"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["HazinehSarfaslCode"].OptionsColumn.AllowFocus = false;
            this.gridView1.Columns["HazinehSarfaslCode"].OptionsColumn.ReadOnly = true;
            //----------
            string myWorkingGroupName = "";
            // Only the five invoice types F, K, Y, X and R add a group name. Any other type leaves
            // the name empty, and the caption still shows the invoice number.
            switch (myInvoiceData.InvoiceType)
            {
                case 'F': myWorkingGroupName = "فروش"; break;
                case 'K': myWorkingGroupName = "خرید"; break;
                case 'Y': myWorkingGroupName = "برگشت از فروش"; break;
                case 'X': myWorkingGroupName = "برگشت از خرید"; break;
                case 'R': myWorkingGroupName = "فروش رستوران"; break;
            }
            // For a type 'F' invoice numbered 125, the caption is the form title, the group name
            // for 'F', the number label and "125", joined with spaces.
            this.gridView1.ViewCaption = this.Text + " " + myWorkingGroupName + " شماره : " + Convert.ToString(myInvoiceData.InvoiceNumber);
            // GetIdByName returns an integer setting here: the width of the row indicator column,
            // read from the software settings.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }
        //-------------------------------------------------------------------
        private void DefinerepositoryItems()
        {
            // The repository collection starts empty. Each editor is then created, attached to its
            // column by field name and added back, so every column editor is owned by this grid.
            this.gridControl1.RepositoryItems.Clear();
            //------------
            this.repositoryItemButtonEdit_VasetehName = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            //------------------
            this.repositoryItemButtonEdit_VasetehName.AutoHeight = false;
            this.repositoryItemButtonEdit_VasetehName.Name = "repositoryItemButtonEdit_VasetehName";
            this.gridView1.Columns["VasetehName"].ColumnEdit = repositoryItemButtonEdit_VasetehName;
            // DisableTextEditor stops typing in the name cell. A Vaseteh can only be set through
            // the button, which opens the Vaseteh list.
            this.repositoryItemButtonEdit_VasetehName.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit_VasetehName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonEdit_VasetehName_ButtonClick);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemButtonEdit_VasetehName);
            //-----------
            this.repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            // Price and Porsant accept up to 13 characters and use an N0 numeric mask, so they
            // display as whole numbers with group separators. Their KeyPress handlers further
            // filter which keys reach the editor.
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Price.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            this.gridView1.Columns["Price"].ColumnEdit = repositoryItemTextEdit_Price;
            // EditValueChanged fires on each edit, so Porsant is recalculated while the user types
            // rather than only when the cell is left.
            this.repositoryItemTextEdit_Price.EditValueChanged += new EventHandler(this.RepositoryItemTextEdit_Price_EditValueChanged);
            this.repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Price_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);
            //-----------
            this.repositoryItemTextEdit_SahmVaseteh = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_SahmVaseteh.AutoHeight = false;
            // SahmVaseteh has no mask, so fractional percentages such as 12.5 can be typed. Its
            // KeyPress handler allows digits, '.' and Backspace, and its change handler caps the
            // value at 100.
            this.repositoryItemTextEdit_SahmVaseteh.MaxLength = 13;
            this.repositoryItemTextEdit_SahmVaseteh.Name = "repositoryItemTextEdit_SahmVaseteh";
            this.gridView1.Columns["SahmVaseteh"].ColumnEdit = repositoryItemTextEdit_SahmVaseteh;
            this.repositoryItemTextEdit_SahmVaseteh.EditValueChanged += new EventHandler(this.RepositoryItemTextEdit_SahmVaseteh_EditValueChanged);
            this.repositoryItemTextEdit_SahmVaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_SahmVaseteh_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_SahmVaseteh);
            //-----------
            this.repositoryItemTextEdit_Porsant = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_Porsant.AutoHeight = false;
            this.repositoryItemTextEdit_Porsant.MaxLength = 13;
            // BeepOnError makes the Porsant editor beep when the mask rejects input.
            this.repositoryItemTextEdit_Porsant.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Porsant.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Porsant.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Porsant.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Porsant.Name = "repositoryItemTextEdit_Porsant";
            this.gridView1.Columns["Porsant"].ColumnEdit = repositoryItemTextEdit_Porsant;
            this.repositoryItemTextEdit_Porsant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemTextEdit_Porsant_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Porsant);
            //-----------
            this.repositoryItemTextEdit_CommentLinePlus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit_CommentLinePlus.AutoHeight = false;
            // Comment text is limited to 300 characters; it is copied unchanged into
            // CommentLinePlus on confirm.
            this.repositoryItemTextEdit_CommentLinePlus.MaxLength = 300;
            this.repositoryItemTextEdit_CommentLinePlus.Name = "repositoryItemTextEdit_CommentLinePlus";
            this.gridView1.Columns["CommentLinePlus"].ColumnEdit = repositoryItemTextEdit_CommentLinePlus;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_CommentLinePlus);
            //------------
            this.repositoryItemButtonEdit_HazinehSarfasl = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit_HazinehSarfasl.AutoHeight = false;
            this.repositoryItemButtonEdit_HazinehSarfasl.Name = "repositoryItemButtonEdit_VasetehName";
            this.gridView1.Columns["HazinehSarfaslName"].ColumnEdit = repositoryItemButtonEdit_HazinehSarfasl;
            // The account name cell also disables typing. Both HazinehSarfaslCode and
            // HazinehSarfaslName are set only by the picker in
            // RepositoryItemButtonEdit_HazinehSarfasl_ButtonClick.
            this.repositoryItemButtonEdit_HazinehSarfasl.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit_HazinehSarfasl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RepositoryItemButtonEdit_HazinehSarfasl_ButtonClick);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemButtonEdit_HazinehSarfasl);
        }
        //--------------------------------------------------------
        private void RepositoryItemButtonEdit_HazinehSarfasl_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Works on the focused row. Rows with no object behind them, and rows whose VasetehId
            // is still 0, return without opening the picker, so an account can be chosen only
            // after a Vaseteh has been picked.
            InvoiceVasetehFormDATA TheInvoiceVasetehFormData = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceVasetehFormDATA;
            if (TheInvoiceVasetehFormData == null) return;
            if (TheInvoiceVasetehFormData.VasetehId == 0)
                return;
            //---------
            if (myInvoiceData.InvoiceType == 'F' || myInvoiceData.InvoiceType == 'R' || myInvoiceData.InvoiceType == 'K')
            {
                // Sale, restaurant sale and purchase invoices list Sarfasl rows of group 6. Return
                // invoices (X, Y) list group 7. In both cases only rows with a Col_Code and empty
                // Moien_Code and Tafzili_Code are listed. Other invoice types open no picker.
                string myCondition = " where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
                DynamicSearchList SarfaslList = new DynamicSearchList("سرفصل مرتبط پورسانت", myCondition, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
                // A value is taken only when the dialog returns OK with a positive id. The chosen
                // Sarfasl is then reloaded by id so both its code and its name can be written to
                // the focused row.
                if (SarfaslList.ShowDialog() == DialogResult.OK && SarfaslList._ret > 0)
                {
                    SarfaslDATA NewSarfaslData = m_SarfaslDA.GetByIdByDapper(SarfaslList._ret);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "HazinehSarfaslCode", NewSarfaslData.SarfaslCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "HazinehSarfaslName", NewSarfaslData.SarfaslName);
                }
                // The dialog is disposed whether or not a row was chosen.
                SarfaslList.Dispose();
            }
            else if (myInvoiceData.InvoiceType == 'X' || myInvoiceData.InvoiceType == 'Y')
            {
                string myCondition = " where dbo.Sarfasl.GroupsId=7 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ";
                DynamicSearchList SarfaslList = new DynamicSearchList("سرفصل مرتبط برگشت پورسانت", myCondition, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
                if (SarfaslList.ShowDialog() == DialogResult.OK && SarfaslList._ret > 0)
                {
                    SarfaslDATA NewSarfaslData = m_SarfaslDA.GetByIdByDapper(SarfaslList._ret);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "HazinehSarfaslCode", NewSarfaslData.SarfaslCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "HazinehSarfaslName", NewSarfaslData.SarfaslName);
                }
                SarfaslList.Dispose();
            }
        }
        //---------------------------------------------------------------
        private void RepositoryItemTextEdit_Porsant_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Porsant accepts only characters for which Char.IsNumber is true, plus Backspace
            // (code 8). Char.IsNumber also accepts numeric Unicode characters other than 0-9.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        //-----------------------------------------------------------
        private void RepositoryItemTextEdit_SahmVaseteh_EditValueChanged(object sender, EventArgs e)
        {
            // Handles every change in the SahmVaseteh editor, applying it to the focused row.
            // Empty text and text ending in '.' return early, so while typing "12.5" the step
            // "12." is skipped and "12.5" recalculates Porsant.
            DevExpress.XtraEditors.TextEdit TXT = sender as DevExpress.XtraEditors.TextEdit;
            if (TXT == null)
                return;
            if (Convert.ToString(TXT.EditValue) == "") return;
            if (Convert.ToString(TXT.EditValue).EndsWith(".")) return;
            if (Convert.ToString(TXT.EditValue) == "") TXT.EditValue = 0;
            // Text with several points (which the key filter lets through) is skipped.
            if (!decimal.TryParse(Convert.ToString(TXT.EditValue), out decimal myvalue)) return;
            //-------------
            CallSahmVasetehChanged(gridView1.FocusedRowHandle, myvalue);
        }
        //---------------------------------------------------------------
        private void CallSahmVasetehChanged(int rowHandle, decimal myvalue)
        {
            // Caps the share at 100 and writes the cap back to the cell, then sets Porsant from
            // the row's stored Price. For example, Price 15,555 and share 7 give 1,088.85; N0
            // formatting gives "1,089", which parses back to 1089.
            InvoiceVasetehFormDATA TheInvoiceVasetehFormData = gridView1.GetRow(rowHandle) as InvoiceVasetehFormDATA;
            if (TheInvoiceVasetehFormData == null) return;
            if (myvalue > 100)
            {
                myvalue = 100;
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", myvalue);
            }
            //---------
            decimal myPorsant = TheInvoiceVasetehFormData.Price * myvalue / 100;
            // Rounds to a whole number by formatting with N0 and parsing the text back, so Porsant
            // always holds an integer amount.
            myPorsant = Convert.ToDecimal(string.Format("{0:N0}", myPorsant));
            gridView1.SetRowCellValue(rowHandle, "Porsant", myPorsant);
        }
        //----------------------------------------------------------
        private void RepositoryItemTextEdit_SahmVaseteh_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Allows digits, '.' and Backspace. Letters and other symbols are dropped before they
            // reach the editor.
            if (e.KeyChar != '.' && !System.Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        //----------------------------------------------------------
        private void RepositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the SahmVaseteh handler for Price. Empty or trailing-dot text is ignored,
            // and parsable text recalculates the focused row's Porsant.
            DevExpress.XtraEditors.TextEdit TXT = sender as DevExpress.XtraEditors.TextEdit;
            if (TXT == null)
                return;
            if (Convert.ToString(TXT.EditValue) == "") return;
            if (Convert.ToString(TXT.EditValue).EndsWith(".")) return;
            if (!decimal.TryParse(Convert.ToString(TXT.EditValue), out decimal myvalue)) return;
            //-------------
            CallPriceChanged(gridView1.FocusedRowHandle, myvalue);
        }
        //---------------------------------------------------------------
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            InvoiceVasetehFormDATA TheInvoiceVasetehFormData = gridView1.GetRow(rowHandle) as InvoiceVasetehFormDATA;
            if (TheInvoiceVasetehFormData == null) return;
            //---------
            decimal myPorsant = TheInvoiceVasetehFormData.SahmVaseteh * myvalue / 100;
            myPorsant = Convert.ToDecimal(string.Format("{0:N0}", myPorsant));
            gridView1.SetRowCellValue(rowHandle, "Porsant", myPorsant);
        }
        //----------------------------------------------------------
        private void RepositoryItemTextEdit_Price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same filter as SahmVaseteh: digits, '.' and Backspace (code 8).
            if (e.KeyChar != '.' && !System.Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
        //----------------------------------------------------------
        private void RepositoryItemButtonEdit_VasetehName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Before the Vaseteh list opens, sale, restaurant and purchase invoices resolve the
            // default expense Sarfasl. The code first tries the VasetehHazinehSarfaslId setting
            // and, when that is not positive, falls back to a fixed Sarfasl code. If neither
            // resolves, a message is shown and no list opens.
            if (myInvoiceData.InvoiceType == 'F' || myInvoiceData.InvoiceType == 'R' || myInvoiceData.InvoiceType == 'K')
            {
                SarfaslDATA myHazinehSarfasl = new SarfaslDATA();
                int VasetehHazinehSarfaslId = m_SoftwareSettingDA.GetIdByName("VasetehHazinehSarfaslId");
                if (VasetehHazinehSarfaslId > 0)
                    myHazinehSarfasl = m_SarfaslDA.GetByIdByDapper(VasetehHazinehSarfaslId);
                else
                    myHazinehSarfasl = m_SarfaslDA.GetSarfaslByCode("6010008");
                //----------
                if (myHazinehSarfasl == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرفصل هزینه کمیسیون واسطه را از قسمت تنظیمات نرم افزار - مالی را مشخص نمایید");
                    return;
                }
                //-------
                VasetehListForm VasetehList = new VasetehListForm(true, "FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
                // On OK, the current rows are copied to a list. A row for the chosen customer is
                // appended only when its CustomerId is positive, and the grid is rebound to a new
                // array containing it.
                if (VasetehList.ShowDialog() == DialogResult.OK)
                {
                    //------------
                    List<InvoiceVasetehFormDATA> InvoiceVasetehData = (gridControl1.DataSource as IEnumerable<InvoiceVasetehFormDATA>).ToList();
                    //---------
                    if (VasetehList.myCustomerData.CustomerId > 0)
                    {
                        InvoiceVasetehFormDATA NewRow = new InvoiceVasetehFormDATA();
                        NewRow.VasetehId = VasetehList.myCustomerData.CustomerId;
                        NewRow.VasetehName = VasetehList.myCustomerData.FullName;
                        // A new row starts from the whole invoice TotalPrice and the customer's
                        // own Porsant percentage. For example, 2.5 percent of 1,000,000 gives
                        // 25,000. This amount is computed directly, without the N0 rounding used
                        // when cells are edited.
                        NewRow.Price = myInvoiceData.TotalPrice;
                        NewRow.SahmVaseteh = VasetehList.myCustomerData.Porsant;
                        NewRow.Porsant = VasetehList.myCustomerData.Porsant * myInvoiceData.TotalPrice / 100;
                        NewRow.HazinehSarfaslCode = myHazinehSarfasl.SarfaslCode;
                        NewRow.HazinehSarfaslName = myHazinehSarfasl.SarfaslName;
                        InvoiceVasetehData.Add(NewRow);
                        //---------
                        gridControl1.DataSource = InvoiceVasetehData.ToArray();
                        gridControl1.ForceInitialize();
                    }
                    //----------
                    simpleButton_Taeed.Select();
                    gridControl1.Select();
                    // After a pick, focus moves to the new-item row, which the designer places at
                    // the bottom of the grid, so the next Vaseteh can be added from there.
                    this.gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    this.gridView1.FocusedColumn.FieldName = "VasetehName";

                }
                VasetehList.Dispose();
            }
            else if (myInvoiceData.InvoiceType == 'X' || myInvoiceData.InvoiceType == 'Y')
            {
                SarfaslDATA myHazinehSarfasl = new SarfaslDATA();
                int VasetehBargashtSarfaslId = m_SoftwareSettingDA.GetIdByName("VasetehBargashtSarfaslId");
                // Return invoices have no fixed-code fallback. A VasetehBargashtSarfaslId setting
                // of 0 stops with a message, and a nonzero id that loads nothing stops with a
                // second message.
                if (VasetehBargashtSarfaslId == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرفصل برگشت کمیسیون واسطه را از قسمت تنظیمات نرم افزار - مالی را مشخص نمایید");
                    return;
                }
                myHazinehSarfasl = m_SarfaslDA.GetByIdByDapper(VasetehBargashtSarfaslId);
                //-------------
                if (myHazinehSarfasl == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرفصل هزینه کمیسیون واسطه را از قسمت تنظیمات نرم افزار - مالی را مشخص نمایید");
                    return;
                }
                //-------
                VasetehListForm VasetehList = new VasetehListForm(true, "FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
                if (VasetehList.ShowDialog() == DialogResult.OK)
                {
                    //------------
                    List<InvoiceVasetehFormDATA> InvoiceVasetehData = (gridControl1.DataSource as IEnumerable<InvoiceVasetehFormDATA>).ToList();
                    //---------
                    if (VasetehList.myCustomerData.CustomerId > 0)
                    {
                        InvoiceVasetehFormDATA NewRow = new InvoiceVasetehFormDATA();
                        NewRow.VasetehId = VasetehList.myCustomerData.CustomerId;
                        NewRow.VasetehName = VasetehList.myCustomerData.FullName;
                        NewRow.Price = myInvoiceData.TotalPrice;
                        NewRow.SahmVaseteh = VasetehList.myCustomerData.Porsant;
                        NewRow.Porsant = VasetehList.myCustomerData.Porsant * myInvoiceData.TotalPrice / 100;
                        NewRow.HazinehSarfaslCode = myHazinehSarfasl.SarfaslCode;
                        NewRow.HazinehSarfaslName = myHazinehSarfasl.SarfaslName;
                        InvoiceVasetehData.Add(NewRow);
                        //---------
                        gridControl1.DataSource = InvoiceVasetehData.ToArray();
                        gridControl1.ForceInitialize();
                    }
                    //----------
                    simpleButton_Taeed.Select();
                    gridControl1.Select();
                    this.gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    this.gridView1.FocusedColumn.FieldName = "VasetehName";
                }
                VasetehList.Dispose();
            }
        }
        //--------------------------------------
        private void barButtonItem_DellOneRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a real data row is deleted. Invalid handles, the auto-filter row and any handle
            // IsDataRow rejects, such as the new-item row, return without change.
            int rowHandle = this.gridView1.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle)
                return;
            if (!gridView1.IsDataRow(rowHandle))
                return;
            // The delete prompt is a per-machine option, looked up by the trimmed, lower-cased
            // host name. When it is off, the row is removed without asking.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel"))
            {
                if (XtraMessageBox.Show(this, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    List<InvoiceVasetehFormDATA> InvoiceVasetehData = (gridControl1.DataSource as IEnumerable<InvoiceVasetehFormDATA>).ToList();
                    // GetDataSourceRowIndex turns the view's row handle into the index in the
                    // bound list, which can differ from the handle while a column filter hides
                    // rows.
                    InvoiceVasetehData.RemoveAt(this.gridView1.GetDataSourceRowIndex(rowHandle));
                    gridControl1.DataSource = InvoiceVasetehData;
                    gridControl1.ForceInitialize();

                    // Focus goes back to the same handle, which now points to the row that
                    // followed the deleted one.
                    this.gridView1.FocusedRowHandle = rowHandle;
                    this.gridView1.SelectRow(rowHandle);
                }
            }
            else
            {
                List<InvoiceVasetehFormDATA> InvoiceVasetehData = (gridControl1.DataSource as IEnumerable<InvoiceVasetehFormDATA>).ToList();
                InvoiceVasetehData.RemoveAt(this.gridView1.GetDataSourceRowIndex(rowHandle));
                gridControl1.DataSource = InvoiceVasetehData;
                gridControl1.ForceInitialize();

                this.gridView1.FocusedRowHandle = rowHandle;
                this.gridView1.SelectRow(rowHandle);
            }
        }
        //--------------------------------------
        private void barButtonItem_DellAllRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Binding an empty array clears every row. The invoice itself stays untouched until
            // confirm rebuilds its list.
            if (XtraMessageBox.Show(this, "آیا میخواهید همه سطرها حذف شود ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                List<InvoiceVasetehFormDATA> InvoiceVasetehData = new List<InvoiceVasetehFormDATA>();
                gridControl1.DataSource = InvoiceVasetehData.ToArray();
                gridControl1.ForceInitialize();
            }
        }
        //----------------------------------------------------------------------
        private void InvoiceVasetehForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default, nothing is written here. The next Load then finds no
            // layout files and applies the default column order and designer size.
            if (_RestoreFormClick)
                return;
            try
            {
                // Both the window bounds and the grid layout are saved. A failure to write either
                // is shown to the user and does not stop the close.
                CreateToXML(mListLayout, this.Location.X, this.Location.Y, this.Height, this.Width);
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
        }
        //----------------
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //https://www.devexpress.com/Support/Center/Question/Details/Q412055/how-to-restore-the-default-layout-for-a-form-that-uses-the-layoutcontrol-and-gridcontrol
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // Both layout files are deleted, and the flag must be set before Close because
                    // FormClosed runs during Close and would otherwise write them again.
                    File.Delete(this.SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    _RestoreFormClick = true;//---برای اینکه هنگام بستن فرم دوباره ایجاد نشود
                    this.Close();
                }
                catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
            }
        }
        //---------------------------------------------------------------
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens only for clicks inside a row. Focusing the clicked row first makes
            // "delete one row" act on the row under the cursor rather than the previously focused
            // one.
            if (e.HitInfo.InRow)
            {
                GridView gridview = sender as GridView;
                if (gridview != null)
                {
                    gridview.FocusedRowHandle = e.HitInfo.RowHandle;
                    this.popupMenu1.ShowPopup(this.gridControl1.PointToScreen(e.Point));
                }
            }
        }
        //-------------------------------------------------------------------
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Each confirm starts with no error and rebuilds the invoice's list from scratch, so
            // earlier entries are replaced rather than merged.
            _Error = false;
            myInvoiceData.TheInvoiceVaseteh.Clear();
            decimal myTotalValue_Porsant = 0;
            // Clearing column filters makes DataRowCount cover every bound row. With grouping and
            // sorting turned off in Load, handles 0 to DataRowCount - 1 reach each data row; the
            // new-item row is not counted.
            this.gridView1.ClearColumnsFilter();
            for (int i = 0; i < this.gridView1.DataRowCount; i++)
            {
                InvoiceVasetehFormDATA TheRowDataLine = this.gridView1.GetRow(i) as InvoiceVasetehFormDATA;
                // Rows with no Vaseteh or with a zero Porsant are dropped and never reach the
                // invoice.
                if (TheRowDataLine.VasetehId == 0)
                    continue;
                if (TheRowDataLine.Porsant == 0)
                    continue;
                InvoiceVasetehDATA NewInvoiceVasetehDATA = new InvoiceVasetehDATA();
                NewInvoiceVasetehDATA.VasetehId = TheRowDataLine.VasetehId;
                NewInvoiceVasetehDATA.InvoiceId = myInvoiceData.InvoiceId;
                NewInvoiceVasetehDATA.SanadId = myInvoiceData.SanadId;
                NewInvoiceVasetehDATA.Darsad_Porsant = TheRowDataLine.SahmVaseteh;
                NewInvoiceVasetehDATA.Price = TheRowDataLine.Price;
                NewInvoiceVasetehDATA.Value_Porsant = TheRowDataLine.Porsant;
                myTotalValue_Porsant += NewInvoiceVasetehDATA.Value_Porsant;
                NewInvoiceVasetehDATA.CommentLinePlus = TheRowDataLine.CommentLinePlus;
                NewInvoiceVasetehDATA.HazinehSarfaslCode = TheRowDataLine.HazinehSarfaslCode;
                // The entry carries the full Sarfasl loaded by code, not only the code kept in the
                // grid.
                NewInvoiceVasetehDATA.TheHazinehSarfasl = m_SarfaslDA.GetSarfaslByCode(NewInvoiceVasetehDATA.HazinehSarfaslCode);
                myInvoiceData.TheInvoiceVaseteh.Add(NewInvoiceVasetehDATA);
            }
            //-----------
            if (myTotalValue_Porsant > myInvoiceData.TotalPrice)
            {
                _Error = true;
                XtraMessageBox.Show(this, "جمع پورسانت واسطه ها از مبلغ کل فاکتور بیشتر شده است ");
                return;
            }
        }
        //----------------------------
        private void InvoiceVasetehForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // _Error is set only by the confirm handler. The close it triggers is cancelled so the
            // user can correct the commissions first; a later close goes through.
            e.Cancel = _Error;
            // The flag is cleared after use, so at most one close is blocked per failed confirm.
            _Error = false;
        }
        //------------------------------------------
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
                return;
            // Runs only when focus moves onto the SahmVaseteh column. The row's share is made
            // non-negative, passed through CommonDA.FixedMyNumber_Dot, and the result is written
            // back to the cell.
            if (e.FocusedColumn.FieldName == "SahmVaseteh")
            {
                int rowHandle = gridView1.FocusedRowHandle;
                InvoiceVasetehFormDATA TheInvoiceVasetehFormData = gridView1.GetRow(rowHandle) as InvoiceVasetehFormDATA;
                if (TheInvoiceVasetehFormData == null) return;
                //-------
                decimal mySahmVaseteh = Math.Abs(TheInvoiceVasetehFormData.SahmVaseteh);
                var fixed2 = m_CommonDA.FixedMyNumber_Dot(mySahmVaseteh.ToString());
                gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", fixed2);
            }
        }
        //-------------------------------
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here. Everything else is left to
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-----------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceVasetehForm));
            popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            barButtonItem_DellOneRow = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_DellAllRow = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "Record {0} of {1}";
            this.gridControl1.Size = new System.Drawing.Size(815, 389);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Modern;
            this.gridView1.OptionsFind.FindNullPrompt = "Enter text to search...";
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {barButtonItem_DellOneRow, barButtonItem_DellAllRow});
            this.barManager1.MaxItemId = 9;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            // 
            // barCheckItem_ShowViewCaption
            // 
            this.barCheckItem_ShowViewCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_ShowViewCaption.ImageOptions.Image")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 389);
            this.panelControl_Bottom.Size = new System.Drawing.Size(815, 63);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DellOneRow), new DevExpress.XtraBars.LinkPersistInfo(barButtonItem_DellAllRow)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_DellOneRow
            // 
            this.barButtonItem_DellOneRow.Caption = "حذف یک سطر";
            this.barButtonItem_DellOneRow.Id = 7;
            this.barButtonItem_DellOneRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellOneRow.ImageOptions.Image")));
            this.barButtonItem_DellOneRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.barButtonItem_DellOneRow.Name = "barButtonItem_DellOneRow";
            this.barButtonItem_DellOneRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem_DellOneRow_ItemClick);
            // 
            // barButtonItem_DellAllRow
            // 
            this.barButtonItem_DellAllRow.Caption = "حذف همه سطرها";
            this.barButtonItem_DellAllRow.Id = 8;
            this.barButtonItem_DellAllRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DellAllRow.ImageOptions.Image")));
            this.barButtonItem_DellAllRow.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8));
            this.barButtonItem_DellAllRow.Name = "barButtonItem_DellAllRow";
            this.barButtonItem_DellAllRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DellAllRow_ItemClick);
            // 
            // InvoiceVasetehForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 495);
            this.Name = "InvoiceVasetehForm";
            this.Text = "InvoiceVasetehForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceVasetehForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceVasetehForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceVasetehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
