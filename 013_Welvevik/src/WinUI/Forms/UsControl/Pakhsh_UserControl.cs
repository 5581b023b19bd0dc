/*
 * Provides a settings panel for tablet-based distribution, with four tabs: general options and
 * three editable lists of no-visit reasons, no-order reasons and tablet visitors. On Load, the
 * three grids are filled in the background, and the general options are read from
 * SoftwareSettingDA into editors. Editor events then write each change straight back to the same
 * settings, so there is no separate save step. Each list's header buttons (new, edit, delete,
 * preview) open a modal form, call the matching DA, and re-run that grid's refresh method so the
 * grid matches the database. Grid row numbers and decimal text are drawn by view events.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.UsControl {
    public partial class Pakhsh_UserControl : myBaseUserControl {
        /// <summary>
        /// Used for FixedMyNumber, which formats numbers both when the discount percent is loaded
        /// or validated and when decimal grid cells are drawn.
        /// </summary>
        private CommonDA m_CommonDA;
        private NovisitOfCustomerReasonDA m_NovisitOfCustomerReasonDA;
        private NoSefareshOfCustomerReasonDA m_NoSefareshOfCustomerReasonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Public holder for values this panel has loaded or saved. NaghdTakhfifPercentInPakhsh is
        /// kept in step with the stored setting, and Entered is set once Load has read the
        /// settings.
        /// </summary>
        public Pakhsh_UserControlDATA Pakhsh_UserControl_Data;
        private VisitorsOfTabletDA m_VisitorsOfTabletDA;
        /// <summary>
        /// Width given to each grid's row indicator after every refresh, so the row numbers drawn
        /// by the CustomDrawRowIndicator handlers have room.
        /// </summary>
        private int myGridIndicatorWidth;

        /// <summary>
        /// InitializeComponent runs first so the designer's controls exist before anything touches
        /// them. The DA objects are created once and reused by every handler. The indicator width
        /// setting is read only here, so a change to it affects only a newly created panel.
        /// </summary>
        public Pakhsh_UserControl() {
            InitializeComponent();
            m_NovisitOfCustomerReasonDA = new NovisitOfCustomerReasonDA();
            m_NoSefareshOfCustomerReasonDA = new NoSefareshOfCustomerReasonDA();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_VisitorsOfTabletDA = new VisitorsOfTabletDA();
            Pakhsh_UserControl_Data = new Pakhsh_UserControlDATA();
            // Read through GetIdByName, so the stored setting is taken as an integer.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
        }

        /// <summary>
        /// The order matters because assigning editor values raises their change events: setting
        /// Checked fires CheckedChanged, and setting the password Text fires TextChanged, and each
        /// handler writes its value back to settings. The three refresh calls are async void and
        /// not awaited, so each starts its query and returns at once; the grids fill later while
        /// the rest of Load runs.
        /// </summary>
        private void Pakhsh_UserControl_Load(object sender, EventArgs e) {
            RefreshGridNoVisit();
            RefreshGridNoSefaresh();
            RefreshGridVisitorsOfTablet();
            // Raises CheckedChanged whenever the stored value differs from the unchecked default,
            // which saves the same value again.
            checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Checked = m_SoftwareSettingDA.GetBoolByName("UseTakhfifSatriInKharidNaghdiPakhsh");
            Pakhsh_UserControl_Data.NaghdTakhfifPercentInPakhsh = m_SoftwareSettingDA.GetDecimalByName("NaghdTakhfifPercentInPakhsh");
            // The decimal is kept in the data object and shown through FixedMyNumber; Validated
            // later parses the text back into the same field.
            textEdit_NaghdTakhfifPercentInPakhsh.Text = m_CommonDA.FixedMyNumber(Pakhsh_UserControl_Data.NaghdTakhfifPercentInPakhsh.ToString());
            string tmpPass = m_SoftwareSettingDA.GetStringByName("DeleteInformationFromTabletPassword");
            // An empty stored string means no password has been set, so it is shown as empty
            // without calling Decrypt.
            if (tmpPass != "") {
                tmpPass = EncryptionDA.Decrypt(tmpPass, "ENCRYPTION_KEY_PLACEHOLDER");
            }
            // Raises TextChanged, which encrypts the trimmed text again and stores it, along with
            // the Simple setting.
            textEdit_DeleteInformationFromTabletPassword.Text = tmpPass;
            string tmpPassSimple = m_SoftwareSettingDA.GetStringByName("DeleteInformationFromTabletPasswordSimple");
            Pakhsh_UserControl_Data.Entered = true;
            // Non-supervisors get the password row hidden, but the box has already been filled
            // above, so its TextChanged handler has already run.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false) {
                labelControl_DeleteInformationFromTabletPassword.Visible = false;
                textEdit_DeleteInformationFromTabletPassword.Visible = false;
                checkEdit_ShowRamz.Visible = false;
            }
        }

        /// <summary>
        /// Keeps only '.', characters that char.IsNumber accepts, and backspace (code 8); every
        /// other key is swallowed by setting Handled. Because '-' is blocked, a negative value
        /// cannot be typed.
        /// </summary>
        private void textEdit_NaghdTakhfifPercentInPakhsh_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar != '.' && char.IsNumber(e.KeyChar) == false && e.KeyChar != 8) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs before Validated. Blank text becomes "0", values above 100 are clamped to "100"
        /// (typing 150 leaves 100), and a '/' is read as the decimal point. Text that
        /// Convert.ToDecimal rejects shows the exception message and sets Cancel, so focus stays in
        /// the box and Validated does not run.
        /// </summary>
        private void textEdit_NaghdTakhfifPercentInPakhsh_Validating(object sender, CancelEventArgs e) {
            if (textEdit_NaghdTakhfifPercentInPakhsh.Text.Trim() != "") {
                try {
                    if (Convert.ToDecimal(textEdit_NaghdTakhfifPercentInPakhsh.Text.Replace('/', '.')) > 100) {
                        textEdit_NaghdTakhfifPercentInPakhsh.Text = "100";
                    }
                } catch (Exception Ex) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, Ex.Message);
                    e.Cancel = true;
                }
            } else {
                textEdit_NaghdTakhfifPercentInPakhsh.Text = "0";
            }
        }

        /// <summary>
        /// Reached only after Validating succeeds, so the text is not blank and is at most 100. The
        /// text is normalized with FixedMyNumber, parsed again with '/' as the point, stored in the
        /// data object, and saved at once under the NaghdTakhfifPercentInPakhsh setting.
        /// </summary>
        private void textEdit_NaghdTakhfifPercentInPakhsh_Validated(object sender, EventArgs e) {
            textEdit_NaghdTakhfifPercentInPakhsh.Text = m_CommonDA.FixedMyNumber(textEdit_NaghdTakhfifPercentInPakhsh.Text);
            Pakhsh_UserControl_Data.NaghdTakhfifPercentInPakhsh = Convert.ToDecimal(textEdit_NaghdTakhfifPercentInPakhsh.Text.Replace('/', '.'));
            m_SoftwareSettingDA.UpdateDecimal("NaghdTakhfifPercentInPakhsh", Pakhsh_UserControl_Data.NaghdTakhfifPercentInPakhsh);
        }

        /// <summary>
        /// The query runs on a pool thread through Task.Run while the loading panel shows, and the
        /// code after await resumes on the UI thread, where the grid may be touched. The list is
        /// bound as an array and PopulateColumns rebuilds the columns from it, so the Id column
        /// must be hidden again on every refresh. The column stays in the data because the edit and
        /// delete handlers read it from the focused row.
        /// </summary>
        private async void RefreshGridNoVisit() {
            gridView_NoVisit.ViewCaption = "علتهای عدم ویزیت مشتری در تبلت";
            gridView_NoVisit.ShowLoadingPanel();
            List<NovisitOfCustomerReasonDTO> my_NovisitOfCustomerReasonDTO = await Task.Run(() => GetNoVisit());
            gridView_NoVisit.HideLoadingPanel();
            gridControl_NoVisit.DataSource = my_NovisitOfCustomerReasonDTO.ToArray();
            gridControl_NoVisit.ForceInitialize();
            gridView_NoVisit.PopulateColumns(gridControl_NoVisit.DataSource);
            // Hidden, removed from the column chooser and made unfilterable, so the user cannot
            // bring the key back into view.
            gridView_NoVisit.Columns["NovisitOfCustomerReasonId"].Visible = false;
            gridView_NoVisit.Columns["NovisitOfCustomerReasonId"].OptionsColumn.AllowShowHide = false;
            gridView_NoVisit.Columns["NovisitOfCustomerReasonId"].OptionsFilter.AllowFilter = false;
            gridView_NoVisit.IndicatorWidth = myGridIndicatorWidth;
        }

        /// <summary>
        /// Runs on a worker thread from RefreshGridNoVisit; the empty argument is passed to FindDTO
        /// as its filter string.
        /// </summary>
        private List<NovisitOfCustomerReasonDTO> GetNoVisit() {
            return m_NovisitOfCustomerReasonDA.FindDTO("");
        }

        /// <summary>
        /// Same path as RefreshGridNoVisit: a background query, binding on the UI thread, columns
        /// rebuilt, and the key column hidden each time because PopulateColumns recreates it.
        /// </summary>
        private async void RefreshGridNoSefaresh() {
            gridView_NoSefaresh.ViewCaption = "علتهای عدم سفارش مشتری در تبلت";
            gridView_NoSefaresh.ShowLoadingPanel();
            List<NoSefareshOfCustomerReasonDTO> my_NoSefareshOfCustomerReasonDTO = await Task.Run(() => GetNoSefaresh());
            gridView_NoSefaresh.HideLoadingPanel();
            gridControl_NoSefaresh.DataSource = my_NoSefareshOfCustomerReasonDTO.ToArray();
            gridControl_NoSefaresh.ForceInitialize();
            gridView_NoSefaresh.PopulateColumns(gridControl_NoSefaresh.DataSource);
            gridView_NoSefaresh.Columns["NoSefareshOfCustomerReasonId"].Visible = false;
            gridView_NoSefaresh.Columns["NoSefareshOfCustomerReasonId"].OptionsColumn.AllowShowHide = false;
            gridView_NoSefaresh.Columns["NoSefareshOfCustomerReasonId"].OptionsFilter.AllowFilter = false;
            gridView_NoSefaresh.IndicatorWidth = myGridIndicatorWidth;
        }

        /// <summary>
        /// Called only through Task.Run in RefreshGridNoSefaresh.
        /// </summary>
        private List<NoSefareshOfCustomerReasonDTO> GetNoSefaresh() {
            return m_NoSefareshOfCustomerReasonDA.FindDTO("");
        }

        /// <summary>
        /// Follows the same steps as the other refreshes, with VisitorId as the hidden key read by
        /// the edit and delete handlers.
        /// </summary>
        private async void RefreshGridVisitorsOfTablet() {
            gridView_VisitorsOfTablet.ViewCaption = "لیست ویزیتورهای تبلت";
            gridView_VisitorsOfTablet.ShowLoadingPanel();
            List<VisitorsOfTabletDTO> my_VisitorsOfTabletDTO = await Task.Run(() => GetVisitorsOfTablet());
            gridView_VisitorsOfTablet.HideLoadingPanel();
            gridControl_VisitorsOfTablet.DataSource = my_VisitorsOfTabletDTO.ToArray();
            gridControl_VisitorsOfTablet.ForceInitialize();
            gridView_VisitorsOfTablet.PopulateColumns(gridControl_VisitorsOfTablet.DataSource);
            gridView_VisitorsOfTablet.Columns["VisitorId"].Visible = false;
            gridView_VisitorsOfTablet.Columns["VisitorId"].OptionsColumn.AllowShowHide = false;
            gridView_VisitorsOfTablet.Columns["VisitorId"].OptionsFilter.AllowFilter = false;
            // The Sahmiyeh column is shown only when SplashForm._Kit contains "PakhsheSard";
            // otherwise it is hidden the same way as the key column.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0) {
                gridView_VisitorsOfTablet.Columns["Sahmiyeh"].Visible = false;
                gridView_VisitorsOfTablet.Columns["Sahmiyeh"].OptionsColumn.AllowShowHide = false;
                gridView_VisitorsOfTablet.Columns["Sahmiyeh"].OptionsFilter.AllowFilter = false;
            }
            gridView_VisitorsOfTablet.IndicatorWidth = myGridIndicatorWidth;
        }

        /// <summary>
        /// Runs off the UI thread through Task.Run in RefreshGridVisitorsOfTablet.
        /// </summary>
        private List<VisitorsOfTabletDTO> GetVisitorsOfTablet() {
            return m_VisitorsOfTabletDA.FindDTOByDapper("");
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the text as typed; unchecking puts the '*' mask back.
        /// </summary>
        private void checkEdit_ShowRamz_CheckedChanged(object sender, EventArgs e) {
            if (checkEdit_ShowRamz.Checked) {
                textEdit_DeleteInformationFromTabletPassword.Properties.PasswordChar = '\0';
            } else {
                textEdit_DeleteInformationFromTabletPassword.Properties.PasswordChar = Convert.ToChar("*");
            }
        }

        /// <summary>
        /// Dispatches on the button caption, so each case string must match a caption set in the
        /// designer exactly; an unknown caption falls to default and does nothing.
        /// </summary>
        private void groupControl_NoVisit_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            switch (e.Button.Properties.Caption) {
                case "جدید":
                    // frmIn is declared in this case. Switch sections share one scope, so the edit
                    // case below assigns it without declaring it again.
                    NovisitOfCustomerReasonForm frmIn = new NovisitOfCustomerReasonForm();
                    if (frmIn.ShowDialog() == DialogResult.OK) {
                        m_NovisitOfCustomerReasonDA.Insert(frmIn.MyNovisitOfCustomerReasonDATA);
                        RefreshGridNoVisit();
                    }
                    break;

                case "اصلاح":
                    int myFocusedRowHandleNoVisitEdit = gridView_NoVisit.FocusedRowHandle;
                    // Goes on only when the focused handle is a real data row, not an invalid
                    // handle, the auto-filter row or a group row; otherwise the click is ignored.
                    if (myFocusedRowHandleNoVisitEdit != GridControl.InvalidRowHandle && myFocusedRowHandleNoVisitEdit != GridControl.AutoFilterRowHandle && gridView_NoVisit.IsDataRow(myFocusedRowHandleNoVisitEdit)) {
                        // The key is taken from the display text of the hidden column and parsed
                        // back to an int.
                        int NovisitOfCustomerReasonId = Convert.ToInt32(gridView_NoVisit.GetRowCellDisplayText(gridView_NoVisit.FocusedRowHandle, gridView_NoVisit.Columns["NovisitOfCustomerReasonId"]));
                        // Reading the row again by id catches one removed since the grid was
                        // filled: null shows the message and refreshes instead of opening the
                        // form.
                        NovisitOfCustomerReasonDATA my_NovisitOfCustomerReasonDATA = m_NovisitOfCustomerReasonDA.GetById(NovisitOfCustomerReasonId);
                        if (my_NovisitOfCustomerReasonDATA == null) {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshGridNoVisit();
                            break;
                        }
                        frmIn = new NovisitOfCustomerReasonForm(my_NovisitOfCustomerReasonDATA);
                        if (frmIn.ShowDialog() == DialogResult.OK) {
                            int ConcurrencyStatus = 0;
                            // A nonzero ConcurrencyStatus means the update met a change made by
                            // someone else; the grid is refreshed in both outcomes.
                            m_NovisitOfCustomerReasonDA.Update(frmIn.MyNovisitOfCustomerReasonDATA, out ConcurrencyStatus);
                            if (ConcurrencyStatus != 0) {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است" + " \n" + "لطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                            RefreshGridNoVisit();
                        }
                    }
                    break;

                case "حذف":
                    int myFocusedRowHandle = gridView_NoVisit.FocusedRowHandle;
                    if (myFocusedRowHandle != GridControl.InvalidRowHandle && myFocusedRowHandle != GridControl.AutoFilterRowHandle && gridView_NoVisit.IsDataRow(myFocusedRowHandle)) {
	
		                // Counts all reasons before deleting: with exactly one left, the delete is
		                // refused, so at least one reason always remains. Return leaves the
		                // handler, which here has the same effect as break.
		                if (m_NovisitOfCustomerReasonDA.FindDTO(" ").Count == 1) {
			                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n  حداقل یک عنوان برای علتهای عدم ویزیت باید ثبت شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			                return ;
		                } 

                        int NovisitOfCustomerReasonIdDelete = Convert.ToInt32(gridView_NoVisit.GetRowCellDisplayText(gridView_NoVisit.FocusedRowHandle, gridView_NoVisit.Columns["NovisitOfCustomerReasonId"]));
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK) {
                            // Delete reports success as a bool; false keeps the row and tells the
                            // user it cannot be removed.
                            if (m_NovisitOfCustomerReasonDA.Delete(NovisitOfCustomerReasonIdDelete)) {
                                RefreshGridNoVisit();
                            } else {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "این علت را نمیتوانید حذف کنید");
                            }
                        }
                    }
                    break;

                case "پیش نمایش":
                    // Opens the print preview of the grid as it is currently shown, including its
                    // caption, footer and row numbers.
                    gridView_NoVisit.ShowRibbonPrintPreview();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same flow as the no-visit handler, except that delete confirms with Yes/No and reads the
        /// row again by id before deleting.
        /// </summary>
        private void groupControl_NoSefaresh_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            switch (e.Button.Properties.Caption) {
                case "جدید":
                    // Shared with the edit case through the common switch scope, as in the
                    // no-visit handler.
                    NoSefareshOfCustomerReasonForm frmIn = new NoSefareshOfCustomerReasonForm();
                    if (frmIn.ShowDialog() == DialogResult.OK) {
                        m_NoSefareshOfCustomerReasonDA.Insert(frmIn.MyNoSefareshOfCustomerReasonDATA);
                        RefreshGridNoSefaresh();
                    }
                    break;

                case "اصلاح":
                    int myFocusedRowHandleNoSefareshEdit = gridView_NoSefaresh.FocusedRowHandle;
                    // Only a focused data row is edited; the filter row, group rows and invalid
                    // handles skip this case.
                    if (myFocusedRowHandleNoSefareshEdit != GridControl.InvalidRowHandle && myFocusedRowHandleNoSefareshEdit != GridControl.AutoFilterRowHandle && gridView_NoSefaresh.IsDataRow(myFocusedRowHandleNoSefareshEdit)) {
                        int NoSefareshOfCustomerReasonId = Convert.ToInt32(gridView_NoSefaresh.GetRowCellDisplayText(gridView_NoSefaresh.FocusedRowHandle, gridView_NoSefaresh.Columns["NoSefareshOfCustomerReasonId"]));
                        NoSefareshOfCustomerReasonDATA my_NoSefareshOfCustomerReasonDATA = m_NoSefareshOfCustomerReasonDA.GetById(NoSefareshOfCustomerReasonId);
                        if (my_NoSefareshOfCustomerReasonDATA == null) {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshGridNoSefaresh();
                            break;
                        }
                        frmIn = new NoSefareshOfCustomerReasonForm(my_NoSefareshOfCustomerReasonDATA);
                        if (frmIn.ShowDialog() == DialogResult.OK) {
                            int ConcurrencyStatus = 0;
                            // A nonzero status reports a conflicting change; the grid reloads
                            // either way.
                            m_NoSefareshOfCustomerReasonDA.Update(frmIn.MyNoSefareshOfCustomerReasonDATA, out ConcurrencyStatus);
                            if (ConcurrencyStatus != 0) {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است" + " \n" + "لطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                            RefreshGridNoSefaresh();
                        }
                    }
                    break;

                case "حذف":
                    int myFocusedRowHandleNosefaresh = gridView_NoSefaresh.FocusedRowHandle;
                    if (myFocusedRowHandleNosefaresh != GridControl.InvalidRowHandle && myFocusedRowHandleNosefaresh != GridControl.AutoFilterRowHandle && gridView_NoSefaresh.IsDataRow(myFocusedRowHandleNosefaresh)) {

		                // Refuses to delete the last remaining reason, so the list is never
		                // emptied from here.
		                if (m_NoSefareshOfCustomerReasonDA.FindDTO(" ").Count == 1) {
			                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\n  حداقل یک عنوان برای علتهای عدم سفارش باید ثبت شده باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			                return ;
		                } 

                        int NoSefareshOfCustomerReasonIdDelete = Convert.ToInt32(gridView_NoSefaresh.GetRowCellDisplayText(gridView_NoSefaresh.FocusedRowHandle, gridView_NoSefaresh.Columns["NoSefareshOfCustomerReasonId"]));
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) {
                            // A null result means another user already removed the row, so the
                            // grid is refreshed and the delete is skipped.
                            if (m_NoSefareshOfCustomerReasonDA.GetById(NoSefareshOfCustomerReasonIdDelete) == null) {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshGridNoSefaresh();
                                break;
                            }
                            // False from Delete leaves the row in place and tells the user this
                            // reason cannot be removed.
                            if (m_NoSefareshOfCustomerReasonDA.Delete(NoSefareshOfCustomerReasonIdDelete)) {
                                RefreshGridNoSefaresh();
                            } else {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "این علت را نمیتوانید حذف کنید");
                            }
                        }
                    }
                    break;

                case "پیش نمایش":
                    gridView_NoSefaresh.ShowRibbonPrintPreview();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same button flow for tablet visitors, through the Dapper methods of VisitorsOfTabletDA.
        /// Here delete has no minimum-count rule, and no result from DeleteByDapper is checked, so
        /// the grid is always refreshed after it.
        /// </summary>
        private void groupControl_VisitorsOfTablet_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            switch (e.Button.Properties.Caption) {
                case "جدید":
                    VisitorsOfTabletForm frmIn = new VisitorsOfTabletForm();
                    if (frmIn.ShowDialog() == DialogResult.OK) {
                        // Inserts the object the dialog built, then reloads so the new row
                        // appears.
                        m_VisitorsOfTabletDA.InsertByDapper(frmIn.My_VisitorsOfTablet);
                        RefreshGridVisitorsOfTablet();
                    }
                    break;

                case "اصلاح":
                    int myFocusedRowHandleEdit = gridView_VisitorsOfTablet.FocusedRowHandle;
                    if (myFocusedRowHandleEdit != GridControl.InvalidRowHandle && myFocusedRowHandleEdit != GridControl.AutoFilterRowHandle && gridView_VisitorsOfTablet.IsDataRow(myFocusedRowHandleEdit)) {
                        // VisitorId comes from the hidden key column of the focused row.
                        int VisitorId = Convert.ToInt32(gridView_VisitorsOfTablet.GetRowCellDisplayText(gridView_VisitorsOfTablet.FocusedRowHandle, gridView_VisitorsOfTablet.Columns["VisitorId"]));
                        // Null means the visitor is gone, so the grid is refreshed instead of
                        // opening the form.
                        VisitorsOfTabletDATA my_VisitorsOfTabletDATA = m_VisitorsOfTabletDA.GetByVisitorIdByDapper(VisitorId);
                        if (my_VisitorsOfTabletDATA == null) {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshGridVisitorsOfTablet();
                            break;
                        }
                        frmIn = new VisitorsOfTabletForm(my_VisitorsOfTabletDATA);
                        if (frmIn.ShowDialog() == DialogResult.OK) {
                            int ConcurrencyStatus = 0;
                            // Any nonzero ConcurrencyStatus shows the changed-by-another-user
                            // message; the refresh follows in either case.
                            m_VisitorsOfTabletDA.UpdateByDapper(frmIn.My_VisitorsOfTablet, out ConcurrencyStatus);
                            if (ConcurrencyStatus != 0) {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است" + " \n" + "لطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            }
                            RefreshGridVisitorsOfTablet();
                        }
                    }
                    break;

                case "حذف":
                    int myFocusedRowHandle = gridView_VisitorsOfTablet.FocusedRowHandle;
                    if (myFocusedRowHandle != GridControl.InvalidRowHandle && myFocusedRowHandle != GridControl.AutoFilterRowHandle && gridView_VisitorsOfTablet.IsDataRow(myFocusedRowHandle)) {
                        int VisitorIdDelete = Convert.ToInt32(gridView_VisitorsOfTablet.GetRowCellDisplayText(gridView_VisitorsOfTablet.FocusedRowHandle, gridView_VisitorsOfTablet.Columns["VisitorId"]));
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK) {
                            // The existence check runs after the confirmation, so a row removed
                            // while the dialog was open is reported rather than deleted.
                            if (m_VisitorsOfTabletDA.GetByVisitorIdByDapper(VisitorIdDelete) == null) {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshGridVisitorsOfTablet();
                                break;
                            }
                            // No result is checked here; the grid is refreshed right after.
                            m_VisitorsOfTabletDA.DeleteByDapper(VisitorIdDelete);
                            RefreshGridVisitorsOfTablet();
                        }
                    }
                    break;

                case "پیش نمایش":
                    gridView_VisitorsOfTablet.ShowRibbonPrintPreview();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on every text change, including the assignment in Load, so each keystroke writes
        /// the setting. The text is trimmed before encrypting, so leading and trailing spaces are
        /// not stored, and blank text stores "" in both settings. The encrypted value is then
        /// decrypted with the same key, and that result is saved under
        /// DeleteInformationFromTabletPasswordSimple.
        /// </summary>
        private void textEdit_DeleteInformationFromTabletPassword_TextChanged(object sender, EventArgs e) {
            string EncryptStr = "";
            if (textEdit_DeleteInformationFromTabletPassword.Text.Trim() != "") {
                EncryptStr = EncryptionDA.Encrypt(textEdit_DeleteInformationFromTabletPassword.Text.Trim(), "ENCRYPTION_KEY_PLACEHOLDER");
            }
            m_SoftwareSettingDA.UpdateString("DeleteInformationFromTabletPassword", EncryptStr);
            string DecryptStr = "";
            if (EncryptStr != "") {
                DecryptStr = EncryptionDA.Decrypt(EncryptStr, "ENCRYPTION_KEY_PLACEHOLDER");
            }
            m_SoftwareSettingDA.UpdateString("DeleteInformationFromTabletPasswordSimple", DecryptStr);
        }

        /// <summary>
        /// Saves the new state as soon as it changes; there is no separate save.
        /// </summary>
        private void checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh_CheckedChanged(object sender, EventArgs e) {
            m_SoftwareSettingDA.UpdateBool("UseTakhfifSatriInKharidNaghdiPakhsh", checkEdit_UseTakhfifSatriInKharidNaghdiPakhsh.Checked);
        }

        /// <summary>
        /// Rewrites the displayed text of every decimal column through FixedMyNumber, leaving the
        /// bound value itself unchanged. Rows whose ListSourceRowIndex equals InvalidRowHandle keep
        /// their default text.
        /// </summary>
        private void gridView_VisitorsOfTablet_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle) {
                if (e.Column.ColumnType == typeof(decimal)) {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Numbers data rows from 1, so handle 0 shows "1" and handle 4 shows "5"; negative
        /// handles, such as group rows, keep their default indicator.
        /// </summary>
        private void gridView_VisitorsOfTablet_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            // if indicator panel belongs to another control do nothing
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView View)) return;

            // if the custom-drawn row is not a row indicator, leave it unchanged
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            // display row numbers
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Same row numbering as the visitors grid, applied to the no-order reasons grid.
        /// </summary>
        private void gridView_NoSefaresh_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            // if indicator panel belongs to another control do nothing
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView View)) return;

            // if the custom-drawn row is not a row indicator, leave it unchanged
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            // display row numbers
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Same numbering for the no-visit reasons grid; the width set in RefreshGridNoVisit
        /// decides how many digits fit.
        /// </summary>
        private void gridView_NoVisit_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e) {
            // if indicator panel belongs to another control do nothing
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView View)) return;

            // if the custom-drawn row is not a row indicator, leave it unchanged
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;

            // display row numbers
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
