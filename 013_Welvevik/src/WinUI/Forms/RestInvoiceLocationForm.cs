/*
 * Lets the user add or edit one location name, saving it through RestInvoiceLocationDA and
 * reloading the grid in RestInvoiceLocationList. The constructor chosen sets NewMode: the
 * parameterless one starts insert mode with an empty record, and the other shows the given record
 * for update. The confirm handler checks that the name is not blank and, when inserting, asks
 * before saving a name that already exists. It then inserts or updates, refreshes the grid and
 * resets the form to a fresh record in insert mode. The four navigation overrides move the list
 * grid's focus and reload the focused row from the database, which puts the form in edit mode.
 */
#region

using System.Linq;
using System.Threading.Tasks;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;

#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class RestInvoiceLocationForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Record being edited; the save handlers copy the name into it, and after a confirm-save
        /// it is replaced by a new empty instance.
        /// </summary>
        private RestInvoiceLocationDATA RestInvoiceLocation_Data;
        private readonly RestInvoiceLocationDA m_RestInvoiceLocationDA;
        /// <summary>
        /// Set by the save handlers when the trimmed name is empty; while it is true nothing is
        /// written.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True makes the save handlers insert and ask about duplicate names; false makes them
        /// update. The navigation handlers clear it, and after any save it ends up true again.
        /// </summary>
        private bool NewMode;
        private readonly CommonDA m_CommonDA;

        public RestInvoiceLocationForm()
        {
            InitializeComponent();

            // Insert mode with an empty record; the Load handler copies the caption set here into
            // the title bar item.
            NewMode = true;
            RestInvoiceLocation_Data = new RestInvoiceLocationDATA();
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            m_CommonDA = new CommonDA();
            Text = @"معرفی مکان جدید";
            textEdit_LocationName.Select();
        }

        /// <summary>
        /// Edit mode: the given record is shown, so the first save updates it rather than
        /// inserting.
        /// </summary>
        public RestInvoiceLocationForm(RestInvoiceLocationDATA myLocationdata)
        {
            InitializeComponent();

            NewMode = false;
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            m_CommonDA = new CommonDA();

            RestInvoiceLocation_Data = myLocationdata;
            Text = @"اصلاح مکان";
            // Must come after InitializeComponent, because the editor it writes to is created
            // there.
            FillForm(RestInvoiceLocation_Data);
            textEdit_LocationName.Select();
        }

        //----------------------------------------------
        private void FillForm(RestInvoiceLocationDATA myLocationdata)
        {
            textEdit_LocationName.Text = myLocationdata.LocationName;
        }

        //----------------------------------------------
        private void ClearMyForm()
        {
            textEdit_LocationName.Text = "";
        }

        //----------------------------------------------
        private void RestInvoiceLocationForm_Load(object sender, System.EventArgs e)
        {
            // Load runs after the constructor, so Text already holds the insert or edit caption.
            barStaticItem_TitleText.Caption = Text;
            if (SplashForm._Kit.IndexOf("TopMost", System.StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        //----------------------------------------------
        private void simpleButton_Taeed_Click(object sender, System.EventArgs e)
        {
            // A name of only spaces counts as empty; a valid name clears any earlier error mark on
            // the editor.
            if (textEdit_LocationName.Text.Trim() != "")
            {
                _Error = false;
                dxErrorProvider1.SetError(textEdit_LocationName, "");
            }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_LocationName, @"لطفا نام مکان را وارد کنید");
            }

            //--------------------------------بررسی تکراری نبودن نام مکان-------------
            var saveAllowed = true;
            // The name is put into the SQL text, so every single quote is doubled to keep it
            // inside the string literal; e.g. O'Hara becomes 'O''Hara'. The match is on the text
            // passed through SafeFarsiStr, the same form as the value saved.
            if (m_RestInvoiceLocationDA.FindDTO(" where LocationName='" + SafeFarsiStr(textEdit_LocationName.Text).Replace("'", "''") + "'").Count > 0)
                if (NewMode)
                {
                    // The lookup runs in both modes but the prompt only in insert mode, so an edit
                    // may keep a name that already exists, its own included. OK keeps saveAllowed
                    // true; Cancel stops the save.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام مکان تکراری است . آیا ثبت شود ؟", " ",
                            System.Windows.Forms.MessageBoxButtons.OKCancel,
                            System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1) ==
                        System.Windows.Forms.DialogResult.OK)
                        saveAllowed = true;
                    else
                        saveAllowed = false;
                }

            // The name check and the duplicate prompt must both pass; otherwise nothing is saved
            // and the typed text stays in the editor.
            if (!_Error)
                if (saveAllowed)
                {
                    // The saved name is the SafeFarsiStr form, the same text the duplicate lookup
                    // above matched against.
                    RestInvoiceLocation_Data.LocationName = SafeFarsiStr(textEdit_LocationName.Text);

                    if (NewMode)
                        m_RestInvoiceLocationDA.Insert(RestInvoiceLocation_Data);
                    else
                    {
                        // Update reports a row count through the out parameter; a non-zero count
                        // shows a message that another user changed the location, and the refresh
                        // and reset below still run.
                        var RowCount = 0;
                        m_RestInvoiceLocationDA.Update(RestInvoiceLocation_Data, out RowCount);
                        if (RowCount != 0)
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "مکان مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مکان ، فرم مربوطه را مجددا باز نمایید",
                                "خطای شبکه ");

                        // After an update the form returns to insert mode, matching the fresh
                        // record created below.
                        NewMode = true;
                    }

                    // RefreshGrid is async void and not awaited, so the grid reloads while the
                    // form is being cleared.
                    RefreshGrid();

                    ClearMyForm();

                    // A new record replaces the saved one so later typing does not change it; with
                    // NewMode true the next confirm inserts.
                    RestInvoiceLocation_Data = new RestInvoiceLocationDATA();

                    textEdit_LocationName.Select();
                }
        }

        //----------------------------------------------
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty grid nothing moves and the form keeps its mode and contents.
            if (RestInvoiceLocationList.DvDataGridView.RowCount > 0)
            {
                // Edit mode is set before the move, so even if the focused row turns out not to be
                // a data row, the next save updates the record already shown.
                NewMode = false;
                RestInvoiceLocationList.DvDataGridView.MoveLast();
                var RowHandle = RestInvoiceLocationList.DvDataGridView.FocusedRowHandle;
                // Only a data row whose handle is neither of these two values is read. The id
                // comes from the displayed text of the LocationId column, so text that is not a
                // whole number makes Convert.ToInt32 throw.
                if (RowHandle != System.Int32.MinValue && RowHandle != -2147483646 &&
                    RestInvoiceLocationList.DvDataGridView.IsDataRow(RowHandle))
                {
                    var id = System.Convert.ToInt32(RestInvoiceLocationList.DvDataGridView.GetRowCellDisplayText(
                        RestInvoiceLocationList.DvDataGridView.FocusedRowHandle,
                        RestInvoiceLocationList.DvDataGridView.Columns["LocationId"]));
                    // The record is reloaded by id rather than taken from the grid row, so the
                    // form shows the stored values.
                    RestInvoiceLocation_Data = m_RestInvoiceLocationDA.GetById(id);
                    FillForm(RestInvoiceLocation_Data);
                }
            }
        }

        //----------------------------------------------
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (RestInvoiceLocationList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same steps as the Last handler, moving one row back.
                RestInvoiceLocationList.DvDataGridView.MovePrev();
                var RowHandle = RestInvoiceLocationList.DvDataGridView.FocusedRowHandle;
                if (RowHandle != System.Int32.MinValue && RowHandle != -2147483646 &&
                    RestInvoiceLocationList.DvDataGridView.IsDataRow(RowHandle))
                {
                    var id = System.Convert.ToInt32(RestInvoiceLocationList.DvDataGridView.GetRowCellDisplayText(
                        RestInvoiceLocationList.DvDataGridView.FocusedRowHandle,
                        RestInvoiceLocationList.DvDataGridView.Columns["LocationId"]));
                    RestInvoiceLocation_Data = m_RestInvoiceLocationDA.GetById(id);
                    FillForm(RestInvoiceLocation_Data);
                }
            }
        }
        //----------------------------------------------
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (RestInvoiceLocationList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same steps as the Last handler, moving to the first row.
                RestInvoiceLocationList.DvDataGridView.MoveFirst();
                var RowHandle = RestInvoiceLocationList.DvDataGridView.FocusedRowHandle;
                if (RowHandle != System.Int32.MinValue && RowHandle != -2147483646 &&
                    RestInvoiceLocationList.DvDataGridView.IsDataRow(RowHandle))
                {
                    var id = System.Convert.ToInt32(RestInvoiceLocationList.DvDataGridView.GetRowCellDisplayText(
                        RestInvoiceLocationList.DvDataGridView.FocusedRowHandle,
                        RestInvoiceLocationList.DvDataGridView.Columns["LocationId"]));
                    RestInvoiceLocation_Data = m_RestInvoiceLocationDA.GetById(id);
                    FillForm(RestInvoiceLocation_Data);
                }
            }
        }
        //----------------------------------------------
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (RestInvoiceLocationList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same steps as the Last handler, moving one row forward.
                RestInvoiceLocationList.DvDataGridView.MoveNext();
                var RowHandle = RestInvoiceLocationList.DvDataGridView.FocusedRowHandle;
                if (RowHandle != System.Int32.MinValue && RowHandle != -2147483646 &&
                    RestInvoiceLocationList.DvDataGridView.IsDataRow(RowHandle))
                {
                    var id = System.Convert.ToInt32(RestInvoiceLocationList.DvDataGridView.GetRowCellDisplayText(
                        RestInvoiceLocationList.DvDataGridView.FocusedRowHandle,
                        RestInvoiceLocationList.DvDataGridView.Columns["LocationId"]));
                    RestInvoiceLocation_Data = m_RestInvoiceLocationDA.GetById(id);
                    FillForm(RestInvoiceLocation_Data);
                }
            }
        }
        //----------------------------------------------
        private async void RefreshGrid()
        {
            // GetData runs on a thread-pool thread; after the await the rest runs back on the UI
            // thread, where the grid can be changed.
            var data = await Task.Run(() => GetData());
            RestInvoiceLocationList.DvDataGridView.HideLoadingPanel();
            // The list is copied into an array before it is bound to the grid.
            RestInvoiceLocationList.DvGridControl.DataSource = data.ToArray();
            RestInvoiceLocationList.DvGridControl.ForceInitialize();
        }

        //------------------------------------------
        private System.Collections.Generic.IList<RestInvoiceLocationDTO> GetData()
        {
            // Passes a blank clause where the save handlers pass their where text, so no name
            // filter is applied.
            return m_RestInvoiceLocationDA.FindDTO(" ");
        }

        /// <summary>
        /// Same check, duplicate prompt and insert or update as the confirm handler, but the form
        /// closes after saving instead of resetting.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, System.EventArgs e)
        {
            if (textEdit_LocationName.Text.Trim() != "")
                _Error = false;
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_LocationName, @"لطفا نام مکان را وارد کنید");
            }

            //--------------------------------بررسی تکراری نبودن نام مکان-------------
            var saveAllowed = true;
            if (m_RestInvoiceLocationDA.FindDTO(" where LocationName='" + textEdit_LocationName.Text.Replace("'", "''") + "'").Count > 0)
                if (NewMode)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام مکان تکراری است . آیا ثبت شود ؟", " ",
                            System.Windows.Forms.MessageBoxButtons.OKCancel,
                            System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1) ==
                        System.Windows.Forms.DialogResult.OK)
                        saveAllowed = true;
                    else
                        saveAllowed = false;
                }

            // Close is reached only when a save happened; a blank name or a cancelled duplicate
            // prompt leaves the form open.
            if (!_Error)
                if (saveAllowed)
                {
                    RestInvoiceLocation_Data.LocationName = SafeFarsiStr(textEdit_LocationName.Text);

                    if (NewMode)
                        m_RestInvoiceLocationDA.Insert(RestInvoiceLocation_Data);
                    else
                    {
                        var RowCount = 0;
                        m_RestInvoiceLocationDA.Update(RestInvoiceLocation_Data, out RowCount);
                        if (RowCount != 0)
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                "مکان مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مکان ، فرم مربوطه را مجددا باز نمایید",
                                "خطای شبکه ");

                        NewMode = true;
                    }

                    // The grid reload is started, not awaited, before the form closes.
                    RefreshGrid();
                    Close();
                }
        }
    }
}
