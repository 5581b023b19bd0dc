/*
 * Edits one carton-folder record (KartonParvandehDATA). The constructor that runs picks the mode,
 * held in NewMode: insert mode starts from defaults, update mode starts from a given record. The
 * topic lookup, the carton number box and the folder number box drive each other through their
 * change handlers. Picking a topic, or typing a carton number equal to a topic's MozoCode,
 * proposes the next folder number. The confirm and Enseraf buttons run the same validation and
 * duplicate checks, copy the editors into KartonParvandeh_Data and call Insert or Update. Confirm
 * then refreshes the shared KartonParvandehList grid and resets for another entry, while Enseraf
 * closes the form. The bar buttons walk the focused row of that same grid and load each record by
 * id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace Welvevik.WinUI.Forms
{
    public partial class KartonParvandehForm : MyNavigatedBasedForm
    {
        #region ===================== Public Variables =======================
        /// <summary>
        /// Record being saved. It is replaced by a fresh object after each confirm and by the
        /// loaded record during navigation. In update mode its KartonParvandehId is excluded from
        /// the duplicate checks.
        /// </summary>
        public KartonParvandehDATA KartonParvandeh_Data;
        // DataAccess Layer
        KartonParvandehDA m_KartonParvandehDA;
        /// <summary>
        /// Set true by the required-field and numeric checks in both save handlers just before they
        /// return, and reset to false at the start of each.
        /// </summary>
        bool _Error;
        // Editing Or NewMode
        bool NewMode;
        //---------------------------------------------
        CommonDA m_CommonDA;
        /// <summary>
        /// Topic data access, used to fill the lookup and to resolve a topic from its id or its
        /// MozoCode.
        /// </summary>
        MozoDA m_MozoDA;
        /// <summary>
        /// Per-user toolbar layout file, built from the splash form's layout folder plus the
        /// current user's id, so each user keeps a separate bar arrangement. It is evaluated when
        /// the form is constructed, so HomePageForm.CurrentUser_Data must already be set.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInKartonParvandehForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        #endregion

        #region ============================= Constractors ================================
        /// <summary>
        /// Insert-mode constructor: fills defaults and proposes the next row and folder numbers.
        /// </summary>
        public KartonParvandehForm()
        {
            // Must run first, because every following line writes into editors created by the
            // designer code.
            InitializeComponent();

            m_KartonParvandehDA = new KartonParvandehDA();
            m_MozoDA = new MozoDA();
            m_CommonDA = new CommonDA();

            this.Text = "معرفی پوشه";
            KartonParvandeh_Data = new KartonParvandehDATA();

            NewMode = true; // Flag For Insert
            dateEdit_SabtDate.EditValue = DateTime.Now;
            // Converts the displayed Shamsi date text to a Gregorian date, and RetDayOfWeak turns
            // it into the weekday label shown beside the date editor.
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text));
            // The proposed row number comes from MAX_KartonParvandehRadif. If its string form is
            // empty, the box falls back to 1.
            textEdit_Radif.EditValue = m_KartonParvandehDA.MAX_KartonParvandehRadif().ToString();
            if (Convert.ToString(textEdit_Radif.EditValue) == "") textEdit_Radif.EditValue = 1;
            //-------------------------------#
            var myMozoData = m_MozoDA.FindAllMozo();
            // The lookup shows MozoName and stores MozoId as its EditValue, so later code reads
            // EditValue as a topic id.
            lookUpEdit_Mozo.Properties.DataSource = myMozoData.Tables["Mozo"];
            lookUpEdit_Mozo.Properties.DisplayMember = "MozoName";
            lookUpEdit_Mozo.Properties.ValueMember = "MozoId";
            // With at least one topic, the first row is preselected. That assignment raises
            // lookUpEdit_Mozo_EditValueChanged, which already fills the carton and folder numbers.
            if (myMozoData.Tables["Mozo"].Rows.Count > 0)
            {
                lookUpEdit_Mozo.EditValue = myMozoData.Tables["Mozo"].Rows[0]["MozoId"];
            }
            // With an empty topic table EditValue stays null, and the carton and folder boxes keep
            // their designer values.
            if (lookUpEdit_Mozo.EditValue != null)
            {
                MozoDATA myMozo = m_MozoDA.GetById(Convert.ToInt32(lookUpEdit_Mozo.EditValue));
                textEdit_KartonNumber1.EditValue = myMozo.MozoCode;
                // Proposes the folder number for this topic and carton. It is stored as an int
                // here, while ClearMyForm and the lookup handler store a string.
                int iPooshehNo = m_KartonParvandehDA.MAX_PooshehNoByMozoIdKartonNumber1(myMozo.MozoId, Convert.ToInt32(textEdit_KartonNumber1.EditValue));
                textEdit_PooshehNo.EditValue = iPooshehNo;
            }
            //-------------------------------# ...
            textEdit_KartonNumber2.EditValue = "1";
            // Puts the caret in the folder number box, the usual field to change for the next
            // entry.
            textEdit_PooshehNo.Select();
        }

        /// <summary>
        /// Update-mode constructor: binds the topic lookup without preselecting a row, then loads
        /// the given record into the editors.
        /// </summary>
        public KartonParvandehForm(KartonParvandehDATA KartonParvandehData)
        {
            InitializeComponent();

            m_KartonParvandehDA = new KartonParvandehDA();
            m_MozoDA = new MozoDA();
            m_CommonDA = new CommonDA();


            this.Text = "اصلاح پوشه";
            NewMode = false; // flag For Update
            KartonParvandeh_Data = KartonParvandehData;
            // The data source must be bound before FillForm, so the stored MozoId can be shown as
            // a topic name.
            lookUpEdit_Mozo.Properties.DataSource = m_MozoDA.FindAllMozo().Tables["Mozo"];
            lookUpEdit_Mozo.Properties.DisplayMember = "MozoName";
            lookUpEdit_Mozo.Properties.ValueMember = "MozoId";
            // Order matters inside FillForm. Setting the topic raises its handler, which
            // overwrites the carton and folder numbers. The stored values are then written back
            // afterwards.
            FillForm(KartonParvandeh_Data);
        }
        #endregion

        // From DB To Form
        private void FillForm(KartonParvandehDATA myKartonParvandeh)
        {
            // Setting the date also raises dateEdit_SabtDate_EditValueChanged when the value
            // changes, which recomputes the same weekday label.
            dateEdit_SabtDate.EditValue = myKartonParvandeh.SabtDate;
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text));
            textEdit_Radif.EditValue = myKartonParvandeh.Radif.ToString();
            // Raises lookUpEdit_Mozo_EditValueChanged, which writes the topic's MozoCode and a
            // proposed folder number. The next lines replace both with the stored values.
            lookUpEdit_Mozo.EditValue = myKartonParvandeh.MozoId;
            // Raises textEdit_KartonNumber1_EditValueChanged. If the stored carton number matches
            // no topic code, that handler sets the lookup to null.
            textEdit_KartonNumber1.EditValue = myKartonParvandeh.KartonNumber1.ToString();
            textEdit_KartonNumber2.EditValue = myKartonParvandeh.KartonNumber2.ToString();
            // Written after the carton number, so the stored folder number wins over the one the
            // change handlers proposed.
            textEdit_PooshehNo.EditValue = myKartonParvandeh.PooshehNo.ToString();
            textEdit_Sharh.EditValue = myKartonParvandeh.Sharh;
            memoEdit_PooshehItems.EditValue = myKartonParvandeh.PooshehItems;
        }

        #region ========================= Clear Form =============================
        /// <summary>
        /// Resets the editors for the next insert. It keeps the date, the selected topic and the
        /// second carton number, recomputes the row number, and recomputes the carton and folder
        /// numbers from the still-selected topic.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_Radif.EditValue = m_KartonParvandehDA.MAX_KartonParvandehRadif().ToString();
            if (Convert.ToString(textEdit_Radif.EditValue) == "") textEdit_Radif.EditValue = 1;
            // Emptied here, and filled again below when a topic is still selected.
            textEdit_PooshehNo.EditValue = "";
            textEdit_Sharh.EditValue = "";
            textEdit_PooshehNo.Select();
            memoEdit_PooshehItems.EditValue = "";
            //-------------------------------# ...
            if (lookUpEdit_Mozo.EditValue != null)
            {
                // Removes any earlier "topic required" marker left by a failed save.
                dxErrorProvider1.SetError(lookUpEdit_Mozo, "");
                MozoDATA myMozo = m_MozoDA.GetById(Convert.ToInt32(lookUpEdit_Mozo.EditValue));
                textEdit_KartonNumber1.EditValue = myMozo.MozoCode;
                int iPooshehNo = m_KartonParvandehDA.MAX_PooshehNoByMozoIdKartonNumber1(myMozo.MozoId, Convert.ToInt32(textEdit_KartonNumber1.EditValue));
                textEdit_PooshehNo.EditValue = iPooshehNo.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Copies the mode-specific title into the bar, then restores this user's saved toolbar
        /// layout if the file exists.
        /// </summary>
        private void KartonParvandehForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);
            // The navigation bar appears only in update mode. NewMode is read once here, so a form
            // opened for insert shows no navigation even after a save.
            bar1.Visible = (NewMode == false);
            // Makes the form TopMost when "TopMost" occurs in SplashForm._Kit at an index above
            // zero. A match at position 0 does not count.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) this.TopMost = true;
        }

        #region =========================== Bar Events ===================#
        /// <summary>
        /// All four navigation handlers share one pattern: move focus in the list grid, skip
        /// invalid, auto-filter and group rows, parse the id from the KartonParvandehId cell's
        /// display text, reload the record with GetById and fill the form. NewMode becomes false,
        /// so the next confirm updates that record.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KartonParvandehList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                KartonParvandehList.DvDataGridView.MoveLast();
                if (KartonParvandehList.DvDataGridView.FocusedRowHandle != GridControl.InvalidRowHandle && KartonParvandehList.DvDataGridView.FocusedRowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (KartonParvandehList.DvDataGridView.IsDataRow(KartonParvandehList.DvDataGridView.FocusedRowHandle))
                    {
                        Int32 myId = Convert.ToInt32(KartonParvandehList.DvDataGridView.GetRowCellDisplayText(KartonParvandehList.DvDataGridView.FocusedRowHandle, KartonParvandehList.DvDataGridView.Columns["KartonParvandehId"]));
                        KartonParvandeh_Data = m_KartonParvandehDA.GetById(myId);
                        FillForm(KartonParvandeh_Data);
                    }
                }
            }
        }

        /// <summary>
        /// MovePrev on the first row keeps focus there, so the same record is simply reloaded.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KartonParvandehList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                KartonParvandehList.DvDataGridView.MovePrev();
                if (KartonParvandehList.DvDataGridView.FocusedRowHandle != GridControl.InvalidRowHandle && KartonParvandehList.DvDataGridView.FocusedRowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (KartonParvandehList.DvDataGridView.IsDataRow(KartonParvandehList.DvDataGridView.FocusedRowHandle))
                    {
                        Int32 myId = Convert.ToInt32(KartonParvandehList.DvDataGridView.GetRowCellDisplayText(KartonParvandehList.DvDataGridView.FocusedRowHandle, KartonParvandehList.DvDataGridView.Columns["KartonParvandehId"]));
                        KartonParvandeh_Data = m_KartonParvandehDA.GetById(myId);
                        FillForm(KartonParvandeh_Data);
                    }
                }
            }
        }

        /// <summary>
        /// Jumps to the first grid row and loads it for editing.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KartonParvandehList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                KartonParvandehList.DvDataGridView.MoveFirst();
                if (KartonParvandehList.DvDataGridView.FocusedRowHandle != GridControl.InvalidRowHandle && KartonParvandehList.DvDataGridView.FocusedRowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (KartonParvandehList.DvDataGridView.IsDataRow(KartonParvandehList.DvDataGridView.FocusedRowHandle))
                    {
                        Int32 myId = Convert.ToInt32(KartonParvandehList.DvDataGridView.GetRowCellDisplayText(KartonParvandehList.DvDataGridView.FocusedRowHandle, KartonParvandehList.DvDataGridView.Columns["KartonParvandehId"]));
                        KartonParvandeh_Data = m_KartonParvandehDA.GetById(myId);
                        FillForm(KartonParvandeh_Data);
                    }
                }
            }
        }

        /// <summary>
        /// MoveNext on the last row keeps focus there, so the same record is reloaded.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (KartonParvandehList.DvDataGridView.RowCount > 0)
            {
                this.NewMode = false;
                KartonParvandehList.DvDataGridView.MoveNext();
                if (KartonParvandehList.DvDataGridView.FocusedRowHandle != GridControl.InvalidRowHandle && KartonParvandehList.DvDataGridView.FocusedRowHandle != GridControl.AutoFilterRowHandle)
                {
                    if (KartonParvandehList.DvDataGridView.IsDataRow(KartonParvandehList.DvDataGridView.FocusedRowHandle))
                    {
                        Int32 myId = Convert.ToInt32(KartonParvandehList.DvDataGridView.GetRowCellDisplayText(KartonParvandehList.DvDataGridView.FocusedRowHandle, KartonParvandehList.DvDataGridView.Columns["KartonParvandehId"]));
                        KartonParvandeh_Data = m_KartonParvandehDA.GetById(myId);
                        FillForm(KartonParvandeh_Data);
                    }
                }
            }
        }
        #endregion

        #region ========================= Taeed =======================
        /// <summary>
        /// Checks run in a fixed order: topic, carton number, audit carton number, folder number,
        /// row number, name, then numerics. The first failure marks its editor through
        /// dxErrorProvider1 and stops, so only one error shows at a time.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_Mozo.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_Mozo, "لطفا موضوع را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_KartonNumber1.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_KartonNumber1, "لطفا شماره کارتن را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_KartonNumber2.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_KartonNumber2, "لطفا شماره ممیزی کارتن را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_PooshehNo.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_PooshehNo, "لطفا شماره پوشه را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_Radif.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Radif, "لطفا شماره ردیف را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_Sharh.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Sharh, "لطفا نام پوشه را وارد کنید");
                return;
            }
            // Only the row, carton and folder numbers are parsed here. The audit number
            // KartonNumber2 is checked for emptiness alone.
            if (!IsNumericInput())
            {
                _Error = true;
                XtraMessageBox.Show("لطفا فقط عدد وارد کنید . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // In insert mode any existing row blocks the save if it has the same Radif, or the
            // same KartonNumber1 together with the same PooshehNo. Radif is compared as a quoted
            // string, and the other two as bare numbers.
            if (NewMode)
            {
                if (m_KartonParvandehDA.FindDTO(" where Radif='" + textEdit_Radif.Text.Trim() + "'").Count > 0)
                {
                    XtraMessageBox.Show("شماره ردیف تکراری است . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
                if (m_KartonParvandehDA.FindDTO(" where (KartonNumber1=" + textEdit_KartonNumber1.Text.Trim() + ") AND  (PooshehNo=" + textEdit_PooshehNo.Text.Trim() + ")").Count > 0)
                {
                    XtraMessageBox.Show("شماره پوشه در این کارتن ، تکراری است . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
            }
            else
            {
                // In update mode the same two checks exclude the record's own id, so re-saving
                // unchanged numbers is allowed.
                if (m_KartonParvandehDA.FindDTO(" where KartonParvandehId <> " + KartonParvandeh_Data.KartonParvandehId + " AND Radif='" + textEdit_Radif.Text.Trim() + "'").Count > 0)
                {
                    XtraMessageBox.Show("شماره ردیف تکراری است . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
                if (m_KartonParvandehDA.FindDTO(" where (KartonParvandehId <> " + KartonParvandeh_Data.KartonParvandehId + ") AND (KartonNumber1=" + textEdit_KartonNumber1.Text.Trim() + ") AND  (PooshehNo=" + textEdit_PooshehNo.Text.Trim() + ")").Count > 0)
                {
                    XtraMessageBox.Show("شماره پوشه در این کارتن ، تکراری است . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
            }
            // From Form To DB
            KartonParvandeh_Data.Radif = Convert.ToInt32(textEdit_Radif.EditValue);
            // These values passed long.TryParse, but Convert.ToInt32 throws OverflowException
            // above 2147483647. A 13-digit row or folder number such as 9999999999999 reaches
            // that.
            KartonParvandeh_Data.MozoId = Convert.ToInt32(lookUpEdit_Mozo.EditValue);
            KartonParvandeh_Data.KartonNumber1 = Convert.ToInt32(textEdit_KartonNumber1.EditValue);
            KartonParvandeh_Data.KartonNumber2 = Convert.ToInt32(textEdit_KartonNumber2.EditValue);
            KartonParvandeh_Data.PooshehNo = Convert.ToInt32(textEdit_PooshehNo.EditValue);
            // Both free texts pass through the base form's SafeFarsiStr before they are stored.
            KartonParvandeh_Data.Sharh = SafeFarsiStr(Convert.ToString(textEdit_Sharh.EditValue));
            KartonParvandeh_Data.PooshehItems = SafeFarsiStr(Convert.ToString(memoEdit_PooshehItems.EditValue));

            // Date, time, weekday label and current user are rewritten on every save, in update
            // mode too. The date is stored after conversion from the Shamsi display text.
            KartonParvandeh_Data.SabtDate = m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text);
            KartonParvandeh_Data.SabtTime = m_CommonDA.CurrentTimeLong();
            KartonParvandeh_Data.SabtDay = labelControl_DayName.Text.Trim();
            KartonParvandeh_Data.UserId = HomePageForm.CurrentUser_Data.UserId;

            if (NewMode)  // For InsertMode
            {
                m_KartonParvandehDA.Insert(KartonParvandeh_Data);
            }
            else // For Update
            {
                int iRowAffected = 0;
                // Update reports through its out parameter, and a nonzero value shows the
                // network-error message. After an update the form switches back to insert mode.
                m_KartonParvandehDA.Update(KartonParvandeh_Data, out iRowAffected);
                if (iRowAffected != 0)
                {
                    XtraMessageBox.Show(this, "کارتن پرونده مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارتن پرونده ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                this.NewMode = true;
            }
            // RefreshGrid is async void and is not awaited. ClearMyForm and the record reset run
            // while the grid reloads on a worker thread.
            RefreshGrid();
            ClearMyForm();
            // A new record object keeps the next insert from carrying over the previous id or
            // values.
            KartonParvandeh_Data = new KartonParvandehDATA();
            textEdit_KartonNumber1.Select();
        }

        /// <summary>
        /// Returns true only if the trimmed row, carton and folder texts all parse as long, and
        /// stops at the first failure. For example "12a" as the row number gives false before the
        /// carton number is read.
        /// </summary>
        private bool IsNumericInput()
        {
            long n;
            return long.TryParse(textEdit_Radif.Text.Trim(), out n)
                && long.TryParse(textEdit_KartonNumber1.Text.Trim(), out n)
                && long.TryParse(textEdit_PooshehNo.Text.Trim(), out n);
        }

        /// <summary>
        /// Shows the grid's loading panel and runs GetData on the thread pool. After the await it
        /// resumes on the UI thread to bind the KartonParvandehDT table and hide the panel.
        /// </summary>
        private async void RefreshGrid()
        {
            KartonParvandehList.DvDataGridView.ShowLoadingPanel();
            var res = await System.Threading.Tasks.Task.Run(() => { return GetData(); });

            KartonParvandehList.DvGridControl.DataSource = res.Tables["KartonParvandehDT"];
            KartonParvandehList.DvGridControl.ForceInitialize();
            KartonParvandehList.DvDataGridView.HideLoadingPanel();
        }
        /// <summary>
        /// Reuses the list's current where clause, so the refreshed grid keeps the filter the list
        /// was showing.
        /// </summary>
        private DataSet GetData()
        {
            return m_KartonParvandehDA.FindDataSetDTO(KartonParvandehList.myWhereStr);
        }
        #endregion

        #region ========================= Enseraf =======================
        /// <summary>
        /// Runs the same validation, duplicate checks and save as confirm, then closes the form
        /// instead of refreshing and resetting. Any failed check returns before Close, so the form
        /// stays open with the marker or message.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (lookUpEdit_Mozo.EditValue == null)
            {
                _Error = true;
                dxErrorProvider1.SetError(lookUpEdit_Mozo, "لطفا موضوع را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_KartonNumber1.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_KartonNumber1, "لطفا شماره کارتن را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_KartonNumber2.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_KartonNumber2, "لطفا شماره ممیزی کارتن را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_PooshehNo.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_PooshehNo, "لطفا شماره پوشه را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_Radif.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Radif, "لطفا شماره ردیف را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_Sharh.EditValue).Trim() == "")
            {
                _Error = true;
                dxErrorProvider1.SetError(textEdit_Sharh, "لطفا نام پوشه را وارد کنید");
                return;
            }
            if (!IsNumericInput())
            {
                _Error = true;
                XtraMessageBox.Show("لطفا فقط عدد وارد کنید . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            if (NewMode)
            {
                if (m_KartonParvandehDA.FindDTO(" where Radif='" + textEdit_Radif.Text.Trim() + "'").Count > 0)
                {
                    XtraMessageBox.Show("شماره ردیف تکراری است . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
                if (m_KartonParvandehDA.FindDTO(" where (KartonNumber1=" + textEdit_KartonNumber1.Text.Trim() + ") AND  (PooshehNo=" + textEdit_PooshehNo.Text.Trim() + ")").Count > 0)
                {
                    XtraMessageBox.Show("شماره پوشه در این کارتن ، تکراری است . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
            }
            else
            {
                if (m_KartonParvandehDA.FindDTO(" where KartonParvandehId <> " + KartonParvandeh_Data.KartonParvandehId + " AND Radif='" + textEdit_Radif.Text.Trim() + "'").Count > 0)
                {
                    XtraMessageBox.Show("شماره ردیف تکراری است . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
                if (m_KartonParvandehDA.FindDTO(" where (KartonParvandehId <> " + KartonParvandeh_Data.KartonParvandehId + ") AND (KartonNumber1=" + textEdit_KartonNumber1.Text.Trim() + ") AND  (PooshehNo=" + textEdit_PooshehNo.Text.Trim() + ")").Count > 0)
                {
                    XtraMessageBox.Show("شماره پوشه در این کارتن ، تکراری است . ", @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    _Error = false;
                    return;
                }
            }
            // From Form To DB
            KartonParvandeh_Data.Radif = Convert.ToInt32(textEdit_Radif.EditValue);
            KartonParvandeh_Data.MozoId = Convert.ToInt32(lookUpEdit_Mozo.EditValue);
            KartonParvandeh_Data.KartonNumber1 = Convert.ToInt32(textEdit_KartonNumber1.EditValue);
            KartonParvandeh_Data.KartonNumber2 = Convert.ToInt32(textEdit_KartonNumber2.EditValue);
            KartonParvandeh_Data.PooshehNo = Convert.ToInt32(textEdit_PooshehNo.EditValue);
            KartonParvandeh_Data.Sharh = SafeFarsiStr(Convert.ToString(textEdit_Sharh.EditValue));
            KartonParvandeh_Data.PooshehItems = SafeFarsiStr(Convert.ToString(memoEdit_PooshehItems.EditValue));

            KartonParvandeh_Data.SabtDate = m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text);
            KartonParvandeh_Data.SabtTime = m_CommonDA.CurrentTimeLong();
            KartonParvandeh_Data.SabtDay = labelControl_DayName.Text.Trim();
            KartonParvandeh_Data.UserId = HomePageForm.CurrentUser_Data.UserId;

            if (NewMode)  // For InsertMode
            {
                m_KartonParvandehDA.Insert(KartonParvandeh_Data);
            }
            else // For Update
            {
                int iRowAffected = 0;
                m_KartonParvandehDA.Update(KartonParvandeh_Data, out iRowAffected);
                if (iRowAffected != 0)
                {
                    XtraMessageBox.Show(this, "کارتن پرونده مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارتن پرونده ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                this.NewMode = true;
            }
            // Closing raises FormClosed, which saves the toolbar layout.
            this.Close();
        }
        #endregion

        #region =========================== Events ===========================
        /// <summary>
        /// Accepts only characters Char.IsNumber reports as numbers, plus backspace (8). Pasted
        /// text is not filtered here, and the save handlers recheck with IsNumericInput.
        /// Char.IsNumber also passes non-ASCII digits, which long.TryParse there rejects.
        /// </summary>
        private void textEdit_KartonNumber1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
        /// <summary>
        /// Same digit-and-backspace filter for the audit carton number.
        /// </summary>
        private void textEdit_KartonNumber2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
        /// <summary>
        /// Same digit-and-backspace filter for the row number.
        /// </summary>
        private void textEdit_Radif_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
        /// <summary>
        /// Same digit-and-backspace filter for the folder number.
        /// </summary>
        private void textEdit_PooshehNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
        /// <summary>
        /// Typing a carton number that equals a topic's MozoCode selects that topic and proposes
        /// the next folder number for it. With no matching code, the topic editor is cleared.
        /// </summary>
        private void textEdit_KartonNumber1_EditValueChanged(object sender, EventArgs e)
        {
            // Any exception, such as Convert.ToInt32 failing on the typed text, is shown as a
            // message rather than raised.
            try
            {
                MozoDATA myMozo = m_MozoDA.GetByMozoCode(Convert.ToString(textEdit_KartonNumber1.EditValue));
                if (myMozo != null)
                {
                    // Raises the lookup handler, which writes the same MozoCode back into this
                    // box. The value is unchanged, so the two handlers do not keep calling each
                    // other.
                    lookUpEdit_Mozo.EditValue = myMozo.MozoId;
                    int iPooshehNo = m_KartonParvandehDA.MAX_PooshehNoByMozoIdKartonNumber1(myMozo.MozoId, Convert.ToInt32(textEdit_KartonNumber1.EditValue));
                    textEdit_PooshehNo.EditValue = iPooshehNo;
                }
                else
                {
                    // Only the topic is cleared; the folder number keeps its last value.
                    lookUpEdit_Mozo.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                    XtraMessageBox.Show(ex.Message);
            }
        }

        private void dateEdit_SabtDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Errors from converting a partly typed date are shown as a message box.
                labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(dateEdit_SabtDate.Text));
            }
            catch (Exception ex)
            {
                        XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When a topic is selected, clears its error marker and writes the topic's MozoCode into
        /// the carton number box, which raises that box's own handler. It then proposes the next
        /// folder number for that topic and carton. A null selection changes nothing.
        /// </summary>
        private void lookUpEdit_Mozo_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Mozo.EditValue != null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Mozo, "");
                MozoDATA myMozo = m_MozoDA.GetById(Convert.ToInt32(lookUpEdit_Mozo.EditValue));
                textEdit_KartonNumber1.EditValue = myMozo.MozoCode;
                int iPooshehNo = m_KartonParvandehDA.MAX_PooshehNoByMozoIdKartonNumber1(myMozo.MozoId, Convert.ToInt32(textEdit_KartonNumber1.EditValue));
                textEdit_PooshehNo.EditValue = iPooshehNo.ToString();
            }
        }
        private void lookUpEdit_Mozo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void simpleButton_Mozo_Click(object sender, EventArgs e)
        {
            // The topic list opens only while the lookup is enabled.
            if (lookUpEdit_Mozo.Enabled)
            {
                MozoButtonClick();
            }
        }
        /// <summary>
        /// Opens the topic list dialog. Either way the topics are reloaded afterwards, so any added
        /// in the dialog appear. On OK the topic the dialog returned is selected when there is one.
        /// Otherwise the first topic is selected.
        /// </summary>
        private void MozoButtonClick()
        {
            MozoList myForm = new MozoList(true);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                var myMozoData = m_MozoDA.FindAllMozo();
                lookUpEdit_Mozo.Properties.DataSource = myMozoData.Tables["Mozo"];
                lookUpEdit_Mozo.Properties.DisplayMember = "MozoName";
                lookUpEdit_Mozo.Properties.ValueMember = "MozoId";
                if (myMozoData.Tables["Mozo"].Rows.Count > 0 && myForm.Mozo_Data != null)
                    lookUpEdit_Mozo.EditValue = myForm.Mozo_Data.MozoId;
            }
            else
            {
                var myMozoData = m_MozoDA.FindAllMozo();
                lookUpEdit_Mozo.Properties.DataSource = myMozoData.Tables["Mozo"];
                lookUpEdit_Mozo.Properties.DisplayMember = "MozoName";
                lookUpEdit_Mozo.Properties.ValueMember = "MozoId";
                if (myMozoData.Tables["Mozo"].Rows.Count > 0)
                    lookUpEdit_Mozo.EditValue = myMozoData.Tables["Mozo"].Rows[0]["MozoId"];
            }
        }

        /// <summary>
        /// Before each dropdown opens, regenerates the columns from the bound table, hides the id
        /// column and sets the caption of the name column.
        /// </summary>
        private void lookUpEdit_Mozo_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var luedit = sender as LookUpEdit;
            if (luedit != null)
            {
                luedit.Properties.PopulateColumns();
                luedit.Properties.Columns["MozoId"].Visible = false;
                luedit.Properties.Columns["MozoName"].Caption = "نام کارتن";
            }
        }

        /// <summary>
        /// Saves the toolbar layout to the per-user file on close. A failure is shown to the user
        /// and not rethrown.
        /// </summary>
        private void KartonParvandehForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,ex.Message);
            }
        }

        private void lookUpEdit_Mozo_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion
    }
}
