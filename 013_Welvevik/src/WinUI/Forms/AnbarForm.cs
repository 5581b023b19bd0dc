/*
 * Edits one Anbar record in a DevExpress form and saves it through AnbarDA, either as a new record
 * (parameterless constructor) or as one passed in by the caller. The navigation bar handlers move
 * the focused row of the shared AnbarList grid, read its AnbarId, reload that record by id and
 * show it, which switches the form to update mode. Both bottom buttons check the name, ask before
 * saving a duplicate name, insert or update according to NewMode, and then reload the grid in the
 * background. One button then clears the form for another entry and the other closes it. The
 * toolbar layout is saved per user when the form closes and restored when it loads.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AnbarForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The single data-access object used for the duplicate-name lookups, the insert or update,
        /// the reload by id during navigation, and the grid reload.
        /// </summary>
        private AnbarDA m_AnbarDA;
        /// <summary>
        /// The record the editors are written into on save. Navigation replaces it, and a
        /// successful save in simpleButton_Taeed_Click swaps in a fresh instance.
        /// </summary>
        public AnbarDATA Anbar_Data;
        /// <summary>
        /// Chooses between insert and update, and between the two forms of the duplicate-name
        /// query; Load also hides bar1 when it is true.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// The file name carries the current user's id, so each user keeps their own toolbar
        /// layout; for UserId 7 it ends in "barManagerInAnbarForm7.xml".
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInAnbarForm" +
            HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Starts in insert mode with an empty record, so the first save calls InsertByDapper.
        /// </summary>
        public AnbarForm()
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            NewMode = true;
            Anbar_Data = new AnbarDATA();
            this.Text = "معرفی انبار جدید";
            this.textEdit_AnbarName.Select();
        }
        /// <summary>
        /// Starts in update mode and keeps the given object as Anbar_Data, so saving writes the
        /// edited values into it before UpdateByDapper runs.
        /// </summary>
        public AnbarForm(AnbarDATA myAnbardata)
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            NewMode = false;
            Anbar_Data = myAnbardata;
            this.Text = "اصلاح مشخصات انبار";
            FillForm(Anbar_Data);
            this.textEdit_AnbarName.Select();
        }
        /// <summary>
        /// Copies the three stored fields into the editors; used by the edit constructor and by
        /// every navigation handler after a reload.
        /// </summary>
        private void FillForm(AnbarDATA myAnbardata)
        {
            this.textEdit_AnbarName.Text = myAnbardata.AnbarName;
            this.textEdit_AnbarAddress.Text = myAnbardata.AnbarAddress;
            this.textEdit_Description.Text = myAnbardata.Description;
        }
        /// <summary>
        /// Empties the three editors after a save that keeps the form open; Anbar_Data is reset
        /// separately by the caller.
        /// </summary>
        private void ClearMyForm()
        {
            this.textEdit_AnbarName.Text = "";
            this.textEdit_AnbarAddress.Text = "";
            this.textEdit_Description.Text = "";
        }

        private void AnbarForm_Load(object sender, EventArgs e)
        {
            // The caption comes from Text, which the constructor set before Load runs.
            barStaticItem_TitleText.Caption = this.Text;            
            // The layout is restored only when a saved file exists, so the first open uses the
            // designer layout.
            if (File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);
            bar1.Visible = !(NewMode);
            // The test needs "TopMost" to start after the first character; for "A,TopMost" IndexOf
            // gives 2 and the form stays on top, while a match at index 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }

        private void AnbarForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any failure while writing the layout file is only shown as a message, so closing
                // the form always completes.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no rows there is nothing to move to, and the mode and the current record stay
            // as they are.
            if (AnbarList.DvDataGridView.RowCount <= 0) return;
            // Set before the move, so even if no data row ends up focused, the next save updates
            // the record that is showing.
            NewMode = false;
            AnbarList.DvDataGridView.MoveLast();
            int myRow = AnbarList.DvDataGridView.FocusedRowHandle;
            // Skips the handle Int32.MinValue, the auto-filter row and non-data rows such as group
            // rows, since none of them carries an AnbarId.
            if (myRow != Int32.MinValue && myRow != GridControl.AutoFilterRowHandle && AnbarList.DvDataGridView.IsDataRow(myRow))
            {
                int myAnbarId = Convert.ToInt32(AnbarList.DvDataGridView.GetRowCellValue(myRow, "AnbarId"));

                // The record is reloaded from the database by id rather than taken from the grid
                // cells, so FillForm shows the stored values.
                Anbar_Data = m_AnbarDA.GetByIdByDapper(myAnbarId);
                FillForm(Anbar_Data);
            }
        }

        /// <summary>
        /// Same steps as the Last handler; only the grid move differs.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AnbarList.DvDataGridView.RowCount <= 0) return;
            NewMode = false;
            AnbarList.DvDataGridView.MovePrev();
            int myRow = AnbarList.DvDataGridView.FocusedRowHandle;
            if (myRow != Int32.MinValue && myRow != GridControl.AutoFilterRowHandle && AnbarList.DvDataGridView.IsDataRow(myRow))
            {
                int myAnbarId = Convert.ToInt32(AnbarList.DvDataGridView.GetRowCellValue(myRow, "AnbarId"));

                Anbar_Data = m_AnbarDA.GetByIdByDapper(myAnbarId);
                FillForm(Anbar_Data);
            }
        }

        /// <summary>
        /// Same steps as the Last handler; only the grid move differs.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AnbarList.DvDataGridView.RowCount <= 0) return;
            NewMode = false;
            AnbarList.DvDataGridView.MoveFirst();
            int myRow = AnbarList.DvDataGridView.FocusedRowHandle;
            if (myRow != Int32.MinValue && myRow != GridControl.AutoFilterRowHandle && AnbarList.DvDataGridView.IsDataRow(myRow))
            {
                int myAnbarId = Convert.ToInt32(AnbarList.DvDataGridView.GetRowCellValue(myRow, "AnbarId"));

                Anbar_Data = m_AnbarDA.GetByIdByDapper(myAnbarId);
                FillForm(Anbar_Data);
            }
        }

        /// <summary>
        /// Same steps as the Last handler; only the grid move differs.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AnbarList.DvDataGridView.RowCount <= 0) return;
            NewMode = false;
            AnbarList.DvDataGridView.MoveNext();
            int myRow = AnbarList.DvDataGridView.FocusedRowHandle;
            if (myRow != Int32.MinValue && myRow != GridControl.AutoFilterRowHandle && AnbarList.DvDataGridView.IsDataRow(myRow))
            {
                int myAnbarId = Convert.ToInt32(AnbarList.DvDataGridView.GetRowCellValue(myRow, "AnbarId"));

                Anbar_Data = m_AnbarDA.GetByIdByDapper(myAnbarId);
                FillForm(Anbar_Data);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name sets an error on the name editor and stops before
            // any database call.
            if (this.textEdit_AnbarName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(this.textEdit_AnbarName, "لطفا نام انبار را وارد کنید");
                return;
            }
            // Stays true unless the user answers No to the duplicate-name question; a false value
            // skips the whole save.
            bool myta = true;
            if (NewMode == true)
            {
                // Single quotes in the name are doubled before it goes into the filter text, so a
                // name typed as O'Neil is sent as O''Neil.
                if (m_AnbarDA.FindDTOByDapper(" where (AnbarName='" + this.textEdit_AnbarName.Text.Replace("'", "''") + "')").Count > 0 &&
                    NewMode == true)
                    if (XtraMessageBox.Show("نام انبار تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        myta = true;
                    else
                        myta = false;
            }
            else
            {
                // Excluding the record's own AnbarId keeps an unchanged name from being counted as
                // a duplicate of itself.
                if (m_AnbarDA.FindDTOByDapper(" where (AnbarId <> " + Anbar_Data.AnbarId + ") AND (AnbarName='" + this.textEdit_AnbarName.Text.Replace("'", "''") + "')").Count > 0)
                    if (XtraMessageBox.Show("نام انبار تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        myta = true;
                    else
                        myta = false;
            }
            if (myta == true)
            {
                // The editor values pass through SafeFarsiStr before they are stored; FillForm
                // later shows whatever was stored.
                Anbar_Data.AnbarName = SafeFarsiStr(this.textEdit_AnbarName.Text);
                Anbar_Data.AnbarAddress = SafeFarsiStr(this.textEdit_AnbarAddress.Text);
                Anbar_Data.Description = SafeFarsiStr(this.textEdit_Description.Text);
                if (NewMode == true)
                    m_AnbarDA.InsertByDapper(Anbar_Data);
                else
                {
                    Int32 Count = 0;
                    // A nonzero Count is treated as the record having been changed by another
                    // user; the message is shown and the form is left as it is, not cleared as if
                    // saved.
                    m_AnbarDA.UpdateByDapper(Anbar_Data, out Count);
                    if (Count != 0)
                    {
                        XtraMessageBox.Show(this, "انبار مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح انبار ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                    // After a successful update the form returns to insert mode, so the next save
                    // inserts the fresh record created below.
                    NewMode = true;
                }
                // RefreshGrid is not awaited, so the form is cleared and refocused before the new
                // grid data arrives.
                RefreshGrid();
                ClearMyForm();
                Anbar_Data = new AnbarDATA();
                this.textEdit_AnbarName.Select();
            }
        }

        /// <summary>
        /// Validates and saves in the same way as simpleButton_Taeed_Click, but after a successful
        /// save it reloads the grid and closes the form. A No answer or a blank name leaves the
        /// form open with nothing saved.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (this.textEdit_AnbarName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(this.textEdit_AnbarName, "لطفا نام انبار را وارد کنید");
                return;
            }
            bool myta = true;
            if (NewMode == true)
            {
                if (m_AnbarDA.FindDTOByDapper(" where (AnbarName='" + this.textEdit_AnbarName.Text.Replace("'", "''") + "')").Count > 0 &&
                    NewMode == true)
                    if (XtraMessageBox.Show("نام انبار تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        myta = true;
                    else
                        myta = false;
            }
            else
            {
                if (m_AnbarDA.FindDTOByDapper(" where (AnbarId <> " + Anbar_Data.AnbarId + ") AND (AnbarName='" + this.textEdit_AnbarName.Text.Replace("'", "''") + "')").Count > 0)
                    if (XtraMessageBox.Show("نام انبار تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        myta = true;
                    else
                        myta = false;
            }
            if (myta == true)
            {
                Anbar_Data.AnbarName = SafeFarsiStr(this.textEdit_AnbarName.Text);
                Anbar_Data.AnbarAddress = SafeFarsiStr(this.textEdit_AnbarAddress.Text);
                Anbar_Data.Description = SafeFarsiStr(this.textEdit_Description.Text);
                if (NewMode == true)
                    m_AnbarDA.InsertByDapper(Anbar_Data);
                else
                {
                    Int32 Count = 0;
                    m_AnbarDA.UpdateByDapper(Anbar_Data, out Count);
                    // The same nonzero-Count case as in simpleButton_Taeed_Click: the message is
                    // shown and the form stays open.
                    if (Count != 0)
                    {
                        XtraMessageBox.Show(this, "انبار مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح انبار ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                    NewMode = true;
                }
                RefreshGrid();
                this.Close();
            }
        }

        /// <summary>
        /// Loads the list on a thread-pool thread; the code after the await runs back on the UI
        /// thread, where the grid's data source is replaced and the loading panel is hidden.
        /// </summary>
        private async void RefreshGrid()
        {
            var myStaff = await Task.Run(() =>
            {
                return GetAnbar();
            });
            AnbarList.DvDataGridView.HideLoadingPanel();
            AnbarList.DvGridControl.DataSource = myStaff;
            AnbarList.DvGridControl.ForceInitialize();
        }
        private List<AnbarDTO> GetAnbar()
        {
            // The filter is a single space with no where clause, unlike the duplicate-name
            // lookups.
            return m_AnbarDA.FindDTOByDapper(" ");
        }
    }
}
