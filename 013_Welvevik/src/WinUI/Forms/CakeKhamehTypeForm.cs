/*
 * Edits one cream-type record, either a new entry or an existing one passed to the constructor,
 * holding a name and an added price value. The constructor fixes the starting mode, and FillForm
 * copies a record into the two editors. The four navigation overrides move the focused row of the
 * shared CakeKhamehTypeList grid and reload that row's record from the database by id. Both
 * buttons validate the name, ask before saving a duplicate name in new mode, and then insert or
 * update. The confirm button then reloads the grid and resets for another entry, while the other
 * button closes the form. The bar layout is restored per user on load and saved on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;
using DevExpress.XtraBars;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms {
    public partial class CakeKhamehTypeForm : MyNavigatedBasedForm {
        /// <summary>
        /// Data-access object behind every lookup, insert, update and grid reload on this form.
        /// </summary>
        CakeKhamehTypeDA m_CakeKhamehTypeDA;

        /// <summary>
        /// Record that a save writes into. It is replaced by a fresh instance after each
        /// confirm-button save, and by the fetched record on each navigation.
        /// </summary>
        public CakeKhamehTypeDATA CakeKhamehType_Data;

        private bool _Error;

        /// <summary>
        /// True makes a save insert and false makes it update. Navigation sets it to false, and any
        /// update sets it back to true.
        /// </summary>
        bool NewMode;

        CommonDA m_CommonDA;

        /// <summary>
        /// The per-user file name comes from the user id, so user 7 gets
        /// barManagerInCakeKhamehTypeForm7.xml. This is a field initializer, so it runs before the
        /// constructor body and needs CurrentUser_Data to be set before the form is created.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\" +
                    "barManagerInCakeKhamehTypeForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        public CakeKhamehTypeForm() {
            InitializeComponent();
            m_CakeKhamehTypeDA = new CakeKhamehTypeDA();
            NewMode = true;
            CakeKhamehType_Data = new CakeKhamehTypeDATA();
            Text = "معرفی نوع خامه جدید";
            textEdit_CakeKhamehTypeName.Select();
        }

        /// <summary>
        /// The caller's object is kept by reference, so a save writes the edited fields back into
        /// that same instance.
        /// </summary>
        public CakeKhamehTypeForm(CakeKhamehTypeDATA myCakeKhamehTypedata) {
            InitializeComponent();
            m_CakeKhamehTypeDA = new CakeKhamehTypeDA();
            NewMode = false;
            CakeKhamehType_Data = myCakeKhamehTypedata;
            Text = "اصلاح مشخصات نوع خامه";
            FillForm(CakeKhamehType_Data);
            textEdit_CakeKhamehTypeName.Select();
        }

        /// <summary>
        /// Copies the record's values straight into the editors, with no null check on the record.
        /// </summary>
        void FillForm(CakeKhamehTypeDATA myCakeKhamehTypedata) {
            textEdit_CakeKhamehTypeName.EditValue = myCakeKhamehTypedata.CakeKhamehTypeName;
            textEdit_PriceAddedValue.EditValue = myCakeKhamehTypedata.PriceAddedValue;
        }

        /// <summary>
        /// Puts the form back to the blank state used for a new entry: empty name and zero price.
        /// </summary>
        void ClearMyForm() {
            textEdit_CakeKhamehTypeName.EditValue = "";
            textEdit_PriceAddedValue.EditValue = 0;
        }

        /// <summary>
        /// The caption copies the Text the constructor set. bar1 is visible only when the form
        /// starts in edit mode.
        /// </summary>
        private void CakeKhamehTypeForm_Load(object sender, EventArgs e) {
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout)) {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            bar1.Visible = !NewMode;

            // TopMost is set only when the marker is found at an index greater than 0, so a match
            // at the very start of _Kit does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// A failed layout save is shown in a message box instead of being rethrown while the form
        /// closes.
        /// </summary>
        private void CakeKhamehTypeForm_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                barManager1.SaveLayoutToXml(myBarLayout);
            } catch (Exception exc) {
                XtraMessageBox.Show(this, exc.Message);
            }
        }

        /// <summary>
        /// Each navigation handler works the same way: it moves the grid focus, then skips invalid,
        /// auto-filter and non-data (for example group) rows. Otherwise it parses the id from the
        /// CakeKhamehTypeId cell's display text and reloads the record from the database. The parse
        /// needs that column to display a plain integer.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e) {
            if (CakeKhamehTypeList.DvDataGridView.RowCount > 0) {
                NewMode = false;
                CakeKhamehTypeList.DvDataGridView.MoveLast();
                int rowHandle = CakeKhamehTypeList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CakeKhamehTypeList.DvDataGridView.IsDataRow(rowHandle)) {
                    int CakeKhamehTypeId = Convert.ToInt32(CakeKhamehTypeList.DvDataGridView.GetRowCellDisplayText(CakeKhamehTypeList.DvDataGridView.FocusedRowHandle, CakeKhamehTypeList.DvDataGridView.Columns["CakeKhamehTypeId"]));
                    CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(CakeKhamehTypeId);
                    FillForm(CakeKhamehType_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the other navigation handlers, moving one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e) {
            if (CakeKhamehTypeList.DvDataGridView.RowCount > 0) {
                NewMode = false;
                CakeKhamehTypeList.DvDataGridView.MovePrev();
                int rowHandle = CakeKhamehTypeList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CakeKhamehTypeList.DvDataGridView.IsDataRow(rowHandle)) {
                    int CakeKhamehTypeId = Convert.ToInt32(CakeKhamehTypeList.DvDataGridView.GetRowCellDisplayText(CakeKhamehTypeList.DvDataGridView.FocusedRowHandle, CakeKhamehTypeList.DvDataGridView.Columns["CakeKhamehTypeId"]));
                    CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(CakeKhamehTypeId);
                    FillForm(CakeKhamehType_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the other navigation handlers, jumping to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e) {
            if (CakeKhamehTypeList.DvDataGridView.RowCount > 0) {
                NewMode = false;
                CakeKhamehTypeList.DvDataGridView.MoveFirst();
                int rowHandle = CakeKhamehTypeList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CakeKhamehTypeList.DvDataGridView.IsDataRow(rowHandle)) {
                    int CakeKhamehTypeId = Convert.ToInt32(CakeKhamehTypeList.DvDataGridView.GetRowCellDisplayText(CakeKhamehTypeList.DvDataGridView.FocusedRowHandle, CakeKhamehTypeList.DvDataGridView.Columns["CakeKhamehTypeId"]));
                    CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(CakeKhamehTypeId);
                    FillForm(CakeKhamehType_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the other navigation handlers, moving one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e) {
            if (CakeKhamehTypeList.DvDataGridView.RowCount > 0) {
                NewMode = false;
                CakeKhamehTypeList.DvDataGridView.MoveNext();
                int rowHandle = CakeKhamehTypeList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && CakeKhamehTypeList.DvDataGridView.IsDataRow(rowHandle)) {
                    int CakeKhamehTypeId = Convert.ToInt32(CakeKhamehTypeList.DvDataGridView.GetRowCellDisplayText(CakeKhamehTypeList.DvDataGridView.FocusedRowHandle, CakeKhamehTypeList.DvDataGridView.Columns["CakeKhamehTypeId"]));
                    CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(CakeKhamehTypeId);
                    FillForm(CakeKhamehType_Data);
                }
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
            // A blank or whitespace-only name marks the editor with an error and stops before any
            // database work.
            if (Convert.ToString(textEdit_CakeKhamehTypeName.EditValue).Trim() == "") {
                dxErrorProvider1.SetError(textEdit_CakeKhamehTypeName, "لطفا نام نوع خامه را وارد کنید");
                return;
            }

            bool SavaData = true;

            // Single quotes are doubled before the name goes into the filter text. The duplicate
            // prompt appears only in new mode, and answering No cancels the save.
            if (m_CakeKhamehTypeDA.FindDTO(" where CakeKhamehTypeName='" + textEdit_CakeKhamehTypeName.Text.Replace("'", "''") + "'").Count > 0 && NewMode) {
                if (XtraMessageBox.Show("نام نوع خامه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    SavaData = true;
                else
                    SavaData = false;
            }

            if (SavaData) {
                CakeKhamehType_Data.CakeKhamehTypeName = SafeFarsiStr(Convert.ToString(textEdit_CakeKhamehTypeName.EditValue));
                // A blank price is saved as 0; any other value goes through Convert.ToDecimal.
                CakeKhamehType_Data.PriceAddedValue = Convert.ToString(textEdit_PriceAddedValue.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_PriceAddedValue.EditValue);
                if (NewMode) {
                    m_CakeKhamehTypeDA.Insert(CakeKhamehType_Data);
                } else {
                    int t = 0;
                    // A nonzero t is taken as the record having been changed by another user. The
                    // message is shown, but the form still resets below.
                    m_CakeKhamehTypeDA.Update(CakeKhamehType_Data, out t);
                    if (t != 0)
                        XtraMessageBox.Show(this, "نوع خامه مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح نوع خامه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    NewMode = true;
                }
                // RefreshGrid is async void and is not awaited, so the form clears while the list
                // is still reloading.
                RefreshGrid();
                ClearMyForm();
                CakeKhamehType_Data = new CakeKhamehTypeDATA();
                textEdit_CakeKhamehTypeName.Select();
            }

        }

        /// <summary>
        /// The query runs on a thread pool thread. Once the await returns, on the UI thread, the
        /// loading panel is hidden and the grid is bound to the CakeKhamehTypeDT table.
        /// </summary>
        private async void RefreshGrid() {
            DataSet ds = await Task.Run(() => GetData());
            CakeKhamehTypeList.DvDataGridView.HideLoadingPanel();
            CakeKhamehTypeList.DvGridControl.DataSource = ds.Tables["CakeKhamehTypeDT"];
            CakeKhamehTypeList.DvGridControl.ForceInitialize();
        }

        DataSet GetData() {
            DataSet ds;
            // Passes a blank filter string to the data-access query.
            ds = m_CakeKhamehTypeDA.FindDataSetDTO(" ");
            return ds;
        }

        /// <summary>
        /// Runs the same validation and save steps as the confirm button, but closes the form
        /// afterwards instead of refreshing and clearing.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e) {
            if (Convert.ToString(textEdit_CakeKhamehTypeName.EditValue).Trim() == "") {
                dxErrorProvider1.SetError(textEdit_CakeKhamehTypeName, "لطفا نام نوع خامه را وارد کنید");
                return;
            }

            bool SavaData = true;

            if (m_CakeKhamehTypeDA.FindDTO(" where CakeKhamehTypeName='" + textEdit_CakeKhamehTypeName.Text.Replace("'", "''") + "'").Count > 0 && NewMode) {
                if (XtraMessageBox.Show("نام نوع خامه تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    SavaData = true;
                else
                    SavaData = false;
            }

            if (SavaData) {
                CakeKhamehType_Data.CakeKhamehTypeName = SafeFarsiStr(Convert.ToString(textEdit_CakeKhamehTypeName.EditValue));
                CakeKhamehType_Data.PriceAddedValue = Convert.ToString(textEdit_PriceAddedValue.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_PriceAddedValue.EditValue);
                if (NewMode) {
                    m_CakeKhamehTypeDA.Insert(CakeKhamehType_Data);
                } else {
                    int t = 0;
                    m_CakeKhamehTypeDA.Update(CakeKhamehType_Data, out t);
                    if (t != 0)
                        XtraMessageBox.Show(this, "نوع خامه مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح نوع خامه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    NewMode = true;
                }
                Close();
            }
        }

        /// <summary>
        /// Enter moves focus from the name editor to the price editor.
        /// </summary>
        private void textEdit_CakeKhamehTypeName_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter)
                textEdit_PriceAddedValue.Select();
        }

        /// <summary>
        /// Only keys for which char.IsNumber is true, plus backspace (char 8), reach the editor.
        /// char.IsNumber also accepts non-ASCII digits such as Arabic-Indic ones.
        /// </summary>
        private void textEdit_PriceAddedValue_KeyPress(object sender, KeyPressEventArgs e) {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
    }
}
