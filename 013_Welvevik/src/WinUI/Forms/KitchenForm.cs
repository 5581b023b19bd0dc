/*
 * A WinForms dialog for creating and editing kitchen records, each holding a name, description,
 * printer, paper size, copy count, print order and two print options. One constructor starts an
 * empty record in insert mode; the other loads a given record in edit mode. Both save buttons run
 * the same steps: validate the name, confirm duplicate names on insert, check edit rights, copy
 * the controls into Kitchen_Data, insert or update through KitchenDA, then reload the kitchen
 * grid. The NewMode flag and the Kitchen_Data instance are shared state. The save handlers, the
 * constructors and the four navigation buttons all read or reset them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using Welvevik.WinUI.Forms.StiUserReport;


namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Derives from MyNavigatedBasedForm, which supplies the bottom panel, the bar items and the
    /// First/Previous/Next/Last handlers overridden here.
    /// </summary>
    public class KitchenForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The record being edited. After each save it is replaced with a fresh KitchenDATA, and
        /// each navigation step replaces it with a record reloaded from the database.
        /// </summary>
        public KitchenDATA Kitchen_Data;

        /// <summary>
        /// Set only by the empty-name check. Because that check returns at once, the later
        /// `!_Error` test always sees false.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True means the next save inserts; false means it updates Kitchen_Data by its KitchenId.
        /// </summary>
        private bool NewMode;

        private readonly KitchenDA m_KitchenDA;
        private readonly SanadDA m_SanadDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Read once in each constructor. It picks which permission flag, EditKitchenFirstDoreh or
        /// EditKitchen, gates edits of existing records.
        /// </summary>
        private bool _IsFirstDoreh;

        #region FORM-CONTROLS

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrinterSetting;
        private DevExpress.XtraEditors.TextEdit textEdit_PaperName;
        private DevExpress.XtraEditors.LabelControl labelControl_PaperName;
        private DevExpress.XtraEditors.TextEdit textEdit_PrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl_PrinterName;
        private DevExpress.XtraEditors.TextEdit textEdit_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.TextEdit textEdit_KitchenName;
        private DevExpress.XtraEditors.LabelControl labelControl_KitchenName;
        private DevExpress.XtraEditors.SpinEdit spinEdit_FewPrintKitchen;
        private DevExpress.XtraEditors.LabelControl labelControl_FewPrintKitchen;
        private DevExpress.XtraEditors.CheckEdit checkEdit_PrintOtherOrder;
        private DevExpress.XtraEditors.CheckEdit checkEdit_JustPrintInvoiceNumber;
        private DevExpress.XtraEditors.TextEdit textEdit_OrderPrint;
        private DevExpress.XtraEditors.LabelControl labelControl_OrderPrint;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AdvancedPrintForm;

        #endregion

        /// <summary>
        /// Insert-mode constructor.
        /// </summary>
        public KitchenForm()
        {
            InitializeComponent();
            NewMode = true;

            Kitchen_Data = new KitchenDATA();

            m_KitchenDA = new KitchenDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SanadDA = new SanadDA();
            Text = "معرفی آشپزخانه جدید";
            // Queried before the form is shown, so a later change to that state is not seen by an
            // open form.
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();

            #region PRINTER-NAME

            // The designer initialises both printer and paper boxes to "", so at construction they
            // take the print dialog's current printer and default paper size.
            if (textEdit_PrinterName.Text == "")
            {
                textEdit_PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
            }

            if (textEdit_PaperName.Text.Trim() == "")
            {
                textEdit_PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
            #endregion

            #region INITIAL-VALUE

            // New kitchens start with one copy. The spin editor allows values from 0 to 99.
            spinEdit_FewPrintKitchen.Value = 1;
            simpleButton_AdvancedPrintForm.Visible = false;


            #endregion

            textEdit_KitchenName.Select();
        }

        /// <summary>
        /// Edit-mode constructor. The caller passes the record, and it is used as is, not reloaded.
        /// </summary>
        public KitchenForm(KitchenDATA _KitchenData)
        {
            InitializeComponent();
            NewMode = false;

            m_KitchenDA = new KitchenDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SanadDA = new SanadDA();

            Kitchen_Data = _KitchenData;
            Text = "اصلاح مشخصات آشپزخانه";
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();

            #region PRINTER-NAME

            if (textEdit_PrinterName.Text == "")
            {
                textEdit_PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
            }

            if (textEdit_PaperName.Text.Trim() == "")
            {
                textEdit_PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
            #endregion

            // Runs after the printer defaults, so the stored printer and paper names overwrite the
            // dialog defaults.
            FillForm(Kitchen_Data);
            textEdit_KitchenName.Select();
        }

        /// <summary>
        /// Copies every editable field from the record into the controls and sets the window text
        /// to the edit title.
        /// </summary>
        private void FillForm(KitchenDATA _KitchenData)
        {
            Text = "اصلاح مشخصات آشپزخانه";
            textEdit_KitchenName.Text = _KitchenData.KitchenName;
            textEdit_Description.Text = _KitchenData.Description;
            textEdit_PrinterName.Text = _KitchenData.PrinterName;
            textEdit_PaperName.Text = _KitchenData.PaperName;
            spinEdit_FewPrintKitchen.Value = _KitchenData.FewPrint;
            checkEdit_PrintOtherOrder.Checked = _KitchenData.PrintOtherOrder;
            textEdit_OrderPrint.EditValue = _KitchenData.OrderPrint;

            checkEdit_JustPrintInvoiceNumber.Checked = _KitchenData.JustPrintInvoiceNumber;
            // Set explicitly because assigning Checked its current value does not raise
            // CheckedChanged, so the handler alone could leave the button's visibility stale.
            simpleButton_AdvancedPrintForm.Visible = checkEdit_JustPrintInvoiceNumber.Checked;

        }

        /// <summary>
        /// Resets the form for the next insert. Printer and paper names are left as they were, so
        /// the next kitchen keeps the previous printer.
        /// </summary>
        private void ClearMyForm()
        {
            Text = "معرفی آشپزخانه جدید";
            textEdit_KitchenName.Text = "";
            textEdit_Description.Text = "";
            spinEdit_FewPrintKitchen.Value = 1;
            checkEdit_PrintOtherOrder.Checked = false;

            // Sets an integer here, while the designer starts the box with the string "0".
            // Convert.ToInt32 in the save handlers accepts both.
            textEdit_OrderPrint.EditValue = 0;

            checkEdit_JustPrintInvoiceNumber.Checked = false;
            simpleButton_AdvancedPrintForm.Visible = false;
        }

        /// <summary>
        /// Shows the title chosen by the constructor in the bar caption. Text is already set
        /// because the constructors run before Load.
        /// </summary>
        private void KitchenForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;

            // With an ordinal search that must return > 0, the marker counts only when it appears
            // after the first character of SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Printer and paper boxes are read-only, so this dialog is the only way to change them.
        /// They are updated only when the user presses OK.
        /// </summary>
        private void simpleButton_PrinterSetting_Click(object sender, EventArgs e)
        {
            printDialog1.UseEXDialog = true;
            printDialog1.ShowNetwork = true;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                textEdit_PrinterName.Text = printDialog1.PrinterSettings.PrinterName;
                textEdit_PaperName.Text = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }
        }

        /// <summary>
        /// Saves and keeps the form open for another entry.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A blank or whitespace-only name marks the box with an error and stops before any
            // database call.
            if (textEdit_KitchenName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_KitchenName, @"لطفا نام آشپزخانه را وارد کنید");
                _Error = true;
                return;
            }

            var Ok = true;
            // The duplicate lookup runs only for inserts. Single quotes are doubled inside the
            // literal, so O'Brien becomes where KitchenName='O''Brien'. Note the lookup also runs
            // in edit mode before NewMode is tested.
            if (m_KitchenDA.FindDTO(" where KitchenName='" + textEdit_KitchenName.Text.Replace("'", "''") + @"'").Count > 0 && NewMode)
            {
                // Duplicates are allowed if the user confirms. Cancel leaves the form and
                // Kitchen_Data untouched.
                if (
                    XtraMessageBox.Show("نام آشپزخانه تکراری است . آیا ثبت شود ؟", @" ", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    Ok = true;
                }
                else
                {
                    Ok = false;
                }
            }
            if (!_Error)
            {
                if (Ok)
                {
                    // Permission is checked only for updates. SuperVisor overrides either flag,
                    // and a refusal returns before any field is copied.
                    if (!NewMode)
                    {
                        if (_IsFirstDoreh)
                        {
                            if (!HomePageForm.CurrentUser_Data.EditKitchenFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
                            {
                                XtraMessageBox.Show(this, @"شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                        else
                        {
                            if (!HomePageForm.CurrentUser_Data.EditKitchen && !HomePageForm.CurrentUser_Data.SuperVisor)
                            {
                                XtraMessageBox.Show(this, @"شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                    }

                    // For updates this keeps the existing id. For inserts it is overwritten by the
                    // id that Insert returns.
                    var MyId = Kitchen_Data.KitchenId;
                    // Name and description pass through SafeFarsiStr; printer and paper names are
                    // stored exactly as shown.
                    Kitchen_Data.KitchenName = SafeFarsiStr(textEdit_KitchenName.Text);
                    Kitchen_Data.Description = SafeFarsiStr(textEdit_Description.Text);

                    Kitchen_Data.PrinterName = textEdit_PrinterName.Text;
                    Kitchen_Data.PaperName = textEdit_PaperName.Text;

                    // The spin value is a decimal, and its n0 mask keeps it whole before
                    // conversion.
                    Kitchen_Data.FewPrint = Convert.ToInt32(spinEdit_FewPrintKitchen.Value);
                    Kitchen_Data.PrintOtherOrder = checkEdit_PrintOtherOrder.Checked;
                    Kitchen_Data.OrderPrint = Convert.ToInt32(textEdit_OrderPrint.EditValue);
                    Kitchen_Data.JustPrintInvoiceNumber = checkEdit_JustPrintInvoiceNumber.Checked;

                    // Both end comments are cleared on every save, so values loaded from the
                    // database are not kept.
                    Kitchen_Data.EndComment1 = "";
                    Kitchen_Data.EndComment2 = "";

                    if (NewMode)
                    {
                        // A returned id of 0 is treated as a failed insert and shows a message to
                        // re-enter the kitchen.
                        MyId = m_KitchenDA.Insert(Kitchen_Data);
                        if (MyId == 0)
                        {
                            m_KitchenDA.Delete(MyId);
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nثبت با اشکال مواجهه شد ، لطفا دوباره آشپزخانه را تعریف نمایید");
                        }
                    }
                    else
                    {
                        int MyOut;
                        // MyOut reports the update outcome: 0 shows nothing, while -1 and any
                        // other non-zero value each show a different network-error message.
                        m_KitchenDA.Update(Kitchen_Data,out MyOut);
                        if (MyOut == -1)
                        {
                            XtraMessageBox.Show(this, @"آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                        }
                        else if (MyOut != 0)
                        {
                            XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح آشپزخانه ، فرم مربوطه را مجددا باز نمایید", @"خطای شبکه ");
                        }
                        
                        // After an update the form drops back to insert mode, matching the fresh
                        // Kitchen_Data created below.
                        NewMode = true;
                    }

                    // Not awaited, so the form is cleared while the grid is still reloading.
                    RefreshGrid();
                    ClearMyForm();
                    // Without a new instance, the next insert would reuse the saved object and its
                    // KitchenId.
                    Kitchen_Data = new KitchenDATA();

                    textEdit_KitchenName.Select();
                }
            }
        }

        /// <summary>
        /// The query runs on a pool thread. After the await, the code resumes on the UI thread,
        /// where the grid can be updated safely. Being async void, callers cannot wait for it.
        /// </summary>
        private async void RefreshGrid()
        {
            var MyList = await Task.Run(() => GetKitchen());
            KitchenList.DvDataGridView.HideLoadingPanel();
            KitchenList.DvGridControl.DataSource = MyList.ToArray();
            KitchenList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Passes a blank condition string; the duplicate check passes a where clause instead.
        /// </summary>
        private System.Collections.Generic.IList<KitchenDTO> GetKitchen()
        {
            return m_KitchenDA.FindDTO(" ");
        }

        /// <summary>
        /// Runs the same validation, permission check and save as the confirm button, but closes
        /// the form afterwards instead of clearing it.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textEdit_KitchenName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_KitchenName, @"لطفا نام آشپزخانه را وارد کنید");
                _Error = true;
                return;
            }

            var Ok = true;
            if (m_KitchenDA.FindDTO(" where KitchenName='" + textEdit_KitchenName.Text.Replace("'", "''") + @"'").Count > 0 && NewMode)
            {
                if (
                    XtraMessageBox.Show("نام آشپزخانه تکراری است . آیا ثبت شود ؟", @" ", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    Ok = true;
                }
                else
                {
                    Ok = false;
                }
            }
            if (!_Error)
            {
                if (Ok)
                {
                    if (!NewMode)
                    {
                        if (_IsFirstDoreh)
                        {
                            if (!HomePageForm.CurrentUser_Data.EditKitchenFirstDoreh && !HomePageForm.CurrentUser_Data.SuperVisor)
                            {
                                XtraMessageBox.Show(this, @"شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                        else
                        {
                            if (!HomePageForm.CurrentUser_Data.EditKitchen && !HomePageForm.CurrentUser_Data.SuperVisor)
                            {
                                XtraMessageBox.Show(this, @"شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                    }

                    var MyId = Kitchen_Data.KitchenId;
                    Kitchen_Data.KitchenName = SafeFarsiStr(textEdit_KitchenName.Text);
                    Kitchen_Data.Description = SafeFarsiStr(textEdit_Description.Text);

                    Kitchen_Data.PrinterName = textEdit_PrinterName.Text;
                    Kitchen_Data.PaperName = textEdit_PaperName.Text;

                    Kitchen_Data.FewPrint = Convert.ToInt32(spinEdit_FewPrintKitchen.Value);
                    Kitchen_Data.PrintOtherOrder = checkEdit_PrintOtherOrder.Checked;
                    Kitchen_Data.OrderPrint = Convert.ToInt32(textEdit_OrderPrint.EditValue);

                    Kitchen_Data.JustPrintInvoiceNumber = checkEdit_JustPrintInvoiceNumber.Checked;

                    Kitchen_Data.EndComment1 = "";
                    Kitchen_Data.EndComment2 = "";

                    if (NewMode)
                    {
                        MyId = m_KitchenDA.Insert(Kitchen_Data);
                        if (MyId == 0)
                        {
                            m_KitchenDA.Delete(MyId);
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nثبت با اشکال مواجهه شد ، لطفا دوباره آشپزخانه را تعریف نمایید");
                        }
                    }
                    else
                    {
                        int MyOut;
                        m_KitchenDA.Update(Kitchen_Data, out MyOut);
                        if (MyOut == -1)
                        {
                            XtraMessageBox.Show(this, @"آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                        }
                        else if (MyOut != 0)
                        {
                            XtraMessageBox.Show(this, "آشپزخانه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح آشپزخانه ، فرم مربوطه را مجددا باز نمایید", @"خطای شبکه ");
                        }

                        NewMode = true;
                    }

                    RefreshGrid();
                    // Close follows the unawaited refresh, so the grid reload finishes after this
                    // form is gone.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Filters typing in the print-order box before the numeric mask sees it.
        /// </summary>
        private void textEdit_OrderPrint_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber also accepts non-ASCII digits such as Arabic-Indic ones. Character 8
            // is backspace and is let through so entries can be erased.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// NewMode is set to false before the move, so a later save updates rather than inserts,
        /// even if no row is loaded here.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KitchenList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                KitchenList.DvDataGridView.MoveLast();
                var MyHandle = KitchenList.DvDataGridView.FocusedRowHandle;
                // Handles equal to int.MinValue or -2147483646 are skipped, and IsDataRow then
                // rejects any other non-data row.
                if ((MyHandle != int.MinValue) && (MyHandle != -2147483646))
                {
                    if (KitchenList.DvDataGridView.IsDataRow(MyHandle))
                    {
                        // The id is parsed from the KitchenId column's display text, so that
                        // column must exist in the grid and show a plain integer.
                        var _id = Convert.ToInt32(KitchenList.DvDataGridView.GetRowCellDisplayText(KitchenList.DvDataGridView.FocusedRowHandle, KitchenList.DvDataGridView.Columns["KitchenId"]));

                        // The record is reloaded from the database instead of taken from the grid
                        // row, so the form shows the stored values.
                        var MyObj = m_KitchenDA.GetByIdByDapper(_id);

                        Kitchen_Data = MyObj;
                        FillForm(MyObj);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Last button, moving one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KitchenList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                KitchenList.DvDataGridView.MovePrev();
                var MyHandle = KitchenList.DvDataGridView.FocusedRowHandle;
                if ((MyHandle != int.MinValue) && (MyHandle != -2147483646))
                {
                    if (KitchenList.DvDataGridView.IsDataRow(MyHandle))
                    {
                        var _id = Convert.ToInt32(KitchenList.DvDataGridView.GetRowCellDisplayText(KitchenList.DvDataGridView.FocusedRowHandle, KitchenList.DvDataGridView.Columns["KitchenId"]));

                        var MyObj = m_KitchenDA.GetByIdByDapper(_id);

                        Kitchen_Data = MyObj;
                        FillForm(MyObj);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Last button, moving to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KitchenList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                KitchenList.DvDataGridView.MoveFirst();
                var MyHandle = KitchenList.DvDataGridView.FocusedRowHandle;
                if ((MyHandle != int.MinValue) && (MyHandle != -2147483646))
                {
                    if (KitchenList.DvDataGridView.IsDataRow(MyHandle))
                    {
                        var _id = Convert.ToInt32(KitchenList.DvDataGridView.GetRowCellDisplayText(KitchenList.DvDataGridView.FocusedRowHandle, KitchenList.DvDataGridView.Columns["KitchenId"]));

                        var MyObj = m_KitchenDA.GetByIdByDapper(_id);

                        Kitchen_Data = MyObj;
                        FillForm(MyObj);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Last button, moving one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KitchenList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                KitchenList.DvDataGridView.MoveNext();
                var MyHandle = KitchenList.DvDataGridView.FocusedRowHandle;
                if ((MyHandle != int.MinValue) && (MyHandle != -2147483646))
                {
                    if (KitchenList.DvDataGridView.IsDataRow(MyHandle))
                    {
                        var _id = Convert.ToInt32(KitchenList.DvDataGridView.GetRowCellDisplayText(KitchenList.DvDataGridView.FocusedRowHandle, KitchenList.DvDataGridView.Columns["KitchenId"]));

                        var MyObj = m_KitchenDA.GetByIdByDapper(_id);

                        Kitchen_Data = MyObj;
                        FillForm(MyObj);
                    }
                }
            }
        }

        #region JUST-PRINT-INVOICE-NUMBER

        /// <summary>
        /// Keeps the design button's visibility tied to the checkbox, both when the user clicks it
        /// and when FillForm or ClearMyForm set it.
        /// </summary>
        private void checkEdit_JustPrintInvoiceNumber_CheckedChanged(object sender, EventArgs e)
        {
            simpleButton_AdvancedPrintForm.Visible = checkEdit_JustPrintInvoiceNumber.Checked;
        }

        private void simpleButton_AdvancedPrintForm_Click(object sender, EventArgs e)
        {
            DoDesign();
        }

        /// <summary>
        /// Opens the report designer modally under the fixed key "KitchenJustPrintInvoiceNumber".
        /// The key does not depend on which kitchen is open.
        /// </summary>
        private void DoDesign()
        {
            var MyForm = new KitchenJustPrintInvoiceNumber_stiUserReportForm("KitchenJustPrintInvoiceNumber");
            MyForm.ShowDialog();
        }
        /// <summary>
        /// F7 opens the designer only while the invoice-number option is checked, the same
        /// condition that shows the button.
        /// </summary>
        private void KitchenForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7 && checkEdit_JustPrintInvoiceNumber.Checked)
            {
                DoDesign();
            }
        }

        #endregion

        /// <summary>
        /// components owns the error provider created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires the handlers: Load, KeyDown, the two save buttons, the
        /// printer button, the checkbox and the print-order key filter. It sets the spin editor's
        /// maximum to 99 and makes the printer and paper boxes read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KitchenForm));
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_KitchenName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_KitchenName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PaperName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PaperName = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PrinterName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_PrinterName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_PrinterSetting = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit_FewPrintKitchen = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl_FewPrintKitchen = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_JustPrintInvoiceNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_PrintOtherOrder = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_OrderPrint = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_OrderPrint = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_AdvancedPrintForm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KitchenName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintKitchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_JustPrintInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintOtherOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OrderPrint.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 287);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(558, 57);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // barButtonItem_Last
            // 
            this.barButtonItem_Last.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Last.ImageOptions.Image")));
            this.barButtonItem_Last.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem_Last.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Next
            // 
            this.barButtonItem_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Next.ImageOptions.Image")));
            // 
            // barButtonItem_Previous
            // 
            this.barButtonItem_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Previous.ImageOptions.Image")));
            // 
            // barButtonItem_First
            // 
            this.barButtonItem_First.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_First.ImageOptions.Image")));
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.OptionsBar.AllowRename = true;
            // 
            // barStaticItem_TitleText
            // 
            this.barStaticItem_TitleText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_TitleText.ImageOptions.Image")));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_TitleText.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1399/04/18";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // bar3
            // 
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // textEdit_Description
            // 
            this.textEdit_Description.EditValue = "";
            this.textEdit_Description.Location = new System.Drawing.Point(125, 76);
            this.textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Description.MenuManager = this.barManager1;
            this.textEdit_Description.Name = "textEdit_Description";
            this.textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Description.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Description.Properties.MaxLength = 150;
            this.textEdit_Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_Description.Size = new System.Drawing.Size(302, 20);
            this.textEdit_Description.TabIndex = 16;
            // 
            // labelControl_Description
            // 
            this.labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Description.Appearance.Options.UseFont = true;
            this.labelControl_Description.Location = new System.Drawing.Point(432, 79);
            this.labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.Size = new System.Drawing.Size(47, 13);
            this.labelControl_Description.TabIndex = 15;
            this.labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_KitchenName
            // 
            this.textEdit_KitchenName.EditValue = "";
            this.textEdit_KitchenName.Location = new System.Drawing.Point(125, 54);
            this.textEdit_KitchenName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_KitchenName.MenuManager = this.barManager1;
            this.textEdit_KitchenName.Name = "textEdit_KitchenName";
            this.textEdit_KitchenName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_KitchenName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_KitchenName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_KitchenName.Properties.MaxLength = 50;
            this.textEdit_KitchenName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_KitchenName.Size = new System.Drawing.Size(302, 20);
            this.textEdit_KitchenName.TabIndex = 14;
            // 
            // labelControl_KitchenName
            // 
            this.labelControl_KitchenName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_KitchenName.Appearance.Options.UseFont = true;
            this.labelControl_KitchenName.Location = new System.Drawing.Point(432, 56);
            this.labelControl_KitchenName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_KitchenName.Name = "labelControl_KitchenName";
            this.labelControl_KitchenName.Size = new System.Drawing.Size(65, 13);
            this.labelControl_KitchenName.TabIndex = 13;
            this.labelControl_KitchenName.Text = "نام آشپزخانه :";
            // 
            // textEdit_PaperName
            // 
            this.textEdit_PaperName.EditValue = "";
            this.textEdit_PaperName.Location = new System.Drawing.Point(126, 135);
            this.textEdit_PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PaperName.MenuManager = this.barManager1;
            this.textEdit_PaperName.Name = "textEdit_PaperName";
            this.textEdit_PaperName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PaperName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PaperName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PaperName.Properties.MaxLength = 50;
            this.textEdit_PaperName.Properties.ReadOnly = true;
            this.textEdit_PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PaperName.Size = new System.Drawing.Size(301, 20);
            this.textEdit_PaperName.TabIndex = 20;
            // 
            // labelControl_PaperName
            // 
            this.labelControl_PaperName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PaperName.Appearance.Options.UseFont = true;
            this.labelControl_PaperName.Location = new System.Drawing.Point(432, 137);
            this.labelControl_PaperName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PaperName.Name = "labelControl_PaperName";
            this.labelControl_PaperName.Size = new System.Drawing.Size(55, 13);
            this.labelControl_PaperName.TabIndex = 19;
            this.labelControl_PaperName.Text = "اندازه کاغذ :";
            // 
            // textEdit_PrinterName
            // 
            this.textEdit_PrinterName.EditValue = "";
            this.textEdit_PrinterName.Location = new System.Drawing.Point(125, 112);
            this.textEdit_PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_PrinterName.MenuManager = this.barManager1;
            this.textEdit_PrinterName.Name = "textEdit_PrinterName";
            this.textEdit_PrinterName.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_PrinterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_PrinterName.Properties.Appearance.Options.UseFont = true;
            this.textEdit_PrinterName.Properties.MaxLength = 50;
            this.textEdit_PrinterName.Properties.ReadOnly = true;
            this.textEdit_PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_PrinterName.Size = new System.Drawing.Size(302, 20);
            this.textEdit_PrinterName.TabIndex = 18;
            // 
            // labelControl_PrinterName
            // 
            this.labelControl_PrinterName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_PrinterName.Appearance.Options.UseFont = true;
            this.labelControl_PrinterName.Location = new System.Drawing.Point(432, 115);
            this.labelControl_PrinterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_PrinterName.Name = "labelControl_PrinterName";
            this.labelControl_PrinterName.Size = new System.Drawing.Size(47, 13);
            this.labelControl_PrinterName.TabIndex = 17;
            this.labelControl_PrinterName.Text = "نام چاپگر :";
            // 
            // simpleButton_PrinterSetting
            // 
            this.simpleButton_PrinterSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_PrinterSetting.Appearance.Options.UseFont = true;
            this.simpleButton_PrinterSetting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_PrinterSetting.ImageOptions.Image")));
            this.simpleButton_PrinterSetting.Location = new System.Drawing.Point(10, 115);
            this.simpleButton_PrinterSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_PrinterSetting.Name = "simpleButton_PrinterSetting";
            this.simpleButton_PrinterSetting.Size = new System.Drawing.Size(111, 38);
            this.simpleButton_PrinterSetting.TabIndex = 21;
            this.simpleButton_PrinterSetting.Text = "تنظیم چاپگر";
            this.simpleButton_PrinterSetting.Click += new System.EventHandler(this.simpleButton_PrinterSetting_Click);
            // 
            // spinEdit_FewPrintKitchen
            // 
            this.spinEdit_FewPrintKitchen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit_FewPrintKitchen.Location = new System.Drawing.Point(375, 162);
            this.spinEdit_FewPrintKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spinEdit_FewPrintKitchen.MenuManager = this.barManager1;
            this.spinEdit_FewPrintKitchen.Name = "spinEdit_FewPrintKitchen";
            this.spinEdit_FewPrintKitchen.Wellenia_ActivePlusMultiKeys = false;
            this.spinEdit_FewPrintKitchen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit_FewPrintKitchen.Properties.Appearance.Options.UseFont = true;
            this.spinEdit_FewPrintKitchen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit_FewPrintKitchen.Properties.Mask.EditMask = "n0";
            this.spinEdit_FewPrintKitchen.Properties.MaxLength = 2;
            this.spinEdit_FewPrintKitchen.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEdit_FewPrintKitchen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spinEdit_FewPrintKitchen.Size = new System.Drawing.Size(52, 20);
            this.spinEdit_FewPrintKitchen.TabIndex = 52;
            // 
            // labelControl_FewPrintKitchen
            // 
            this.labelControl_FewPrintKitchen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_FewPrintKitchen.Appearance.Options.UseFont = true;
            this.labelControl_FewPrintKitchen.Location = new System.Drawing.Point(432, 164);
            this.labelControl_FewPrintKitchen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_FewPrintKitchen.Name = "labelControl_FewPrintKitchen";
            this.labelControl_FewPrintKitchen.Size = new System.Drawing.Size(96, 13);
            this.labelControl_FewPrintKitchen.TabIndex = 51;
            this.labelControl_FewPrintKitchen.Text = "تعداد چاپ خصوصی :";
            // 
            // checkEdit_JustPrintInvoiceNumber
            // 
            this.checkEdit_JustPrintInvoiceNumber.Location = new System.Drawing.Point(119, 216);
            this.checkEdit_JustPrintInvoiceNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_JustPrintInvoiceNumber.MenuManager = this.barManager1;
            this.checkEdit_JustPrintInvoiceNumber.Name = "checkEdit_JustPrintInvoiceNumber";
            this.checkEdit_JustPrintInvoiceNumber.Wellenia_ActivePlusMultiKeys = true;
            this.checkEdit_JustPrintInvoiceNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_JustPrintInvoiceNumber.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_JustPrintInvoiceNumber.Properties.AutoWidth = true;
            this.checkEdit_JustPrintInvoiceNumber.Properties.Caption = "چاپ برگه شماره فاکتور برای مشتری با سربرگ نام آشپزخانه ";
            this.checkEdit_JustPrintInvoiceNumber.Size = new System.Drawing.Size(299, 19);
            this.checkEdit_JustPrintInvoiceNumber.TabIndex = 60;
            this.checkEdit_JustPrintInvoiceNumber.CheckedChanged += new System.EventHandler(this.checkEdit_JustPrintInvoiceNumber_CheckedChanged);
            // 
            // checkEdit_PrintOtherOrder
            // 
            this.checkEdit_PrintOtherOrder.Location = new System.Drawing.Point(43, 195);
            this.checkEdit_PrintOtherOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_PrintOtherOrder.MenuManager = this.barManager1;
            this.checkEdit_PrintOtherOrder.Name = "checkEdit_PrintOtherOrder";
            this.checkEdit_PrintOtherOrder.Wellenia_ActivePlusMultiKeys = false;
            this.checkEdit_PrintOtherOrder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_PrintOtherOrder.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_PrintOtherOrder.Properties.AutoWidth = true;
            this.checkEdit_PrintOtherOrder.Properties.Caption = "بعد از چاپ در این آشپزخانه ، جهت اطلاع ، همه سفارش مشتری نیز چاپ گردد";
            this.checkEdit_PrintOtherOrder.Size = new System.Drawing.Size(375, 19);
            this.checkEdit_PrintOtherOrder.TabIndex = 61;
            // 
            // textEdit_OrderPrint
            // 
            this.textEdit_OrderPrint.EditValue = "0";
            this.textEdit_OrderPrint.Location = new System.Drawing.Point(253, 162);
            this.textEdit_OrderPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_OrderPrint.MenuManager = this.barManager1;
            this.textEdit_OrderPrint.Name = "textEdit_OrderPrint";
            this.textEdit_OrderPrint.Wellenia_ActivePlusMultiKeys = false;
            this.textEdit_OrderPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_OrderPrint.Properties.Appearance.Options.UseFont = true;
            this.textEdit_OrderPrint.Properties.Mask.EditMask = "n0";
            this.textEdit_OrderPrint.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_OrderPrint.Properties.MaxLength = 13;
            this.textEdit_OrderPrint.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_OrderPrint.Size = new System.Drawing.Size(41, 20);
            this.textEdit_OrderPrint.TabIndex = 63;
            this.textEdit_OrderPrint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_OrderPrint_KeyPress);
            // 
            // labelControl_OrderPrint
            // 
            this.labelControl_OrderPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_OrderPrint.Appearance.Options.UseFont = true;
            this.labelControl_OrderPrint.Location = new System.Drawing.Point(299, 164);
            this.labelControl_OrderPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_OrderPrint.Name = "labelControl_OrderPrint";
            this.labelControl_OrderPrint.Size = new System.Drawing.Size(58, 13);
            this.labelControl_OrderPrint.TabIndex = 62;
            this.labelControl_OrderPrint.Text = "اولویت چاپ :";
            // 
            // simpleButton_AdvancedPrintForm
            // 
            this.simpleButton_AdvancedPrintForm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_AdvancedPrintForm.Appearance.Options.UseFont = true;
            this.simpleButton_AdvancedPrintForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_AdvancedPrintForm.ImageOptions.Image")));
            this.simpleButton_AdvancedPrintForm.Location = new System.Drawing.Point(253, 239);
            this.simpleButton_AdvancedPrintForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_AdvancedPrintForm.Name = "simpleButton_AdvancedPrintForm";
            this.simpleButton_AdvancedPrintForm.Size = new System.Drawing.Size(161, 31);
            this.simpleButton_AdvancedPrintForm.TabIndex = 64;
            this.simpleButton_AdvancedPrintForm.Text = "طراحی توسط کاربر  F7";
            this.simpleButton_AdvancedPrintForm.Click += new System.EventHandler(this.simpleButton_AdvancedPrintForm_Click);
            // 
            // KitchenForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 387);
            this.Controls.Add(this.simpleButton_AdvancedPrintForm);
            this.Controls.Add(this.textEdit_OrderPrint);
            this.Controls.Add(this.labelControl_OrderPrint);
            this.Controls.Add(this.checkEdit_PrintOtherOrder);
            this.Controls.Add(this.checkEdit_JustPrintInvoiceNumber);
            this.Controls.Add(this.spinEdit_FewPrintKitchen);
            this.Controls.Add(this.labelControl_FewPrintKitchen);
            this.Controls.Add(this.simpleButton_PrinterSetting);
            this.Controls.Add(this.textEdit_PaperName);
            this.Controls.Add(this.labelControl_PaperName);
            this.Controls.Add(this.textEdit_PrinterName);
            this.Controls.Add(this.labelControl_PrinterName);
            this.Controls.Add(this.textEdit_Description);
            this.Controls.Add(this.labelControl_Description);
            this.Controls.Add(this.textEdit_KitchenName);
            this.Controls.Add(this.labelControl_KitchenName);
            this.Name = "KitchenForm";
            this.Text = "KitchenForm";
            this.Load += new System.EventHandler(this.KitchenForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KitchenForm_KeyDown);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_KitchenName, 0);
            this.Controls.SetChildIndex(this.textEdit_KitchenName, 0);
            this.Controls.SetChildIndex(this.labelControl_Description, 0);
            this.Controls.SetChildIndex(this.textEdit_Description, 0);
            this.Controls.SetChildIndex(this.labelControl_PrinterName, 0);
            this.Controls.SetChildIndex(this.textEdit_PrinterName, 0);
            this.Controls.SetChildIndex(this.labelControl_PaperName, 0);
            this.Controls.SetChildIndex(this.textEdit_PaperName, 0);
            this.Controls.SetChildIndex(this.simpleButton_PrinterSetting, 0);
            this.Controls.SetChildIndex(this.labelControl_FewPrintKitchen, 0);
            this.Controls.SetChildIndex(this.spinEdit_FewPrintKitchen, 0);
            this.Controls.SetChildIndex(this.checkEdit_JustPrintInvoiceNumber, 0);
            this.Controls.SetChildIndex(this.checkEdit_PrintOtherOrder, 0);
            this.Controls.SetChildIndex(this.labelControl_OrderPrint, 0);
            this.Controls.SetChildIndex(this.textEdit_OrderPrint, 0);
            this.Controls.SetChildIndex(this.simpleButton_AdvancedPrintForm, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_KitchenName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PaperName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PrinterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit_FewPrintKitchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_JustPrintInvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintOtherOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OrderPrint.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
