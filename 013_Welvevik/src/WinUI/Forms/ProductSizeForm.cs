/*
 * Edits one product size record, a code of up to two characters plus a name, either as a new entry
 * or as a change to one picked from the shared grid in ProductSizeList. The constructor chosen
 * sets the mode: the parameterless one proposes a code and sets NewMode, the other shows the given
 * record with its code locked. Both save handlers validate the fields, pad a one-character code,
 * warn on a duplicate name and refuse a duplicate code, then insert or update. The first then
 * resets the form and reloads the grid, the second closes it. Navigation buttons move the grid and
 * reload the focused row by its code, and the bar layout is kept in a per-user XML file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.WinUI.List;
using DevExpress.Utils.DragDrop;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductSizeForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Record being edited: a fresh object in new mode, the caller's object in edit mode, and
        /// the reloaded one after each navigation step. Its ProductSizeCode at save time is the
        /// original code that edit-mode duplicate checks exclude.
        /// </summary>
        public ProductSizeDATA ProProductSize_Data;
        private readonly ProductSizeDA m_ProductSizeDA;
        /// <summary>
        /// True makes the next save an insert, false an update. Cleared by the edit constructor and
        /// by navigation, and set back to true after every update.
        /// </summary>
        private bool NewMode;

        /// <summary>
        /// Built at field initialization, so HomePageForm.CurrentUser_Data must be set before the
        /// form is created; for user id 7 the file is barManagerInProductSizeForm7.xml under
        /// SplashForm.mySaveLayoutPath.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInProductSizeForm" +
                                     HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        //پارامتر و متغیرها

        public ProductSizeForm()
        {
            // درج سایز
            InitializeComponent();



            this.Text = "معرفی سایز";
            ProProductSize_Data = new ProductSizeDATA();

            m_ProductSizeDA = new ProductSizeDA();

            // The code returned by the data-access object is shown as the proposal; a null or
            // blank result falls back to "01".
            textEdit_ProductSizeCode.EditValue = m_ProductSizeDA.RetMaxProductSizeCodeByDapper();
            if (Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim() == "")
            {
                textEdit_ProductSizeCode.EditValue = "01";
            }
            NewMode = true;
        }

        public ProductSizeForm(ProductSizeDATA productSize_Data)
        {
            // ویرایش سایز

            InitializeComponent();

            ProProductSize_Data = productSize_Data;

            m_ProductSizeDA = new ProductSizeDA();

            this.Text = "اصلاح سایز";
            NewMode = false;

            // Runs after InitializeComponent so the editors exist; FillForm also locks the code
            // editor, so only the name can change in edit mode.
            FillForm(ProProductSize_Data);
        }

        private static string SqlText(string value)
        {
            // Null becomes empty and each single quote is doubled, e.g. Size 'L' becomes Size
            // ''L'', so the value stays inside the single-quoted literals the filter strings wrap
            // it in.
            return (value ?? "").Replace("'", "''");
        }

        private void FillForm(ProductSizeDATA myProductSize)
        {
            textEdit_ProductSizeName.EditValue = myProductSize.ProductSizeName;
            textEdit_ProductSizeCode.EditValue = myProductSize.ProductSizeCode;
            // The code is locked whenever a stored record is shown, including after navigation;
            // only ClearMyForm unlocks it.
            textEdit_ProductSizeCode.ReadOnly = true;
        }

        private void ClearMyForm()
        {
            // پاک کردن فرم

            textEdit_ProductSizeName.EditValue = "";
            // Asked again after every save instead of reusing the earlier proposal, with the same
            // "01" fallback for a blank result.
            textEdit_ProductSizeCode.EditValue = m_ProductSizeDA.RetMaxProductSizeCodeByDapper();
            if (Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim() == "")
            {
                textEdit_ProductSizeCode.EditValue = "01";
            }
            textEdit_ProductSizeCode.ReadOnly = false;
        }

        private void ProductSizeForm_Load(object sender, EventArgs e)
        {
            //بارگذاری فرم
            barStaticItem_TitleText.Caption = this.Text;
            // Restored only when the file exists, so a user's first visit keeps the designer
            // layout.
            if (System.IO.File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);

            // bar1 is hidden when the form opens in new mode and shown in edit mode.
            bar1.Visible = !NewMode;

            // Ordinal search in SplashForm._Kit where only a position above 0 counts: "xTopMost"
            // gives 1 and sets TopMost, a string starting with "TopMost" gives 0 and does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;//جهت نمایش در بالای فرم های دیگر
        }

        private void ProductSizeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            //ذخیره کردن فرم
            try
            {
                // Saved on every close in either mode; a failure is shown in a message box and not
                // rethrown, so the close still completes.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Acts only when the shared grid has rows. After moving the focus it reads the focused
        /// row's ProductSizeCode cell and reloads the whole record from the database by that code,
        /// so the form shows stored values rather than grid cells. The other three navigation
        /// handlers repeat these steps with a different move.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Last RECORD 
            if (ProductSizeList.DvDataGridView.RowCount > 0)
            {
                // Any navigation switches to edit mode, so the next save updates rather than
                // inserts.
                NewMode = false;
                ProductSizeList.DvDataGridView.MoveLast();

                var sIndex = ProductSizeList.DvDataGridView.FocusedRowHandle;

                // Row handles int.MinValue and -2147483646 are skipped, and IsDataRow then rejects
                // any other handle that is not a data row; in those cases the form keeps its
                // current contents.
                if (sIndex != int.MinValue && sIndex != -2147483646)
                {
                    if (ProductSizeList.DvDataGridView.IsDataRow(sIndex))
                    {
                        var myCode = Convert.ToString(ProductSizeList.DvDataGridView.GetRowCellValue(sIndex, "ProductSizeCode"));
                        ProProductSize_Data = m_ProductSizeDA.GetByCodeByDapper(myCode);
                        FillForm(ProProductSize_Data);
                    }
                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Previous
            if (ProductSizeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same steps as the Last handler, moving one row back.
                ProductSizeList.DvDataGridView.MovePrev();
                var sIndex = ProductSizeList.DvDataGridView.FocusedRowHandle;
                if (sIndex != int.MinValue && sIndex != -2147483646)
                {
                    if (ProductSizeList.DvDataGridView.IsDataRow(sIndex))
                    {
                        var myCode = Convert.ToString(ProductSizeList.DvDataGridView.GetRowCellValue(sIndex, "ProductSizeCode"));
                        ProProductSize_Data = m_ProductSizeDA.GetByCodeByDapper(myCode);
                        FillForm(ProProductSize_Data);
                    }
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //First
            if (ProductSizeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same steps as the Last handler, moving to the first row.
                ProductSizeList.DvDataGridView.MoveFirst();

                var sIndex = ProductSizeList.DvDataGridView.FocusedRowHandle;
                if (sIndex != int.MinValue && sIndex != -2147483646)
                {
                    if (ProductSizeList.DvDataGridView.IsDataRow(sIndex))
                    {
                        var myCode = Convert.ToString(ProductSizeList.DvDataGridView.GetRowCellValue(sIndex, "ProductSizeCode"));
                        ProProductSize_Data = m_ProductSizeDA.GetByCodeByDapper(myCode);
                        FillForm(ProProductSize_Data);
                    }
                }
            }
        }
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //Next
            if (ProductSizeList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                // Same steps as the Last handler, moving one row forward.
                ProductSizeList.DvDataGridView.MoveNext();

                var sIndex = ProductSizeList.DvDataGridView.FocusedRowHandle;
                if (sIndex != int.MinValue && sIndex != -2147483646)
                {
                    if (ProductSizeList.DvDataGridView.IsDataRow(sIndex))
                    {
                        var myCode = Convert.ToString(ProductSizeList.DvDataGridView.GetRowCellValue(sIndex, "ProductSizeCode"));
                        ProProductSize_Data = m_ProductSizeDA.GetByCodeByDapper(myCode);
                        FillForm(ProProductSize_Data);
                    }
                }
            }
        }

        /// <summary>
        /// Saves and keeps the form open for another entry. Checks run in order: blank name, blank
        /// code, padding, duplicate name, duplicate code; each blocking check returns before
        /// anything is written.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // ثبت در دیتابیس
            if (Convert.ToString(textEdit_ProductSizeName.EditValue).Trim() == "")
            {
                // Marks the name editor with an error and stops; the code is not checked until the
                // name is filled.
                dxErrorProvider1.SetError(textEdit_ProductSizeName, "لطفا نام سایز را وارد کنید");
                return;
            }

            if (Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductSizeCode, "لطفا کد سایز را وارد کنید");
                return;
            }
            // The editor takes at most two characters; a single one gets a leading zero, e.g. "5"
            // becomes "05", and the duplicate checks and the saved value both use the padded form.
            if (Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim().Length == 1)
            {
                textEdit_ProductSizeCode.EditValue = "0" + textEdit_ProductSizeCode.EditValue;
            }
            var mytaeed = true;

            if (NewMode)
            {
                // A duplicate name is only a warning: OK keeps mytaeed true, Cancel sets it false,
                // which skips the code check and the save with no further message.
                if (m_ProductSizeDA.FindDTOByDapper(" where (ProductSizeName='" + SqlText(Convert.ToString(textEdit_ProductSizeName.EditValue).Trim()) + "')").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام سایز تکراری است . آیا ثبت شود ؟", " ",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        mytaeed = true;
                    }
                    else
                    {
                        mytaeed = false;
                    }
                }

                if (mytaeed)
                {
                    // A duplicate code always blocks the save, even when the user accepted a
                    // duplicate name.
                    if (m_ProductSizeDA.FindDTOByDapper(" where (ProductSizeCode='" + SqlText(Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim()) + "')").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد سایز تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            else
            {
                // In edit mode both queries exclude rows whose code equals the record's original
                // code, read from ProProductSize_Data before it is overwritten below, so the
                // record is not counted as its own duplicate.
                if (m_ProductSizeDA.FindDTOByDapper(" where ProductSizeCode <> '" + SqlText(ProProductSize_Data.ProductSizeCode) + "' AND  ProductSizeName='" + SqlText(Convert.ToString(textEdit_ProductSizeName.EditValue).Trim()) + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام سایز تکراری است . آیا ثبت شود ؟", " ",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        mytaeed = true;
                    }
                    else
                    {
                        mytaeed = false;
                    }
                }
                if (mytaeed)
                {
                    if (m_ProductSizeDA.FindDTOByDapper(" where ProductSizeCode <> '" + SqlText(ProProductSize_Data.ProductSizeCode) + "' AND ProductSizeCode='" + SqlText(Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim()) + "'").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد سایز تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }


            // False here only when the user cancelled the duplicate-name warning.
            if (mytaeed == true)
            {
                // Editor values are written into ProProductSize_Data only after every check has
                // passed.
                ProProductSize_Data.ProductSizeName = Convert.ToString(textEdit_ProductSizeName.EditValue).Trim();
                ProProductSize_Data.ProductSizeCode = Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim();

                if (NewMode)
                {
                    m_ProductSizeDA.InsertByDapper(ProProductSize_Data);
                }
                else
                {
                    int NumberChange;
                    // When the out value is nonzero a warning says another user changed the size;
                    // the save path goes on either way.
                    m_ProductSizeDA.UpdateByDapper(ProProductSize_Data, out NumberChange);

                    if (NumberChange != 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "سایز مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سایز ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }

                    NewMode = true;//کار درج است به علت اینکه اصلاح فرم را می بندد

                }

                // RefreshGrid is async void and not awaited, so the grid reloads while the form is
                // being cleared.
                RefreshGrid();
                ClearMyForm();
                // A new object replaces the saved one so the next entry does not write into the
                // record just stored.
                ProProductSize_Data = new ProductSizeDATA();
                // Focus returns to the name editor, since the code is already proposed by
                // ClearMyForm.
                textEdit_ProductSizeName.Select();
            }

        }

        private async void RefreshGrid()
        {
            // The query runs on a thread-pool thread; the WinForms synchronization context resumes
            // the rest on the UI thread, so the grid is touched only there.
            var myList = await Task.Run(() => GetProductSize());
            ProductSizeList.DvDataGridView.HideLoadingPanel();


            // Rebinds the grid to the new list rather than editing its rows, so the shared grid
            // view shows the full list again.
            ProductSizeList.DvGridControl.DataSource = myList;
            ProductSizeList.DvGridControl.ForceInitialize();
        }
        private List<ProductSizeDTO> GetProductSize()
        {
            // Passes a blank filter string where the other calls pass a where clause.
            return m_ProductSizeDA.FindDTOByDapper(" ");
        }

        /// <summary>
        /// Same validation, duplicate checks and save as simpleButton_Taeed_Click, but a successful
        /// save closes the form instead of clearing it.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // ثبت و خروج از فرم
            if (Convert.ToString(textEdit_ProductSizeName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductSizeName, "لطفا نام سایز را وارد کنید");
                return;
            }

            if (Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_ProductSizeCode, "لطفا کد سایز را وارد کنید");
                return;
            }

            if (Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim().Length == 1)
            {
                textEdit_ProductSizeCode.EditValue = "0" + textEdit_ProductSizeCode.EditValue;
            }
            var mytaeed = true;

            if (NewMode)
            {
                if (m_ProductSizeDA.FindDTOByDapper(" where (ProductSizeName='" + SqlText(Convert.ToString(textEdit_ProductSizeName.EditValue).Trim()) + "')").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام سایز تکراری است . آیا ثبت شود ؟", " ",
                           MessageBoxButtons.OKCancel,
                           MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        mytaeed = true;
                    }
                    else
                    {
                        mytaeed = false;
                    }
                }

                if (mytaeed)
                {
                    if (m_ProductSizeDA.FindDTOByDapper(" where (ProductSizeCode='" + SqlText(Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim()) + "')").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد سایز تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            else
            {
                if (m_ProductSizeDA.FindDTOByDapper(" where ProductSizeCode <> '" + SqlText(ProProductSize_Data.ProductSizeCode) + "' AND ProductSizeName='" + SqlText(Convert.ToString(textEdit_ProductSizeName.EditValue).Trim()) + "'").Count > 0)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("نام سایز تکراری است . آیا ثبت شود ؟", " ",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        mytaeed = true;
                    }
                    else
                    {
                        mytaeed = false;
                    }
                }

                if (mytaeed)
                {
                    if (m_ProductSizeDA.FindDTOByDapper(" where ProductSizeCode <> '" + SqlText(ProProductSize_Data.ProductSizeCode) + "' AND ProductSizeCode='" + SqlText(Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim()) + "'").Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("کد سایز تکراری است . لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }




            if (mytaeed == true)
            {
                ProProductSize_Data.ProductSizeName = Convert.ToString(textEdit_ProductSizeName.EditValue).Trim();
                ProProductSize_Data.ProductSizeCode = Convert.ToString(textEdit_ProductSizeCode.EditValue).Trim();

                if (NewMode)
                {
                    m_ProductSizeDA.InsertByDapper(ProProductSize_Data);
                }
                else
                {
                    int NumberChange;
                    m_ProductSizeDA.UpdateByDapper(ProProductSize_Data, out NumberChange);

                    if (NumberChange != 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "سایز مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سایز ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;//کار درج است به علت اینکه اصلاح فرم را می بندد

                }

                // Reached only when the save ran; a failed check or a cancelled name warning
                // leaves the form open with its entries.
                this.Close();
            }
        }
    }
}
