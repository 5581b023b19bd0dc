/*
 * Edits a single bank name, either as a new record or as an existing one. The two constructors set
 * NewMode and Bank_Data. Both button handlers then validate the name and call BanksDA to insert or
 * update. The Taeed handler refreshes the bank grid reached through BankList and resets the form
 * for another new entry, while the Enseraf handler closes it. The navigation overrides move that
 * same grid's focused row and reload Bank_Data from the database by the row's BankId. Bank_Data,
 * NewMode and _Error are shared by all handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using System.Threading.Tasks;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.WinUI.Forms
{
    public partial class BankForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// The record being saved; it is replaced with a fresh instance after each Taeed save and
        /// reloaded by every navigation button.
        /// </summary>
        BanksDATA Bank_Data;
        BanksDA m_BankDA;
        /// <summary>
        /// Set by the blank-name check and cleared by textEdit_BankName_TextChanged once the text
        /// is non-blank.
        /// </summary>
        Boolean _Error = false;
        /// <summary>
        /// Chooses insert or update on save and decides whether a duplicate name blocks saving.
        /// </summary>
        Boolean NewMode;

        #region "Constructors"
        /// <summary>
        /// New-mode constructor: hides bar1 and starts from an empty BanksDATA.
        /// </summary>
        public BankForm()
        {
            this.InitializeComponent();
            m_BankDA = new BanksDA();
            NewMode = true;
            this.bar1.Visible = false;
            this.Text = "معرفی بانک";
            Bank_Data = new BanksDATA();
            this.textEdit_BankName.Select();
        }

        /// <summary>
        /// Edit-mode constructor: shows bar1, works on the passed BanksDATA and preloads its name
        /// into the text box.
        /// </summary>
        public BankForm(BanksDATA Bank)
        {
            this.InitializeComponent();
            m_BankDA = new BanksDA();
            NewMode = false;
            this.bar1.Visible = true;
            this.Text = "اصلاح بانک";
            Bank_Data = Bank;
            this.textEdit_BankName.Text = Bank_Data.BankName;
            this.textEdit_BankName.Select();
        }

        #endregion

        #region "Events"
        private void BankForm_Load(object sender, EventArgs e)
        {
            this.barStaticItem_TitleText.Caption = this.Text;

            // The check is "> 0", not ">= 0", so an underscore at position 0 does not count; for
            // "Db_2" IndexOf returns 2 and the bottom panel is hidden and disabled.
            if (SplashForm.myDataBase.IndexOf("_", StringComparison.Ordinal) > 0)
            {
                panelControl_Bottom.Visible = false;
                panelControl_Bottom.Enabled = false;
            }
            // Uses the same "> 0" rule, so "TopMost" must appear after the first character of
            // _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Saves and keeps the form open for the next new bank.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (this.textEdit_BankName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_BankName, "لطفا نام بانک را وارد کنید ");
                _Error = true;
            }
            Boolean BankCount = true;
            // Single quotes are doubled so the name stays inside the SQL literal (O'Neil becomes
            // O''Neil). The query runs in both modes, but a match only blocks saving when NewMode
            // is true, so an edited bank may keep its name.
            if (m_BankDA.FindDTOByDapper(" where BankName='" + this.textEdit_BankName.Text.Trim().Replace("'", "''") + "'").Count > 0 && NewMode == true)
            {
                XtraMessageBox.Show(this, "نام بانک وارد شده ، تکراری است ");
                BankCount = false;
            }

            if (_Error == false)
            {
                if (BankCount == true)
                {
                    Bank_Data.BankName = SafeFarsiStr(this.textEdit_BankName.Text);

                    if (NewMode)
                    {
                        m_BankDA.InsertByDapper(Bank_Data);
                    }
                    else
                    {
                        // UpdateByDapper reports through newRowVersion; any non-zero value is
                        // shown as a change by another user, and the form still goes on to refresh
                        // and reset.
                        int newRowVersion = 0;

                        m_BankDA.UpdateByDapper(Bank_Data, out newRowVersion);

                        if (newRowVersion != 0)
                            XtraMessageBox.Show(this, "بانک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح بانک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // After any save the form switches to new mode with a fresh record, so the
                    // next Taeed click inserts a new bank instead of updating this one.
                    RefreshGrid();
                    ClearForm();
                    Bank_Data = new BanksDATA();
                    NewMode = true;
                    this.textEdit_BankName.Select();
                }
            }
        }


        /// <summary>
        /// Loads all banks on a worker thread; after the await the code resumes on the UI thread to
        /// hide the loading panel and rebind the grid to an array snapshot.
        /// </summary>
        private async void RefreshGrid()
        {
            var BanksDTO = await Task.Run(() => GetBanks());
            Welvevik.WinUI.List.BankList.DvDataGridView.HideLoadingPanel();
            Welvevik.WinUI.List.BankList.DvGridControl.DataSource = BanksDTO.ToArray();
            Welvevik.WinUI.List.BankList.DvGridControl.ForceInitialize();
        }

        private List<BanksDTO> GetBanks()
        {
            // Passes a blank condition, while the duplicate check passes a where clause on
            // BankName.
            return m_BankDA.FindDTOByDapper(" ");
        }

        private void ClearForm()
        {
            this.textEdit_BankName.Text = "";
        }

        /// <summary>
        /// Only clears the error; blanking the text again does not set it, since that happens on
        /// the next button click.
        /// </summary>
        private void textEdit_BankName_TextChanged(object sender, EventArgs e)
        {
            if (this.textEdit_BankName.Text.Trim() != "")
            {
                dxErrorProvider1.SetError(textEdit_BankName, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Runs the same validation and save as simpleButton_Taeed_Click but closes the form on
        /// success. If the name is blank or duplicated in new mode, the form stays open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (this.textEdit_BankName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_BankName, "لطفا نام بانک را وارد کنید ");
                _Error = true;
            }

            Boolean BankCount = true;
            if (m_BankDA.FindDTOByDapper(" where BankName='" + this.textEdit_BankName.Text.Trim().Replace("'", "''") + "'").Count > 0 && NewMode == true)
            {
                XtraMessageBox.Show(this, "نام بانک وارد شده ، تکراری است ");
                BankCount = false;
            }
            if (_Error == false)
            {
                if (BankCount == true)
                {
                    Bank_Data.BankName = SafeFarsiStr(this.textEdit_BankName.Text);

                    if (NewMode)
                    {
                        m_BankDA.InsertByDapper(Bank_Data);
                    }
                    else
                    {
                        int newRowVersion = 0;

                        m_BankDA.UpdateByDapper(Bank_Data, out newRowVersion);

                        if (newRowVersion != 0)
                            XtraMessageBox.Show(this, "بانک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح بانک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    Close();
                }
            }
        }

        #endregion

        #region "Move_Record_ButtonEvents"
        /// <summary>
        /// Every navigation override follows the same pattern. It acts only when the grid has rows,
        /// switches to edit mode, moves the focus, and skips invalid, auto-filter and non-data
        /// rows. It then reloads the bank from the database by the focused row's BankId, so the
        /// text box shows the stored name rather than the grid cell.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.BankList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                Welvevik.WinUI.List.BankList.DvDataGridView.MoveLast();
                int rowHandle = Welvevik.WinUI.List.BankList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                     Welvevik.WinUI.List.BankList.DvDataGridView.IsDataRow(rowHandle))
                {
                    Int32 FundId = Convert.ToInt32(Welvevik.WinUI.List.BankList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                    Bank_Data = m_BankDA.GetByIdByDapper(FundId);
                    this.textEdit_BankName.Text = Bank_Data.BankName;
                }
            }
        }

        /// <summary>
        /// Same pattern as the Last button, moving to the previous row.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.BankList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                Welvevik.WinUI.List.BankList.DvDataGridView.MovePrev();
                int rowHandle = Welvevik.WinUI.List.BankList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                     Welvevik.WinUI.List.BankList.DvDataGridView.IsDataRow(rowHandle))
                {
                    Int32 FundId = Convert.ToInt32(Welvevik.WinUI.List.BankList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                    Bank_Data = m_BankDA.GetByIdByDapper(FundId);
                    this.textEdit_BankName.Text = Bank_Data.BankName;
                }
            }
        }

        /// <summary>
        /// Same pattern as the Last button, moving to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.BankList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                Welvevik.WinUI.List.BankList.DvDataGridView.MoveFirst();
                int rowHandle = Welvevik.WinUI.List.BankList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                     Welvevik.WinUI.List.BankList.DvDataGridView.IsDataRow(rowHandle))
                {
                    Int32 FundId = Convert.ToInt32(Welvevik.WinUI.List.BankList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                    Bank_Data = m_BankDA.GetByIdByDapper(FundId);
                    this.textEdit_BankName.Text = Bank_Data.BankName;
                }
            }
        }

        /// <summary>
        /// Same pattern as the Last button, moving to the next row.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.BankList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                Welvevik.WinUI.List.BankList.DvDataGridView.MoveNext();
                int rowHandle = Welvevik.WinUI.List.BankList.DvDataGridView.FocusedRowHandle;
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                     Welvevik.WinUI.List.BankList.DvDataGridView.IsDataRow(rowHandle))
                {
                    Int32 FundId = Convert.ToInt32(Welvevik.WinUI.List.BankList.DvDataGridView.GetRowCellValue(rowHandle, "BankId"));
                    Bank_Data = m_BankDA.GetByIdByDapper(FundId);
                    this.textEdit_BankName.Text = Bank_Data.BankName;
                }
            }
        }
        #endregion

    }
}
