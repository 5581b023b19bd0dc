/*
 * Edits one scale record at a time: its IP address, port, workstation number and model, plus a
 * read-only help memo that follows the chosen model. The parameterless constructor opens a blank
 * form for a new record, and the other constructor loads a given record for editing. The inherited
 * navigation buttons load other records by reading the RadinId of the grid row they move to. Both
 * the confirm and Enseraf buttons run the same checks, the duplicate-IP prompt, parsing, and then
 * Insert or Update through RadinScaleDA, followed by an async reload of the RadinScaleList grid.
 * NewMode and RadinScale_Data together decide whether the next save inserts or updates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The bottom panel, its buttons, the bar manager and the navigation handlers come from
    /// MyNavigatedBasedForm. The designer code below restyles those inherited controls and wires
    /// their events to this class.
    /// </summary>
    public class RadinScaleForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Data-access object for this form's lookups, inserts and updates, created once per
        /// constructor and reused for every call.
        /// </summary>
        RadinScaleDA m_RadinScaleDA;
        /// <summary>
        /// The record that the next save writes. It is either a fresh instance for insertion or the
        /// loaded record for an update, and it is replaced with a new empty instance after each
        /// save from the confirm button.
        /// </summary>
        public RadinScaleDATA RadinScale_Data;
        /// <summary>
        /// Set only by the empty-field checks, each of which returns right away. As a result it is
        /// still false whenever the later `if (!_Error)` is reached.
        /// </summary>
        bool _Error = false;
        /// <summary>
        /// True means a save calls Insert and the duplicate-IP check looks at all rows. False means
        /// Update, and the check excludes the current RadinId. Navigation sets it to false, and a
        /// successful update sets it back to true.
        /// </summary>
        bool NewMode;
        private DevExpress.XtraEditors.TextEdit textEdit_RadinScaleIp;
        private DevExpress.XtraEditors.LabelControl labelControl_RadinScaleIp;
        private DevExpress.XtraEditors.TextEdit textEdit_RadinScalePort;
        private DevExpress.XtraEditors.LabelControl labelControl_RadinScalePort;
        private DevExpress.XtraEditors.TextEdit textEdit_Workstation_number;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DXErrorProvider dxErrorProvider1;
        private MemoEdit memoEdit_RadinHLP;
        private ComboBoxEdit comboBoxEdit_Model;
        private LabelControl labelControl_Model;
        /// <summary>
        /// Help text for model index 0. It stays empty until Load builds it, so any memo assignment
        /// made before Load shows an empty string.
        /// </summary>
        string RadinWIFIHLP = "";
        /// <summary>
        /// Help text for model index 1, built in Load alongside the index-0 text.
        /// </summary>
        string RadinMKIIHLP = "";

        /// <summary>
        /// Constructor for a new record: NewMode is true, a fresh RadinScaleDATA is created, and
        /// the fields are blanked.
        /// </summary>
        public RadinScaleForm()
        {
            InitializeComponent();
            m_RadinScaleDA = new RadinScaleDA();

            NewMode = true;
            RadinScale_Data = new RadinScaleDATA();
            // ClearMyForm sets the combo to index 0, which raises SelectedIndexChanged while the
            // help strings are still empty. Load fills in the memo text later.
            ClearMyForm();
            textEdit_RadinScaleIp.Select();
        }

        /// <summary>
        /// Constructor for editing an existing record. The passed object itself becomes
        /// RadinScale_Data, so the save writes into that same instance.
        /// </summary>
        public RadinScaleForm(RadinScaleDATA myRadinScaledata)
        {
            InitializeComponent();

            m_RadinScaleDA = new RadinScaleDA();

            NewMode = false;
            RadinScale_Data = myRadinScaledata;
            // FillForm runs before Load, so the memo gets the still-empty help string here. Load
            // then re-applies the text for the selected index.
            FillForm(myRadinScaledata);

            textEdit_RadinScaleIp.Select();
        }

        /// <summary>
        /// Copies a record into the editors and selects the combo entry that matches its Model. It
        /// also sets RadinScale_Data, so navigation changes which record the next save updates.
        /// </summary>
        private void FillForm(RadinScaleDATA myRadinScaledata)
        {
            RadinScale_Data = myRadinScaledata;
            Text = "اصلاح مشخصات ترازو";
            textEdit_RadinScaleIp.EditValue = myRadinScaledata.RadinScaleIp;
            // Port and workstation number are ints on the record and are shown as text, since the
            // editors are text boxes that the save handler parses back with int.TryParse.
            textEdit_RadinScalePort.EditValue = myRadinScaledata.RadinScalePort.ToString();
            textEdit_Workstation_number.EditValue = myRadinScaledata.Workstation_number.ToString();
            // The switch reads the record's Model field. Model 0 is the first
            // combo item and 1 is the second. Any other value falls back to index 0 and its help
            // text.
            switch (RadinScale_Data.Model)
            {
                case 0:
                    comboBoxEdit_Model.SelectedIndex = 0;
                    memoEdit_RadinHLP.EditValue = RadinWIFIHLP;
                    break;
                case 1:
                    comboBoxEdit_Model.SelectedIndex = 1;
                    memoEdit_RadinHLP.EditValue = RadinMKIIHLP;
                    break;
                default:
                    comboBoxEdit_Model.SelectedIndex = 0;
                    memoEdit_RadinHLP.EditValue = RadinWIFIHLP;
                    break;
            }
        }
        /// <summary>
        /// Resets the editors for a new entry and the caption to the new-record title. It does not
        /// touch RadinScale_Data or NewMode, so callers must set those themselves.
        /// </summary>
        private void ClearMyForm()
        {

            Text = "معرفی ترازوی جدید";
            comboBoxEdit_Model.SelectedIndex = 0;
            textEdit_RadinScaleIp.EditValue = "";
            textEdit_RadinScalePort.EditValue = "";
            textEdit_Workstation_number.EditValue = "";

        }

        /// <summary>
        /// Builds both help strings and then selects the memo text from the current combo index. It
        /// runs after the constructor's FillForm or ClearMyForm, so the text becomes correct only
        /// at this point.
        /// </summary>
        private void RadinScaleForm_Load(object sender, EventArgs e)
        {
            // Copies the caption already set by FillForm or ClearMyForm into the inherited title
            // bar item.
            barStaticItem_TitleText.Caption = Text;
            RadinWIFIHLP = "کاربر گرامی : \r\nنکات مربوط به بارکد سرجمع : \r\n";
            RadinWIFIHLP += "هفت رقم اول مربوط به شماره سریال فاکتور \r\n";
            RadinWIFIHLP += "از رقم هشتم تا رقم یازدهم ( چهار رقم ) مربوط به شماره فاکتور \r\n";
            RadinWIFIHLP += "از رقم دوازدهم تا رقم سیزدهم ( دو رقم ) مربوط به شماره غرفه \r\n";
            RadinWIFIHLP += "از رقم چهاردهم تا رقم پانزدهم ( دو رقم ) مربوط به شماره دستگاه می باشد ";
            RadinMKIIHLP = "کاربر گرامی : \r\nپیش نیازها : \r\nMicrosoft .Net Framework 4.7 or Upper , Microsoft SQl 2012 or Upper \r\n";
            RadinMKIIHLP += "اس کیو ال سرور را با اینستنس WELVEVIKRADIN نصب نمایید \r\n";
            RadinMKIIHLP += "ایجاد بانک اطلاعاتی خالی بنام Radin_MKII \r\n";
            RadinMKIIHLP += "نصب نرم افزار  MKII Service Installer.exe \r\n  و اعمال تنظیمات مربوطه و ساخت جداول مورد نیاز از طریق سرویس ";
            // Same index-to-text mapping as FillForm and the SelectedIndexChanged handler: 1 gives
            // the second text, and 0 or anything else (including -1) gives the first.
            switch (comboBoxEdit_Model.SelectedIndex)
            {
                case 0:
                    memoEdit_RadinHLP.EditValue = RadinWIFIHLP;
                    break;
                case 1:
                    memoEdit_RadinHLP.EditValue = RadinMKIIHLP;
                    break;
                default:
                    memoEdit_RadinHLP.EditValue = RadinWIFIHLP;
                    break;
            }
            // The comparison requires an index greater than 0. A "TopMost" that starts _Kit at
            // position 0 does not turn the option on, while one found at position 3, for example,
            // does.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        /// <summary>
        /// Saves the form and keeps it open for another entry. The steps are: clear old error
        /// marks, stop at the first empty field, ask about a duplicate IP, parse the numbers, write
        /// the record, then reload the grid and reset the form.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_RadinScaleIp, "");
            dxErrorProvider1.SetError(textEdit_RadinScalePort, "");
            dxErrorProvider1.SetError(textEdit_Workstation_number, "");
            // Convert.ToString turns a null EditValue into an empty string, so a null field and a
            // blank field both stop here with an error mark on that editor.
            if (Convert.ToString(textEdit_RadinScaleIp.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_RadinScaleIp, "لطفا آی پی ترازو را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_RadinScalePort.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_RadinScalePort, "لطفا شماره پورت ترازو را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_Workstation_number.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Workstation_number, "لطفا شماره دستگاه ترازو را وارد کنید");
                return;
            }
            bool IpNew = true;
            if (NewMode)
            {
                if (m_RadinScaleDA.FindDTO(" where (RadinScaleIp='" + Convert.ToString(textEdit_RadinScaleIp.EditValue).Trim().Replace("'", "''") + "')").Count > 0)
                {
                    if (XtraMessageBox.Show("آی پی ترازو تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        IpNew = true;
                    }
                    else
                    {
                        IpNew = false;
                    }
                }
            }
            else
            {
                if (m_RadinScaleDA.FindDTO(" where (RadinId <>" + RadinScale_Data.RadinId + ") AND (RadinScaleIp='" + Convert.ToString(textEdit_RadinScaleIp.EditValue).Trim().Replace("'", "''") + "')").Count > 0)
                {
                    if (XtraMessageBox.Show("آی پی ترازو تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        IpNew = true;
                    }
                    else
                    {
                        IpNew = false;
                    }
                }
            }
            if (!_Error)
            {
                // Choosing Cancel in the duplicate prompt leaves IpNew false, so nothing is saved
                // and the form stays as it is for correction.
                if (IpNew)
                {
                    // The key filter allows only digits, but MaxLength is 10. A ten-digit value
                    // above 2147483647, or non-ASCII digits let through by char.IsNumber, flag the
                    // field and nothing is saved.
                    int port, number;
                    if (!int.TryParse(Convert.ToString(textEdit_RadinScalePort.EditValue), out port))
                    {
                        dxErrorProvider1.SetError(textEdit_RadinScalePort, "لطفا شماره پورت ترازو را وارد کنید");
                        return;
                    }
                    if (!int.TryParse(Convert.ToString(textEdit_Workstation_number.EditValue), out number))
                    {
                        dxErrorProvider1.SetError(textEdit_Workstation_number, "لطفا شماره دستگاه ترازو را وارد کنید");
                        return;
                    }
                    // Only the IP goes through SafeFarsiStr, and without the Trim used in the
                    // checks above. The parsed ints and the combo index are stored as they are.
                    RadinScale_Data.RadinScaleIp = SafeFarsiStr(Convert.ToString(textEdit_RadinScaleIp.EditValue));
                    RadinScale_Data.RadinScalePort = port;
                    RadinScale_Data.Workstation_number = number;
                    RadinScale_Data.Model = comboBoxEdit_Model.SelectedIndex;
                    if (NewMode)
                    {
                        m_RadinScaleDA.Insert(RadinScale_Data);
                    }
                    else
                    {
                        // Update reports a count through nwCount. When it is nonzero, the
                        // concurrent-change message is shown, but the form still resets and
                        // reloads the grid as after a normal save.
                        int nwCount = 0;
                        m_RadinScaleDA.Update(RadinScale_Data, out nwCount);
                        if (nwCount != 0)
                        {
                            XtraMessageBox.Show(this, "ترازوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ترازو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // After an update the form returns to new-record mode, because ClearMyForm
                        // and the fresh RadinScale_Data below prepare it for insertion.
                        NewMode = true;
                    }
                    // RefreshGrid is async void and not awaited. The form is cleared before the
                    // grid receives the reloaded rows.
                    RefreshGrid();
                    ClearMyForm();
                    RadinScale_Data = new RadinScaleDATA();
                    textEdit_RadinScaleIp.Select();
                }
            }
        }

        /// <summary>
        /// Runs GetData on a worker thread. After the await it continues on the UI thread, where it
        /// hides the loading panel and binds the result to the grid as an array.
        /// </summary>
        private async void RefreshGrid()
        {
            var List = await Task.Run(() => GetData());
            RadinScaleList.DvDataGridView.HideLoadingPanel();
            RadinScaleList.DvGridControl.DataSource = List.ToArray();
            RadinScaleList.DvGridControl.ForceInitialize();
        }

        /// <summary>
        /// Calls FindDTO with a blank condition string, instead of the where clauses used by the
        /// duplicate check, and returns its list as is.
        /// </summary>
        private System.Collections.Generic.List<RadinScaleDTO> GetData()
        {
            var list = m_RadinScaleDA.FindDTO(" ");
            return list;
        }
        /// <summary>
        /// The four navigation handlers share one pattern. Each moves the grid focus and skips the
        /// invalid handle, the auto-filter row and any non-data row such as a group row. It then
        /// reads the row's RadinId display text and loads a fresh copy of that record with GetById.
        /// NewMode becomes false as soon as the grid has rows, even if no record is loaded.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RadinScaleList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RadinScaleList.DvDataGridView.MoveLast();
                int rHandle = RadinScaleList.DvDataGridView.FocusedRowHandle;
                if (!(rHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
                {
                    if (RadinScaleList.DvDataGridView.IsDataRow(rHandle))
                    {
                        // The ID is parsed from the cell's display text, so the RadinId column
                        // must be present in the grid and show plain digits.
                        int ID = Convert.ToInt32(RadinScaleList.DvDataGridView.GetRowCellDisplayText(RadinScaleList.DvDataGridView.FocusedRowHandle, RadinScaleList.DvDataGridView.Columns["RadinId"]));
                        RadinScaleDATA d = m_RadinScaleDA.GetById(ID);
                        FillForm(d);
                    }
                }
            }
        }
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RadinScaleList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // At the first row, MovePrev leaves the focus where it is, and the same record is
                // loaded again.
                RadinScaleList.DvDataGridView.MovePrev();
                int rHandle = RadinScaleList.DvDataGridView.FocusedRowHandle;
                if (!(rHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
                {
                    if (RadinScaleList.DvDataGridView.IsDataRow(rHandle))
                    {
                        int ID = Convert.ToInt32(RadinScaleList.DvDataGridView.GetRowCellDisplayText(RadinScaleList.DvDataGridView.FocusedRowHandle, RadinScaleList.DvDataGridView.Columns["RadinId"]));
                        RadinScaleDATA d = m_RadinScaleDA.GetById(ID);
                        FillForm(d);
                    }
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RadinScaleList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                RadinScaleList.DvDataGridView.MoveFirst();

                int rHandle = RadinScaleList.DvDataGridView.FocusedRowHandle;
                if (!(rHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
                {
                    if (RadinScaleList.DvDataGridView.IsDataRow(rHandle))
                    {
                        int ID = Convert.ToInt32(RadinScaleList.DvDataGridView.GetRowCellDisplayText(RadinScaleList.DvDataGridView.FocusedRowHandle, RadinScaleList.DvDataGridView.Columns["RadinId"]));
                        RadinScaleDATA d = m_RadinScaleDA.GetById(ID);
                        FillForm(d);
                    }
                }
            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (RadinScaleList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // At the last row, MoveNext leaves the focus in place, and the current record is
                // reloaded.
                RadinScaleList.DvDataGridView.MoveNext();
                int rHandle = RadinScaleList.DvDataGridView.FocusedRowHandle;
                if (!(rHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || rHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
                {
                    if (RadinScaleList.DvDataGridView.IsDataRow(rHandle))
                    {
                        int ID = Convert.ToInt32(RadinScaleList.DvDataGridView.GetRowCellDisplayText(RadinScaleList.DvDataGridView.FocusedRowHandle, RadinScaleList.DvDataGridView.Columns["RadinId"]));
                        RadinScaleDATA d = m_RadinScaleDA.GetById(ID);
                        FillForm(d);
                    }
                }
            }
        }
        

        /// <summary>
        /// Accepts only keys that char.IsNumber recognises, plus character 8 (backspace). Setting
        /// Handled on any other key stops it from reaching the editor. This does not filter pasted
        /// text.
        /// </summary>
        private void textEdit_RadinScalePort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key filter as the port field, applied to the workstation number editor.
        /// </summary>
        private void textEdit_Workstation_number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs the same validation, duplicate prompt, parse and save as the confirm handler.
        /// Instead of clearing the form, it closes the form after starting the grid reload. An
        /// empty field or a cancelled duplicate prompt returns early, so the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            dxErrorProvider1.SetError(textEdit_RadinScaleIp, "");
            dxErrorProvider1.SetError(textEdit_RadinScalePort, "");
            dxErrorProvider1.SetError(textEdit_Workstation_number, "");
            if (Convert.ToString(textEdit_RadinScaleIp.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_RadinScaleIp, "لطفا آی پی ترازو را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_RadinScalePort.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_RadinScalePort, "لطفا شماره پورت ترازو را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_Workstation_number.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Workstation_number, "لطفا شماره دستگاه ترازو را وارد کنید");
                return;
            }
            bool IpNew = true;
            if (NewMode)
            {
                if (m_RadinScaleDA.FindDTO(" where (RadinScaleIp='" + Convert.ToString(textEdit_RadinScaleIp.EditValue).Trim().Replace("'", "''") + "')").Count > 0)
                {
                    if (XtraMessageBox.Show("آی پی ترازو تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        IpNew = true;
                    }
                    else
                    {
                        IpNew = false;
                    }
                }
            }
            else
            {
                if (m_RadinScaleDA.FindDTO(" where (RadinId <>" + RadinScale_Data.RadinId + ") AND (RadinScaleIp='" + Convert.ToString(textEdit_RadinScaleIp.EditValue).Trim().Replace("'", "''") + "')").Count > 0)
                {
                    if (XtraMessageBox.Show("آی پی ترازو تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        IpNew = true;
                    }
                    else
                    {
                        IpNew = false;
                    }
                }
            }
            if (!_Error)
            {
                if (IpNew)
                {
                    int port, number;
                    if (!int.TryParse(Convert.ToString(textEdit_RadinScalePort.EditValue), out port))
                    {
                        dxErrorProvider1.SetError(textEdit_RadinScalePort, "لطفا شماره پورت ترازو را وارد کنید");
                        return;
                    }
                    if (!int.TryParse(Convert.ToString(textEdit_Workstation_number.EditValue), out number))
                    {
                        dxErrorProvider1.SetError(textEdit_Workstation_number, "لطفا شماره دستگاه ترازو را وارد کنید");
                        return;
                    }
                    RadinScale_Data.RadinScaleIp = SafeFarsiStr(Convert.ToString(textEdit_RadinScaleIp.EditValue));
                    RadinScale_Data.RadinScalePort = port;
                    RadinScale_Data.Workstation_number = number;
                    RadinScale_Data.Model = comboBoxEdit_Model.SelectedIndex;
                    if (NewMode)
                    {
                        m_RadinScaleDA.Insert(RadinScale_Data);
                    }
                    else
                    {
                        int nwCount = 0;
                        m_RadinScaleDA.Update(RadinScale_Data, out nwCount);
                        if (nwCount != 0)
                        {
                            XtraMessageBox.Show(this, "ترازوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ترازو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    // Close runs right after the unawaited reload starts, so the grid update
                    // finishes after this form has closed.
                    RefreshGrid();
                    Close();
                }
            }
        }

        /// <summary>
        /// Swaps the help memo when the model changes. Index 1 shows the second text, and every
        /// other index shows the first.
        /// </summary>
        private void comboBoxEdit_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_Model.SelectedIndex)
            {
                case 0:
                    memoEdit_RadinHLP.EditValue = RadinWIFIHLP;
                    break;
                case 1:
                    memoEdit_RadinHLP.EditValue = RadinMKIIHLP;
                    break;
                default:
                    memoEdit_RadinHLP.EditValue = RadinWIFIHLP;
                    break;
            }
        }

        #region Form Regions

        /// <summary>
        /// Container that holds the non-control components created by the designer, such as the
        /// error provider, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components first, then lets the base form dispose the controls and
        /// everything it owns.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadinScaleForm));
            this.textEdit_RadinScaleIp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RadinScaleIp = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RadinScalePort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RadinScalePort = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Workstation_number = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.labelControl_Model = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Model = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoEdit_RadinHLP = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RadinScaleIp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RadinScalePort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Workstation_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_RadinHLP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 268);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControl_Bottom.Size = new System.Drawing.Size(517, 67);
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
            this.barStaticItem_Today.Caption = "امروز : پنج شنبه  1399/12/14";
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
            // textEdit_RadinScaleIp
            // 
            this.textEdit_RadinScaleIp.EditValue = "";
            this.textEdit_RadinScaleIp.Location = new System.Drawing.Point(12, 54);
            this.textEdit_RadinScaleIp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RadinScaleIp.MenuManager = this.barManager1;
            this.textEdit_RadinScaleIp.Name = "textEdit_RadinScaleIp";
            this.textEdit_RadinScaleIp.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_RadinScaleIp.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RadinScaleIp.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RadinScaleIp.Properties.Mask.EditMask = @"([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}";
            this.textEdit_RadinScaleIp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_RadinScaleIp.Properties.MaxLength = 20;
            this.textEdit_RadinScaleIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RadinScaleIp.Size = new System.Drawing.Size(105, 20);
            this.textEdit_RadinScaleIp.TabIndex = 62;
            // 
            // labelControl_RadinScaleIp
            // 
            this.labelControl_RadinScaleIp.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RadinScaleIp.Appearance.Options.UseFont = true;
            this.labelControl_RadinScaleIp.Location = new System.Drawing.Point(125, 58);
            this.labelControl_RadinScaleIp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RadinScaleIp.Name = "labelControl_RadinScaleIp";
            this.labelControl_RadinScaleIp.Size = new System.Drawing.Size(60, 13);
            this.labelControl_RadinScaleIp.TabIndex = 61;
            this.labelControl_RadinScaleIp.Text = "آی پی ترازو :";
            // 
            // textEdit_RadinScalePort
            // 
            this.textEdit_RadinScalePort.EditValue = "";
            this.textEdit_RadinScalePort.Location = new System.Drawing.Point(347, 78);
            this.textEdit_RadinScalePort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_RadinScalePort.MenuManager = this.barManager1;
            this.textEdit_RadinScalePort.Name = "textEdit_RadinScalePort";
            this.textEdit_RadinScalePort.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_RadinScalePort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_RadinScalePort.Properties.Appearance.Options.UseFont = true;
            this.textEdit_RadinScalePort.Properties.MaxLength = 10;
            this.textEdit_RadinScalePort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_RadinScalePort.Size = new System.Drawing.Size(79, 20);
            this.textEdit_RadinScalePort.TabIndex = 64;
            this.textEdit_RadinScalePort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_RadinScalePort_KeyPress);
            // 
            // labelControl_RadinScalePort
            // 
            this.labelControl_RadinScalePort.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_RadinScalePort.Appearance.Options.UseFont = true;
            this.labelControl_RadinScalePort.Location = new System.Drawing.Point(434, 82);
            this.labelControl_RadinScalePort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_RadinScalePort.Name = "labelControl_RadinScalePort";
            this.labelControl_RadinScalePort.Size = new System.Drawing.Size(61, 13);
            this.labelControl_RadinScalePort.TabIndex = 63;
            this.labelControl_RadinScalePort.Text = "شماره پورت :";
            // 
            // textEdit_Workstation_number
            // 
            this.textEdit_Workstation_number.EditValue = "";
            this.textEdit_Workstation_number.Location = new System.Drawing.Point(12, 78);
            this.textEdit_Workstation_number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEdit_Workstation_number.MenuManager = this.barManager1;
            this.textEdit_Workstation_number.Name = "textEdit_Workstation_number";
            this.textEdit_Workstation_number.Parmida_ActivePlusMultiKeys = false;
            this.textEdit_Workstation_number.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit_Workstation_number.Properties.Appearance.Options.UseFont = true;
            this.textEdit_Workstation_number.Properties.MaxLength = 10;
            this.textEdit_Workstation_number.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_Workstation_number.Size = new System.Drawing.Size(105, 20);
            this.textEdit_Workstation_number.TabIndex = 66;
            this.textEdit_Workstation_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Workstation_number_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(123, 82);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Text = "شماره دستگاه :";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // labelControl_Model
            // 
            this.labelControl_Model.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Model.Appearance.Options.UseFont = true;
            this.labelControl_Model.Location = new System.Drawing.Point(441, 58);
            this.labelControl_Model.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Model.Name = "labelControl_Model";
            this.labelControl_Model.Size = new System.Drawing.Size(49, 13);
            this.labelControl_Model.TabIndex = 67;
            this.labelControl_Model.Text = "مدل ترازو :";
            // 
            // comboBoxEdit_Model
            // 
            this.comboBoxEdit_Model.Location = new System.Drawing.Point(295, 54);
            this.comboBoxEdit_Model.MenuManager = this.barManager1;
            this.comboBoxEdit_Model.Name = "comboBoxEdit_Model";
            this.comboBoxEdit_Model.Parmida_ActivePlusMultiKeys = false;
            this.comboBoxEdit_Model.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Model.Properties.Items.AddRange(new object[] {
            "Radin WIFI",
            "Radin Advanced MKII"});
            this.comboBoxEdit_Model.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Model.Size = new System.Drawing.Size(131, 20);
            this.comboBoxEdit_Model.TabIndex = 68;
            this.comboBoxEdit_Model.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Model_SelectedIndexChanged);
            // 
            // memoEdit_RadinHLP
            // 
            this.memoEdit_RadinHLP.EditValue = resources.GetString("memoEdit_RadinHLP.EditValue");
            this.memoEdit_RadinHLP.Location = new System.Drawing.Point(12, 117);
            this.memoEdit_RadinHLP.MenuManager = this.barManager1;
            this.memoEdit_RadinHLP.Name = "memoEdit_RadinHLP";
            this.memoEdit_RadinHLP.Parmida_ActivePlusMultiKeys = false;
            this.memoEdit_RadinHLP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_RadinHLP.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_RadinHLP.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEdit_RadinHLP.Properties.ReadOnly = true;
            this.memoEdit_RadinHLP.Size = new System.Drawing.Size(493, 143);
            this.memoEdit_RadinHLP.TabIndex = 69;
            // 
            // RadinScaleForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 378);
            this.Controls.Add(this.memoEdit_RadinHLP);
            this.Controls.Add(this.comboBoxEdit_Model);
            this.Controls.Add(this.labelControl_Model);
            this.Controls.Add(this.textEdit_Workstation_number);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_RadinScalePort);
            this.Controls.Add(this.labelControl_RadinScalePort);
            this.Controls.Add(this.textEdit_RadinScaleIp);
            this.Controls.Add(this.labelControl_RadinScaleIp);
            this.Name = "RadinScaleForm";
            this.Text = "RadinScaleForm";
            this.Load += new System.EventHandler(this.RadinScaleForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.labelControl_RadinScaleIp, 0);
            this.Controls.SetChildIndex(this.textEdit_RadinScaleIp, 0);
            this.Controls.SetChildIndex(this.labelControl_RadinScalePort, 0);
            this.Controls.SetChildIndex(this.textEdit_RadinScalePort, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.textEdit_Workstation_number, 0);
            this.Controls.SetChildIndex(this.labelControl_Model, 0);
            this.Controls.SetChildIndex(this.comboBoxEdit_Model, 0);
            this.Controls.SetChildIndex(this.memoEdit_RadinHLP, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RadinScaleIp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_RadinScalePort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Workstation_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_RadinHLP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        #endregion
    }
}
