/*
 * Edits one cake-type record, made of a name and an added price, through two text editors. The
 * constructors set NewMode and CakeType_Data: a new empty record, or the passed one, whose values
 * FillForm copies into the editors. The bar navigation handlers move the focus in
 * CakeTypeList.DvDataGridView and reload the focused record by its CakeTypeId through
 * m_CakeTypeDA. Both buttons check the name, ask before inserting a duplicate name, then insert or
 * update; simpleButton_Taeed_Click then reloads the list grid and resets the form, and
 * simpleButton_Enseraf_Click closes the form. The bar layout is restored on load and saved on
 * close in a per-user XML file.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class CakeTypeForm : MyNavigatedBasedForm
    {
        #region define

        /// <summary>
        /// Created in both constructors; it serves every record lookup, the duplicate check,
        /// insert, update and the grid reload.
        /// </summary>
        private CakeTypeDA m_CakeTypeDA;
        /// <summary>
        /// Navigation replaces this with a freshly loaded record, and a save in
        /// simpleButton_Taeed_Click replaces it with a new empty object.
        /// </summary>
        public CakeTypeDATA CakeType_Data;
        bool _Error = false;
        /// <summary>
        /// True makes a save call Insert and turns on the duplicate-name prompt; false makes it
        /// call Update. Navigation sets it false, and a successful update sets it back to true.
        /// </summary>
        bool NewMode = true;
        CommonDA m_CommonDA;

        /// <summary>
        /// A field initializer runs before the constructor body, so HomePageForm.CurrentUser_Data
        /// must already be set when the form is created. For user id 7 the file name ends in
        /// barManagerInCakeTypeForm7.xml, which gives each user a separate bar layout.
        /// </summary>
        private string myBarLayout =
            SplashForm.mySaveLayoutPath + "\\" + "barManagerInCakeTypeForm" + HomePageForm.CurrentUser_Data.UserId +
            ".xml";

        #endregion

        #region New&Edit
        /// <summary>
        /// Starts from an empty record with NewMode true, so the first save inserts.
        /// </summary>
        public CakeTypeForm()
        {
            InitializeComponent();
            this.m_CakeTypeDA = new CakeTypeDA();
            NewMode = true;
            CakeType_Data = new CakeTypeDATA();
            this.Text = @"معرفی نوع کیک جدید";
            textEdit_CakeTypeName.Select();
        }

        /// <summary>
        /// Sets NewMode false so a save updates the given record.
        /// </summary>
        public CakeTypeForm(CakeTypeDATA myCakeTypedata)
        {
            InitializeComponent();
            this.m_CakeTypeDA = new CakeTypeDA();
            NewMode = false;
            CakeType_Data = myCakeTypedata;
            this.Text = @"اصلاح مشخصات نوع کیک";
            // FillForm writes into the editors, so it has to run after InitializeComponent has
            // created them.
            FillForm(CakeType_Data);
            textEdit_CakeTypeName.Select();
        }
        private void FillForm(CakeTypeDATA myCakeTypedata)
        {
            this.textEdit_CakeTypeName.EditValue = myCakeTypedata.CakeTypeName;
            this.textEdit_PriceAddedValue.EditValue = myCakeTypedata.PriceAddedValue;
        }
        /// <summary>
        /// Touches only the editors; callers replace CakeType_Data themselves.
        /// </summary>
        private void ClearMyForm()
        {
            this.textEdit_CakeTypeName.EditValue = "" ;
            this.textEdit_PriceAddedValue.EditValue = 0;
        }
        #endregion

        #region Load

        private void CakeTypeForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;

            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            // bar1 is hidden for a new record and shown when an existing one is edited.
            bar1.Visible = (!NewMode);
            // IndexOf returns -1 when the text is absent; with the test > 0, a match at index 0
            // also leaves TopMost unset.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        /// <summary>
        /// Any exception from saving is shown in a message box instead of being thrown, so the
        /// close still completes.
        /// </summary>
        private void CakeTypeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        #region barButtonItem Click

        /// <summary>
        /// Every navigation handler follows one pattern. It does nothing when the grid has no rows.
        /// Otherwise it moves the focus, and if the focused handle is a real data row (not
        /// int.MinValue and not the auto-filter row), it parses the id from that row's CakeTypeId
        /// cell and reloads the record from the database.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CakeTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CakeTypeList.DvDataGridView.MoveLast();
                int _row = CakeTypeList.DvDataGridView.FocusedRowHandle;
                if (_row != int.MinValue && _row != GridControl.AutoFilterRowHandle && CakeTypeList.DvDataGridView.IsDataRow(_row))
                {
                    // The id is parsed from the cell's display text, so that column must display a
                    // plain integer.
                    int id = Convert.ToInt32(CakeTypeList.DvDataGridView.GetRowCellDisplayText(CakeTypeList.DvDataGridView.FocusedRowHandle, CakeTypeList.DvDataGridView.Columns["CakeTypeId"]));
                    CakeType_Data = m_CakeTypeDA.GetById(id);
                    FillForm(CakeType_Data);
                }
            }
        }

        /// <summary>
        /// Same as the Last handler, but moves the focus one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CakeTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CakeTypeList.DvDataGridView.MovePrev();
                int _row = CakeTypeList.DvDataGridView.FocusedRowHandle;
                if (_row != int.MinValue && _row != GridControl.AutoFilterRowHandle && CakeTypeList.DvDataGridView.IsDataRow(_row))
                {
                    int id = Convert.ToInt32(CakeTypeList.DvDataGridView.GetRowCellDisplayText(CakeTypeList.DvDataGridView.FocusedRowHandle, CakeTypeList.DvDataGridView.Columns["CakeTypeId"]));
                    CakeType_Data = m_CakeTypeDA.GetById(id);
                    FillForm(CakeType_Data);
                }
            }
        }

        /// <summary>
        /// Same as the Last handler, but moves the focus to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CakeTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CakeTypeList.DvDataGridView.MoveFirst();
                int _row = CakeTypeList.DvDataGridView.FocusedRowHandle;
                if (_row != int.MinValue && _row != GridControl.AutoFilterRowHandle && CakeTypeList.DvDataGridView.IsDataRow(_row))
                {
                    int id = Convert.ToInt32(CakeTypeList.DvDataGridView.GetRowCellDisplayText(CakeTypeList.DvDataGridView.FocusedRowHandle, CakeTypeList.DvDataGridView.Columns["CakeTypeId"]));
                    CakeType_Data = m_CakeTypeDA.GetById(id);
                    FillForm(CakeType_Data);
                }
            }
        }

        /// <summary>
        /// Same as the Last handler, but moves the focus one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (CakeTypeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                CakeTypeList.DvDataGridView.MoveNext();
                int _row = CakeTypeList.DvDataGridView.FocusedRowHandle;
                if (_row != int.MinValue && _row != GridControl.AutoFilterRowHandle && CakeTypeList.DvDataGridView.IsDataRow(_row))
                {
                    int id = Convert.ToInt32(CakeTypeList.DvDataGridView.GetRowCellDisplayText(CakeTypeList.DvDataGridView.FocusedRowHandle, CakeTypeList.DvDataGridView.Columns["CakeTypeId"]));
                    CakeType_Data = m_CakeTypeDA.GetById(id);
                    FillForm(CakeType_Data);
                }
            }
        }

        #endregion

        #region Button Event Handling

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only name puts an error mark on the name editor and returns
            // before any database call.
            if (Convert.ToString(textEdit_CakeTypeName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CakeTypeName, @"لطفا نام نوع کیک را وارد کنید");
                return;
            }
            bool ok = true;
            // The lookup runs in edit mode too, but only a new record gets the prompt. Quotes are
            // doubled inside the N'...' literal, so O'Hara is sent as O''Hara.
            if (m_CakeTypeDA.FindDTO(" where CakeTypeName=N'" + textEdit_CakeTypeName.Text.Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                // Answering No cancels the save and leaves the entered values in place.
                if (XtraMessageBox.Show("نام نوع کیک تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    ok = true;
                }
                else
                {
                    ok = false;
                }
            }

            if (ok)
            {
                {
                    CakeType_Data.CakeTypeName = SafeFarsiStr(Convert.ToString(textEdit_CakeTypeName.EditValue));
                    // An empty price editor saves 0; otherwise Convert.ToDecimal parses the editor
                    // value.
                    CakeType_Data.PriceAddedValue = Convert.ToString(textEdit_PriceAddedValue.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_PriceAddedValue.EditValue);
                    if (NewMode)
                    {
                        m_CakeTypeDA.Insert(CakeType_Data);
                    }
                    else
                    {
                        int result = 0;

                        // A nonzero result is reported as a change made by another user. The form
                        // is still reset below, so the entered values are discarded.
                        m_CakeTypeDA.Update(CakeType_Data, out result);
                        if (result != 0)
                        {
                            XtraMessageBox.Show(this, "نوع کیک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع کیک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }

                        NewMode = true;
                    }
                    // RefreshGrid is async void and not awaited, so the form is cleared before the
                    // grid reload finishes.
                    RefreshGrid();
                    ClearMyForm();
                    // A new object, so the next insert does not reuse the record just saved.
                    CakeType_Data = new CakeTypeDATA();
                    textEdit_CakeTypeName.Select();
                }
            }

            
        }

        /// <summary>
        /// GetData runs on a worker thread. Because the await resumes on the UI thread, the grid
        /// can then be bound to the CakeTypeDT table of the result.
        /// </summary>
        private async void RefreshGrid()
        {
            DataSet ds = await Task.Run(() => GetData());
            CakeTypeList.DvDataGridView.HideLoadingPanel();
            CakeTypeList.DvGridControl.DataSource = ds.Tables["CakeTypeDT"];
            CakeTypeList.DvGridControl.ForceInitialize();
        }

        private DataSet GetData()
        {
            
            // The filter passed is a single space, where the duplicate check passes a where
            // clause.
            DataSet ds = m_CakeTypeDA.FindDataSetDTO(" ");
            return ds;
        }


        #endregion

        #region KeyDown Handling

        /// <summary>
        /// Checks and saves like simpleButton_Taeed_Click, then closes instead of reloading and
        /// clearing. If the name is empty or the duplicate prompt is declined, the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_CakeTypeName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_CakeTypeName, @"لطفا نام نوع کیک را وارد کنید");
                return;
            }
            bool ok = true;
            if (m_CakeTypeDA.FindDTO(" where CakeTypeName=N'" + textEdit_CakeTypeName.Text.Replace("'", "''") + "'").Count > 0 && NewMode)
            {
                if (XtraMessageBox.Show("نام نوع کیک تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    ok = true;
                }
                else
                {
                    ok = false;
                }
            }

            if (ok)
            {
                {
                    CakeType_Data.CakeTypeName = SafeFarsiStr(Convert.ToString(textEdit_CakeTypeName.EditValue));
                    CakeType_Data.PriceAddedValue = Convert.ToString(textEdit_PriceAddedValue.EditValue).Trim() == "" ? 0 : Convert.ToDecimal(textEdit_PriceAddedValue.EditValue);
                    if (NewMode)
                    {
                        m_CakeTypeDA.Insert(CakeType_Data);
                    }
                    else
                    {
                        int result = 0;
                        m_CakeTypeDA.Update(CakeType_Data, out result);
                        if (result != 0)
                        {
                            XtraMessageBox.Show(this, "نوع کیک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع کیک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }

                        NewMode = true;
                    }

                    Close();
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the name editor moves the focus to the price editor.
        /// </summary>
        private void textEdit_CakeTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textEdit_PriceAddedValue.Select();
        }

        private void textEdit_PriceAddedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only characters that char.IsNumber accepts, which includes non-Latin
            // digits, plus backspace (0x08). Separators, the minus sign and every other key are
            // discarded.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 0x08)
            {
                e.Handled = true;
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent attaches this to barButtonItem_Previous.ItemClick; its body does
        /// nothing.
        /// </summary>
        private void barButtonItem_Previous_ItemClick_1(object sender, ItemClickEventArgs e)
        {

        }
    }
}
