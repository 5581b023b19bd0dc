/*
 * Loads a customer debtor/creditor balance report into a DevExpress grid and keeps the grid layout
 * and window bounds for each user between sessions. The constructor stores the filter values, sets
 * the title from the report type and starts RefreshGrid. RefreshGrid runs GetData on a worker
 * thread. GetData fetches the base table, adds eleven columns and fills each customer's last
 * receipt and last sales invoice. Back on the UI thread the grid is bound, then a saved layout is
 * restored or default hidden columns are applied, and captions are set. Load reads the saved
 * window bounds, and FormClosed writes the layout and bounds back unless the restore-to-default
 * action deleted those files first.
 */
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.PreviewReportResult
{
    /// <summary>
    /// Read-only report window built on the sizable grid base form, whose grid, bar items and
    /// helper methods ReadFromXML and CreateToXML this class uses.
    /// </summary>
    public class CustomerBedBes_PreviewReportResultForm : Welvevik.WinUI.Forms.MyBasedSizableWithGridViewNoButtonForm
    {
        //----------------------------------------------- Data Access Begin
        private MODEL.DA.CustomerDA m_CustomerDA;
        /// <summary>
        /// Each data-access object is created once in the constructor and then used only inside
        /// GetData, which runs on a worker thread.
        /// </summary>
        private MODEL.DA.CommonDA m_CommonDA;
        private MODEL.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private MODEL.DA.SanadDA m_SanadDA;
        private MODEL.DA.InvoiceDA m_InvoiceDA;
        //----------------------------------------------- Data Access End
        //----------------------------------------------- Where Begin
        private string WhereDate1;
        /// <summary>
        /// The filter strings are stored unchanged and passed as-is to
        /// FindAllCustomerForBedBesFormDataSet; this form does not read them itself.
        /// </summary>
        private string WhereDate2;
        private string WhereDate3;
        private string WhereVaseteh;
        private string WhereVasetehGroup;
        /// <summary>
        /// The list reference is kept, not copied, so later changes by the caller would show up in
        /// a refresh.
        /// </summary>
        private IList<string> MoienSarfaslCodeList;
        private bool ZeroPriceNo;
        //----------------------------------------------- Where End

        private int myGridIndicatorWidth;
        /// <summary>
        /// Values 0, 1 and 2 select the window title and are also passed to the data query.
        /// </summary>
        private int myReportType;
        /// <summary>
        /// The path includes the current user id, so each user restores their own grid layout.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\CustomerBedBes_previewReportResultFormGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Set only by the restore-to-default action so that FormClosed skips saving and the
        /// deleted layout files stay deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Holds the window position and size, written by CreateToXML and read by ReadFromXML.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\CustomerBedBes_previewReportResultFormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private System.ComponentModel.IContainer components;

        public CustomerBedBes_PreviewReportResultForm(int _ReportType, string _WhereDate1, string _WhereDate2, string _WhereDate3, string _WhereVaseteh, string _WhereVasetehGroup, IList<string> _MoienSarfaslCodeList, bool _ZeroPriceNo)
        {
            // Must run first: it sets up the inherited grid and bar items used below and sets a
            // default Text that the switch then replaces.
            InitializeComponent();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_SoftwareSettingDA = new MODEL.DA.SoftwareSettingDA();
            m_SanadDA = new MODEL.DA.SanadDA();
            m_InvoiceDA = new MODEL.DA.InvoiceDA();

            myReportType = _ReportType;
            WhereDate1 = _WhereDate1;
            WhereDate2 = _WhereDate2;
            WhereDate3 = _WhereDate3;
            WhereVaseteh = _WhereVaseteh;
            WhereVasetehGroup = _WhereVasetehGroup;
            MoienSarfaslCodeList = _MoienSarfaslCodeList;
            ZeroPriceNo = _ZeroPriceNo;

            // A report type outside 0–2 leaves the designer Text, which also becomes the grid
            // caption in RefreshGrid.
            switch (myReportType)
            {
                case 0:
                    Text = "گزارش لیست بدهکاران";
                    break;
                case 1:
                    Text = "گزارش لیست بستانکاران";
                    break;
                case 2:
                    Text = "گزارش لیست بدهکاران و بستانکاران";
                    break;
            }

            // The value is stored now but applied to the grid only after columns are built in
            // RefreshGrid.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // RefreshGrid is async void, so the constructor returns before any data has loaded.
            RefreshGrid();
        }

        /// <summary>
        /// Loads the data off the UI thread, binds it, and applies layout and captions. Any
        /// exception here is shown in a message box and not rethrown.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            gridView1.ShowLoadingPanel();
            DataSet returnValue;
            try
            {
                // GetData runs on a pool thread and must not touch controls. Only its returned
                // DataSet is used here, after the await returns to the UI thread.
                returnValue = await Task.Run(() =>
                {
                    return GetData();
                });
            }
            catch (Exception ex)
            {
                // On failure the loading panel is hidden and the method returns, leaving the grid
                // without a data source.
                gridView1.HideLoadingPanel();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                return;
            }
            gridView1.HideLoadingPanel();
            // The table name must match both the one GetData edits and the one the data-access
            // call returns.
            gridControl1.DataSource = returnValue.Tables["CustomerBedBesDT"];
            gridControl1.ForceInitialize();
            // PopulateColumns creates one grid column for each table column, including the eleven
            // added in GetData, so every name looked up below exists.
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                // When a saved layout exists it controls visibility and order. Otherwise the extra
                // detail columns start hidden.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["OfficeTel"].Visible = false;
                    gridView1.Columns["CustomerCode"].Visible = false;
                    gridView1.Columns["VasetehName"].Visible = false;
                    gridView1.Columns["VasetehGroupName"].Visible = false;
                    gridView1.Columns["LastLandevaniSanadId"].Visible = false;
                    gridView1.Columns["LastLandevaniSanadDate"].Visible = false;
                    gridView1.Columns["LastLandevaniSanadTime"].Visible = false;
                    gridView1.Columns["LastLandevaniPrice"].Visible = false;
                    gridView1.Columns["LastLandevaniUserName"].Visible = false;
                    gridView1.Columns["LastInvoiceIdFR"].Visible = false;
                    gridView1.Columns["LastInvoiceNumberFR"].Visible = false;
                    gridView1.Columns["LastInvoiceDateFR"].Visible = false;
                    gridView1.Columns["LastInvoiceTimeFR"].Visible = false;
                    gridView1.Columns["LastInvoiceTotalPriceFR"].Visible = false;
                    gridView1.Columns["LastInvoiceUserNameFR"].Visible = false;
                }

                // CustomerId and LastInvoiceIdFR are hidden and locked after the layout is
                // restored, so a saved layout cannot show them and users cannot unhide or filter
                // them.
                gridView1.Columns["CustomerId"].Visible = false;
                gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["LastInvoiceIdFR"].Visible = false;
                gridView1.Columns["LastInvoiceIdFR"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["LastInvoiceIdFR"].OptionsFilter.AllowFilter = false;

                // Captions are set after restoring, so these always replace any captions stored in
                // the layout file.
                gridView1.Columns["SarfaslCode"].Caption = "کد حسابداری";
                gridView1.Columns["CustomerName"].Caption = "نام طرف حساب";
                gridView1.Columns["CustomerCode"].Caption = "کد طرف حساب";
                gridView1.Columns["OfficeTel"].Caption = "تلفن";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل";
                gridView1.Columns["Address"].Caption = "آدرس";
                gridView1.Columns["sumBed"].Caption = "بدهکاری";
                gridView1.Columns["sumBes"].Caption = "بستانکاری";
                gridView1.Columns["sum_mandeh"].Caption = "مانده";
                gridView1.Columns["Tashkhis"].Caption = "تشخیص";
                gridView1.Columns["VasetehName"].Caption = "نام واسطه";
                gridView1.Columns["VasetehGroupName"].Caption = "گروه واسطه";
                gridView1.Columns["LastLandevaniSanadId"].Caption = "شماره ثابت سند آخرین دریافتی";
                gridView1.Columns["LastLandevaniSanadDate"].Caption = "تاریخ آخرین دریافتی";
                gridView1.Columns["LastLandevaniSanadTime"].Caption = "زمان آخرین دریافتی";
                gridView1.Columns["LastLandevaniPrice"].Caption = "مبلغ آخرین دریافتی";
                gridView1.Columns["LastLandevaniUserName"].Caption = "نام کاربر سند آخرین دریافتی";
                gridView1.Columns["LastInvoiceIdFR"].Caption = "شماره ثابت سند آخرین فاکتور فروش";
                gridView1.Columns["LastInvoiceNumberFR"].Caption = "شماره فاکتور آخرین فاکتور فروش";
                gridView1.Columns["LastInvoiceDateFR"].Caption = "تاریخ آخرین فاکتور فروش";
                gridView1.Columns["LastInvoiceTimeFR"].Caption = "زمان آخرین فاکتور فروش";
                gridView1.Columns["LastInvoiceTotalPriceFR"].Caption = "مبلغ آخرین فاکتور فروش";
                gridView1.Columns["LastInvoiceUserNameFR"].Caption = "نام کاربر سند آخرین فاکتور فروش";

                gridView1.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // A missing column name throws, and any steps after that point, such as the
                // indicator width, are skipped.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Runs on a worker thread. It returns the base dataset with last-receipt and
        /// last-sales-invoice details added to every customer row.
        /// </summary>
        private DataSet GetData()
        {
            var m_DataSet = m_CustomerDA.FindAllCustomerForBedBesFormDataSet(myReportType, WhereDate1, WhereDate2, WhereDate3, WhereVaseteh, WhereVasetehGroup, MoienSarfaslCodeList, ZeroPriceNo);

            // The added columns start as DBNull in every row and keep that value when no matching
            // record is found.
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastLandevaniSanadId", typeof(System.Int32)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastLandevaniSanadDate", typeof(System.DateTime)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastLandevaniSanadTime", typeof(System.String)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastLandevaniPrice", typeof(System.Decimal)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastLandevaniUserName", typeof(System.String)));

            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastInvoiceIdFR", typeof(System.Int32)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastInvoiceNumberFR", typeof(System.Int32)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastInvoiceDateFR", typeof(System.DateTime)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastInvoiceTimeFR", typeof(System.String)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastInvoiceTotalPriceFR", typeof(System.Decimal)));
            m_DataSet.Tables["CustomerBedBesDT"].Columns.Add(new DataColumn("LastInvoiceUserNameFR", typeof(System.String)));

            // Each row makes two more data-access calls, so 100 customers cost 200 queries after
            // the main one.
            for (int i = 0; i < m_DataSet.Tables["CustomerBedBesDT"].Rows.Count; i++)
            {
                // CustomerId must be present and convertible to an integer; a DBNull value throws
                // here and the error surfaces in RefreshGrid's catch.
                int CustomerId = Convert.ToInt32(m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["CustomerId"]);

                var LastLandevaniFromCustomerData = m_SanadDA.GetLastLandevaniFromCustomer(CustomerId);

                // A null result means no receipt was found, so those five cells stay DBNull.
                if (LastLandevaniFromCustomerData != null)
                {
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastLandevaniSanadId"] = LastLandevaniFromCustomerData.LastLandevaniSanadId;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastLandevaniSanadDate"] = LastLandevaniFromCustomerData.LastLandevaniSanadDate;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastLandevaniSanadTime"] = LastLandevaniFromCustomerData.LastLandevaniSanadTime;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastLandevaniPrice"] = LastLandevaniFromCustomerData.LastLandevaniPrice;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastLandevaniUserName"] = LastLandevaniFromCustomerData.LastLandevaniUserName;
                }

                var LastInvoiceFRToCustomerData = m_InvoiceDA.GetLastInvoiceFRToCustomer(CustomerId);

                // The same rule applies to the last sales invoice: on null, its six cells stay
                // DBNull.
                if (LastInvoiceFRToCustomerData != null)
                {
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastInvoiceIdFR"] = LastInvoiceFRToCustomerData.LastInvoiceIdFR;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastInvoiceNumberFR"] = LastInvoiceFRToCustomerData.LastInvoiceNumberFR;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastInvoiceDateFR"] = LastInvoiceFRToCustomerData.LastInvoiceDateFR;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastInvoiceTimeFR"] = LastInvoiceFRToCustomerData.LastInvoiceTimeFR;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastInvoiceTotalPriceFR"] = LastInvoiceFRToCustomerData.LastInvoiceTotalPriceFR;
                    m_DataSet.Tables["CustomerBedBesDT"].Rows[i]["LastInvoiceUserNameFR"] = LastInvoiceFRToCustomerData.LastInvoiceUserNameFR;
                }
            }
            return m_DataSet;
        }

        /// <summary>
        /// Restores the saved window bounds before the form is shown.
        /// </summary>
        private void CustomerBedBes_PreviewReportResultForm_Load(object sender, EventArgs e)
        {
            int m_Left = 0, m_Top = 0, m_Height = 0, m_Width = 0;
            ReadFromXML(mListLayout, out m_Left, out m_Top, out m_Height, out m_Width);
            // Bounds apply only when both height and width are positive. A negative left or top is
            // clamped, so (-8, 20, 600, 900) gives Left 0, Top 20.
            if (m_Height > 0 && m_Width > 0)
            {
                Left = m_Left < 0 ? 0 : m_Left;
                Top = m_Top < 0 ? 0 : m_Top;
                Height = m_Height; ;
                Width = m_Width;
            }
            // TopMost is set when the kit string contains "TopMost" at an index greater than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks for confirmation, then deletes both saved files and closes, so the next opening
            // uses default columns and the designer size.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when a file is missing, so this works even if no
                    // layout was ever saved.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    // The flag is set before Close because Close raises FormClosed, which checks
                    // it.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Saves the grid layout and window bounds when the form closes, unless defaults were just
        /// restored.
        /// </summary>
        private void CustomerBedBes_PreviewReportResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // Location and size are saved at close time, so a window closed while minimized
                // stores its minimized bounds.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception ex)
            {
                // A failure to save is reported, but the form still closes.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(), then lets the base form
        /// release its own resources.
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
        /// Adjusts the inherited grid and bar items and wires the event handlers. The grid is
        /// read-only, the find panel filters rows and group footers stay visible. StoreAppearance
        /// and StoreFormatRules make SaveLayoutToXml also save appearance and conditional
        /// formatting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerBedBes_PreviewReportResultForm));
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(930, 556);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            // barStaticItem_ProgressText
            // 
            this.barStaticItem_ProgressText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_ProgressText.ImageOptions.Image")));
            this.barStaticItem_ProgressText.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barStaticItem_ProgressText.ItemAppearance.Normal.Options.UseForeColor = true;
            // 
            // CustomerBedBes_PreviewReportResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 599);
            this.Name = "CustomerBedBes_PreviewReportResultForm";
            this.Text = "CustomerBedBes_PreviewReportResultForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomerBedBes_PreviewReportResultForm_FormClosed);
            this.Load += new System.EventHandler(this.CustomerBedBes_PreviewReportResultForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
