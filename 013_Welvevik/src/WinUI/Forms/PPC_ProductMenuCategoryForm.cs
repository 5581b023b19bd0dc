/*
 * Lets the user add a product menu category or edit an existing one, with a name, an order number
 * and an active flag, and step through the rows of the category list grid. The parameterless
 * constructor starts in new mode with an empty record, while the other takes an existing record
 * and fills the editors from it. NewMode and PPC_ProductMenuCategory_Data are shared by every
 * handler. Navigation loads a record by the focused grid row's id and switches to edit mode.
 * Saving writes the editors into the record, inserts or updates it through
 * m_PPC_ProductMenuCategoryDA, reloads the list grid in the background, then either resets to new
 * mode or closes the form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class PPC_ProductMenuCategoryForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Parameters
        /// </summary>
        #region Parameters
        private MODEL.DA.PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        /// <summary>
        /// Record the editors are written into on save; in edit mode it is the caller's object, so
        /// the caller's instance is changed as well.
        /// </summary>
        public MODEL.DATA.PPC_ProductMenuCategoryDATA PPC_ProductMenuCategory_Data = null;
        /// <summary>
        /// Set by the save handlers when the name is blank; a true value stops the save.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True means the next save inserts and the duplicate-name prompt applies; false means it
        /// updates the record loaded by a constructor or by navigation.
        /// </summary>
        bool NewMode = false;
        MODEL.DA.CommonDA m_CommonDA = null;
        #endregion

        /// <summary>
        /// Constructors
        /// </summary>
        #region Constructors
        public PPC_ProductMenuCategoryForm()
        {
            InitializeComponent();
            NewMode = true;
            // A fresh record, so nothing from an earlier entry carries into the insert.
            this.PPC_ProductMenuCategory_Data = new MODEL.DATA.PPC_ProductMenuCategoryDATA();
            this.m_PPC_ProductMenuCategoryDA = new MODEL.DA.PPC_ProductMenuCategoryDA();
            this.Text = $"معرفی دسته بندی جدید";

            // New categories start active; ClearMyForm restores the same default after each save.
            checkEdit_IsActive.Checked = true;
            textEdit_CategoryName.Select();
        }

        public PPC_ProductMenuCategoryForm(MODEL.DATA.PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategory)
        {
            InitializeComponent();
            NewMode = false;
            this.m_PPC_ProductMenuCategoryDA = new MODEL.DA.PPC_ProductMenuCategoryDA();
            // Keeps the caller's reference rather than a copy, so FillForm and the later save both
            // work on that object.
            this.PPC_ProductMenuCategory_Data = myPPC_ProductMenuCategory;
            this.Text = $"اصلاح مشخصات دسته بندی";
            // FillForm must follow InitializeComponent, because it writes into the editors the
            // designer creates.
            FillForm(PPC_ProductMenuCategory_Data);
            textEdit_CategoryName.Select();
        }
        #endregion

        /// <summary>
        /// My Methods
        /// </summary>
        #region My Methods
        private void FillForm(MODEL.DATA.PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategory)
        {
            textEdit_CategoryName.Text = myPPC_ProductMenuCategory.CategoryName;
            // The designer caps this editor at 99, with a two-digit n0 mask.
            spinEdit_CategoryOrder.Value = myPPC_ProductMenuCategory.CategoryOrder;
            checkEdit_IsActive.Checked = myPPC_ProductMenuCategory.IsActive;
        }

        /// <summary>
        /// Resets the editors to the same defaults as the new-record constructor; it does not touch
        /// NewMode or the record, which the save handler resets separately.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_CategoryName.Text = "";
            spinEdit_CategoryOrder.Value = 0;
            checkEdit_IsActive.Checked = true;
        }
        #endregion

        #region PPC_ProductMenuCategoryForm_Load
        private void PPC_ProductMenuCategoryForm_Load(object sender, EventArgs e)
        {
            // The title bar item mirrors the caption set by the constructor, which differs between
            // new and edit mode.
            barStaticItem_TitleText.Caption = this.Text;
            // Only a match after position 0 turns TopMost on, since IndexOf returns 0 for a string
            // starting with "TopMost" and -1 when it is absent.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }
        #endregion

        #region barButtonItem_Last
        /// <summary>
        /// Moves the list grid to its last row and loads that row's record, switching to edit mode
        /// so the next save updates it. NewMode becomes false even when the focused row fails the
        /// check below and the editors keep their old contents.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PPC_ProductMenuCategoryList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                PPC_ProductMenuCategoryList.DvDataGridView.MoveLast();
                // Skips row handles equal to int.MinValue or -2147483646 and any non-data row,
                // such as a group row, so an id is read only from a record row.
                if (PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle != int.MinValue && PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle != -2147483646 && PPC_ProductMenuCategoryList.DvDataGridView.IsDataRow(PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle))
                {
                    // The id is parsed from the column's display text, so the
                    // PPC_ProductMenuCategoryId column must show a plain integer; an empty or
                    // formatted value makes Convert.ToInt32 throw.
                    Int32 myId = Convert.ToInt32(PPC_ProductMenuCategoryList.DvDataGridView.GetRowCellDisplayText(PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle, PPC_ProductMenuCategoryList.DvDataGridView.Columns["PPC_ProductMenuCategoryId"]));
                    // Reloads by id instead of reading the grid row, so the form shows the stored
                    // values.
                    PPC_ProductMenuCategory_Data = m_PPC_ProductMenuCategoryDA.GetByIdByDapper(myId);
                    FillForm(PPC_ProductMenuCategory_Data);
                }
            }
        }
        #endregion

        #region barButtonItem_Previous
        /// <summary>
        /// Same flow as barButtonItem_Last_ItemClick, moving one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PPC_ProductMenuCategoryList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                PPC_ProductMenuCategoryList.DvDataGridView.MovePrev();
                if (PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle != int.MinValue && PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle != -2147483646 && PPC_ProductMenuCategoryList.DvDataGridView.IsDataRow(PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle))
                {
                    Int32 myId = Convert.ToInt32(PPC_ProductMenuCategoryList.DvDataGridView.GetRowCellDisplayText(PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle, PPC_ProductMenuCategoryList.DvDataGridView.Columns["PPC_ProductMenuCategoryId"]));
                    PPC_ProductMenuCategory_Data = m_PPC_ProductMenuCategoryDA.GetByIdByDapper(myId);
                    FillForm(PPC_ProductMenuCategory_Data);
                }
            }
        }
        #endregion

        #region barButtonItem_First
        /// <summary>
        /// Same flow as barButtonItem_Last_ItemClick, moving to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PPC_ProductMenuCategoryList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                PPC_ProductMenuCategoryList.DvDataGridView.MoveFirst();
                if (PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle != int.MinValue && PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle != -2147483646 && PPC_ProductMenuCategoryList.DvDataGridView.IsDataRow(PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle))
                {
                    Int32 myId = Convert.ToInt32(PPC_ProductMenuCategoryList.DvDataGridView.GetRowCellDisplayText(PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle, PPC_ProductMenuCategoryList.DvDataGridView.Columns["PPC_ProductMenuCategoryId"]));
                    PPC_ProductMenuCategory_Data = m_PPC_ProductMenuCategoryDA.GetByIdByDapper(myId);
                    FillForm(PPC_ProductMenuCategory_Data);
                }
            }
        }
        #endregion

        #region barButtonItem_Next
        /// <summary>
        /// Same flow as barButtonItem_Last_ItemClick, moving one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PPC_ProductMenuCategoryList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                PPC_ProductMenuCategoryList.DvDataGridView.MoveNext();
                if (PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle != int.MinValue && PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle != -2147483646 && PPC_ProductMenuCategoryList.DvDataGridView.IsDataRow(PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle))
                {
                    Int32 myId = Convert.ToInt32(PPC_ProductMenuCategoryList.DvDataGridView.GetRowCellDisplayText(PPC_ProductMenuCategoryList.DvDataGridView.FocusedRowHandle, PPC_ProductMenuCategoryList.DvDataGridView.Columns["PPC_ProductMenuCategoryId"]));
                    PPC_ProductMenuCategory_Data = m_PPC_ProductMenuCategoryDA.GetByIdByDapper(myId);
                    FillForm(PPC_ProductMenuCategory_Data);
                }
            }
        }
        #endregion

        /// <summary>
        /// Save Form
        /// </summary>
        #region Save
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A name made only of spaces counts as blank.
            if (textEdit_CategoryName.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                // The error icon marks the name editor, and _Error then blocks the save below.
                dxErrorProvider1.SetError(textEdit_CategoryName, "لطفا نام دسته بندی را وارد کنید");
            }

            bool _IsOk = true;
            // The duplicate check applies only to new records and runs before _Error is consulted,
            // so it queries even when the name is blank. Single quotes are doubled to keep the
            // text inside the quoted literal, e.g. a'b is sent as 'a''b'. It compares the raw
            // text, while the stored name goes through SafeFarsiStr.
            if (m_PPC_ProductMenuCategoryDA.FindDTOByDapper($" where CategoryName='{textEdit_CategoryName.Text.Replace("'", "''")}'").Count > 0 && NewMode == true)
            {
                // OK saves the duplicate name anyway; Cancel abandons this save.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("نام دسته بندی تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    _IsOk = true;
                }
                else
                {
                    _IsOk = false;
                }
            }
            if (_Error == false)
            {
                if (_IsOk == true)
                {
                    int SmID = PPC_ProductMenuCategory_Data.PPC_ProductMenuCategoryId;
                    PPC_ProductMenuCategory_Data.CategoryName = SafeFarsiStr(textEdit_CategoryName.Text);
                    // The spin value is a decimal; the designer's n0 mask and maximum of 99 keep
                    // it a whole number that fits Int32.
                    PPC_ProductMenuCategory_Data.CategoryOrder = Convert.ToInt32(spinEdit_CategoryOrder.Value);
                    PPC_ProductMenuCategory_Data.IsActive = checkEdit_IsActive.Checked;
                    if (NewMode == true)
                        m_PPC_ProductMenuCategoryDA.InsertByDapper(PPC_ProductMenuCategory_Data);
                    else
                    {
                        int Effacted = 0;
                        // Effacted is filled by UpdateByDapper; the message below appears whenever
                        // it is nonzero, and the handler carries on either way.
                        m_PPC_ProductMenuCategoryDA.UpdateByDapper(PPC_ProductMenuCategory_Data, out Effacted);
                        if (Effacted != 0)
                        {
                            XtraMessageBox.Show(this, "دسته بندی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح دسته بندی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // After an update the form switches to new mode; together with the fresh
                        // record set below, the next save inserts instead of updating the same row
                        // again.
                        NewMode = true;
                    }
                    // RefreshGrid is async void and not awaited, so the editors are cleared and
                    // the record replaced while the list reload is still running.
                    RefreshGrid();
                    ClearMyForm();
                    PPC_ProductMenuCategory_Data = new PPC_ProductMenuCategoryDATA();
                    textEdit_CategoryName.Select();
                }
            }
        }
        /// <summary>
        /// Loads the categories off the UI thread with Task.Run; the code after await resumes on
        /// the UI thread, where it hides the grid's loading panel and binds the result as an array.
        /// </summary>
        private async void RefreshGrid()
        {

            IList<PPC_ProductMenuCategoryDTO> result =
                await Task.Run(() => GetCategory());
            PPC_ProductMenuCategoryList.DvDataGridView.HideLoadingPanel();
            PPC_ProductMenuCategoryList.DvGridControl.DataSource = result.ToArray();
            PPC_ProductMenuCategoryList.DvGridControl.ForceInitialize();

        }
        private IList<PPC_ProductMenuCategoryDTO> GetCategory()
        {
            // A single space is passed where the duplicate check passes a where clause.
            return m_PPC_ProductMenuCategoryDA.FindDTOByDapper(" ");

        }
        /// <summary>
        /// Runs the same validation, duplicate prompt and insert or update as
        /// simpleButton_Taeed_Click, then closes the form instead of clearing it for another entry.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textEdit_CategoryName.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_CategoryName, "لطفا نام دسته بندی را وارد کنید");
            }

            bool _IsOk = true;
            if (m_PPC_ProductMenuCategoryDA.FindDTOByDapper($" where CategoryName='{textEdit_CategoryName.Text.Replace("'", "''")}'").Count > 0 && NewMode == true)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("نام دسته بندی تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    _IsOk = true;
                }
                else
                {
                    _IsOk = false;
                }
            }
            if (_Error == false)
            {
                if (_IsOk == true)
                {
                    int SmID = PPC_ProductMenuCategory_Data.PPC_ProductMenuCategoryId;
                    PPC_ProductMenuCategory_Data.CategoryName = SafeFarsiStr(textEdit_CategoryName.Text);
                    PPC_ProductMenuCategory_Data.CategoryOrder = Convert.ToInt32(spinEdit_CategoryOrder.Value);
                    PPC_ProductMenuCategory_Data.IsActive = checkEdit_IsActive.Checked;
                    if (NewMode == true)
                        m_PPC_ProductMenuCategoryDA.InsertByDapper(PPC_ProductMenuCategory_Data);
                    else
                    {
                        int Effacted = 0;
                        m_PPC_ProductMenuCategoryDA.UpdateByDapper(PPC_ProductMenuCategory_Data, out Effacted);
                        if (Effacted != 0)
                        {
                            XtraMessageBox.Show(this, "دسته بندی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح دسته بندی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    // The reload is not awaited, so the form closes before it finishes; its
                    // continuation writes to PPC_ProductMenuCategoryList's grid, not to this form.
                    RefreshGrid();
                    this.Close();
                }
            }
        }
        #endregion
    }
}
