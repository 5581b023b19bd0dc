/*
 * Lets the user enter a new brand or edit an existing one, and save it through BrandDA. The
 * parameterless constructor starts in new-record mode with a suggested code; the other constructor
 * loads a given record for editing. The NewMode flag decides whether a save inserts or updates,
 * and whether bar1 is shown. The four navigation overrides move the focus in BrandList's grid and
 * reload the focused brand by its BrandId. Both button handlers validate the fields, check for
 * duplicates and save; simpleButton_Taeed then refreshes the list and resets the form, while
 * simpleButton_Enseraf closes it. The bar layout is restored on load and saved on close, in a
 * separate file for each user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using System.Collections.Generic;

namespace Welvevik.WinUI.Forms
{
    public partial class BrandForm : MyNavigatedBasedForm
    {
        #region Field
        /// <summary>
        /// The record being edited. It is replaced when the navigation buttons load another row,
        /// and set to a fresh empty instance after a save from simpleButton_Taeed.
        /// </summary>
        public BrandDATA Brand_Data;
        private BrandDA m_BrandDA;
        /// <summary>
        /// The path is built from the layout folder, a fixed file prefix and the current user's
        /// UserId, so each user keeps their own layout: UserId 7 gives
        /// ...\barManagerInBrandForm7.xml. It is computed when the form is constructed, so
        /// HomePageForm.CurrentUser_Data must already be set by then.
        /// </summary>
        private readonly string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInBrandForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Set to true when a required field is empty; the handler then returns before any database
        /// call.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True means a save calls Insert and false means it calls Update. Navigation sets it to
        /// false, and a successful update sets it back to true.
        /// </summary>
        private bool NewMode;
        #endregion

        #region  Constractor

        /// <summary>
        /// برای ثبت جدید برند ایجاد شود
        /// </summary>
        public BrandForm()
        {
            // Must run first, because it creates the editors used below.
            InitializeComponent();
            NewMode = true;
            m_BrandDA = new BrandDA();
            Text = "معرفی برند";
            Brand_Data = new BrandDATA();
            // The suggested code is shown as returned, falling back to "1" when it is empty.
            textEdit_BrandCode.Text = m_BrandDA.RetMaxBrandCode();
            if (textEdit_BrandCode.Text == "")
            {
                textEdit_BrandCode.Text = "1";
            }
            // Puts the caret in the name box so the user can start typing there.
            textEdit_BrandName.Select();
        }

        /// <summary>
        /// برای اصلاح برند ایجاد شود
        /// </summary>
        public BrandForm(BrandDATA Brand)
        {
            InitializeComponent();
            NewMode = false;
            Text = "اصلاح برند";
            m_BrandDA = new BrandDA();
            // The BrandId of this record later keeps it out of the duplicate checks and identifies
            // the row for Update.
            Brand_Data = Brand;
            textEdit_BrandName.Text = Brand_Data.BrandName;
            textEdit_BrandCode.Text = Brand_Data.BrandCode;
            textEdit_BrandName.Select();
        }

        #endregion

        #region  Metods

        /// <summary>
        /// پر کردن فرم با اطلاعاتی که در همین کلاس گیرنده قرار داده می شوند
        /// </summary>
        /// <param name="myBrand"></param>
        private void FillForm(BrandDATA myBrand)
        {
            // Called by the navigation handlers after a record has been loaded from the database.
            textEdit_BrandName.Text = myBrand.BrandName;
            textEdit_BrandCode.Text = myBrand.BrandCode;
        }

        /// <summary>
        /// تمام فیلدهای فرم را پاک می کند
        /// </summary>
        private void ClearMyForm()
        {
            // Follows the same steps as the new-record constructor, so the next entry gets a newly
            // queried suggested code rather than the one just saved.
            textEdit_BrandName.Text = "";
            textEdit_BrandCode.Text = m_BrandDA.RetMaxBrandCode();
            if (textEdit_BrandCode.Text == "")
            {
                textEdit_BrandCode.Text = "1";
            }
        }

        #endregion

        #region Events

        private void BrandForm_Load(object sender, EventArgs e)
        {
            // The caption shows the title set by whichever constructor built the form.
            barStaticItem_TitleText.Caption = Text;
            // The layout is restored only when a saved file exists, so the first opening uses the
            // designer layout.
            if (System.IO.File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);
            // bar1 is hidden while entering a new brand and shown while editing an existing one.
            bar1.Visible = !NewMode;
            // The check is IndexOf > 0, so "TopMost" must appear after the first character of
            // _Kit. "xTopMost" gives 1 and sets TopMost; "TopMost" alone gives 0 and does not.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void BrandForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The layout is written on every close. Any failure is shown as a message, so it
                // cannot stop the form from closing.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid leaves the form unchanged. Otherwise the handler moves the focus, then
            // accepts the focused handle only if it is a real data row: not int.MinValue, not the
            // auto-filter row, and IsDataRow is true. It reads BrandId from the cell's display
            // text, so that column must display a plain integer. It reloads the full record with
            // GetById rather than reading it from the grid, and clears NewMode so the next save
            // updates that record.
            if (BrandList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                BrandList.DvDataGridView.MoveLast();
                var rowHandle = BrandList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != int.MinValue && rowHandle != GridControl.AutoFilterRowHandle && BrandList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int _brandId = Convert.ToInt32(BrandList.DvDataGridView.GetRowCellDisplayText(BrandList.DvDataGridView.FocusedRowHandle,
                                                                                                 BrandList.DvDataGridView.Columns["BrandId"]));
                    Brand_Data = m_BrandDA.GetById(_brandId);
                    FillForm(Brand_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, with MovePrev as the move.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BrandList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                BrandList.DvDataGridView.MovePrev();
                var rowHandle = BrandList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != int.MinValue && rowHandle != GridControl.AutoFilterRowHandle && BrandList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int _brandId = Convert.ToInt32(BrandList.DvDataGridView.GetRowCellDisplayText(BrandList.DvDataGridView.FocusedRowHandle,
                                                                                                 BrandList.DvDataGridView.Columns["BrandId"]));
                    Brand_Data = m_BrandDA.GetById(_brandId);
                    FillForm(Brand_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, with MoveFirst as the move.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BrandList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                BrandList.DvDataGridView.MoveFirst();
                var rowHandle = BrandList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != int.MinValue && rowHandle != GridControl.AutoFilterRowHandle && BrandList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int _brandId = Convert.ToInt32(BrandList.DvDataGridView.GetRowCellDisplayText(BrandList.DvDataGridView.FocusedRowHandle,
                                                                                                 BrandList.DvDataGridView.Columns["BrandId"]));
                    Brand_Data = m_BrandDA.GetById(_brandId);
                    FillForm(Brand_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, with MoveNext as the move.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (BrandList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                BrandList.DvDataGridView.MoveNext();
                var rowHandle = BrandList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != int.MinValue && rowHandle != GridControl.AutoFilterRowHandle && BrandList.DvDataGridView.IsDataRow(rowHandle))
                {
                    int _brandId = Convert.ToInt32(BrandList.DvDataGridView.GetRowCellDisplayText(BrandList.DvDataGridView.FocusedRowHandle,
                                                                                                 BrandList.DvDataGridView.Columns["BrandId"]));
                    Brand_Data = m_BrandDA.GetById(_brandId);
                    FillForm(Brand_Data);
                }
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A name that is empty or only whitespace puts an error icon on the name editor and
            // stops the save.
            if (textEdit_BrandName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_BrandName, "لطفا نام برند را وارد کنید ");
                _Error = true;
                return;
            }
            if (textEdit_BrandCode.Text.Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_BrandCode, "لطفا کد برند را وارد کنید");
                return;
            }

            // A duplicate name only asks for confirmation, with Yes/No. A duplicate code always
            // blocks the save.
            bool _isOk = true;
            if (NewMode)
            {
                // In new mode the check covers every brand. The name is trimmed and each single
                // quote is doubled to build the SQL literal: O'Neil becomes 'O''Neil'.
                if (m_BrandDA.FindDTO(" where BrandName='" + textEdit_BrandName.Text.Trim().Replace("'", "''") + @"'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام برند تکراری است . آیا ثبت شود ؟", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        _isOk = true;
                    }
                    else
                    {
                        _isOk = false;
                    }
                }

                // The code is checked only when no duplicate name was found or the user answered
                // Yes. On a match the handler warns and returns, leaving the form's contents as
                // they are.
                if (_isOk && m_BrandDA.FindDTO(" where BrandCode='" + textEdit_BrandCode.Text.Replace("'", "''") + @"'").Count > 0)
                {
                    XtraMessageBox.Show("کد برند تکراری است . لطفا اصلاح فرمایید", " ",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1);

                    _isOk = false;
                    return;
                }
            }
            else
            {
                // In edit mode the record's own BrandId is excluded, so values it already holds do
                // not count as duplicates. Editing BrandId 5 builds " where BrandId <> 5 AND
                // BrandName='...'".
                if (m_BrandDA.FindDTO(" where BrandId <> " + Brand_Data.BrandId + @" AND BrandName='" + textEdit_BrandName.Text.Replace("'", "''") + @"'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام برند تکراری است . آیا ثبت شود ؟", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        _isOk = true;
                    }
                    else
                    {
                        _isOk = false;
                    }
                }

                if (_isOk && m_BrandDA.FindDTO(" where BrandId <> " + Brand_Data.BrandId + @" AND BrandCode='" + textEdit_BrandCode.Text.Replace("'", "''") + @"'").Count > 0)
                {
                    XtraMessageBox.Show("کد برند تکراری است . لطفا اصلاح فرمایید", " ",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1);

                    _isOk = false;
                    return;
                }


            }
            if (_Error == false)
            {
                if (_isOk)
                {
                    var _Id = Brand_Data.BrandId;
                    // Both values pass through SafeFarsiStr before they are stored in the record
                    // that is saved.
                    Brand_Data.BrandName = SafeFarsiStr(textEdit_BrandName.Text);
                    Brand_Data.BrandCode = SafeFarsiStr(textEdit_BrandCode.Text);

                    if (NewMode)
                    {
                        m_BrandDA.Insert(Brand_Data);
                    }
                    else
                    {
                        int _i = 0;
                        // Update reports through _i; a nonzero value brings up a message saying
                        // another user changed this brand. NewMode is then set back to true in
                        // either case, so the form returns to entering new brands.
                        m_BrandDA.Update(Brand_Data, out _i);
                        if (_i != 0)
                        {
                            XtraMessageBox.Show(this, "برند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح برند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    // RefreshGrid is async void and not awaited, so the form clears and takes
                    // focus while the list reloads in the background. Brand_Data is replaced
                    // afterwards, so the next save inserts a separate record.
                    RefreshGrid();
                    Brand_Data = new BrandDATA();
                    ClearMyForm();
                    textEdit_BrandName.Select();
                }

            }
        }

        private async void RefreshGrid()
        {
            // The query runs on a thread-pool thread. The code after await resumes on the UI
            // thread through the WinForms synchronization context, so the grid is updated from
            // that thread.
            IList<BrandDTO> _result = await Task<IList<BrandDTO>>.Run(() => GetBrand());

            BrandList.DvDataGridView.HideLoadingPanel();
            // The grid gets an array snapshot of the result, and ForceInitialize makes it build
            // from the new source at once.
            BrandList.DvGridControl.DataSource = _result.ToArray();
            BrandList.DvGridControl.ForceInitialize();
        }

        private IList<BrandDTO> GetBrand()
        {
            // A filter of a single space adds no condition, so every brand is returned.
            return m_BrandDA.FindDTO(" ");
        }

        /// <summary>
        /// Runs the same validation, duplicate checks and save as simpleButton_Taeed. It then
        /// closes the form instead of refreshing the list and clearing the fields. Any failed check
        /// keeps the form open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textEdit_BrandName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_BrandName, "لطفا نام برند را وارد کنید ");
                _Error = true;
                return;
            }
            if (textEdit_BrandCode.Text.Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_BrandCode, "لطفا کد برند را وارد کنید");
                return;
            }

            bool _isOk = true;
            if (NewMode)
            {
                if (m_BrandDA.FindDTO(" where BrandName='" + textEdit_BrandName.Text.Trim().Replace("'", "''") + @"'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام برند تکراری است . آیا ثبت شود ؟", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        _isOk = true;
                    }
                    else
                    {
                        _isOk = false;
                    }
                }

                if (_isOk && m_BrandDA.FindDTO(" where BrandCode='" + textEdit_BrandCode.Text.Replace("'", "''") + @"'").Count > 0)
                {
                    XtraMessageBox.Show("کد برند تکراری است . لطفا اصلاح فرمایید", " ",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1);

                    _isOk = false;
                    return;
                }
            }
            else
            {
                if (m_BrandDA.FindDTO(" where BrandId <> " + Brand_Data.BrandId + @" AND BrandName='" + textEdit_BrandName.Text.Replace("'", "''") + @"'").Count > 0)
                {
                    if (XtraMessageBox.Show("نام برند تکراری است . آیا ثبت شود ؟", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        _isOk = true;
                    }
                    else
                    {
                        _isOk = false;
                    }
                }

                if (_isOk && m_BrandDA.FindDTO(" where BrandId <> " + Brand_Data.BrandId + @" AND BrandCode='" + textEdit_BrandCode.Text.Replace("'", "''") + @"'").Count > 0)
                {
                    XtraMessageBox.Show("کد برند تکراری است . لطفا اصلاح فرمایید", " ",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1);

                    _isOk = false;
                    return;
                }


            }
            if (_Error == false)
            {
                if (_isOk)
                {
                    var _Id = Brand_Data.BrandId;
                    Brand_Data.BrandName = SafeFarsiStr(textEdit_BrandName.Text);
                    Brand_Data.BrandCode = SafeFarsiStr(textEdit_BrandCode.Text);

                    if (NewMode)
                    {
                        m_BrandDA.Insert(Brand_Data);
                    }
                    else
                    {
                        int _i = 0;
                        m_BrandDA.Update(Brand_Data, out _i);
                        if (_i != 0)
                        {
                            XtraMessageBox.Show(this, "برند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح برند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    // Closing raises FormClosed, which saves the bar layout.
                    Close();
                }

            }
        }
        #endregion
    }
}
