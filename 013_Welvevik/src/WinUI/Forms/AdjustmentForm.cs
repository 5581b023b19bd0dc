/*
 * Edits one AdjustmentDATA record in a dialog. The parameterless constructor starts in insert
 * mode; the other loads a given record and starts in update mode; the navigation buttons move
 * AdjustmentList's shared grid and reload the focused record. Adjustment_Data and _newMode are the
 * shared state: FillForm and the type radio handler read them to fill the controls and choose the
 * account lookup value, and the two save handlers read them to choose between insert and update.
 * Both save handlers run the same checks in a fixed order (account chosen, account level usable,
 * name present, duplicate name confirmed, edit permission) before copying the controls into
 * Adjustment_Data. After a save, one handler resets the form for another new record and the other
 * closes it, and both start a background reload of the list grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AdjustmentForm : Welvevik.WinUI.Forms.MyNavigatedBasedForm
    {
        /// <summary>
        /// Data-access helpers are created in both constructors before any other use, and Load,
        /// FillForm and the handlers all expect them to be non-null.
        /// </summary>
        private Welvevik.MODEL.DA.AdjustmentDA m_AdjustmentDA;
        private Welvevik.MODEL.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// The record being edited, public so callers can read it. FillForm reads it, both save
        /// handlers write the control values into it, and navigation or a save-and-reset replaces
        /// it with another object.
        /// </summary>
        public Welvevik.MODEL.DATA.AdjustmentDATA Adjustment_Data;
        /// <summary>
        /// True means the next save inserts and false means it updates Adjustment_Data by its
        /// AdjustmentId. It also decides whether the account lookup defaults to the first list
        /// entry or to Adjustment_Data.SarfaslId.
        /// </summary>
        private bool _newMode;
        /// <summary>
        /// Set in Load from SanadDA.IsFirstDoreh(). In update mode it decides whether
        /// EditAdjustmentFirstDoreh or EditAdjustment is the user flag that allows saving;
        /// SuperVisor allows saving in either case.
        /// </summary>
        private bool _isFirstDoreh;
        private Welvevik.MODEL.DA.SanadDA m_SanadDA;
        private Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        private Welvevik.MODEL.DA.CommonDA m_CommonDA;

        /// <summary>
        /// Insert-mode constructor. _newMode is set before the two SelectedIndex assignments
        /// because changing an index raises that radio group's handler. The type handler then loads
        /// the account list and, with _newMode true, selects its first entry. The percent handler
        /// enables the percent box and disables the value box.
        /// </summary>
        public AdjustmentForm()
        {

            InitializeComponent();
            m_AdjustmentDA = new Welvevik.MODEL.DA.AdjustmentDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            m_SanadDA = new MODEL.DA.SanadDA();
            m_SetupNetDA = new MODEL.DA.SetupNetDA();
            m_CommonDA = new MODEL.DA.CommonDA();

            Text = "معرفی عامل جدید";
            _newMode = true;
            Adjustment_Data = new Welvevik.MODEL.DATA.AdjustmentDATA();
            textEdit_PercentDefault.EditValue = 0;
            radioGroup_AdjustmentType.SelectedIndex = 0;
            radioGroup_IsPercent.SelectedIndex = 0;
            textEdit_AdjustmentName.Select();
        }
        /// <summary>
        /// Update-mode constructor. Adjustment_Data must be assigned before FillForm is called.
        /// Setting the type radio inside FillForm runs the type handler, which reads
        /// Adjustment_Data.SarfaslId while _newMode is false.
        /// </summary>
        public AdjustmentForm(Welvevik.MODEL.DATA.AdjustmentDATA myAdjustment)
        {
            InitializeComponent();
            m_AdjustmentDA = new Welvevik.MODEL.DA.AdjustmentDA();
            m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
            m_SanadDA = new MODEL.DA.SanadDA();
            m_SetupNetDA = new MODEL.DA.SetupNetDA();
            m_CommonDA = new MODEL.DA.CommonDA();

            Text = "اصلاح عامل ";
            _newMode = false;
            Adjustment_Data = myAdjustment;
            FillForm(Adjustment_Data);
            textEdit_AdjustmentName.Select();
        }

        /// <summary>
        /// Adjusts the form to runtime settings held in static members of SplashForm and
        /// HomePageForm.
        /// </summary>
        private void AdjustmentForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = Text;
            // IndexOf(...) > 0 counts the underscore only after the first character, so a name
            // that starts with "_" does not match. When it matches, the bottom panel is hidden and
            // both save buttons are disabled, so neither save path can run.
            if (Welvevik.WinUI.Forms.SplashForm.myDataBase.IndexOf("_", StringComparison.Ordinal) > 0)
            {
                panelControl_Bottom.Visible = false;
                panelControl_Bottom.Enabled = false;
                simpleButton_Taeed.Enabled = false;
                simpleButton_Enseraf.Enabled = false;
            }
            // Queried once per load, so a change in what SanadDA reports while the form is open is
            // not seen by the permission check.
            _isFirstDoreh= m_SanadDA.IsFirstDoreh();
            string TAG_CODE = Welvevik.WinUI.Forms.HomePageForm.TAG_CODE;
            // For these four codes the button whose handler saves and resets is hidden, which
            // leaves only the save-and-close path.
            if (TAG_CODE == "10" || TAG_CODE == "11" || TAG_CODE == "20" || TAG_CODE == "21")
            {
                simpleButton_Taeed.Visible = false;
                simpleButton_Taeed.Enabled = false;
            }
            // As with the underscore check, the marker only counts when it appears after the first
            // character of _Kit.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        /// <summary>
        /// Copies a record into the controls and leaves _newMode alone, so callers set it first.
        /// Ids below 3 lock the type, name and account controls, so only the alias and the default
        /// can change for those records. Other ids unlock them again, which matters when navigation
        /// moves from a locked record to an open one.
        /// </summary>
        private void FillForm(Welvevik.MODEL.DATA.AdjustmentDATA myAdjustment)
        {
            if (myAdjustment.AdjustmentId < 3)
            {
                radioGroup_AdjustmentType.Enabled = false;
                textEdit_AdjustmentName.Enabled = false;
                lookUpEdit_Sarfasl.Enabled = false;
                simpleButton_Sarfasl.Enabled = false;
            }
            else
            {
                radioGroup_AdjustmentType.Enabled = true;
                textEdit_AdjustmentName.Enabled = true;
                lookUpEdit_Sarfasl.Enabled = true;
                simpleButton_Sarfasl.Enabled = true;
            }
            // AdjustmentTypeId 1 maps to the first radio item and any other value maps to the
            // second, the reverse of the mapping in the save handlers. A change of index reloads
            // the account list through the type handler.
            if (myAdjustment.AdjustmentTypeId == 1)
            {
                radioGroup_AdjustmentType.SelectedIndex = 0;
            }
            else
            {
                radioGroup_AdjustmentType.SelectedIndex = 1;
            }
            // Percent records store a fraction: BaseValue 0.125 is multiplied by 100 to 12.5 and
            // then passed through FixedMyNumber_Dot. Value records show BaseValue unchanged. Only
            // the chosen box is written, and the other keeps what it held, which is why navigation
            // clears the form first.
            if (myAdjustment.IsPercent)
            {
                radioGroup_IsPercent.SelectedIndex = 0;
                textEdit_PercentDefault.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(myAdjustment.BaseValue * 100));
            }
            else
            {
                radioGroup_IsPercent.SelectedIndex = 1;
                textEdit_ValueDefault.EditValue = myAdjustment.BaseValue;
            }
            textEdit_AdjustmentName.EditValue = myAdjustment.AdjustmentName;
            textEdit_AdjustmentAliasName.EditValue = myAdjustment.AdjustmentAliasName;
            // Set even when the type handler has already set it. That handler runs only when the
            // type index actually changes, so staying on the same type would otherwise keep the
            // previous record's account.
            lookUpEdit_Sarfasl.EditValue = myAdjustment.SarfaslId;
        }

        /// <summary>
        /// Resets the default boxes, the names and the lock state for a blank entry. It leaves the
        /// type radio, the account lookup value, _newMode and Adjustment_Data as they are, so
        /// callers handle those.
        /// </summary>
        private void ClearMyForm()
        {
            radioGroup_IsPercent.SelectedIndex = 0;
            textEdit_PercentDefault.EditValue = 0;
            textEdit_ValueDefault.EditValue = 0;

            radioGroup_AdjustmentType.Enabled = true;
            textEdit_AdjustmentName.Enabled = true;
            lookUpEdit_Sarfasl.Enabled = true;
            simpleButton_Sarfasl.Enabled = true;

            textEdit_AdjustmentName.EditValue = "";
            textEdit_AdjustmentAliasName.EditValue = "";
        }

        /// <summary>
        /// Moves AdjustmentList's shared grid to its last row, so the list's focus follows the
        /// form. _newMode becomes false before the row checks, even when no record ends up loaded.
        /// A focused handle equal to Int32.MinValue or -2147483646, or one IsDataRow rejects, loads
        /// nothing. Otherwise the record is re-read from the database by its AdjustmentId instead
        /// of being taken from the grid cells.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender,
            ItemClickEventArgs e)
        {

            if (Welvevik.WinUI.List.AdjustmentList.DvDataGridView.RowCount > 0)
            {
                _newMode = false;
                Welvevik.WinUI.List.AdjustmentList.DvDataGridView.MoveLast();
                int myRow = Welvevik.WinUI.List.AdjustmentList.DvDataGridView.FocusedRowHandle;
                if (myRow != System.Int32.MinValue && myRow != -2147483646 && Welvevik.WinUI.List.AdjustmentList.DvDataGridView.IsDataRow(myRow))
                {
                    int AdjustmentId =
                    Convert.ToInt32(Welvevik.WinUI.List.AdjustmentList.DvDataGridView.GetRowCellValue(myRow, "AdjustmentId"));
                    Adjustment_Data = m_AdjustmentDA.GetByIdByDapper(AdjustmentId);
                    // ClearMyForm runs before FillForm so the default box that FillForm skips is
                    // reset to 0 and does not show the previous record's figure.
                    ClearMyForm();
                    FillForm(Adjustment_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, but focus moves one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender,
            ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.AdjustmentList.DvDataGridView.RowCount > 0)
            {
                _newMode = false;
                Welvevik.WinUI.List.AdjustmentList.DvDataGridView.MovePrev();
                int myRow = Welvevik.WinUI.List.AdjustmentList.DvDataGridView.FocusedRowHandle;
                if (myRow != System.Int32.MinValue && myRow != -2147483646 && Welvevik.WinUI.List.AdjustmentList.DvDataGridView.IsDataRow(myRow))
                {
                    int AdjustmentId =
                        Convert.ToInt32(Welvevik.WinUI.List.AdjustmentList.DvDataGridView.GetRowCellValue(myRow, "AdjustmentId"));
                    Adjustment_Data = m_AdjustmentDA.GetByIdByDapper(AdjustmentId);
                    ClearMyForm();
                    FillForm(Adjustment_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, but focus moves to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender,
            ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.AdjustmentList.DvDataGridView.RowCount > 0)
            {
                _newMode = false;
                Welvevik.WinUI.List.AdjustmentList.DvDataGridView.MoveFirst();
                int myRow = Welvevik.WinUI.List.AdjustmentList.DvDataGridView.FocusedRowHandle;
                if (myRow != System.Int32.MinValue && myRow != -2147483646 && Welvevik.WinUI.List.AdjustmentList.DvDataGridView.IsDataRow(myRow))
                {
                    int AdjustmentId =
                        Convert.ToInt32(Welvevik.WinUI.List.AdjustmentList.DvDataGridView.GetRowCellValue(myRow, "AdjustmentId"));
                    Adjustment_Data = m_AdjustmentDA.GetByIdByDapper(AdjustmentId);
                    ClearMyForm();
                    FillForm(Adjustment_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, but focus moves one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender,
            ItemClickEventArgs e)
        {
            if (Welvevik.WinUI.List.AdjustmentList.DvDataGridView.RowCount > 0)
            {
                _newMode = false;
                Welvevik.WinUI.List.AdjustmentList.DvDataGridView.MoveNext();
                int myRow = Welvevik.WinUI.List.AdjustmentList.DvDataGridView.FocusedRowHandle;
                if (myRow != System.Int32.MinValue && myRow != -2147483646 && Welvevik.WinUI.List.AdjustmentList.DvDataGridView.IsDataRow(myRow))
                {
                    int AdjustmentId =
                        Convert.ToInt32(Welvevik.WinUI.List.AdjustmentList.DvDataGridView.GetRowCellValue(myRow, "AdjustmentId"));
                    Adjustment_Data =
                        m_AdjustmentDA.GetByIdByDapper(AdjustmentId);
                    ClearMyForm();
                    FillForm(Adjustment_Data);
                }
            }
        }
        #region OurRegion
        /// <summary>
        /// Saves the form, then resets it for another new record. Each failed check shows a message
        /// and returns with nothing written. Every check comes before any control value is copied
        /// into Adjustment_Data, so a refused save leaves the record object unchanged.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Sarfasl.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام سرفصل را مشخص نمایید");
                return;
            }
            // The chosen account is re-read by id and judged by the length of its code. A
            // 3-character code is refused when any account shares its Col_Code and has a non-empty
            // Moien_Code. A 7-character code is refused when any account shares its Col_Code and
            // Moien_Code and has a non-empty Tafzili_Code. Codes of any other length pass.
            var myFinalSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sarfasl.EditValue));
            switch (myFinalSarfasl.SarfaslCode.Length)
            {
                case 3:
                    if (m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + myFinalSarfasl.Col_Code + "' and dbo.Sarfasl.Moien_Code<>''").Count > 0)
                    {
                        XtraMessageBox.Show(this, "بعلت اینکه ، این حساب کل ، حساب معین دارد ، \n نمیتوانید مستقیما از حساب کل استفاده کنید");
                        return;
                    }
                    break;
                case 7:
                    if (m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + myFinalSarfasl.Col_Code + "' AND dbo.Sarfasl.Moien_Code='" + myFinalSarfasl.Moien_Code + "' and dbo.Sarfasl.Tafzili_Code<>''").Count > 0)
                    {
                        XtraMessageBox.Show(this, "بعلت اینکه ، این حساب معین ، حساب تفضیلی دارد ، \n نمیتوانید مستقیما از حساب معین استفاده کنید");
                        return;
                    }
                    break;
            }
            // A blank name stops the save and flags the name box through dxErrorProvider1. When a
            // name is present and the alias is blank, the alias is filled from the trimmed name
            // through SafeFarsiStr, before both fields pass through SafeFarsiStr again below.
            if (Convert.ToString(textEdit_AdjustmentName.EditValue).Trim() != "")
            {
                if (Convert.ToString(textEdit_AdjustmentAliasName.EditValue).Trim() == "")
                {
                    textEdit_AdjustmentAliasName.EditValue = SafeFarsiStr(Convert.ToString(textEdit_AdjustmentName.EditValue).Trim());
                }
            }
            else
            {
                dxErrorProvider1.SetError(textEdit_AdjustmentName, "لطفا نام عامل را وارد کنید");
                return;
            }
            // A matching name only warns: answering Yes continues and saves the duplicate. In
            // update mode the record's own AdjustmentId is excluded, so keeping the current name
            // does not count as a match. Single quotes in the name are doubled so they stay inside
            // the SQL string literal.
            if (_newMode)
            {
                if (m_AdjustmentDA.FindDTOByDapper(" where AdjustmentName='" + textEdit_AdjustmentName.Text.Replace("'", "''") + "'").Count > 0 &&
                    XtraMessageBox.Show("نام عامل تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                if (m_AdjustmentDA.FindDTOByDapper(" where (AdjustmentId <>" + Adjustment_Data.AdjustmentId + ") AND (AdjustmentName='" + textEdit_AdjustmentName.Text.Replace("'", "''") + "')").Count > 0 && XtraMessageBox.Show("نام عامل تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
            }
            // Only updates are permission-checked; inserts skip this block.
            if (!_newMode)
            {
                if (_isFirstDoreh)
                {

                    if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EditAdjustmentFirstDoreh && !Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                        return;
                    }

                }
                else if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EditAdjustment && !Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                    return;
                }
            }
            // The first type item is stored as AdjustmentTypeId 1 and the second as 2, matching
            // FillForm.
            if (radioGroup_AdjustmentType.SelectedIndex == 0)
            {
                Adjustment_Data.AdjustmentTypeId = 1;
            }
            else
            {
                Adjustment_Data.AdjustmentTypeId = 2;
            }
            // Percent input is divided by 100 before it is stored, so entering 12.5 gives
            // BaseValue 0.125. Value input is stored as entered.
            if (radioGroup_IsPercent.SelectedIndex == 0)
            {
                Adjustment_Data.IsPercent = true;
                Adjustment_Data.BaseValue =
                    Convert.ToDecimal(textEdit_PercentDefault.EditValue) / 100;
            }
            else
            {
                Adjustment_Data.IsPercent = false;
                Adjustment_Data.BaseValue =
                    Convert.ToDecimal(textEdit_ValueDefault.EditValue);
            }
            Adjustment_Data.AdjustmentName = SafeFarsiStr(Convert.ToString(textEdit_AdjustmentName.EditValue));
            Adjustment_Data.AdjustmentAliasName = SafeFarsiStr(Convert.ToString(textEdit_AdjustmentAliasName.EditValue));
            Adjustment_Data.SarfaslId = Convert.ToInt32(lookUpEdit_Sarfasl.EditValue);
            // In new mode the record is inserted; otherwise it is updated and the result code is
            // checked.
            if (_newMode)
            {
                m_AdjustmentDA.InsertByDapper(Adjustment_Data);
            }
            else
            {
                int i_Return;
                // A non-zero i_Return means the row was changed elsewhere since it was loaded. The
                // user is told and the form stays as it is, not reset as if saved.
                m_AdjustmentDA.UpdateByDapper(Adjustment_Data, out i_Return);
                if (i_Return != 0)
                {
                    XtraMessageBox.Show(this,
"اضافات / کسورات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح اضافات / کسورات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                _newMode = true;
            }
            // RefreshGrid is not awaited, so the list reload runs in the background while the form
            // resets. _newMode, the boxes and Adjustment_Data are reset so the next save inserts.
            // The type radio and the account lookup keep their current choice.
            RefreshGrid();
            _newMode = true;
            ClearMyForm();
            Adjustment_Data = new MODEL.DATA.AdjustmentDATA();
            textEdit_AdjustmentName.Select();
        }
        /// <summary>
        /// Fetches the adjustment DTOs on a thread-pool thread. The await then resumes on the UI
        /// thread, which hides the list's loading panel and binds the result as an array to
        /// AdjustmentList's static grid control. Being async void, it cannot be awaited by callers.
        /// </summary>
        private async void RefreshGrid()
        {
            var myResult = await System.Threading.Tasks.Task.Run(() => GetAdjustment());
            Welvevik.WinUI.List.AdjustmentList.DvDataGridView.HideLoadingPanel();
            Welvevik.WinUI.List.AdjustmentList.DvGridControl.DataSource = myResult.ToArray();
            Welvevik.WinUI.List.AdjustmentList.DvGridControl.ForceInitialize();
        }
        /// <summary>
        /// Passes a condition string of a single space, where the other FindDTOByDapper calls pass
        /// a where-clause.
        /// </summary>
        private System.Collections.Generic.List<MODEL.DapperDTO.AdjustmentDTO> GetAdjustment()
        {
            return m_AdjustmentDA.FindDTOByDapper(" ");
        }
        #endregion

        /// <summary>
        /// Only one default box is editable at a time, matching the box the save handlers read for
        /// each index. Indexes other than 0 and 1 change nothing.
        /// </summary>
        private void radioGroup_IsPercent_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup_IsPercent.SelectedIndex)
            {
                case 0:
                    textEdit_PercentDefault.Enabled = true;
                    textEdit_ValueDefault.Enabled = false;
                    break;
                case 1:
                    textEdit_PercentDefault.Enabled = false;
                    textEdit_ValueDefault.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Rebinds the account lookup whenever the type changes, and both items query with the same
        /// condition: GroupsId above 0 with empty Moien_code and Tafzili_Code. In new mode the
        /// first returned account is selected, or the value is left as it is when the list is
        /// empty. In update mode Adjustment_Data.SarfaslId is restored, so Adjustment_Data must
        /// already hold the record being shown.
        /// </summary>
        private void radioGroup_AdjustmentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Collections.Generic.List<MODEL.DapperDTO.SarfaslSimpleDTO> mySarfasli;
            switch (radioGroup_AdjustmentType.SelectedIndex)
            {
                case 0:
                    mySarfasli = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" Where (  dbo.Sarfasl.GroupsId >0 ) AND Moien_code='' AND Tafzili_Code=''");
                    lookUpEdit_Sarfasl.Properties.DataSource = mySarfasli;
                    lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";
                    if (_newMode)
                    {
                        if (mySarfasli.Count > 0)
                        {
                            lookUpEdit_Sarfasl.EditValue = mySarfasli[0].SarfaslId;
                        }
                    }
                    else
                    {
                        lookUpEdit_Sarfasl.EditValue = Adjustment_Data.SarfaslId;
                    }
                    break;
                case 1:
                    mySarfasli = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" Where ( dbo.Sarfasl.GroupsId >0) AND Moien_code='' AND Tafzili_Code=''");
                    lookUpEdit_Sarfasl.Properties.DataSource = mySarfasli;
                    lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
                    lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";
                    if (_newMode)
                    {
                        if (mySarfasli.Count > 0)
                        {
                            lookUpEdit_Sarfasl.EditValue = mySarfasli[0].SarfaslId;
                        }
                    }
                    else
                    {
                        lookUpEdit_Sarfasl.EditValue = Adjustment_Data.SarfaslId;
                    }
                    break;
            }
        }

        /// <summary>
        /// Caps the percent at 100, so typing 150 leaves 100 in the box. Text that
        /// Convert.ToDecimal cannot read, such as "1.2.3", throws and sets e.Cancel, which keeps
        /// focus in the box and skips the Validated handler.
        /// </summary>
        private void textEdit_PercentDefault_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(textEdit_PercentDefault.EditValue) > 100)
                {
                    textEdit_PercentDefault.EditValue = 100;
                }
            }
            catch (Exception) { e.Cancel = true; };
        }

        /// <summary>
        /// Runs only after Validating succeeds and rewrites the box with FixedMyNumber_Dot applied
        /// to its text form. EditValue.ToString() needs a non-null value here.
        /// </summary>
        private void textEdit_PercentDefault_Validated(object sender, EventArgs e)
        {
            textEdit_PercentDefault.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_PercentDefault.EditValue.ToString());
        }

        /// <summary>
        /// Runs the same checks and writes as the other save handler, in the same order, but closes
        /// the form after a successful save instead of resetting it. Close follows straight after
        /// RefreshGrid starts, so the reload finishes after this form is gone, and it writes only
        /// to AdjustmentList's static grid.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Sarfasl.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "لطفا نام سرفصل را مشخص نمایید");
                return;
            }
            var myFinalSarfasl = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sarfasl.EditValue));
            switch (myFinalSarfasl.SarfaslCode.Length)
            {
                case 3:
                    if (m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + myFinalSarfasl.Col_Code + "' and dbo.Sarfasl.Moien_Code<>''").Count > 0)
                    {
                        XtraMessageBox.Show(this, "بعلت اینکه ، این حساب کل ، حساب معین دارد ، \n نمیتوانید مستقیما از حساب کل استفاده کنید");
                        return;
                    }
                    break;
                case 7:
                    if (m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + myFinalSarfasl.Col_Code + "' AND dbo.Sarfasl.Moien_Code='" + myFinalSarfasl.Moien_Code + "' and dbo.Sarfasl.Tafzili_Code<>''").Count > 0)
                    {
                        XtraMessageBox.Show(this, "بعلت اینکه ، این حساب معین ، حساب تفضیلی دارد ، \n نمیتوانید مستقیما از حساب معین استفاده کنید");
                        return;
                    }
                    break;
            }
            if (Convert.ToString(textEdit_AdjustmentName.EditValue).Trim() != "")
            {
                if (Convert.ToString(textEdit_AdjustmentAliasName.EditValue).Trim() == "")
                {
                    textEdit_AdjustmentAliasName.EditValue = SafeFarsiStr(Convert.ToString(textEdit_AdjustmentName.EditValue).Trim());
                }
            }
            else
            {
                dxErrorProvider1.SetError(textEdit_AdjustmentName, "لطفا نام عامل را وارد کنید");
                return;
            }
            if (_newMode)
            {
                if (m_AdjustmentDA.FindDTOByDapper(" where AdjustmentName='" + textEdit_AdjustmentName.Text.Replace("'", "''") + "'").Count > 0 &&
                    XtraMessageBox.Show("نام عامل تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                if (m_AdjustmentDA.FindDTOByDapper(" where (AdjustmentId <>" + Adjustment_Data.AdjustmentId + ") AND (AdjustmentName='" + textEdit_AdjustmentName.Text.Replace("'", "''") + "')").Count > 0 && XtraMessageBox.Show("نام عامل تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
            }
            if (!_newMode)
            {
                if (_isFirstDoreh)
                {
                    if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EditAdjustmentFirstDoreh && !Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                        return;
                    }

                }
                else if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.EditAdjustment && !Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "شما مجاز به اصلاح نیستید");
                    return;
                }
            }
            if (radioGroup_AdjustmentType.SelectedIndex == 0)
            {
                Adjustment_Data.AdjustmentTypeId = 1;
            }
            else
            {
                Adjustment_Data.AdjustmentTypeId = 2;
            }
            if (radioGroup_IsPercent.SelectedIndex == 0)
            {
                Adjustment_Data.IsPercent = true;
                Adjustment_Data.BaseValue =
                    Convert.ToDecimal(textEdit_PercentDefault.EditValue) / 100;
            }
            else
            {
                Adjustment_Data.IsPercent = false;
                Adjustment_Data.BaseValue =
                    Convert.ToDecimal(textEdit_ValueDefault.EditValue);
            }
            Adjustment_Data.AdjustmentName = SafeFarsiStr(Convert.ToString(textEdit_AdjustmentName.EditValue));
            Adjustment_Data.AdjustmentAliasName = SafeFarsiStr(Convert.ToString(textEdit_AdjustmentAliasName.EditValue));
            Adjustment_Data.SarfaslId = Convert.ToInt32(lookUpEdit_Sarfasl.EditValue);
            if (_newMode)
            {
                m_AdjustmentDA.InsertByDapper(Adjustment_Data);
            }
            else
            {
                int i_Return;
                m_AdjustmentDA.UpdateByDapper(Adjustment_Data, out i_Return);
                // As in the other save handler, a non-zero i_Return shows the message and keeps
                // the form open with its values.
                if (i_Return != 0)
                {
                    XtraMessageBox.Show(this,
"اضافات / کسورات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح اضافات / کسورات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
                _newMode = true;
            }
            RefreshGrid();

            this.Close();
        }

        /// <summary>
        /// Columns are rebuilt from the data source on every popup, because the type handler or the
        /// account button may have rebound the list. The SarfaslId key column is then hidden, and
        /// the indexer expects the bound data to have a SarfaslId field.
        /// </summary>
        private void lookUpEdit_Sarfasl_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
            }
        }

        /// <summary>
        /// Lets through '.', any character char.IsNumber accepts (including non-ASCII digits) and
        /// backspace (char 8), and swallows every other key. Several dots can still be typed, and
        /// Validating then rejects them.
        /// </summary>
        private void textEdit_PercentDefault_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && (e.KeyChar != (Char)8)
   ) { e.Handled = true; };
        }

        /// <summary>
        /// Same key filter as the percent box, applied on top of this box's n0 numeric mask.
        /// </summary>
        private void textEdit_ValueDefault_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && (e.KeyChar != (Char)8)

               ) { e.Handled = true; };
        }

        private void textEdit_PercentDefault_TextChanged(object sender, EventArgs e)
        {

        }

        private void textEdit_ValueDefault_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens an account editor chosen by TAG_CODE as a modal dialog and disposes it afterwards.
        /// Codes 10, 11, 20 and 21 open SarfaslSimpleForm, and 12, 13, 19, 22, 23 and 29 open
        /// SarfaslList(false, 0). Any other code opens nothing but still rebinds the lookup. Any
        /// exception is shown as a message and not rethrown.
        /// </summary>
        private void simpleButton_Sarfasl_Click(object sender, EventArgs e)
        {
            try
            {
                string TAG_CODE = Welvevik.WinUI.Forms.HomePageForm.TAG_CODE;
                switch (TAG_CODE)
                {
                    case "10":
                    case "11":
                        SarfaslSimpleForm myForm1 = new SarfaslSimpleForm();
                        myForm1.ShowDialog();
                        myForm1.Dispose();
                        break;
                    case "12":
                    case "13":
                    case "19":
                        Welvevik.WinUI.List.SarfaslList myList = new Welvevik.WinUI.List.SarfaslList(false, 0);
                        myList.ShowDialog();
                        myList.Dispose();
                        break;
                    case "20":
                    case "21":
                        SarfaslSimpleForm myForm2 = new SarfaslSimpleForm();
                        myForm2.ShowDialog();
                        myForm2.Dispose();
                        break;
                    case "22":
                    case "23":
                    case "29":
                        Welvevik.WinUI.List.SarfaslList myList1 = new Welvevik.WinUI.List.SarfaslList(false, 0);
                        myList1.ShowDialog();
                        myList1.Dispose();
                        break;
                }
                // Rebinds the lookup so accounts added in the dialog can be chosen. In new mode
                // the selection jumps back to the first account, so a choice made before the
                // dialog is lost. In update mode it returns to the saved Adjustment_Data.SarfaslId
                // and not to an unsaved pick.
                System.Collections.Generic.List<MODEL.DapperDTO.SarfaslSimpleDTO> mySarfasli;
                switch (radioGroup_AdjustmentType.SelectedIndex)
                {
                    case 0:
                        mySarfasli = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" Where (  dbo.Sarfasl.GroupsId >0 ) AND Moien_code='' AND Tafzili_Code=''");
                        lookUpEdit_Sarfasl.Properties.DataSource = mySarfasli;
                        lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
                        lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";
                        if (_newMode)
                        {
                            if (mySarfasli.Count > 0)
                            {
                                lookUpEdit_Sarfasl.EditValue = mySarfasli[0].SarfaslId;
                            }
                        }
                        else
                        {
                            lookUpEdit_Sarfasl.EditValue = Adjustment_Data.SarfaslId;
                        }
                        break;
                    case 1:
                        mySarfasli = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" Where ( dbo.Sarfasl.GroupsId >0) AND Moien_code='' AND Tafzili_Code=''");
                        lookUpEdit_Sarfasl.Properties.DataSource = mySarfasli;
                        lookUpEdit_Sarfasl.Properties.DisplayMember = "SarfaslName";
                        lookUpEdit_Sarfasl.Properties.ValueMember = "SarfaslId";
                        if (_newMode)
                        {
                            if (mySarfasli.Count > 0)
                            {
                                lookUpEdit_Sarfasl.EditValue = mySarfasli[0].SarfaslId;
                            }
                        }
                        else
                        {
                            lookUpEdit_Sarfasl.EditValue = Adjustment_Data.SarfaslId;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
