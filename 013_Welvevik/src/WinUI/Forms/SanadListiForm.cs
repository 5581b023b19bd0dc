/*
 * Shows a filterable grid of sanad rows and sends the chosen row to a print preview or to the
 * editor that matches how it was saved. The date radio group and its five date editors build a
 * WHERE fragment in myWhereStr; GetData passes it to SanadDA on a worker thread, and RefreshGrid
 * binds the result, applies the saved or default column layout and the settings-driven column
 * rules, then restores focus. Print and edit are reached through popupMenu1, which opens on
 * PopupMenuShowing or a double click on a data row, and both act on gridView1's focused row
 * through its SanadId cell. EditMySanad runs a chain of permission, lock and link checks before
 * opening the invoice, automatic, group-cheque or manual editor, then reloads the grid. Grid
 * layout and window bounds are saved per user on close and read back on the next open, unless the
 * restore-to-default button deleted them first.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.WinUI.Forms
{
    public partial class SanadListiForm : MyBasedSizableWithGridViewNoButtonForm
    {
        #region Field & Properties

        /// <summary>
        /// The data-access helpers are created once in the constructor and reused by every refresh
        /// and edit; m_CommonDA supplies the ShamsiToMiladi and MiladiToShamsi conversions that
        /// both the date filter and the edit-day window depend on.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Loads the grid data set, checks whether a sanad still exists before printing, and
        /// renumbers a type-30 sanad when its date changes.
        /// </summary>
        private SanadDA m_SanadDA;
        private UserDA m_UserDA;
        /// <summary>
        /// Read on every grid refresh and during editing, so a changed setting takes effect on the
        /// next refresh without reopening the form.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private TaxAdvantageDA m_TaxAdvantageDA;
        /// <summary>
        /// Used only by EditMySanad to detect sanads linked to a SefareshCake record, which are
        /// refused here and must be changed through that record.
        /// </summary>
        private SefareshCakeDA m_SefareshCakeDA;
        private SarfaslDA m_SarfaslDA;
        private BankAccountsDA m_BankAccountDA;
        /// <summary>
        /// Loads each linked cheque for the automatic-sanad cases; the type-30 save path creates
        /// its own CheckDA instead of using this one.
        /// </summary>
        private CheckDA m_CheckDA;
        /// <summary>
        /// Maps a sanad to its invoice id and to the cheque ids linked to it.
        /// </summary>
        private SanadIndexDA m_SanadIndexDA;
        private SanadDetailDA m_SanadDetailDA;
        private CustomerDA m_CustomerDA;
        private MultiCardInSanadDA m_MultiCardInSanadDA;
        private SefareshChapDA m_SefareshChapDA;
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Shared between the UI thread and GetData: RefreshButtonClick rebuilds it, and every
        /// later RefreshGrid call, including those after printing or editing, reuses the last
        /// value, so the grid keeps the filter last applied even if the date controls have been
        /// changed since.
        /// </summary>
        private string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Set only by the restore-to-default handler just before Close, so FormClosed skips
        /// writing the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// Per-user grid layout file; user 7, for example, gets SanadListiFormGridView7.xml under
        /// SplashForm.mySaveLayoutPath. Field initializers run before the constructor body, so
        /// HomePageForm.CurrentUser_Data must already be set when the form is created.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\SanadListiFormGridView" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Per-user window bounds file, written by CreateToXML when the form closes and read by
        /// ReadFromXML in Load.
        /// </summary>
        private readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\SanadListiFormLayout" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #endregion Field & Properties

        /// <summary>
        /// Builds the controls, creates the data helpers, puts every date editor on today and
        /// starts loading the grid at once, so the list is already filling before Load restores the
        /// window bounds.
        /// </summary>
        public SanadListiForm()
        {
            // Must run first, because every later line touches controls that it creates.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            m_UserDA = new UserDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_SefareshCakeDA = new SefareshCakeDA();
            m_SarfaslDA = new SarfaslDA();
            m_BankAccountDA = new BankAccountsDA();
            m_CheckDA = new CheckDA();
            m_SanadIndexDA = new SanadIndexDA();
            m_SanadDetailDA = new SanadDetailDA();
            m_CustomerDA = new CustomerDA();
            m_MultiCardInSanadDA = new MultiCardInSanadDA();
            m_SefareshChapDA = new SefareshChapDA();
            m_InvoiceDA = new InvoiceDA();

            // The caption is set before the first refresh because RefreshGrid copies Text into the
            // grid's ViewCaption.
            Text = "نمایش اسناد بصورت لیستی";

            // All five editors start on today so whichever option is picked later already has a
            // date; RefreshButtonClick converts their Text, not their EditValue.
            dateEdit_Mosavi.EditValue = System.DateTime.Now;
            dateEdit_Kamtar.EditValue = System.DateTime.Now;
            dateEdit_Bishtar.EditValue = System.DateTime.Now;
            dateEdit_Mabayn1.EditValue = System.DateTime.Now;
            dateEdit_Mabayn2.EditValue = System.DateTime.Now;

            // Index 0 compares SanadDate for equality with dateEdit_Mosavi, so the first load
            // shows only rows dated today.
            radioGroup_Date.SelectedIndex = 0; 
            
            // RefreshGrid is async void, so the constructor returns while the data is still being
            // fetched on a worker thread.
            RefreshButtonClick();
        }

        /// <summary>
        /// Rebuilds myWhereStr from the selected radio option and its date editors, then reloads
        /// the grid with focus on the first row. The F5 key, the refresh button and several exits
        /// of EditMySanad all come through here.
        /// </summary>
        private void RefreshButtonClick()
        {
            // Resetting to the always-true base clause drops any earlier date condition and lets
            // every appended condition start with AND.
            myWhereStr = " Where (1=1) ";

            // Each branch converts the matching editor's shamsi text with ShamsiToMiladi and
            // writes it as yyyy/MM/dd inside quotes. Index 4, and any index with no case such as
            // -1, adds nothing, so every row is returned.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    // Exact match on SanadDate: only rows on the single converted date appear.
                    myWhereStr = myWhereStr + " AND ( derivedtbl_2.SanadDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1:
                    // Strictly earlier than the chosen date, so rows on that date itself are
                    // excluded.
                    myWhereStr = myWhereStr + " AND ( derivedtbl_2.SanadDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    // Strictly later than the chosen date, so rows on that date itself are
                    // excluded.
                    myWhereStr = myWhereStr + " AND ( derivedtbl_2.SanadDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 3:
                    // Both bounds are inclusive: with dateEdit_Mabayn1 on the 1st of a month and
                    // dateEdit_Mabayn2 on the 10th, rows from the 1st through the 10th match. A
                    // first date later than the second yields an empty list.
                    myWhereStr = myWhereStr + " AND ( derivedtbl_2.SanadDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')  AND ( derivedtbl_2.SanadDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 4:
                    break;
            }
            // Handle 0 puts focus on the first row after the reload.
            this.RefreshGrid(0);
        }

        /// <summary>
        /// Loads the data off the UI thread, binds it, recreates the columns and applies layout and
        /// visibility rules. focusedRowHandle is the row to focus afterwards; callers pass the
        /// previous focus to keep the user's place after an edit, or 0 after a new filter.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            // The loading panel stays up while GetData runs; the await resumes on the UI thread,
            // so every line after it may touch controls.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // GetData reads myWhereStr, so the caller must have set the filter before this point.
            SanadListi_DataSet allData = await Task.Run(() => GetData());
            gridView1.HideLoadingPanel();

            // Only the table with this name is bound; any other table in the data set is not
            // shown.
            gridControl1.DataSource = allData.Tables["اطلاعات سند"];

            // ForceInitialize followed by PopulateColumns recreates the columns from the new
            // source, so the name lookups below find them even before any saved layout is applied.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                // A saved layout replaces column order, visibility and formatting; the five
                // columns below are forced hidden only while the user has no layout file yet.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                else
                {

                    // VisibleIndex -1 hides a column but keeps it in Columns, so its cells can
                    // still be read by name.
                    gridView1.Columns["SanadNumber1"].VisibleIndex = -1;
                    gridView1.Columns["SanadNumber2"].VisibleIndex = -1;
                    gridView1.Columns["HesabColSarfaslId"].VisibleIndex = -1;
                    gridView1.Columns["HesabMoienSarfaslId"].VisibleIndex = -1;
                    gridView1.Columns["SarfaslId"].VisibleIndex = -1;

                }

                // Runs after the layout restore, so this setting overrides whatever the saved
                // layout said about SanadId. With the setting off, SanadId is hidden and cannot be
                // shown or filtered by the user, yet printing and editing still read its cell.
                if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet") == false)
                {
                    gridView1.Columns["SanadId"].VisibleIndex = -1;
                    gridView1.Columns["SanadId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SanadId"].OptionsFilter.AllowFilter = false;

                }
                else
                {
                    // With the setting on, SanadId is forced visible and the user may hide or
                    // filter it again.
                    gridView1.Columns["SanadId"].Visible = true ;
                    gridView1.Columns["SanadId"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SanadId"].OptionsFilter.AllowFilter = true;

                }

                // When _Kit does not contain "mhaz", ExpenseCenterName is hidden and cannot be
                // brought back from the column chooser or filtered.
                if (SplashForm._Kit.IndexOf("mhaz") < 0)
                {
                    gridView1.Columns["ExpenseCenterName"].Visible = false;
                    gridView1.Columns["ExpenseCenterName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ExpenseCenterName"].OptionsFilter.AllowFilter = false;
                }

                // The row indicator width comes from a numeric setting that is read again on every
                // refresh.
                int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = myGridIndicatorWidth;

                // Focus is set only when rows exist. If the old focus equals the new row count,
                // the focused row has gone: with 10 rows and focus on 9, a deletion leaves 9 rows
                // and focus moves to 8, the new last row. Any other handle is assigned unchanged.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                        gridView1.FocusedRowHandle = focusedRowHandle;
                }

            }
            catch (Exception error)
            {
                // Any exception during the column setup is shown here and the remaining steps of
                // the block are skipped; the data already bound stays on screen.
                XtraMessageBox.Show(this, error.Message);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread through Task.Run, so it touches no controls; it only passes
        /// the current myWhereStr, with an empty second argument, to
        /// SearchSanadByCommentLineDatasetDTO.
        /// </summary>
        private SanadListi_DataSet GetData()
        {
            return m_SanadDA.SearchSanadByCommentLineDatasetDTO(myWhereStr, "");
        }

        /// <summary>
        /// Restores the saved window position and size when the form first shows, and applies the
        /// TopMost option from _Kit.
        /// </summary>
        private void SanadListiForm_Load(object sender, System.EventArgs e)
        {
            int myLeft = 0, myTop = 0, myHeight = 0, myWidth = 0;
            // The out parameters are assigned by ReadFromXML itself; the zero initializers only
            // satisfy the declaration.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // Bounds are applied only when both height and width are positive; otherwise the form
            // keeps its designer size.
            if (myHeight > 0 && myWidth > 0)
            {
                // Negative coordinates are clamped, so a saved Left of -20 becomes 0; height and
                // width are applied as read.
                Left = myLeft < 0 ? 0 : myLeft;
                Top = myTop < 0 ? 0 : myTop;
                Height = myHeight;
                Width = myWidth;
            }

            // The ordinal search must find "TopMost" at a position greater than zero in _Kit
            // before the form is kept on top.
            if(SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Enables only the editors that feed the chosen comparison: index 3 enables both range
        /// editors, and index 4 disables all five because that option adds no date condition.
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
        /// F5 reapplies the current radio choice and dates, the same as the refresh button whose
        /// caption names the key.
        /// </summary>
        private void SanadListiForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }

        /// <summary>
        /// Opens a preview of the focused sanad. A user with neither PrintAsnad nor SuperVisor gets
        /// no message; the click simply does nothing.
        /// </summary>
        private void barButtonItem_PrintSanad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.PrintAsnad == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            // Skips the handle values Int32.MinValue and -2147483646 and any row that IsDataRow
            // rejects, such as a group row, so only a real record is read.
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != System.Int32.MinValue && !(rowHandle == -2147483646) && gridView1.IsDataRow(rowHandle))
            {

                // The id is parsed from the cell's display text, which is available even when the
                // SanadId column is hidden by the settings rule.
                int sid = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SanadId"]));

                // Rechecks the database, since another user may have deleted the row after the
                // grid was loaded.
                if (m_SanadDA.SanadIsValid(sid))
                {
                    // Sanad_PreviewReport takes a list of ids; here the list holds only the
                    // focused one.
                    Sanad_PreviewReport frmSanad = new Sanad_PreviewReport(new List<int>() { sid });
                    frmSanad.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // Reloads with the last applied filter and tries to keep focus at the same
                    // position.
                    RefreshGrid(rowHandle);
                }
            }
        }

        /// <summary>
        /// Popup menu entry; all editing logic lives in EditMySanad.
        /// </summary>
        private void barButtonItem_EditSanad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditMySanad();
        }

        /// <summary>
        /// Checks, in order: database name, edit rights, focused row, existence, ownership,
        /// edit-day window, End_Save, invoice kind, tax lock, cake and print-order links, sanad
        /// type 20. The first failing check shows a message, or returns silently, and stops.
        /// Otherwise it opens the editor that matches how the sanad was saved: an invoice form,
        /// AutoMaliForm by SanadType, GroupCheckOutList for type 30, or ManualSanadForm. The order
        /// matters: invoiceId found during the cake check is reused by the invoice branch.
        /// </summary>
        private void EditMySanad()
        {
            // Editing silently does nothing when SplashForm.myDataBase contains "_" after its
            // first character.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

            // A negative value means the user has no day window; zero or more limits edits by the
            // sanad's age below and also lets the user past the rights check without EditAsnad.
            int dayForEditingSanad = HomePageForm.CurrentUser_Data.DayForEdittingSanad;

            // Refused only when all three hold: no EditAsnad, not SuperVisor, and no day window.
            // For example, EditAsnad false with dayForEditingSanad 3 passes here and is limited
            // later by the date check.
            if (HomePageForm.CurrentUser_Data.EditAsnad == false && HomePageForm.CurrentUser_Data.SuperVisor == false && dayForEditingSanad < 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n از طرف مدیر سیستم ، شما اجازه اصلاح سند را ندارید", "خطای شبکه ");
                return;
            }

            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle != System.Int32.MinValue && !(rowHandle == -2147483646) && gridView1.IsDataRow(rowHandle))
            {
                // Same parse of the SanadId cell as in the print handler, so it works while the
                // column is hidden.
                int sid = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["SanadId"]));

                // Fetches the current header; null means the row no longer exists, so the whole
                // list is rebuilt from the current date controls.
                SanadDATA theSanad = m_SanadDA.GetSimpleById(sid);

                if (theSanad == null)
                {
                    XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshButtonClick();
                    return;
                }
                // With DontEditOtherAsnad set, a non-supervisor may edit only sanads whose UserId
                // equals their own.
                if (HomePageForm.CurrentUser_Data.SuperVisor == false && HomePageForm.CurrentUser_Data.DontEditOtherAsnad && HomePageForm.CurrentUser_Data.UserId != theSanad.UserId)
                {
                    XtraMessageBox.Show(this, "شما مجاز به اصلاح سند کاربر دیگر نمی باشید . ", "خطای کاربر ");
                    return;
                }

                // Today goes through MiladiToShamsi and back through ShamsiToMiladi, so d is what
                // ShamsiToMiladi yields for today's shamsi text, the same conversion the date
                // filter uses.
                string myShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                System.DateTime d = m_CommonDA.ShamsiToMiladi(myShamsiDate);

                // A non-supervisor with a window may edit only when SanadDate plus the allowed
                // days is not before d. Example: a window of 2 and a SanadDate on the 10th allows
                // editing while d is on or before the 12th; a window of 0 allows only sanads dated
                // on or after d.
                if (HomePageForm.CurrentUser_Data.SuperVisor == false && dayForEditingSanad >= 0)
                {
                    if (theSanad.SanadDate.AddDays(dayForEditingSanad) < d)
                    {
                        XtraMessageBox.Show(this, "شما مجاز به اصلاح سند روزهای قبل نمی باشید ", "خطای شبکه ");
                        return;
                    }
                }

                // TAG_ADMIN "1" lets a sanad with End_Save set pass the next check; everyone else
                // is stopped on such sanads.
                bool structure = false;
                if (HomePageForm.TAG_ADMIN == "1")
                    structure = true;

                if (theSanad.End_Save && !structure)
                {
                    XtraMessageBox.Show(this, "سندهای دائمی ، قابل اصلاح نمی باشند");
                    return;
                }

                // Looks up an invoice for this sanad; types 'H' and 'G' are refused with the
                // invoice number so the user can change that invoice instead.
                InvoiceData theInvoice = m_InvoiceDA.GetInvoiceWithoutDetailBySanadId(sid);

                if (theInvoice != null)
                {
                    if (theInvoice.InvoiceType == 'H')
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین سند مربوط به حواله ورود به مرکز هزینه می باشد ، لذا جهت اصلاح سند مربوطه \nمی توانید حواله مربوطه را اصلاح نمایید. \nشماره حواله " + theInvoice.InvoiceNumber.ToString() + " می باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    else if (theInvoice.InvoiceType == 'G')
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین سند مربوط به حواله برگشتی از مرکز هزینه می باشد ، لذا جهت اصلاح سند مربوطه \nمی توانید حواله مربوطه را اصلاح نمایید. \nشماره حواله " + theInvoice.InvoiceNumber.ToString() + " می باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                #region LockEditFactorAfterTahator

                // Tax lock: applies only when the sanad has an invoice, and picks one of two rules
                // by setting.
                if (theInvoice != null)
                {
                    // A setting value of 0 selects the date-range rule; any other value selects
                    // the per-sanad rule in the else branch.
                    int insEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                    string myStr = "";
                    if (insEditInvoiceAfterTahator == 0)
                    {

                        // Any TaxAdvantage row whose ToDate is on or after the invoice date blocks
                        // editing; an invoice dated before a recorded ToDate therefore cannot be
                        // changed. The message quotes the first match's ToDate in shamsi form.
                        IList<TaxAdvantageDTO> taxAdvantageDTOList = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + theInvoice.InvoiceDate.ToString("yyyy/MM/dd") + "' <= ToDate )");

                        if (taxAdvantageDTOList.Count > 0)
                        {
                            var taxAdvantageId = taxAdvantageDTOList[0].TaxAdvantageId;

                            // The row is loaded again by id only to format its ToDate for the
                            // message.
                            TaxAdvantageDATA theTaxAdvantageData = m_TaxAdvantageDA.GetById(taxAdvantageId);
                            string toDateShamsi = m_CommonDA.MiladiToShamsi(theTaxAdvantageData.ToDate);
                            myStr = "مالیات و عوارض تا تاریخ  " + toDateShamsi + " محاسبه و ثبت شده است ، امکان اصلاح فاکتور وجود ندارد ";
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + myStr, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        // Under the other setting, editing is blocked when FindTahatorSanadId
                        // reports a match for the invoice's SanadId.
                        if (m_TaxAdvantageDA.FindTahatorSanadId(theInvoice.SanadId))
                        {
                            myStr = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\n" + myStr, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                    }
                }

                #endregion

                int invoiceId;

                // The id found here is kept for the SaveFromInvoice branch further down; a value
                // of 0 or less means no invoice is linked through SanadIndex.
                invoiceId = m_SanadIndexDA.FindInvoiceIdFromSanadId(sid);
                if (invoiceId > 0)
                {
                    // With a linked invoice, a positive SefareshCake id means the invoice belongs
                    // to a cake order; the user is sent to that order, with its number when it
                    // still loads.
                    int? sefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromInvoiceId(invoiceId);
                    if (sefareshCakeId.Value > 0)
                    {
                        SefareshCakeDATA sefareshCakeData;
                        #region بروزرسانی فاکتور سفارش کیک

                        sefareshCakeData = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(sefareshCakeId.Value);

                        if (sefareshCakeData != null)
                            XtraMessageBox.Show("کاربر گرامی \n\nفاکتور انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با اصلاح تحویل کیک مربوطه این فاکتور بطور اتوماتیک اصلاح می شود" + "\n\nشماره سفارش کیک = " + sefareshCakeData.SefareshCakeNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else
                            XtraMessageBox.Show("کاربر گرامی \n\nفاکتور انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با اصلاح تحویل کیک مربوطه این فاکتور بطور اتوماتیک اصلاح می شود" + "\n\nسفارش کیک مربوطه یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); 

                        return;
                        #endregion
                    }
                }
                else
                {
                    // Without an invoice, the sanad is tested against three SefareshCake links in
                    // turn: cake sanad, AmaniGetPrice sanad, then AmaniOdat sanad. The first
                    // positive id stops editing with a message.
                    int? sefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromCakeSanadId(sid);

                    if (sefareshCakeId.Value > 0)
                    {
                        SefareshCakeDATA sefareshCakeData;

                        sefareshCakeData = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(sefareshCakeId.Value);

                        if (sefareshCakeData != null)
                            XtraMessageBox.Show("کاربر گرامی \n\nسند انتخاب شده مربوط به سند بیعانه سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" + "\n\nشماره سفارش کیک = " + sefareshCakeData.SefareshCakeNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        else
                            XtraMessageBox.Show("کاربر گرامی \n\nسند انتخاب شده مربوط به سند بیعانه سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" + "\n\nسفارش کیک مربوطه یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);  

                        return;
                    }
                    else
                    {
                        // Second link tested only when the cake-sanad lookup gave no positive id.
                        sefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromAmaniGetPriceSanadId(sid);

                        if (sefareshCakeId.Value > 0)
                        {
                            SefareshCakeDATA sefareshCakeData;

                            sefareshCakeData = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(sefareshCakeId.Value);
                            if (sefareshCakeData != null)
                            {
                                XtraMessageBox.Show("کاربر گرامی \n\nسند انتخاب شده مربوط به سند کالای امانی سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" + "\n\nشماره سفارش کیک = " + sefareshCakeData.SefareshCakeNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی \n\nسند انتخاب شده مربوط به سند کالای امانی سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" + "\n\nسفارش کیک مربوطه یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            return;
                        }
                        else
                        {

                            // Last link tested; if it also gives no positive id the method goes on
                            // to the type and print-order checks.
                            sefareshCakeId = m_SefareshCakeDA.GetSefareshCakeIdFromAmaniOdatSanadId(sid);

                            if (sefareshCakeId.Value > 0)
                            {
                                SefareshCakeDATA sefareshCakeData;

                                sefareshCakeData = m_SefareshCakeDA.GetSefareshCakeWithoutDetail(sefareshCakeId.Value);
                                if (sefareshCakeData != null)
                                {
                                    XtraMessageBox.Show("کاربر گرامی \n\nسند انتخاب شده مربوط به سند عودت کالای امانی سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" + "\n\nشماره سفارش کیک = " + sefareshCakeData.SefareshCakeNumber, " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی \n\nسند انتخاب شده مربوط به سند عودت کالای امانی سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود" + "\n\nسفارش کیک مربوطه یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                return;
                            }
                        }
                    }
                }

                // SanadType 20 is refused here, before the print-order and invoice branches run.
                if (theSanad.SanadType == 20)
                {
                    XtraMessageBox.Show("کاربر گرامی \n\nسند انتخاب شده مربوط به  سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // Matches a SefareshChap whose BeyanehSanadId or TolidHazinehaSanadId is this
                // sanad; the first match's id, number and shamsi date are shown, then the list is
                // rebuilt and editing stops.
                IList<SefareshChapDTO> theSefareshChapDTO = m_SefareshChapDA.FindDTO(" Where (dbo.SefareshChap.BeyanehSanadId=" + sid + ") OR (dbo.SefareshChap.TolidHazinehaSanadId=" + sid + ")");

                if (theSefareshChapDTO.Count > 0)
                {
                    var theSefareshChap = m_SefareshChapDA.GetById(theSefareshChapDTO[0].SefareshChapId);
                    XtraMessageBox.Show(this, "این سند مربوط به سفارش چاپخانه می باشد \n\n شماره ثابت سفارش = " + theSefareshChap.SefareshChapId + "\n شماره دفتر = " + theSefareshChap.SefareshNumber + "\n\nتاریخ ثبت = " + m_CommonDA.MiladiToShamsi(theSefareshChap.SefareshDate) + "\n\nلذا جهت اصلاح این سند به قسمت سفارش چاپخانه بروید و با اصلاح سفارش چاپ این سند نیز اصلاح خواهد شد", "خطای شبکه ");
                    RefreshButtonClick();
                    return;
                }

                // Sanads saved from an invoice are edited through the invoice form chosen by the
                // invoice's type letter.
                if (theSanad.SaveFromInvoice == true)
                {
                    // SaveFromInvoice set but no invoice id found through SanadIndex means the
                    // invoice was removed.
                    if (invoiceId == 0)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick();
                        return;
                    }

                    // Each letter selects a loader and a form. F, R and Y test ForoshJustNesieh, K
                    // and X test KharidJustNesieh; these five then require an active customer not
                    // in the blacklist, with Kharid required for F, R and X and Foroosh for K and
                    // Y. Z and Q open with no checks. Any other letter opens nothing but still
                    // refreshes.
                    char invoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(invoiceId);
                    switch (invoiceType)
                    {
                        case 'F':
                            {
                                var invoiceF = m_InvoiceDA.GetInvoiceFSimpleById(invoiceId);

                                // When the user may only record fully deferred invoices,
                                // TotalPrice plus SumMaliatSatri plus SumAvarezSatri must equal
                                // FNesieh. Example: 1000 + 90 + 0 against an FNesieh of 1090
                                // passes; against 500 it is refused.
                                if (HomePageForm.CurrentUser_Data.ForoshJustNesieh && invoiceF.TotalPrice + invoiceF.SumMaliatSatri + invoiceF.SumAvarezSatri != invoiceF.FNesieh)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (!invoiceF.theCustomer.IsActive)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceF.theCustomer.InBlackList)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceF.theCustomer.Kharid == false)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان خریدار نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }

                                // Opened modally; its result is not checked, and the list is
                                // refreshed after the switch either way.
                                InvoiceFForm frm = new InvoiceFForm(false, invoiceF, false);
                                frm.ShowDialog();
                                break;
                            }
                        case 'R':
                            {
                                var invoiceR = m_InvoiceDA.GetInvoiceRSimpleById(invoiceId);

                                if (HomePageForm.CurrentUser_Data.ForoshJustNesieh && invoiceR.TotalPrice + invoiceR.SumMaliatSatri + invoiceR.SumAvarezSatri != invoiceR.FNesieh)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (!invoiceR.theCustomer.IsActive)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceR.theCustomer.InBlackList)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceR.theCustomer.Kharid == false)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان خریدار نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }

                                InvoiceRForm frm = new InvoiceRForm(false, invoiceR);
                                frm.ShowDialog();
                                break;
                            }
                        case 'K':
                            {
                                var invoiceK = m_InvoiceDA.GetInvoiceKSimpleById(invoiceId);

                                // Same equality rule as for F, but governed by KharidJustNesieh
                                // instead of ForoshJustNesieh.
                                if (HomePageForm.CurrentUser_Data.KharidJustNesieh && invoiceK.TotalPrice + invoiceK.SumMaliatSatri + invoiceK.SumAvarezSatri != invoiceK.FNesieh)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (!invoiceK.theCustomer.IsActive)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceK.theCustomer.InBlackList)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceK.theCustomer.Foroosh == false)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان فروشنده نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }

                                InvoiceKForm frm = new InvoiceKForm(false, invoiceK, false);
                                frm.ShowDialog();
                                break;
                            }
                        case 'Y':
                            {
                                var invoiceY = m_InvoiceDA.GetInvoiceYSimpleById(invoiceId);

                                if (HomePageForm.CurrentUser_Data.ForoshJustNesieh && invoiceY.TotalPrice + invoiceY.SumMaliatSatri + invoiceY.SumAvarezSatri != invoiceY.FNesieh)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (!invoiceY.theCustomer.IsActive)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceY.theCustomer.InBlackList)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceY.theCustomer.Foroosh == false)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان فروشنده نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }

                                InvoiceYForm frm = new InvoiceYForm(false, invoiceY, false);
                                frm.ShowDialog();
                                break;
                            }
                        case 'X':
                            {
                                var invoiceX = m_InvoiceDA.GetInvoiceXSimpleById(invoiceId);

                                if (HomePageForm.CurrentUser_Data.KharidJustNesieh && invoiceX.TotalPrice + invoiceX.SumMaliatSatri + invoiceX.SumAvarezSatri != invoiceX.FNesieh)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما فقط اجازه ثبت فاکتور بصورت نسیه دارید و از آنجاییکه کل مبلغ این فاکتور بصورت نسیه نمی باشد ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (!invoiceX.theCustomer.IsActive)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور غیر فعال است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceX.theCustomer.InBlackList)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور در لیست سیاه است ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }
                                else if (invoiceX.theCustomer.Kharid == false)
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nطرف حساب فاکتور بعنوان خریدار نیست ، شما اجازه اصلاح این فاکتور را ندارید");
                                    return;
                                }

                                InvoiceXForm frm = new InvoiceXForm(false, invoiceX, false);
                                frm.ShowDialog();
                                break;
                            }
                        case 'Z':
                            {
                                // Z invoices skip the deferred-amount and customer checks and open
                                // directly.
                                var invoiceZ = m_InvoiceDA.GetInvoiceZSimpleById(invoiceId);
                                InvoiceZForm frm = new InvoiceZForm(false, invoiceZ);
                                frm.ShowDialog();
                                break;
                            }
                        case 'Q':
                            {
                                var invoiceQ = m_InvoiceDA.GetInvoiceQSimpleById(invoiceId);
                                InvoiceQForm frm = new InvoiceQForm(false, invoiceQ);
                                frm.ShowDialog();
                                break;
                            }
                    }
                    // The list is rebuilt from the current date controls with focus on the first
                    // row, whatever happened in the invoice form.
                    RefreshButtonClick();
                    return;
                }

                // Sanads from the automatic form are turned back into an AutomaliFormDATA from the
                // header plus per-type amounts and accounts, then opened in AutoMaliForm. A
                // SanadType with no case here opens nothing but still refreshes.
                if (theSanad.SaveFromAuto)
                {
                    var theAutoMaliFormDATA = new AutomaliFormDATA();

                    // Header fields copied for every automatic type before the per-type amounts
                    // are filled in.
                    theAutoMaliFormDATA.SanadId = theSanad.SanadId;
                    theAutoMaliFormDATA.SanadType = theSanad.SanadType;
                    theAutoMaliFormDATA.SanadDate = theSanad.SanadDate;
                    theAutoMaliFormDATA.Comment = theSanad.Comment;
                    theAutoMaliFormDATA.VasetehId = theSanad.VasetehId;

                    // Holds the SarfaslIdForBon setting in cases 4, 5 and 9; at 0 or less
                    // TheSarfaslForBon is never loaded and Bon is never assigned.
                    int soundSettingId = 0;

                    switch (theSanad.SanadType)
                    {
                        case 1:

                            // Cheques linked through SanadIndex, with 0 as the second argument;
                            // each Price is added to MCheck.
                            IList<int> chequeReceivedIds = m_SanadIndexDA.FindCheckId(theSanad.SanadId,0);

                            for (int j = 0; j < chequeReceivedIds.Count; j++)
                            {
                                theAutoMaliFormDATA.theCheck.Add(m_CheckDA.GetByIdByDapper(chequeReceivedIds[j]));

                                m_CheckDA.GetByIdByDapper(chequeReceivedIds[j]);
                                theAutoMaliFormDATA.MCheck += theAutoMaliFormDATA.theCheck[j].Price;
                            }
                            // MNaghd is the debit total minus the cheques. Example: Bed rows of
                            // 3000 and 2000 give 5000; cheques of 1200 and 800 make MCheck 2000,
                            // so MNaghd is 3000.
                            decimal sumBedMoien = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                sumBedMoien += theSanad.TheManualSanadItemGridByDapper[i].Bed;
                            }
                            theAutoMaliFormDATA.MNaghd = sumBedMoien - theAutoMaliFormDATA.MCheck;
                            IList<SanadDetailDTO> theSanadDetail;

                            // Details are ordered by SanadDetailId so indexes 0 and 1 are the
                            // first two lines; index 1 gives the source bank account and index 0
                            // the target, so at least two detail rows are needed.
                            theSanadDetail = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            // GetBySarfaslCode takes Col_Code, Moien_Code and Tafzili_Code joined
                            // into one string.
                            theAutoMaliFormDATA.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(theSanadDetail[1].Col_Code + theSanadDetail[1].Moien_Code + theSanadDetail[1].Tafzili_Code);
                            theAutoMaliFormDATA.theToBankAccount = m_BankAccountDA.GetBySarfaslCode(theSanadDetail[0].Col_Code + theSanadDetail[0].Moien_Code + theSanadDetail[0].Tafzili_Code);

                            // Every detail with Col_Code "101" resets the cash account, so the
                            // last such detail wins.
                            for (int i = 0; i < theSanadDetail.Count; i++)
                            {
                                if (theSanadDetail[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail[i].Col_Code + theSanadDetail[i].Moien_Code + theSanadDetail[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            // TheMultiCardInSanad is loaded in every case just before the form
                            // opens.
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            var frm = new AutoMaliForm(theAutoMaliFormDATA);
                            frm.ShowDialog();
                            break;
                        // MNaghd is the plain debit total with no cheques; only the source bank
                        // account is taken, from detail index 0.
                        case 2:

                            decimal sumBedAmount = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                sumBedAmount += theSanad.TheManualSanadItemGridByDapper[i].Bed;
                            }
                            theAutoMaliFormDATA.MNaghd = sumBedAmount;

                            IList<SanadDetailDTO> theSanadDetail2;

                            theSanadDetail2 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            theAutoMaliFormDATA.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(theSanadDetail2[0].Col_Code + theSanadDetail2[0].Moien_Code + theSanadDetail2[0].Tafzili_Code);

                            for (int i = 0; i < theSanadDetail2.Count; i++)
                            {
                                if (theSanadDetail2[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail2[i].Col_Code + theSanadDetail2[i].Moien_Code + theSanadDetail2[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm2 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm2.ShowDialog();
                            break;
                        // chequeReceivedIds and sumBedMoien were declared in case 1; switch
                        // sections share one scope, so they are reassigned here before use. Totals
                        // follow case 1, but only the source account is set, from detail index 1.
                        case 3:

                            chequeReceivedIds = m_SanadIndexDA.FindCheckId(theSanad.SanadId, 0);

                            for (int j = 0; j < chequeReceivedIds.Count; j++)
                            {
                                theAutoMaliFormDATA.theCheck.Add(m_CheckDA.GetByIdByDapper(chequeReceivedIds[j]));

                                m_CheckDA.GetByIdByDapper(chequeReceivedIds[j]);
                                theAutoMaliFormDATA.MCheck += theAutoMaliFormDATA.theCheck[j].Price;
                            }
                            sumBedMoien = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                sumBedMoien += theSanad.TheManualSanadItemGridByDapper[i].Bed;
                            }
                            theAutoMaliFormDATA.MNaghd = sumBedMoien - theAutoMaliFormDATA.MCheck;

                            theSanadDetail2 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            theAutoMaliFormDATA.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(theSanadDetail2[1].Col_Code + theSanadDetail2[1].Moien_Code + theSanadDetail2[1].Tafzili_Code);

                            for (int i = 0; i < theSanadDetail2.Count; i++)
                            {
                                if (theSanadDetail2[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail2[i].Col_Code + theSanadDetail2[i].Moien_Code + theSanadDetail2[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm3 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm3.ShowDialog();
                            break;
                        // Debit side: every cheque goes to theCheck, and amounts are read from Bed
                        // by Col_Code.
                        case 4:

                            chequeReceivedIds = m_SanadIndexDA.FindCheckId(theSanad.SanadId, 0);

                            // The Bon account is loaded only for a positive setting; its Col_Code
                            // is then matched against each manual row.
                            soundSettingId = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (soundSettingId > 0)
                            {
                                theAutoMaliFormDATA.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(soundSettingId);
                            }

                            for (int i = 0; i < chequeReceivedIds.Count; i++)
                            {
                                CheckDATA currentCheckDATA = m_CheckDA.GetByIdByDapper(chequeReceivedIds[i]);

                                theAutoMaliFormDATA.theCheck.Add(currentCheckDATA);
                                theAutoMaliFormDATA.MCheck += currentCheckDATA.Price;
                            }
                            decimal totalPrice = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                // The soundSettingId test comes first so TheSarfaslForBon, loaded
                                // only for a positive setting, is never read while unset.
                                if (soundSettingId > 0 && theSanad.TheManualSanadItemGridByDapper[i].Col_Code == theAutoMaliFormDATA.TheSarfaslForBon.Col_Code)
                                    theAutoMaliFormDATA.Bon = theSanad.TheManualSanadItemGridByDapper[i].Bed;

                                // For "101" and "601" the last matching row wins, while "102" rows
                                // are summed into MCart. A "103" row picks the customer with the
                                // Bedehkaran lookup and a "401" row with the Bestankaran lookup;
                                // the later row wins if both occur.
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "101")
                                {
                                    theAutoMaliFormDATA.MNaghd = theSanad.TheManualSanadItemGridByDapper[i].Bed;
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "102")
                                {
                                    theAutoMaliFormDATA.MCart += theSanad.TheManualSanadItemGridByDapper[i].Bed;
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "601")
                                {
                                    theAutoMaliFormDATA.MDiscount = theSanad.TheManualSanadItemGridByDapper[i].Bed;
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "103")
                                {
                                    theAutoMaliFormDATA.theCustomer = m_CustomerDA.GetByColMoienTafziliBedehkaran(theSanad.TheManualSanadItemGridByDapper[i].Col_Code, theSanad.TheManualSanadItemGridByDapper[i].Moien_Code, theSanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "401")
                                {
                                    theAutoMaliFormDATA.theCustomer = m_CustomerDA.GetByColMoienTafziliBestankaran(theSanad.TheManualSanadItemGridByDapper[i].Col_Code, theSanad.TheManualSanadItemGridByDapper[i].Moien_Code, theSanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                }
                            }
                            totalPrice = theAutoMaliFormDATA.MNaghd + theAutoMaliFormDATA.MCart + theAutoMaliFormDATA.MCheck + theAutoMaliFormDATA.MDiscount + theAutoMaliFormDATA.Bon;

                            IList<SanadDetailDTO> theSanadDetail3 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId + " Order by dbo.SanadDetail.SanadDetailId");
                            // Cash comes from the first "101" detail and the POS bank account from
                            // the first "102" detail; both loops stop at their first match.
                            for (int i = 0; i < theSanadDetail3.Count; i++)
                            {
                                if (theSanadDetail3[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail3[i].Col_Code + theSanadDetail3[i].Moien_Code + theSanadDetail3[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                    break;
                                }
                            }
                            for (int i = 0; i < theSanadDetail3.Count; i++)
                            {
                                if (theSanadDetail3[i].Col_Code == "102")
                                {
                                    BankAccountsDATA bankAccountPosDATA = m_BankAccountDA.GetBySarfaslCode(theSanadDetail3[i].Col_Code + theSanadDetail3[i].Moien_Code + theSanadDetail3[i].Tafzili_Code);
                                    theAutoMaliFormDATA.BankAccountPosId = bankAccountPosDATA.AccountId;
                                    theAutoMaliFormDATA.TheBankAccountPos = bankAccountPosDATA;
                                    break;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm4 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm4.ShowDialog();
                            break;
                        // Credit-side counterpart of case 4: amounts come from Bes, the discount
                        // row is "701", and cheques with a nonzero KharjSanadId go to
                        // theCheckKharji and CheckKharji instead of theCheck and MCheck.
                        case 5:
                            chequeReceivedIds = m_SanadIndexDA.FindCheckId(theSanad.SanadId, 0);

                            soundSettingId = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                            if (soundSettingId > 0)
                            {
                                theAutoMaliFormDATA.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(soundSettingId);
                            }

                            for (int i = 0; i < chequeReceivedIds.Count; i++)
                            {
                                CheckDATA currentCheckDATA = m_CheckDA.GetByIdByDapper(chequeReceivedIds[i]);

                                // Example: a cheque of 400 with KharjSanadId 0 and one of 600 with
                                // a nonzero KharjSanadId give MCheck 400 and CheckKharji 600.
                                if(currentCheckDATA.KharjSanadId == 0)
                                {

                                    theAutoMaliFormDATA.theCheck.Add(currentCheckDATA);
                                    theAutoMaliFormDATA.MCheck += currentCheckDATA.Price;
                                }
                                else
                                {
                                    theAutoMaliFormDATA.theCheckKharji.Add(currentCheckDATA);
                                    theAutoMaliFormDATA.CheckKharji += currentCheckDATA.Price;
                                }
                            }
                            decimal totalPriceBedCol = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (soundSettingId > 0 && theSanad.TheManualSanadItemGridByDapper[i].Col_Code == theAutoMaliFormDATA.TheSarfaslForBon.Col_Code)
                                    theAutoMaliFormDATA.Bon = theSanad.TheManualSanadItemGridByDapper[i].Bes;

                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "101")
                                {
                                    theAutoMaliFormDATA.MNaghd = theSanad.TheManualSanadItemGridByDapper[i].Bes;
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "102")
                                {
                                    theAutoMaliFormDATA.MCart += theSanad.TheManualSanadItemGridByDapper[i].Bes;
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "701")
                                {
                                    theAutoMaliFormDATA.MDiscount = theSanad.TheManualSanadItemGridByDapper[i].Bes;
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "103")
                                {
                                    theAutoMaliFormDATA.theCustomer = m_CustomerDA.GetByColMoienTafziliBedehkaran(theSanad.TheManualSanadItemGridByDapper[i].Col_Code, theSanad.TheManualSanadItemGridByDapper[i].Moien_Code, theSanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "401")
                                {
                                    theAutoMaliFormDATA.theCustomer = m_CustomerDA.GetByColMoienTafziliBestankaran(theSanad.TheManualSanadItemGridByDapper[i].Col_Code, theSanad.TheManualSanadItemGridByDapper[i].Moien_Code, theSanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                }
                            }
                            totalPriceBedCol = theAutoMaliFormDATA.MNaghd + theAutoMaliFormDATA.MCart + theAutoMaliFormDATA.MCheck + theAutoMaliFormDATA.CheckKharji + theAutoMaliFormDATA.MDiscount + theAutoMaliFormDATA.Bon;

                            // Not ordered here; cash takes the last "101" detail in returned
                            // order, while the POS account stops at the first "102".
                            IList<SanadDetailDTO> theSanadDetail4 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId);
                            for (int i = 0; i < theSanadDetail4.Count; i++)
                            {
                                if (theSanadDetail4[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail4[i].Col_Code + theSanadDetail4[i].Moien_Code + theSanadDetail4[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            for (int i = 0; i < theSanadDetail4.Count; i++)
                            {
                                if (theSanadDetail4[i].Col_Code == "102")
                                {
                                    BankAccountsDATA bankAccountPosDATA = m_BankAccountDA.GetBySarfaslCode(theSanadDetail4[i].Col_Code + theSanadDetail4[i].Moien_Code + theSanadDetail4[i].Tafzili_Code);
                                    theAutoMaliFormDATA.BankAccountPosId = bankAccountPosDATA.AccountId;
                                    theAutoMaliFormDATA.TheBankAccountPos = bankAccountPosDATA;
                                    break;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm5 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm5.ShowDialog();
                            break;
                        // The final MNaghd is the sum of Bed over all manual rows, assigned after
                        // the loop; the customer comes from the last "103" or "401" row.
                        case 6:
                            decimal totalPriceBedBanks = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "102")
                                {
                                    theAutoMaliFormDATA.MNaghd = theSanad.TheManualSanadItemGridByDapper[i].Bed;
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "103")
                                {
                                    theAutoMaliFormDATA.theCustomer = m_CustomerDA.GetByColMoienTafziliBedehkaran(theSanad.TheManualSanadItemGridByDapper[i].Col_Code, theSanad.TheManualSanadItemGridByDapper[i].Moien_Code, theSanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                }
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "401")
                                {
                                    theAutoMaliFormDATA.theCustomer = m_CustomerDA.GetByColMoienTafziliBestankaran(theSanad.TheManualSanadItemGridByDapper[i].Col_Code, theSanad.TheManualSanadItemGridByDapper[i].Moien_Code, theSanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                }
                                totalPriceBedBanks += theSanad.TheManualSanadItemGridByDapper[i].Bed;
                            }
                            theAutoMaliFormDATA.MNaghd = totalPriceBedBanks;

                            IList<SanadDetailDTO> theSanadDetail5 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId);
                            // The target bank account comes from detail index 0 of an unordered
                            // query.
                            theAutoMaliFormDATA.theToBankAccount = m_BankAccountDA.GetBySarfaslCode(theSanadDetail5[0].Col_Code + theSanadDetail5[0].Moien_Code + theSanadDetail5[0].Tafzili_Code);
                            for (int i = 0; i < theSanadDetail5.Count; i++)
                            {
                                if (theSanadDetail5[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail5[i].Col_Code + theSanadDetail5[i].Moien_Code + theSanadDetail5[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm6 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm6.ShowDialog();
                            break;
                        // Cheques are split as in case 5; MNaghd is the Bes of the first "101" row
                        // and MCart the Bes of the first "102" row only, since both loops break.
                        case 7:
                            chequeReceivedIds = m_SanadIndexDA.FindCheckId(theSanad.SanadId, 0);
                            for (int i = 0; i < chequeReceivedIds.Count; i++)
                            {
                                CheckDATA currentCheckDATA = m_CheckDA.GetByIdByDapper(chequeReceivedIds[i]);

                                if (currentCheckDATA.KharjSanadId == 0)
                                {

                                    theAutoMaliFormDATA.theCheck.Add(currentCheckDATA);
                                    theAutoMaliFormDATA.MCheck += currentCheckDATA.Price;
                                }
                                else
                                {
                                    theAutoMaliFormDATA.theCheckKharji.Add(currentCheckDATA);
                                    theAutoMaliFormDATA.CheckKharji += currentCheckDATA.Price;
                                }
                            }
                            decimal totalPriceBes = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "101")
                                {
                                    theAutoMaliFormDATA.MNaghd = theSanad.TheManualSanadItemGridByDapper[i].Bes;
                                    break;
                                }
                            }
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "102")
                                {
                                    theAutoMaliFormDATA.MCart += theSanad.TheManualSanadItemGridByDapper[i].Bes;
                                    break;
                                }
                            }
                            // The first manual row supplies theFromSarfasl, so the sanad must have
                            // at least one row.
                            theAutoMaliFormDATA.theFromSarfasl = m_SarfaslDA.GetSarfaslByCode(theSanad.TheManualSanadItemGridByDapper[0].Col_Code + theSanad.TheManualSanadItemGridByDapper[0].Moien_Code + theSanad.TheManualSanadItemGridByDapper[0].Tafzili_Code);

                            totalPriceBes = theAutoMaliFormDATA.MNaghd + theAutoMaliFormDATA.MCart + theAutoMaliFormDATA.MCheck + theAutoMaliFormDATA.CheckKharji;

                            IList<SanadDetailDTO> theSanadDetail6 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId);
                            for (int i = 0; i < theSanadDetail6.Count; i++)
                            {
                                if (theSanadDetail6[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail6[i].Col_Code + theSanadDetail6[i].Moien_Code + theSanadDetail6[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            // This loop has no break, so the last "102" detail sets the POS
                            // account.
                            for (int i = 0; i < theSanadDetail6.Count; i++)
                            {
                                if (theSanadDetail6[i].Col_Code == "102")
                                {
                                    BankAccountsDATA bankAccountPosDATA = m_BankAccountDA.GetBySarfaslCode(theSanadDetail6[i].Col_Code + theSanadDetail6[i].Moien_Code + theSanadDetail6[i].Tafzili_Code);
                                    theAutoMaliFormDATA.BankAccountPosId = bankAccountPosDATA.AccountId;
                                    theAutoMaliFormDATA.TheBankAccountPos = bankAccountPosDATA;
                                }
                            }
                            // MHazinehId is the ExpenseCenterId of the first manual row.
                            theAutoMaliFormDATA.MHazinehId = theSanad.TheManualSanadItemGridByDapper[0].ExpenseCenterId;

                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm7 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm7.ShowDialog();
                            break;
                        // All cheques go to theCheck; MNaghd takes Bed from the last "101" row and
                        // theFromSarfasl comes from the last row coded "601", "107", "404" or
                        // "701"; MCart is the Bed of the first "102" row.
                        case 8:
                            chequeReceivedIds = m_SanadIndexDA.FindCheckId(theSanad.SanadId, 0);

                            for (int i = 0; i < chequeReceivedIds.Count; i++)
                            {
                                theAutoMaliFormDATA.theCheck.Add(m_CheckDA.GetByIdByDapper(chequeReceivedIds[i]));

                                m_CheckDA.GetByIdByDapper(chequeReceivedIds[i]);
                                theAutoMaliFormDATA.MCheck += theAutoMaliFormDATA.theCheck[i].Price;
                            }
                            decimal totalPriceBesForoosh = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "101")
                                {
                                    theAutoMaliFormDATA.MNaghd = theSanad.TheManualSanadItemGridByDapper[i].Bed;
                                }
                                if(theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "601" 
                                    || theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "107"
                                    || theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "404"
                                    || theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "701")
                                {
                                    theAutoMaliFormDATA.theFromSarfasl = m_SarfaslDA.GetSarfaslByCode(theSanad.TheManualSanadItemGridByDapper[i].Col_Code + theSanad.TheManualSanadItemGridByDapper[i].Moien_Code + theSanad.TheManualSanadItemGridByDapper[i].Tafzili_Code);
                                }
                            }
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "102")
                                {
                                    theAutoMaliFormDATA.MCart += theSanad.TheManualSanadItemGridByDapper[i].Bed;
                                    break;
                                }
                            }
                            
                            totalPriceBesForoosh = theAutoMaliFormDATA.MNaghd + theAutoMaliFormDATA.MCart + theAutoMaliFormDATA.MCheck;

                            IList<SanadDetailDTO> theSanadDetail7 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId);
                            for (int i = 0; i < theSanadDetail7.Count; i++)
                            {
                                if (theSanadDetail7[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail7[i].Col_Code + theSanadDetail7[i].Moien_Code + theSanadDetail7[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            for (int i = 0; i < theSanadDetail7.Count; i++)
                            {
                                if (theSanadDetail7[i].Col_Code == "102")
                                {
                                    BankAccountsDATA bankAccountPosDATA = m_BankAccountDA.GetBySarfaslCode(theSanadDetail7[i].Col_Code + theSanadDetail7[i].Moien_Code + theSanadDetail7[i].Tafzili_Code);
                                    theAutoMaliFormDATA.BankAccountPosId = bankAccountPosDATA.AccountId;
                                    theAutoMaliFormDATA.TheBankAccountPos = bankAccountPosDATA;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm8 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm8.ShowDialog();
                            break;
                        // Like case 7 with split cheques, plus Bon from the Bes of the first row
                        // whose Col_Code equals the Bon account's, searched only when the setting
                        // is positive.
                        case 9:
                            chequeReceivedIds = m_SanadIndexDA.FindCheckId(theSanad.SanadId, 0);

                            soundSettingId = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon"); 
                            if (soundSettingId > 0)
                            {
                                theAutoMaliFormDATA.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(soundSettingId);
                            }

                            for (int i = 0; i < chequeReceivedIds.Count; i++)
                            {
                                CheckDATA currentCheckDATA = m_CheckDA.GetByIdByDapper(chequeReceivedIds[i]);

                                if (currentCheckDATA.KharjSanadId == 0)
                                {

                                    theAutoMaliFormDATA.theCheck.Add(currentCheckDATA);
                                    theAutoMaliFormDATA.MCheck += currentCheckDATA.Price;
                                }
                                else
                                {
                                    theAutoMaliFormDATA.theCheckKharji.Add(currentCheckDATA);
                                    theAutoMaliFormDATA.CheckKharji += currentCheckDATA.Price;
                                }
                            }
                            decimal totalPriceBesBanks = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "101")
                                {
                                    theAutoMaliFormDATA.MNaghd = theSanad.TheManualSanadItemGridByDapper[i].Bes;
                                    break;
                                }
                            }
                            if (soundSettingId > 0)
                            {
                                for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                                {
                                    if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == theAutoMaliFormDATA.TheSarfaslForBon.Col_Code)
                                    {
                                        theAutoMaliFormDATA.Bon = theSanad.TheManualSanadItemGridByDapper[i].Bes;
                                        break;
                                    }
                                }
                            }
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                if (theSanad.TheManualSanadItemGridByDapper[i].Col_Code == "102")
                                {
                                    theAutoMaliFormDATA.MCart += theSanad.TheManualSanadItemGridByDapper[i].Bes;
                                    break;
                                }
                            }
                            theAutoMaliFormDATA.theFromSarfasl = m_SarfaslDA.GetSarfaslByCode(theSanad.TheManualSanadItemGridByDapper[0].Col_Code + theSanad.TheManualSanadItemGridByDapper[0].Moien_Code + theSanad.TheManualSanadItemGridByDapper[0].Tafzili_Code);

                            totalPriceBesBanks = theAutoMaliFormDATA.MNaghd + theAutoMaliFormDATA.MCart + theAutoMaliFormDATA.MCheck + theAutoMaliFormDATA.CheckKharji + theAutoMaliFormDATA.Bon;

                            IList<SanadDetailDTO> theSanadDetail8 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId);
                            for (int i = 0; i < theSanadDetail8.Count; i++)
                            {
                                if (theSanadDetail8[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail8[i].Col_Code + theSanadDetail8[i].Moien_Code + theSanadDetail8[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            for (int i = 0; i < theSanadDetail8.Count; i++)
                            {
                                if (theSanadDetail8[i].Col_Code == "102")
                                {
                                    BankAccountsDATA bankAccountPosDATA = m_BankAccountDA.GetBySarfaslCode(theSanadDetail8[i].Col_Code + theSanadDetail8[i].Moien_Code + theSanadDetail8[i].Tafzili_Code);
                                    theAutoMaliFormDATA.BankAccountPosId = bankAccountPosDATA.AccountId;
                                    theAutoMaliFormDATA.TheBankAccountPos = bankAccountPosDATA;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm9 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm9.ShowDialog();
                            break;
                        // MNaghd is the debit total; theFromSarfasl is the first manual row, and
                        // the source bank account is looked up by Col_Code plus Moien_Code of
                        // detail index 1, without Tafzili_Code.
                        case 10:
                            decimal totalPriceInFirsRowOfGrid = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                totalPriceInFirsRowOfGrid += theSanad.TheManualSanadItemGridByDapper[i].Bed;
                            }
                            theAutoMaliFormDATA.MNaghd = totalPriceInFirsRowOfGrid;
                            IList<SanadDetailDTO> theSanadDetail9 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId);

                            theAutoMaliFormDATA.theFromSarfasl = m_SarfaslDA.GetSarfaslByCode(theSanad.TheManualSanadItemGridByDapper[0].Col_Code + theSanad.TheManualSanadItemGridByDapper[0].Moien_Code + theSanad.TheManualSanadItemGridByDapper[0].Tafzili_Code);
                            theAutoMaliFormDATA.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(theSanadDetail9[1].Col_Code + theSanadDetail9[1].Moien_Code); 

                            for (int i = 0; i < theSanadDetail9.Count; i++)
                            {
                                if (theSanadDetail9[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail9[i].Col_Code + theSanadDetail9[i].Moien_Code + theSanadDetail9[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);
                            AutoMaliForm frm10 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm10.ShowDialog();

                            break;
                        // Same debit total and bank lookup as case 10; the customer comes from
                        // detail index 0 when it is coded "103" or "401".
                        case 12:
                            decimal totalPriceInFirsRowOfGrid2 = 0;
                            for (int i = 0; i < theSanad.TheManualSanadItemGridByDapper.Count; i++)
                            {
                                totalPriceInFirsRowOfGrid2 += theSanad.TheManualSanadItemGridByDapper[i].Bed;
                            }
                            theAutoMaliFormDATA.MNaghd = totalPriceInFirsRowOfGrid2;
                            IList<SanadDetailDTO> theSanadDetail10 = m_SanadDetailDA.FindDTO(" where dbo.SanadDetail.SanadId=" + theSanad.SanadId);

                            theAutoMaliFormDATA.theFromBankAccount = m_BankAccountDA.GetBySarfaslCode(theSanadDetail10[1].Col_Code + theSanadDetail10[1].Moien_Code);
                            if (theSanadDetail10[0].Col_Code == "103")
                            {
                                theAutoMaliFormDATA.theCustomer = m_CustomerDA.GetByColMoienTafziliBedehkaran(theSanadDetail10[0].Col_Code, theSanadDetail10[0].Moien_Code, theSanadDetail10[0].Tafzili_Code);
                            }
                            else if (theSanadDetail10[0].Col_Code == "401")
                            {
                                theAutoMaliFormDATA.theCustomer = m_CustomerDA.GetByColMoienTafziliBestankaran(theSanadDetail10[0].Col_Code, theSanadDetail10[0].Moien_Code, theSanadDetail10[0].Tafzili_Code);
                            }

                            for (int i = 0; i < theSanadDetail10.Count; i++)
                            {
                                if (theSanadDetail10[i].Col_Code == "101")
                                {
                                    SarfaslDATA sarfaslDATA = m_SarfaslDA.GetSarfaslByCode(theSanadDetail10[i].Col_Code + theSanadDetail10[i].Moien_Code + theSanadDetail10[i].Tafzili_Code);
                                    theAutoMaliFormDATA.CaschId = sarfaslDATA.SarfaslId;
                                    theAutoMaliFormDATA.theCasch = sarfaslDATA;
                                }
                            }
                            theAutoMaliFormDATA.TheMultiCardInSanad = m_MultiCardInSanadDA.GetMultiCardInSanadList(theSanad.SanadId);

                            AutoMaliForm frm11 = new AutoMaliForm(theAutoMaliFormDATA);
                            frm11.ShowDialog();

                            break;
                    }
                    // After any automatic case, the list is rebuilt from the current date
                    // controls.
                    RefreshButtonClick();
                    return;
                }

                // Manual editing, including the type-30 path, is refused for TAG_CODE "10", "11",
                // "20" and "21". An exception inside the check is swallowed and leaves isValid as
                // it was.
                bool isValid = true;
                try
                {
                    if (HomePageForm.TAG_CODE == "10" || HomePageForm.TAG_CODE == "11" || HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21")
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \nنسخه نرم افزار شما قادر به اصلاح این سند نمی باشد ، لطفا نرم افزار خود را از طریق تماس با شرکت و یا نمایندگی معتبر ، ارتقا دهید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        isValid = false;
                    }

                }
                catch (Exception)
                { }

                if (!isValid)
                    return;

                if (theSanad.SanadType == 20)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی \n\nسند انتخاب شده مربوط به بیعانه سفارش کیک می باشد \nلذا با اصلاح سفارش کیک مربوطه این سند بطور اتوماتیک اصلاح می شود", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Type 30 is edited as a group of outgoing cheques: theSanad.TheCheckOut is copied
                // into grid rows, the user edits them in GroupCheckOutList, and on OK the sanad
                // and cheques are saved together through UpdateCheckInOutGroupList.
                if (theSanad.SanadType == 30)
                {
                    AutomaliFormDATA FRMData = new AutomaliFormDATA();
                    List<GroupCheckOutDTO> GroupCheckOutDTOList = new List<GroupCheckOutDTO>();
                    FRMData.SanadType = 30;
                    FRMData.SanadId = theSanad.SanadId;
                    FRMData.SanadDate = theSanad.SanadDate;
                    // A new list, so replacing or adding entries in FRMData.theCheck leaves
                    // theSanad.TheCheckOut untouched.
                    FRMData.theCheck = new List<CheckDATA>(theSanad.TheCheckOut);

                    for (int i = 0; i < FRMData.theCheck.Count; i++)
                    {
                        GroupCheckOutDTO NewGroupCheckOutDTO = new GroupCheckOutDTO();
                        // RowId numbers the rows from 1 in cheque order.
                        NewGroupCheckOutDTO.RowId = i + 1;
                        NewGroupCheckOutDTO.CheckId = FRMData.theCheck[i].CheckId;
                        NewGroupCheckOutDTO.CustomerDestId = FRMData.theCheck[i].CustomerDestId;
                        // Reads theCustomerDest and theBank of every cheque, so each must be
                        // loaded along with the sanad.
                        NewGroupCheckOutDTO.CustomerName = FRMData.theCheck[i].theCustomerDest.FullName;
                        NewGroupCheckOutDTO.AccountId = FRMData.theCheck[i].AccountIdSource;
                        NewGroupCheckOutDTO.BankId = FRMData.theCheck[i].BankId;
                        NewGroupCheckOutDTO.BankName = FRMData.theCheck[i].theBank.BankName;
                        NewGroupCheckOutDTO.SodoorDate = FRMData.theCheck[i].SodoorDate;
                        NewGroupCheckOutDTO.BranchName = FRMData.theCheck[i].BranchName;
                        NewGroupCheckOutDTO.BranchNumber = FRMData.theCheck[i].BranchNumber;
                        NewGroupCheckOutDTO.AccountNumber = FRMData.theCheck[i].AccountNumber;
                        NewGroupCheckOutDTO.SarresidDate = FRMData.theCheck[i].SarresidDate;
                        NewGroupCheckOutDTO.Price = FRMData.theCheck[i].Price;
                        NewGroupCheckOutDTO.CheckNumber = FRMData.theCheck[i].CheckNumber;
                        NewGroupCheckOutDTO.Comment = FRMData.theCheck[i].Comment;
                        NewGroupCheckOutDTO.ShenasehSayyad = FRMData.theCheck[i].ShenasehSayyad;

                        GroupCheckOutDTOList.Add(NewGroupCheckOutDTO);
                    }

                    GroupCheckOutList frm = new GroupCheckOutList(GroupCheckOutDTOList,theSanad.SanadId);
                    // Only DialogResult.OK leads to a save; cancelling just reloads the grid
                    // below.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {

                        // The date chosen in the dialog replaces both copies of the sanad date
                        // before the checks below use it.
                        FRMData.SanadDate = frm._SanadDate;
                        theSanad.SanadDate = frm._SanadDate;

                        FRMData.theCheck = frm.myCheckList;

                        if (FRMData.theCheck.Count > 0)
                        {
                            // The comment lists cheque numbers joined by " و "; the last three
                            // characters, one trailing separator, are cut before the ending is
                            // added. Example: numbers 11 and 22 build "…11 و 22 و ", trimmed to
                            // "…11 و 22" plus the ending.
                            string myComment = "شماره چکهای پرداختی ";

                            int i;

                            for (i = 0; i < FRMData.theCheck.Count; i++)
                            {
                                myComment += FRMData.theCheck[i].CheckNumber;
                                myComment += " و ";
                            }

                            if (i > 0)
                            {
                                myComment = myComment.Substring(0, myComment.Length - 3);
                                myComment += " می باشد";
                            }
                            else myComment = "";

                            theSanad.Comment = myComment;
                            theSanad.SanadType = 30;

                            // Reloads the stored sanad to detect deletion and to compare the old
                            // date for renumbering.
                            SanadDATA theSanadOld = m_SanadDA.GetById(theSanad.SanadId);

                            if (theSanadOld == null)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                return;
                            }


                            // DateOfFirstDaemiSanad returns a boundary date and sets theF by
                            // reference; a new date before the boundary is refused with a message,
                            // and theF true stops without one.
                            bool theF = false;
                            if (theSanad.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref theF))
                            {
                                XtraMessageBox.Show(this, "شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                                return;
                            }

                            if (theF) return;

                            // SanadTime is restamped with the current time on every save.
                            theSanad.SanadTime = m_CommonDA.CurrentTimeLong();

                            int mySanadNumber1 = theSanad.SanadNumber1;
                            int mySanadNumber2 = theSanad.SanadNumber2;

                            // Only a date change recomputes SanadNumber1 and SanadNumber2, from
                            // the new and old dates; otherwise the numbers are kept.
                            if (theSanad.SanadDate != theSanadOld.SanadDate)
                            {
                                m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(theSanad.SanadDate, theSanadOld.SanadDate, ref mySanadNumber1, ref mySanadNumber2);
                                theSanad.SanadNumber1 = mySanadNumber1;
                                theSanad.SanadNumber2 = mySanadNumber2;
                            }

                            int returnvalue = 0;

                            CheckDA testCheckDA = new CheckDA();

                            // Writes the sanad and the cheque list; returnvalue -1 means the sanad
                            // was deleted, any other nonzero value means another user changed it,
                            // and 0 means saved, with no message.
                            testCheckDA.UpdateCheckInOutGroupList(theSanad, FRMData.theCheck, out returnvalue);

                            if (returnvalue == -1)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            else if (returnvalue != 0)
                            {
                                XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }


                        }
                        else XtraMessageBox.Show(this,"چکی ثبت نشده است");
                    }

                    // Reloads with the last applied filter and keeps focus near the edited row,
                    // whatever the dialog result.
                    RefreshGrid(rowHandle);
                    return;
                }

                // Any sanad that passed every check above is edited in ManualSanadForm.
                ManualSanadForm manualSanadForm = new ManualSanadForm(theSanad, false);
                manualSanadForm.ShowDialog();

                // Unlike the invoice and automatic branches, this keeps the last applied filter
                // and the focused position instead of rebuilding from the date controls.
                RefreshGrid(rowHandle);
            }
        }

        /// <summary>
        /// Shows the same popup as the context menu when a data row is double-clicked; print and
        /// edit then act on the focused row.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The event args are only usable as DXMouseEventArgs; if the cast gives null, nothing
            // happens.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;

            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view && ea != null)
            {
                // Hit testing at the mouse point ignores double clicks on headers, group rows or
                // empty space.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);
                if (info.InDataRow)
                {
                    if (info.Column != null)
                        info.Column.GetCaption();


                    // The point is in grid coordinates, so it is converted to screen coordinates
                    // for the popup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(ea.Location));

                }
            }
        }

        /// <summary>
        /// Deletes both per-user layout files after confirmation and closes the form, so the next
        /// open uses the designer defaults and the first-use column rules in RefreshGrid.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when the file is absent, so this also works
                    // before any layout was saved; other failures, such as a locked file, go to
                    // the catch.
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(mListLayout);
                    // Must be set before Close, because FormClosed runs during Close and would
                    // otherwise write the layout straight back.
                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception exp)
                {
                    XtraMessageBox.Show(exp.Message);
                }
            }

        }

        /// <summary>
        /// Saves the grid layout and window bounds for the current user unless the restore handler
        /// asked to skip it.
        /// </summary>
        private void SanadListiForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
                return;

            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // Location is saved even when negative; Load clamps it to zero on the next open.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        /// <summary>
        /// Focuses the row under the cursor before showing popupMenu1, so print and edit act on the
        /// clicked row rather than the one focused before. Outside data rows this handler does
        /// nothing.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
    }
}
