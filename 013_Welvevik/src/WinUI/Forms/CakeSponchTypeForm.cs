/*
 * A dialog that creates or edits one cake sponge type record: a name and a per-kilo price
 * addition. The constructor chosen sets NewMode, and NewMode decides whether saving inserts or
 * updates through CakeSponchTypeDA. In edit mode the bar's first, previous, next and last buttons
 * move the focused row of CakeSponchTypeList's grid view, reload that record by id and refill the
 * editors. One save button saves, refreshes the list grid and clears the form for another entry.
 * The other runs the same save and then closes. The toolbar layout is restored from a per-user XML
 * file on load and written back on close.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    public partial class CakeSponchTypeForm : MyNavigatedBasedForm
    {
        private CakeSponchTypeDA m_CakeSponchTypeDA;
        /// <summary>
        /// The record being edited. Saves write the editor values into this object. Navigation and
        /// a completed save replace it, with a loaded record or a fresh one.
        /// </summary>
        public CakeSponchTypeDATA CakeSponchType_Data;
        /// <summary>
        /// When true, the next save calls Insert; when false, it calls Update. Navigation sets it
        /// false, and a completed update sets it back to true.
        /// </summary>
        private bool _Error = false;
        private bool NewMode;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;
        /// <summary>
        /// The path includes the current user's id, so each user keeps a separate toolbar layout
        /// file.
        /// </summary>
        readonly string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInCakeSponchTypeForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
       

        /// <summary>
        /// New-record mode starts with a fresh data object whose id is left at its default, and the
        /// editors keep their designer values.
        /// </summary>
        public CakeSponchTypeForm()
        {
            this.InitializeComponent();
            m_CakeSponchTypeDA = new CakeSponchTypeDA();
            NewMode = true;
            CakeSponchType_Data = new CakeSponchTypeDATA();
            this.Text = "معرفی نوع اسپونچ جدید";
            textEdit_CakeSponchTypeName.Select();
        }
        /// <summary>
        /// Edit mode keeps the caller's object itself, so the saves below change that same instance
        /// before updating it.
        /// </summary>
        public CakeSponchTypeForm(CakeSponchTypeDATA myCakeSponchTypedata)
        {
            this.InitializeComponent();
            m_CakeSponchTypeDA = new CakeSponchTypeDA();
            NewMode = false;
            CakeSponchType_Data = myCakeSponchTypedata;
            this.Text = "اصلاح مشخصات نوع اسپونچ";
            FillForm(CakeSponchType_Data);
            textEdit_CakeSponchTypeName.Select();
        }

        /// <summary>
        /// Copies the record's two fields into the editors. It is also called after each navigation
        /// step.
        /// </summary>
        private void FillForm(CakeSponchTypeDATA myCakeSponchTypedata)
        {
            textEdit_CakeSponchTypeName.EditValue = myCakeSponchTypedata.CakeSponchTypeName;
            textEdit_PriceAddedValue.EditValue = myCakeSponchTypedata.PriceAddedValue;
        }

        /// <summary>
        /// Resets the editors to an empty name and zero price. This matches what a new record
        /// should show after a save.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_CakeSponchTypeName.EditValue = "";
            textEdit_PriceAddedValue.EditValue = 0;
        }

        /// <summary>
        /// The navigation bar is shown only in edit mode. A saved layout is applied first, if the
        /// file exists.
        /// </summary>
        private void CakeSponchTypeForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout) == true)
                barManager1.RestoreLayoutFromXml(myBarLayout);
            bar1.Visible = !NewMode;
            // TopMost is applied only when the marker appears after the first character. A kit
            // string that starts with "TopMost" gives index 0 and does not match.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;

        }

        /// <summary>
        /// Saving the layout can fail, for example when the folder cannot be written. The error is
        /// shown instead of being thrown while the form closes.
        /// </summary>
        private void CakeSponchTypeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception eMain)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, eMain.Message);
            }
        }

        /// <summary>
        /// The four navigation handlers share one pattern. They move the list grid's focus, then
        /// skip invalid, auto-filter and non-data (group) row handles. Next they parse the
        /// CakeSponchTypeId cell's display text as an int and reload that record from the database,
        /// rather than reading the grid row. Setting NewMode to false makes the next save an
        /// update.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CakeSponchTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CakeSponchTypeList.DvDataGridView.MoveLast();
                int RowIndex = CakeSponchTypeList.DvDataGridView.FocusedRowHandle;
                if (RowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowIndex != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (CakeSponchTypeList.DvDataGridView.IsDataRow(RowIndex) == false)
                        return;
                    int RecId = Convert.ToInt32(CakeSponchTypeList.DvDataGridView.GetRowCellDisplayText(CakeSponchTypeList.DvDataGridView.FocusedRowHandle, CakeSponchTypeList.DvDataGridView.Columns["CakeSponchTypeId"]));
                    CakeSponchType_Data = m_CakeSponchTypeDA.GetById(RecId);
                    FillForm(CakeSponchType_Data);
                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CakeSponchTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // At the first row, MovePrev leaves the focus where it is, so the same record is
                // reloaded.
                CakeSponchTypeList.DvDataGridView.MovePrev();
                int RowIndex = CakeSponchTypeList.DvDataGridView.FocusedRowHandle;
                if (RowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowIndex != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (CakeSponchTypeList.DvDataGridView.IsDataRow(RowIndex) == false)
                        return;
                    int RecId = Convert.ToInt32(CakeSponchTypeList.DvDataGridView.GetRowCellDisplayText(CakeSponchTypeList.DvDataGridView.FocusedRowHandle, CakeSponchTypeList.DvDataGridView.Columns["CakeSponchTypeId"]));
                    CakeSponchType_Data = m_CakeSponchTypeDA.GetById(RecId);
                    FillForm(CakeSponchType_Data);
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CakeSponchTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CakeSponchTypeList.DvDataGridView.MoveFirst();
                int RowIndex = CakeSponchTypeList.DvDataGridView.FocusedRowHandle;
                if (RowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowIndex != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (CakeSponchTypeList.DvDataGridView.IsDataRow(RowIndex) == false)
                        return;
                    int RecId = Convert.ToInt32(CakeSponchTypeList.DvDataGridView.GetRowCellDisplayText(CakeSponchTypeList.DvDataGridView.FocusedRowHandle, CakeSponchTypeList.DvDataGridView.Columns["CakeSponchTypeId"]));
                    CakeSponchType_Data = m_CakeSponchTypeDA.GetById(RecId);
                    FillForm(CakeSponchType_Data);
                }
            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CakeSponchTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CakeSponchTypeList.DvDataGridView.MoveNext();
                int RowIndex = CakeSponchTypeList.DvDataGridView.FocusedRowHandle;
                if (RowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle && RowIndex != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (CakeSponchTypeList.DvDataGridView.IsDataRow(RowIndex) == false)
                        return;
                    int RecId = Convert.ToInt32(CakeSponchTypeList.DvDataGridView.GetRowCellDisplayText(CakeSponchTypeList.DvDataGridView.FocusedRowHandle, CakeSponchTypeList.DvDataGridView.Columns["CakeSponchTypeId"]));
                    CakeSponchType_Data = m_CakeSponchTypeDA.GetById(RecId);
                    FillForm(CakeSponchType_Data);
                }
            }
        }

        /// <summary>
        /// An empty or whitespace name stops the save, with an error marker on the name box. The
        /// duplicate-name check runs only for new records. The user may still confirm a duplicate,
        /// and declining skips the whole save.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_CakeSponchTypeName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CakeSponchTypeName, "لطفا نام نوع اسپونچ را وارد کنید");
                return;
            }
            bool Ok = true;
            // Single quotes in the name are doubled, so a name like O'Neil is sent as O''Neil
            // inside the quoted literal of the where clause.
            if (m_CakeSponchTypeDA.FindDTO(" where CakeSponchTypeName='" + textEdit_CakeSponchTypeName.Text.Replace("'", "''") + "'").Count > 0 && this.NewMode == true)
            {
                if (XtraMessageBox.Show("نام نوع اسپونچ تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    Ok = true;
                else Ok = false;

            }
            if (Ok == true)
            {
                int recId = this.CakeSponchType_Data.CakeSponchTypeId;
                CakeSponchType_Data.CakeSponchTypeName = SafeFarsiStr(Convert.ToString(textEdit_CakeSponchTypeName.EditValue));
                // An empty price saves as 0. Otherwise the edit value is converted to decimal.
                CakeSponchType_Data.PriceAddedValue = Convert.ToString(textEdit_PriceAddedValue.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_PriceAddedValue.EditValue);
                if (NewMode == true)
                {
                    m_CakeSponchTypeDA.Insert(CakeSponchType_Data);
                }
                else
                {
                    int Er=0;
                    m_CakeSponchTypeDA.Update(CakeSponchType_Data ,out Er);
                    // A nonzero Er from Update is reported to the user as a concurrent change by
                    // another user. The flow then continues: the grid refreshes and the form is
                    // cleared as if the save succeeded.
                    if (Er!=0)
                    {
                        XtraMessageBox.Show(this, "نوع اسپونچ مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع اسپونچ ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;
                }
                // RefreshGrid is async void and is not awaited. The editors are cleared and a new
                // data object is created before the grid data comes back.
                RefreshGrid();
                ClearMyForm();
                CakeSponchType_Data = new CakeSponchTypeDATA();
                textEdit_CakeSponchTypeName.Select();
            }
        }
        /// <summary>
        /// The dataset query runs on a worker thread. The code after await resumes on the UI
        /// thread, where it hides the loading panel and binds the grid to the "CakeSponchTypeDT"
        /// table.
        /// </summary>
        private async void RefreshGrid()
        {
            var dataset = await Task.Run(() => GetData());
            CakeSponchTypeList.DvDataGridView.HideLoadingPanel();
            CakeSponchTypeList.DvGridControl.DataSource = dataset.Tables["CakeSponchTypeDT"];
            CakeSponchTypeList.DvGridControl.ForceInitialize();
        }
        DataSet GetData()
        {
            return m_CakeSponchTypeDA.FindDataSetDTO(" ");
        }

        /// <summary>
        /// Same validation, duplicate prompt and insert-or-update steps as the other save button.
        /// It closes the form instead of refreshing and clearing. Declining the duplicate prompt,
        /// or leaving the name empty, keeps the form open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_CakeSponchTypeName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CakeSponchTypeName, "لطفا نام نوع اسپونچ را وارد کنید");
                return;
            }
            bool Ok = true;
            if (m_CakeSponchTypeDA.FindDTO(" where CakeSponchTypeName='" + textEdit_CakeSponchTypeName.Text.Replace("'", "''") + "'").Count > 0 && this.NewMode == true)
            {
                if (XtraMessageBox.Show("نام نوع اسپونچ تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    Ok = true;
                else Ok = false;

            }
            if (Ok == true)
            {
                int recId = this.CakeSponchType_Data.CakeSponchTypeId;
                CakeSponchType_Data.CakeSponchTypeName = SafeFarsiStr(Convert.ToString(textEdit_CakeSponchTypeName.EditValue));
                CakeSponchType_Data.PriceAddedValue = Convert.ToString(textEdit_PriceAddedValue.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_PriceAddedValue.EditValue);
                if (NewMode == true)
                {
                    m_CakeSponchTypeDA.Insert(CakeSponchType_Data);
                }
                else
                {
                    int Er=0;
                    m_CakeSponchTypeDA.Update(CakeSponchType_Data ,out Er);
                    if (Er!=0)
                    {
                        XtraMessageBox.Show(this, "نوع اسپونچ مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع اسپونچ ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;
                }
                this.Close();
            }
        }

        

        private void textEdit_PriceAddedValue_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Drops every typed character except digits and backspace; ConsoleKey.Backspace is 8, the
        /// same code as '\b'. Char.IsNumber also accepts other Unicode numeric characters. Pasted
        /// text does not pass through this handler.
        /// </summary>
        private void textEdit_PriceAddedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !(e.KeyChar == (char)ConsoleKey.Backspace))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the name box moves focus to the price box instead of saving.
        /// </summary>
        private void textEdit_CakeSponchTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textEdit_PriceAddedValue.Select();
            }
        }
    }
}
