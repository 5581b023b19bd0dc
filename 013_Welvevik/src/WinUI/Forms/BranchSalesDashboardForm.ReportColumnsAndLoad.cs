/*
 * Builds the branch sales dashboard's list of selectable report columns, prepares the form when it
 * loads, and drives its date filter and refresh controls.
 * Fill_checkedComboBoxEdit_SelectedReportColumns rebuilds the column items at once for the chosen
 * report, then awaits the current user's saved columns for that report and checks the items that
 * match them. A counter field shared by every call lets a later fill make an earlier,
 * still-pending fill drop its result. The Load handler restores window bounds, dock and grid
 * layouts and the splitter position, and sets which controls start visible. The refresh handler
 * checks that a branch is selected and then picks the list or non-list refresh path.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSalesDashboardForm
    {
        #region Private Method
        /// <summary>
        /// Counts calls to Fill_checkedComboBoxEdit_SelectedReportColumns. Each call takes the
        /// value it raised as its own version, and after its await it applies saved columns only if
        /// no newer call has raised the counter since. For example, if calls for two reports run as
        /// versions 3 and 4 and call 3's load finishes last, call 3 sees 4 and returns without
        /// touching the list that call 4 built.
        /// </summary>
        private int m_FillSelectedReportColumnsVersion;
        /// <summary>
        /// Being async void, this method returns to its caller at the first await, so callers
        /// cannot wait for the saved checks to be applied and never see exceptions from the load.
        /// The item list itself is complete before that await.
        /// </summary>
        private async void Fill_checkedComboBoxEdit_SelectedReportColumns(string reportName)
        {
            // The increment runs before any await, so the version order follows the order of the
            // calls.
            var fillVersion = ++m_FillSelectedReportColumnsVersion;
            // Clearing first keeps items from an earlier report out of the list, since every case
            // below only adds items.
            checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Clear();
            // A reportName matching no case leaves the list empty. Saved columns are still loaded
            // for it, but there are no items to check.
            switch (reportName)
            {
                // In every Add call the first argument is the value matched against the user's
                // saved column names, the second is the caption shown to the user, and each item
                // starts unchecked. Saved choices are applied only after the await below.
                case "BranchSaleInvoiceF":
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("InvoiceId", "شماره ثابت فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchSerial", "سریال شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchName", "نام شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FullName", "نام طرف حساب", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("InvoiceNumber", "شماره فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("InvoiceDate", "تاریخ فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TimeUser", "ساعت فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SubTotalPrice", "جمع ناخالص", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalDiscount", "جمع کسورات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalCharge", "جمع اضافات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SumMaliat", "جمع مالیات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SumAvarez", "جمع عوارض", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalPrice", "جمع خالص", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GerdShodeh", "مبلغ گرد شده", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalProduct", "جمع تعدادی", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FNaghd", "نقد", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Fcart", "کارت", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FCheck", "چک", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FNesieh", "نسیه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Description", "توضیحات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ExtraComment", "توضیحات اضافه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchUserName", "نام کاربر شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GetFromBranchDate", "تاریخ دریافت از شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GetFromBranchTime", "ساعت دریافت از شعبه", CheckState.Unchecked, true);
                    // The weight column is offered only when IndexOf finds "Vazn" in
                    // SplashForm._Kit, ignoring case, at an index above zero. The other optional
                    // columns in this method are gated the same way.
                    if (SplashForm._Kit.IndexOf("Vazn", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalVazn", "جمع وزن", CheckState.Unchecked, true);
                    }
                    // The summed box-count column follows the same rule, keyed on "FewBox" in
                    // SplashForm._Kit.
                    if (SplashForm._Kit.IndexOf("FewBox", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SumFewBox", "جمع جعبه", CheckState.Unchecked, true);
                    }
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Shenaseh_Taeed", "شناسه تایید", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("LastUpdateDate", "تاریخ آخرین ویرایش", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("LastUpdateTime", "ساعت آخرین ویرایش", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("CeatedAt", "تاریخ ایجاد در مرکز", CheckState.Unchecked, true);
                    break;
                // The item-level invoice report repeats many header values, such as invoice id,
                // branch and dates. It adds per-line columns for warehouse, product groups,
                // product, units, price, discount, tax and stock.
                case "BranchSaleInvoiceFItems":
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("InvoiceId", "شماره ثابت فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchSerial", "سریال شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchName", "نام شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("InvoiceNumber", "شماره فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("InvoiceDate", "تاریخ فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TimeUser", "ساعت فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("AnbarName", "نام انبار", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductMainGroupName", "نام گروه اصلی", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductSubGroupName", "نام گروه فرعی", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductCode", "کد کالا", CheckState.Unchecked, true);
                    // The technical product code column is offered only when "ProductFanniCode" is
                    // found in SplashForm._Kit at an index above zero, ignoring case.
                    if (SplashForm._Kit.IndexOf("ProductFanniCode", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductFanniCode", "کد فنی کالا", CheckState.Unchecked, true);
                    }
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductName", "نام کالا", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Few", "تعداد", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("UOMName", "نام واحد", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FewInUOM", "تعداد در وحد", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BaseUOMName", "نام واحد سنجش", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Price", "مبلغ", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SubTotalPrice", "جمع ناخالص", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("DiscountPercent", "درصد تخفیف", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("DiscountValue", "مبلغ تخفیف", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Maliat", "مالیات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Avarez", "عوارض", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalPrice", "جمع خالص", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Description", "توضیحات سطری", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GetFromBranchDate", "تاریخ دریافت از شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GetFromBranchTime", "ساعت دریافت از شعبه", CheckState.Unchecked, true);
                    // At item level the optional weight and box columns use the per-line values
                    // Vazn and FewBox, while the invoice-level cases use the totals TotalVazn and
                    // SumFewBox.
                    if (SplashForm._Kit.IndexOf("Vazn", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Vazn", "وزن", CheckState.Unchecked, true);
                    }
                    if (SplashForm._Kit.IndexOf("FewBox", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FewBox", "تعداد جعبه", CheckState.Unchecked, true);
                    }
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Exist", "موجودی", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("RealExist", "موجودی با احتساب فروش فوری", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SumFewInSpeedInvoiceItem", "جمع تعداد در فروش فوری", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("CeatedAt", "تاریخ ایجاد در مرکز", CheckState.Unchecked, true);
                    break;
                // The archived speed-invoice header report is keyed by OldSpeedInvoiceId and uses
                // StartDate and StartTime where the invoice report uses InvoiceDate and TimeUser.
                // Its payment columns leave out FCheck.
                case "BranchSaleOldSpeedInvoice":
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("OldSpeedInvoiceId", "شماره ثابت بایگانی فروش فوری", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchSerial", "سریال شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchName", "نام شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SpeedInvoiceId", "شماره فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FullName", "نام طرف حساب", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("StartDate", "تاریخ فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("StartTime", "ساعت فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SubTotalPrice", "جمع ناخالص", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalDiscount", "جمع کسورات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalCharge", "جمع اضافات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SumMaliat", "جمع مالیات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SumAvarez", "جمع عوارض", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalPrice", "جمع خالص", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GerdShodeh", "مبلغ گرد شده", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalProduct", "جمع تعدادی", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FNaghd", "نقد", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Fcart", "کارت", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FNesieh", "نسیه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Description", "توضیحات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchUserName", "نام کاربر شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GetFromBranchDate", "تاریخ دریافت از شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GetFromBranchTime", "ساعت دریافت از شعبه", CheckState.Unchecked, true);
                    if (SplashForm._Kit.IndexOf("Vazn", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalVazn", "جمع وزن", CheckState.Unchecked, true);
                    }
                    if (SplashForm._Kit.IndexOf("FewBox", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SumFewBox", "جمع جعبه", CheckState.Unchecked, true);
                    }
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Shenaseh_Taeed", "شناسه تایید", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("CeatedAt", "تاریخ ایجاد در مرکز", CheckState.Unchecked, true);
                    break;
                // The archived speed-invoice item report mirrors the invoice item case column for
                // column, with OldSpeedInvoiceId, SpeedInvoiceId, StartDate and StartTime in place
                // of the invoice id, number, date and time.
                case "BranchSaleOldSpeedInvoiceItems":
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("OldSpeedInvoiceId", "شماره ثابت بایگانی فروش فوری", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchSerial", "سریال شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BranchName", "نام شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SpeedInvoiceId", "شماره فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("StartDate", "تاریخ فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("StartTime", "ساعت فاکتور", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("AnbarName", "نام انبار", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductMainGroupName", "نام گروه اصلی", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductSubGroupName", "نام گروه فرعی", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductCode", "کد کالا", CheckState.Unchecked, true);
                    if (SplashForm._Kit.IndexOf("ProductFanniCode", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductFanniCode", "کد فنی کالا", CheckState.Unchecked, true);
                    }
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("ProductName", "نام کالا", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Few", "تعداد", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("UOMName", "نام واحد", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FewInUOM", "تعداد در وحد", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("BaseUOMName", "نام واحد سنجش", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Price", "مبلغ", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SubTotalPrice", "جمع ناخالص", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("DiscountPercent", "درصد تخفیف", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("DiscountValue", "مبلغ تخفیف", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Maliat", "مالیات", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Avarez", "عوارض", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("TotalPrice", "جمع خالص", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Description", "توضیحات سطری", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GetFromBranchDate", "تاریخ دریافت از شعبه", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("GetFromBranchTime", "ساعت دریافت از شعبه", CheckState.Unchecked, true);
                    if (SplashForm._Kit.IndexOf("Vazn", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Vazn", "وزن", CheckState.Unchecked, true);
                    }
                    if (SplashForm._Kit.IndexOf("FewBox", System.StringComparison.OrdinalIgnoreCase) > 0)
                    {
                        checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("FewBox", "تعداد جعبه", CheckState.Unchecked, true);
                    }
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("Exist", "موجودی", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("RealExist", "موجودی با احتساب فروش فوری", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("SumFewInSpeedInvoiceItem", "جمع تعداد در فروش فوری", CheckState.Unchecked, true);
                    checkedComboBoxEdit_SelectedReportColumns.Properties.Items.Add("CeatedAt", "تاریخ ایجاد در مرکز", CheckState.Unchecked, true);
                    break;
            }
            // Saved columns are looked up by both the current user's id and reportName, so each
            // user keeps a separate selection for each report.
            var userSelectedColumns = await m_UserReportColumnsDA.LoadUserColumns(HomePageForm.CurrentUser_Data.UserId, reportName);
            // A later fill has rebuilt the list for another report, so these saved columns no
            // longer apply.
            if (fillVersion != m_FillSelectedReportColumnsVersion)
                return;
            // The loop only checks matching items and never unchecks any. It can rely on every
            // item starting unchecked because the list was rebuilt above in this same call.
            foreach (CheckedListBoxItem t in checkedComboBoxEdit_SelectedReportColumns.Properties.Items)
            {
                // The match compares the item's value, meaning the first argument given to Add.
                // Saved names with no matching item are ignored, and items not named in the saved
                // list stay unchecked.
                if (userSelectedColumns.Contains(t.Value.ToString()))
                    t.CheckState = CheckState.Checked;
            }
        }
        /// <summary>
        /// Restores the form's saved state and sets the starting visibility of its controls. Saved
        /// window bounds are applied first, then the dock and grid layouts, then the splitter
        /// position.
        /// </summary>
        private void BranchSalesDashboardForm_Load(object sender, System.EventArgs e)
        {
            int left = 0;
            int top = 0;
            int height = 0;
            int width = 0;
            // ReadFromXML fills the four out values from the layout named by mListLayout. They
            // start at zero, so if nothing was read, the size check below skips the whole block.
            this.ReadFromXML(mListLayout, out left, out top, out height, out width);
            // Bounds are applied only when both height and width are positive, which keeps the
            // designer's default size when no usable layout was stored.
            if (height > 0 && width > 0)
            {
                // Negative coordinates are clamped to zero. For example, a saved left of -8
                // becomes 0, while a saved top of 40 is kept.
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }
            // Each layout file is restored only if it exists, so a first run with no saved files
            // keeps the designer's dock and grid arrangement.
            if (System.IO.File.Exists(myDockLayout))
                this.dockManager1.RestoreLayoutFromXml(myDockLayout);

            if (System.IO.File.Exists(SavedGridView_LogsLayoutFileName))
                this.gridControl_Logs.MainView.RestoreLayoutFromXml(SavedGridView_LogsLayoutFileName);

            // The stored splitter position is read per user under a fixed key. A result of 0 is
            // treated as not set.
            var splitterPosition = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId,
                "BranchSalesDashboardFormSplitterPosition");
            // With no stored value, the splitter gets a default of 250. Any nonzero stored value,
            // for example 320, is used as it is.
            if (splitterPosition == 0)
            {
                splitContainerControl1.SplitterPosition = 250;
            }
            else
            {
                splitContainerControl1.SplitterPosition = splitterPosition;
            }

            // The page-size controls are shown only when the first report type is selected and
            // paging is switched on. The parallel-branch count controls below use the same
            // condition.
            labelControl_PageSize.Visible = comboBoxEdit_ReportType.SelectedIndex == 0 && toggleSwitch_ShowByPaging.IsOn;
            spinEdit_PageSize.Visible = comboBoxEdit_ReportType.SelectedIndex == 0 && toggleSwitch_ShowByPaging.IsOn;
            
            labelControl_FewParallelBranchGetInvoices.Visible = comboBoxEdit_ReportType.SelectedIndex == 0 && toggleSwitch_ShowByPaging.IsOn;
            spinEdit_FewParallelBranchGetInvoices.Visible = comboBoxEdit_ReportType.SelectedIndex == 0 && toggleSwitch_ShowByPaging.IsOn;
            
            // The overall progress bar and its labels start hidden. The refresh handler hides them
            // again before each run.
            progressBarControl_Overall.Visible = false;
            labelControl_Overall.Visible = false;
            labelControl_TimeElapsed.Visible = false;

            // Of the grid's embedded navigator buttons, these six are hidden.
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;

            // An empty or null offline database server name or password only triggers a warning
            // message. Loading continues either way.
            if (string.IsNullOrEmpty(BranchOfflineDbServerName) || string.IsNullOrEmpty(BranchOfflineDbPassword))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nنام سرور بانک اطلاعاتی و یا کلمه عبور بانک اطلاعاتی آفلاین تنظیم نشده است \nمی توانید در تنظیمات نرم افزار - تنظیمات عمومی ، این مقادیر را وارد نمایید");
            }
            // The form is made topmost only when "TopMost" appears in SplashForm._Kit at an index
            // above zero. Unlike the column checks, this comparison is ordinal and case-sensitive.
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        /// <summary>
        /// Adds a toolbar item to the dashboard title. Clicking it calls
        /// dashboardViewer1.ReloadData to fetch the dashboard's data again, and its caption and
        /// tooltip share the same text.
        /// </summary>
        private void DashboardViewer1_CustomizeDashboardTitle(object sender, DevExpress.DashboardWin.CustomizeDashboardTitleEventArgs e)
        {
            var item = new DevExpress.DashboardWin.DashboardToolbarItem("Load Data", new System.Action<DevExpress.DashboardWin.DashboardToolbarItemClickEventArgs>((DevExpress.DashboardWin.DashboardToolbarItemClickEventArgs args) => { dashboardViewer1.ReloadData(); }));
            item.Caption = "نوسازی اطلاعات";
            item.Tooltip = "نوسازی اطلاعات";
            e.Items.Add(item);
        }
        /// <summary>
        /// Enables only the date editors that match the chosen comparison. Index 0 enables
        /// dateEdit_Mosavi, 1 enables dateEdit_Kamtar and 2 enables dateEdit_Bishtar. Index 3
        /// enables both dateEdit_Mabayn editors for a range, and any other index, such as -1 with
        /// nothing selected, disables all five.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }
        /// <summary>
        /// The click handler delegates to a parameterless method, so the same refresh can also be
        /// started without a button event.
        /// </summary>
        private void simpleButton_RefreshList_Click(object sender, System.EventArgs e)
        {
            simpleButton_RefreshListClick();
        }
        /// <summary>
        /// Starts a refresh of the dashboard data for the selected branches. Nothing is changed on
        /// screen if no branch is selected.
        /// </summary>
        private void simpleButton_RefreshListClick()
        {
            // With an empty mySelectedBranchList, a message is shown and the method returns before
            // any layout or progress state is touched.
            if (mySelectedBranchList.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا حداقل نام یک شعبه را انتخاب نمایید");
                return;
            }

            // Only the first panel of the lower split container is shown at the start of each
            // refresh.
            splitContainerControl_DownIn.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;

            // Progress indicators are hidden before every refresh, so values left over from an
            // earlier run are not displayed while the new one starts.
            progressBarControl_Overall.Visible = false;
            labelControl_Overall.Visible = false;
            labelControl_TimeElapsed.Visible = false;
            // When checkEdit_ShowListi is checked, splitContainerControl1 shows only its first
            // panel and RefreshButtonListiClick runs. Otherwise both panels are shown and
            // RefreshButtonClick runs. The layout is set before the call in both paths.
            if (checkEdit_ShowListi.Checked)
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                RefreshButtonListiClick();
            }
            else
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                RefreshButtonClick();
            }
        }

        #endregion
    }
}
