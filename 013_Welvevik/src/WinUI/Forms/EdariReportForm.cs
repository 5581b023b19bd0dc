/*
 * Drives a data-entry dialog that creates or edits one EdariReportDATA record. The parameterless
 * constructor prepares a blank record in new mode. The other constructor loads an existing record
 * through FillForm and locks the report-base choice. Picking a report base, or changing the date
 * in new mode, asks EdariReportDA.MaxDaftarNumber for a number keyed by the base and the first
 * four characters of the date text. simpleButton_Taeed and simpleButton_Enseraf run the same
 * validation and save path: the first refreshes the list grid and resets the form for another
 * entry, the second closes the form. The _NewMode flag chooses insert or update, and the bar
 * layout is restored on load and saved on close in a per-user XML file.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class EdariReportForm : MyNavigatedBasedForm
    {
        #region Private Fileds

        /// <summary>
        /// Supplies the date conversions, weekday names and current-time strings used throughout
        /// the form.
        /// </summary>
        private CommonDA m_CommonDA;
        private EdariReportDA m_EdariReportDA;
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// The record being created or edited; each save writes every field into it, and after a
        /// save through simpleButton_Taeed it is replaced by a fresh instance.
        /// </summary>
        private EdariReportDATA my_EdariReport;
        private EdariReportBaseDA m_EdariReportBaseDA;
        /// <summary>
        /// Chooses insert (true) or update (false) on save, and gates the DaftarNumber
        /// recomputation in the date handler; the update branch sets it back to true once it
        /// finishes.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// Combines SplashForm.mySaveLayoutPath, a fixed file name and the current user's id, so
        /// each user gets a separate bar layout file; it is read in EdariReportForm_Load and
        /// written in EdariReportForm_FormClosed.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath+ "\\barManagerInEdariReportForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        #endregion

        #region Constructore

        //برای ثبت موردی جدید
        public EdariReportForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_EdariReportDA = new EdariReportDA();
            m_CustomerDA = new CustomerDA();

            m_EdariReportBaseDA = new EdariReportBaseDA();

            Text = "فرم جدید";
            // The date is set before the report-base lookup gets a value, so the lookup's
            // EditValueChanged handler has date text to take the year from; _NewMode is still
            // false here, so the date handler only updates the day name.
            dateEdit_CreateDate.EditValue = System.DateTime.Now;
            labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(System.DateTime.Now);

            string m = m_CommonDA.CurrentTimeLong();
            timeEdit_CreateTime.EditValue = m;

            // Binding the table and selecting its first row fires
            // lookUpEdit_EdariReportBase_EditValueChanged, which fills both captions and proposes
            // the next DaftarNumber.
            System.Data.DataSet reportBases = m_EdariReportBaseDA.FindAllEdariReportBase();
            lookUpEdit_EdariReportBase.Properties.DataSource = reportBases.Tables["EdariReportBase"];
            lookUpEdit_EdariReportBase.Properties.DisplayMember = "EdariReportBaseName";
            lookUpEdit_EdariReportBase.Properties.ValueMember = "EdariReportBaseId";
            if (reportBases.Tables["EdariReportBase"].Rows.Count > 0)
            {
                lookUpEdit_EdariReportBase.EditValue = reportBases.Tables["EdariReportBase"].Rows[0]["EdariReportBaseId"];
            }

            // With an empty table no value was set, so that handler never ran; the default
            // captions and number 1 are applied here instead.
            if (lookUpEdit_EdariReportBase.EditValue == null)
            {
                labelControl_EdariReportBaseCreatorName.Text = "عنوان ایجاد کننده :";
                labelControl_EdariReportBaseMozoName.Text = "موضوع فرم :";
                textEdit_DaftarNumber.EditValue = 1;
            }

            // The string is passed as a WHERE clause that keeps only rows with Personel = 1 and
            // IsActive = 1; CreatorButtonClick reloads with the same filter.
            var personnel = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            lookUpEdit_Creator.Properties.DataSource = personnel;
            lookUpEdit_Creator.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Creator.Properties.ValueMember = "CustomerId";
            if (personnel.Count > 0)
            {
                lookUpEdit_Creator.EditValue = personnel[0].CustomerId;

            }

            // _NewMode is set only after all defaults are in place, so none of the change handlers
            // above ran in new mode.
            my_EdariReport = new EdariReportDATA();
            _NewMode = true;
        }

        //برای اصلاح مورد قبلی
        public EdariReportForm(EdariReportDATA myReport)
        {
            // Opens an existing record: both lookups are bound without selecting a row, and
            // FillForm then sets every value from the record.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_EdariReportDA = new EdariReportDA();
            m_CustomerDA = new CustomerDA();

            m_EdariReportBaseDA = new EdariReportBaseDA();
            System.Data.DataSet reportBases = m_EdariReportBaseDA.FindAllEdariReportBase();
            lookUpEdit_EdariReportBase.Properties.DataSource = reportBases.Tables["EdariReportBase"];
            lookUpEdit_EdariReportBase.Properties.DisplayMember = "EdariReportBaseName";
            lookUpEdit_EdariReportBase.Properties.ValueMember = "EdariReportBaseId";
            reportBases = null;

            var personnel = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            lookUpEdit_Creator.Properties.DataSource = personnel;
            lookUpEdit_Creator.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Creator.Properties.ValueMember = "CustomerId";

            my_EdariReport = myReport;
            // Must be false before FillForm, because the date it sets fires
            // dateEdit_CreateDate_EditValueChanged, which recomputes DaftarNumber only in new
            // mode.
            _NewMode = false;

            FillForm(my_EdariReport);
        }

        #endregion



        #region Utility Function
        /// <summary>
        /// Clears only the subject and description and restores the caption; base, creator, date,
        /// time and number stay, so the next entry reuses them.
        /// </summary>
        private void ClearMyForm()
        {
            Text = "فرم جدید";
            lookUpEdit_EdariReportBase.Enabled = true;
            textEdit_EdariReportMozoName.EditValue = "";
            memoEdit_Description.EditValue = "";
        }

        /// <summary>
        /// Shows an existing record; disabling the base lookup also blocks the picker dialog,
        /// because simpleButton_EdariReportBase_Click checks Enabled.
        /// </summary>
        private void FillForm(EdariReportDATA myReport)
        {

            Text = "فرم اصلاح";
            lookUpEdit_EdariReportBase.Enabled = false;

            dateEdit_CreateDate.EditValue = myReport.CreateDate;
            timeEdit_CreateTime.EditValue = myReport.CreateTime;

            // Setting the base id fires the lookup's EditValueChanged, which overwrites
            // DaftarNumber with a newly computed value; the stored number is assigned after this
            // so it is the one shown.
            lookUpEdit_EdariReportBase.EditValue = myReport.EdariReportBaseId;
            // Reads TheEdariReportBase from the passed record, so the record must carry its base
            // object as well as EdariReportBaseId.
            labelControl_EdariReportBaseCreatorName.Text = myReport.TheEdariReportBase.EdariReportBaseCreatorName;
            labelControl_EdariReportBaseMozoName.Text = myReport.TheEdariReportBase.EdariReportBaseMozoName;
            textEdit_EdariReportMozoName.EditValue = myReport.EdariReportMozoName;
            textEdit_DaftarNumber.EditValue = myReport.DaftarNumber;
            lookUpEdit_Creator.EditValue = myReport.CreatorId;

            memoEdit_Description.EditValue = myReport.Description;
        }

        #endregion

        private void EdariReportForm_Load(object sender, EventArgs e)
        {
            // Copies Text, which the constructor or FillForm set for new or edit mode.
            barStaticItem_TitleText.Caption = Text;

            if (System.IO.File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            // bar1 is shown only when editing an existing record.
            bar1.Visible = (!_NewMode);
            // IndexOf must return a position greater than zero, so a "TopMost" match at the very
            // start of _Kit does not set TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;
        }


        #region Form Events


        /// <summary>
        /// Fetches the chosen base by id to show its creator and subject captions, then asks
        /// MaxDaftarNumber for a number for that base and year; unlike the date handler it does
        /// this in edit mode too.
        /// </summary>
        private void lookUpEdit_EdariReportBase_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_EdariReportBase.EditValue != null)
            {
                var reportBase = m_EdariReportBaseDA.GetById(Convert.ToInt32(lookUpEdit_EdariReportBase.EditValue));
                labelControl_EdariReportBaseCreatorName.Text = reportBase.EdariReportBaseCreatorName;
                labelControl_EdariReportBaseMozoName.Text = reportBase.EdariReportBaseMozoName;

                // Takes the first four characters of the date text as the year, so it needs at
                // least four characters; this handler has no length check of its own.
                string x = dateEdit_CreateDate.Text.Substring(0, 4);
                textEdit_DaftarNumber.EditValue = m_EdariReportDA.MaxDaftarNumber(reportBase.EdariReportBaseId, x);
            }
            else
            {
                // A null value, set by the picker when no bases exist, restores the default
                // captions and number 1.
                labelControl_EdariReportBaseCreatorName.Text = "عنوان ایجاد کننده :";
                labelControl_EdariReportBaseMozoName.Text = "موضوع فرم :";
                textEdit_DaftarNumber.EditValue = 1;
            }
        }

        private void labelControl_PooshehItems_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source every time the popup opens, so
        /// the hidden id column and the name caption are reapplied each time.
        /// </summary>
        private void lookUpEdit_EdariReportBase_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["EdariReportBaseId"].Visible = false;
                    lookUpEdit.Properties.Columns["EdariReportBaseName"].Caption = labelControl_EdariReportBase.Text;
                }
            }
        }

        /// <summary>
        /// Same per-open rebuild for the personnel list: CustomerId is hidden and CustomerName
        /// takes the creator label's current text as its caption.
        /// </summary>
        private void lookUpEdit_Creator_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerName"].Caption = labelControl_EdariReportBaseCreatorName.Text;
                }
            }
        }

        private void lookUpEdit_EdariReportBase_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion


        #region EdariReportBase_Button

        /// <summary>
        /// The picker runs only while the lookup is enabled, which is not the case in edit mode.
        /// </summary>
        private void simpleButton_EdariReportBase_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_EdariReportBase.Enabled)
            {
                EdariReportBaseButtonClick();
            }
        }
        /// <summary>
        /// Opens EdariReportBaseList with true and reloads all bases when it closes, whatever the
        /// dialog result. On OK it selects the returned EdariReportBase_Data, or the first row when
        /// that is null; on cancel it selects the first row. An empty table clears both source and
        /// value. Each selection fires EditValueChanged, so the captions and DaftarNumber follow.
        /// </summary>
        private void EdariReportBaseButtonClick()
        {
            Welvevik.WinUI.List.EdariReportBaseList vasetehlist = new WinUI.List.EdariReportBaseList(true);
            if (vasetehlist.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Data.DataSet reportBases = m_EdariReportBaseDA.FindAllEdariReportBase();
                lookUpEdit_EdariReportBase.Properties.DataSource = reportBases.Tables["EdariReportBase"];
                lookUpEdit_EdariReportBase.Properties.DisplayMember = "EdariReportBaseName";
                lookUpEdit_EdariReportBase.Properties.ValueMember = "EdariReportBaseId";
                if (reportBases.Tables["EdariReportBase"].Rows.Count > 0)
                {
                    if (vasetehlist.EdariReportBase_Data != null)
                        lookUpEdit_EdariReportBase.EditValue = vasetehlist.EdariReportBase_Data.EdariReportBaseId;
                    else
                        lookUpEdit_EdariReportBase.EditValue = reportBases.Tables["EdariReportBase"].Rows[0]["EdariReportBaseId"];
                }
                else
                {
                    lookUpEdit_EdariReportBase.Properties.DataSource = null;
                    lookUpEdit_EdariReportBase.EditValue = null;
                }

            }
            else
            {
                System.Data.DataSet reportBases = m_EdariReportBaseDA.FindAllEdariReportBase();
                lookUpEdit_EdariReportBase.Properties.DataSource = reportBases.Tables["EdariReportBase"];
                lookUpEdit_EdariReportBase.Properties.DisplayMember = "EdariReportBaseName";
                lookUpEdit_EdariReportBase.Properties.ValueMember = "EdariReportBaseId";
                if (reportBases.Tables["EdariReportBase"].Rows.Count > 0)
                {
                    lookUpEdit_EdariReportBase.EditValue = reportBases.Tables["EdariReportBase"].Rows[0]["EdariReportBaseId"];
                }
                else
                {
                    lookUpEdit_EdariReportBase.Properties.DataSource = null;
                    lookUpEdit_EdariReportBase.EditValue = null;
                }
            }
        }

        #endregion


        #region Creator_Button
        private void lookUpEdit_Creator_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        private void simpleButton_Creator_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Creator.Enabled)
            {
                // Passes the FullName column, a caption and the same active-personnel filter as
                // the constructors, qualified with dbo.Customer.
                CreatorButtonClick("FullName", "لیست کارمندان", " Where (dbo.Customer.Personel=1) AND (dbo.Customer.IsActive=1) ");
            }
        }

        /// <summary>
        /// Reloads personnel after VasetehListForm closes. On OK the picked
        /// myCustomerData.CustomerId is selected when positive; zero or less clears both source and
        /// value, so the Creator check on save stops the save. On cancel the first person is
        /// selected, and an empty list clears the lookup.
        /// </summary>
        private void CreatorButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            VasetehListForm CashHesabList = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (CashHesabList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var personnel = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
                lookUpEdit_Creator.Properties.DataSource = personnel;
                lookUpEdit_Creator.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Creator.Properties.ValueMember = "CustomerId";
                if (personnel.Count > 0)
                {
                    if (CashHesabList.myCustomerData.CustomerId > 0)
                    {
                        lookUpEdit_Creator.EditValue = CashHesabList.myCustomerData.CustomerId;
                    }
                    else
                    {
                        lookUpEdit_Creator.Properties.DataSource = null;
                        lookUpEdit_Creator.EditValue = null;
                    }
                }
                else
                {
                    lookUpEdit_Creator.Properties.DataSource = null;
                    lookUpEdit_Creator.EditValue = null;
                }
            }
            else
            {
                var personnel = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
                lookUpEdit_Creator.Properties.DataSource = personnel;
                lookUpEdit_Creator.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Creator.Properties.ValueMember = "CustomerId";
                if (personnel.Count > 0)
                {
                    lookUpEdit_Creator.EditValue = personnel[0].CustomerId;

                }
                else
                {
                    lookUpEdit_Creator.Properties.DataSource = null;
                    lookUpEdit_Creator.EditValue = null;
                }
            }
        }

        #endregion


        /// <summary>
        /// Passes the date text through ShamsiToMiladi to get the weekday name; in new mode it also
        /// recomputes DaftarNumber. Any exception from these calls is shown in a message box
        /// instead of propagating.
        /// </summary>
        private void dateEdit_CreateDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                labelControl_DayName.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(dateEdit_CreateDate.Text));

                if (_NewMode)
                {
                    if (lookUpEdit_EdariReportBase.EditValue != null)
                    {
                        // Safe to cut four characters only because ShamsiToMiladi above returned
                        // without throwing for this text.
                        string X = dateEdit_CreateDate.Text.Substring(0,4);
                        textEdit_DaftarNumber.EditValue = m_EdariReportDA.MaxDaftarNumber(Convert.ToInt32(lookUpEdit_EdariReportBase.EditValue),X);
                    }
                    else
                    {
                        labelControl_EdariReportBaseCreatorName.Text = "عنوان ایجاد کننده :";
                        labelControl_EdariReportBaseMozoName.Text = "موضوع فرم :";
                        textEdit_DaftarNumber.EditValue = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }


        #region Taeed_Closed_Button
        /// <summary>
        /// Only characters for which Char.IsNumber is true, plus backspace (code 8), reach the
        /// editor; IsNumber also accepts Unicode digits outside 0-9.
        /// </summary>
        private void textEdit_DaftarNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar))
            {
               if(e.KeyChar!=8)
                    e.Handled = true;
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Checks run in a fixed order (base, creator, description, subject, date) and the
            // first failure marks that control through dxErrorProvider1 and ends the save.
            if (lookUpEdit_EdariReportBase.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_EdariReportBase, "لطفا نام فرم را مشخص نمایید");
                return;
            }

            if (lookUpEdit_Creator.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Creator, "لطفا نام کارمند را مشخص نمایید");
                return;
            }

            if (Convert.ToString(memoEdit_Description.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(memoEdit_Description, "لطفا شرح را وارد نمایید");
                return;
            }

            if (Convert.ToString(textEdit_EdariReportMozoName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_EdariReportMozoName, "لطفا عنوان موضوع را مشخص نمایید");
                return;
            }


            // Guards the Substring(0, 4) calls below, which throw on text shorter than four
            // characters.
            if (dateEdit_CreateDate.Text.Length < 4)
            {
                dxErrorProvider1.SetError(dateEdit_CreateDate, "لطفا تاریخ را وارد نمایید");
                return;
            }

            // The year string limits the duplicate-number check to one year of the chosen base.
            string Xshamsi = dateEdit_CreateDate.Text.Substring(0, 4);
            my_EdariReport.CreateDate = m_CommonDA.ShamsiToMiladi(dateEdit_CreateDate.Text);
            my_EdariReport.CreateDay = labelControl_DayName.Text.Trim();
            // Only the hour and minute of the time editor's value are stored.
            System.DateTime createTime = Convert.ToDateTime(timeEdit_CreateTime.EditValue);


           

            // Each part is padded to two digits, e.g. 9 h 5 min gives "09:05".
            string H = (createTime.Hour).ToString();
            if (H.Length == 1) H = "0" + H;
            string M = (createTime.Minute).ToString();
            if (M.Length == 1) M = "0" + M;

            my_EdariReport.CreateTime = H + ":" + M;

            my_EdariReport.EdariReportBaseId = Convert.ToInt32(lookUpEdit_EdariReportBase.EditValue);
            my_EdariReport.CreatorId = Convert.ToInt32(lookUpEdit_Creator.EditValue);


            my_EdariReport.DaftarNumber = Convert.ToInt32(textEdit_DaftarNumber.EditValue);
            my_EdariReport.EdariReportMozoName = Convert.ToString(textEdit_EdariReportMozoName.EditValue).Trim();
            my_EdariReport.Description = Convert.ToString(memoEdit_Description.EditValue).Trim();
            my_EdariReport.UserId = HomePageForm.CurrentUser_Data.UserId;

            if (_NewMode)
            {
                // Counts other records with the same base, the same DaftarNumber and the same
                // year; new mode passes no extra filter.
                if (m_EdariReportDA.RetCountOfDaftarNumberInYear(my_EdariReport.EdariReportBaseId, my_EdariReport.DaftarNumber, Xshamsi, "") > 0)
                {
                    XtraMessageBox.Show(this, "شماره دفتر ، تکراری است");
                    return;
                }
                int Number1 = 0, Number2 = 0;

                // The data layer fills Number1 and Number2 through the ref arguments from the base
                // and the creation date.
                m_EdariReportDA.Calc_Number1_Number2_ForNew(my_EdariReport.EdariReportBaseId, my_EdariReport.CreateDate,ref Number1, ref Number2);

                my_EdariReport.Number1 = Number1;
                my_EdariReport.Number2 = Number2;

                // The registration date is today converted with MiladiToShamsi and back with
                // ShamsiToMiladi; time and weekday are then derived for the same moment.
                string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                my_EdariReport.SabtDate = m_CommonDA.ShamsiToMiladi(shamsi);
                my_EdariReport.SabtTime = m_CommonDA.CurrentTimeLong();
                my_EdariReport.SabtDay = m_CommonDA.RetDayOfWeak(my_EdariReport.SabtDate);


                // A zero result from Insert stops here, before the grid refresh and reset, so the
                // entered values remain on screen.
                if (m_EdariReportDA.Insert(my_EdariReport) == 0)
                {
                    return;
                }
            }
            else
            {
                // Rereads the stored row; null means another session deleted it, and the save
                // stops.
                var theitem = m_EdariReportDA.GetById(my_EdariReport.EdariReportId);
                if (theitem == null)
                {
                    XtraMessageBox.Show(this, @"سطر مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    return;
                }
                // The duplicate check runs on every edit, and renumbering runs only when the
                // creation date changed.
                // This edited row is excluded from the count so it does not collide with itself.
                if (m_EdariReportDA.RetCountOfDaftarNumberInYear(my_EdariReport.EdariReportBaseId, my_EdariReport.DaftarNumber, Xshamsi," AND (EdariReportId <> " + my_EdariReport.EdariReportId + ")") > 0)
                {
                    XtraMessageBox.Show(this, "شماره دفتر ، تکراری است");
                    return;
                }
                // Recomputes the numbers only when the creation date differs from the stored one,
                // passing the current numbers in and both the new and old dates.
                if (theitem.CreateDate != my_EdariReport.CreateDate)
                {

                    int Number1 = my_EdariReport.Number1;
                    int Number2 = my_EdariReport.Number2;
                    m_EdariReportDA.Calc_ReportNumber1_ReportNumber2_ForEdit(my_EdariReport.EdariReportBaseId, my_EdariReport.CreateDate,theitem.CreateDate, ref Number1, ref Number2);
                    my_EdariReport.Number1 = Number1;
                    my_EdariReport.Number2 = Number2;
                }


                // A zero Number1 stops before Update, leaving the form unchanged.
                if (my_EdariReport.Number1 == 0)
                {
                    return;
                }

                int via_UpdateResult;

                // Update reports through via_UpdateResult; a nonzero value means the row was
                // changed by someone else, which is shown to the user.
                m_EdariReportDA.Update(my_EdariReport, out via_UpdateResult);

                if (via_UpdateResult != 0)
                {
                    XtraMessageBox.Show(this, "سطر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید", @"خطای شبکه ");
                }

                // After an edit is saved the form switches to new mode, so the next save inserts.
                _NewMode = true;
            }


            // RefreshGrid is not awaited, so the form reset below runs while the list data is
            // still loading.
            RefreshGrid();

            ClearMyForm();
            my_EdariReport = new EdariReportDATA();
            // Re-enables the lookup that FillForm disabled for the edited record.
            lookUpEdit_EdariReportBase.Enabled = true;

            string X = dateEdit_CreateDate.Text.Substring(0, 4);
            // Proposes the next number for the kept base and year so the next entry starts with
            // it.
            textEdit_DaftarNumber.EditValue = m_EdariReportDA.MaxDaftarNumber(Convert.ToInt32(lookUpEdit_EdariReportBase.EditValue), X);

            // Moves focus to the description for the next entry.
            memoEdit_Description.Select();
        }

        /// <summary>
        /// Runs GetData on a thread-pool thread; the statements after await resume on the UI thread
        /// through the WinForms synchronization context, which is what allows touching the list's
        /// grid controls there.
        /// </summary>
        private async void RefreshGrid()
        {

                var reports = await System.Threading.Tasks.Task.Run(() =>
                {
                    return this.GetData();
                });
                List.EdariReportList.DvDataGridView.HideLoadingPanel();
                // Binds the "EdariReportDT" table of the returned DataSet to the grid on
                // EdariReportList.
                List.EdariReportList.DvGridControl.DataSource = reports.Tables["EdariReportDT"];
                List.EdariReportList.DvGridControl.ForceInitialize();

        }

        private System.Data.DataSet GetData()
        {
            // Uses EdariReportList.myWhereStr so the refreshed grid keeps the list's current
            // filter.
            return m_EdariReportDA.FindDataSetDTO(List.EdariReportList.myWhereStr);
        }

        /// <summary>
        /// Same validation and save as simpleButton_Taeed_Click, but the year is computed inside
        /// each branch and a successful save closes the form instead of resetting it; any early
        /// return leaves the form open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_EdariReportBase.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_EdariReportBase, "لطفا نام فرم را مشخص نمایید");
                return;
            }


            if (lookUpEdit_Creator.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Creator, "لطفا نام کارمند را مشخص نمایید");
                return;
            }


            if (Convert.ToString(memoEdit_Description.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(memoEdit_Description, "لطفا شرح را وارد نمایید");
                return;
            }

           

            if (Convert.ToString(textEdit_EdariReportMozoName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_EdariReportMozoName, "لطفا عنوان موضوع را مشخص نمایید");
                return;
            }

            if (dateEdit_CreateDate.Text.Length < 4)
            {
                dxErrorProvider1.SetError(dateEdit_CreateDate, "لطفا تاریخ را وارد نمایید");
                return;
            }

            my_EdariReport.CreateDate = m_CommonDA.ShamsiToMiladi(dateEdit_CreateDate.Text);
            my_EdariReport.CreateDay = labelControl_DayName.Text.Trim();
            System.DateTime createTime = Convert.ToDateTime(timeEdit_CreateTime.EditValue);




            string H = (createTime.Hour).ToString();
            if (H.Length == 1) H = "0" + H;
            string M = (createTime.Minute).ToString();
            if (M.Length == 1) M = "0" + M;

            my_EdariReport.CreateTime = H + ":" + M;

            my_EdariReport.EdariReportBaseId = Convert.ToInt32(lookUpEdit_EdariReportBase.EditValue);
            my_EdariReport.CreatorId = Convert.ToInt32(lookUpEdit_Creator.EditValue);


            my_EdariReport.DaftarNumber = Convert.ToInt32(textEdit_DaftarNumber.EditValue);
            my_EdariReport.EdariReportMozoName = Convert.ToString(textEdit_EdariReportMozoName.EditValue).Trim();
            my_EdariReport.Description = Convert.ToString(memoEdit_Description.EditValue).Trim();
            my_EdariReport.UserId = HomePageForm.CurrentUser_Data.UserId;

            if (_NewMode)
            {
                string Xshamsi = dateEdit_CreateDate.Text.Substring(0, 4);
                if (m_EdariReportDA.RetCountOfDaftarNumberInYear(my_EdariReport.EdariReportBaseId, my_EdariReport.DaftarNumber, Xshamsi, "") > 0)
                {
                    XtraMessageBox.Show(this, "شماره دفتر ، تکراری است");
                    return;
                }
                int Number1 = 0, Number2 = 0;

                m_EdariReportDA.Calc_Number1_Number2_ForNew(my_EdariReport.EdariReportBaseId, my_EdariReport.CreateDate, ref Number1, ref Number2);

                my_EdariReport.Number1 = Number1;
                my_EdariReport.Number2 = Number2;

                string shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                my_EdariReport.SabtDate = m_CommonDA.ShamsiToMiladi(shamsi);
                my_EdariReport.SabtTime = m_CommonDA.CurrentTimeLong();
                my_EdariReport.SabtDay = m_CommonDA.RetDayOfWeak(my_EdariReport.SabtDate);


                if (m_EdariReportDA.Insert(my_EdariReport) == 0)
                {
                    return;
                }
            }
            else
            {
                var theitem = m_EdariReportDA.GetById(my_EdariReport.EdariReportId);
                if (theitem == null)
                {
                    XtraMessageBox.Show(this, @"سطر مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    return;
                }
                string Xshamsi = dateEdit_CreateDate.Text.Substring(0, 4);
                if (m_EdariReportDA.RetCountOfDaftarNumberInYear(my_EdariReport.EdariReportBaseId, my_EdariReport.DaftarNumber, Xshamsi, " AND (EdariReportId <> " + my_EdariReport.EdariReportId + ")") > 0)
                {
                    XtraMessageBox.Show(this, "شماره دفتر ، تکراری است");
                    return;
                }
                if (theitem.CreateDate != my_EdariReport.CreateDate)
                {

                    int Number1 = my_EdariReport.Number1;
                    int Number2 = my_EdariReport.Number2;
                    m_EdariReportDA.Calc_ReportNumber1_ReportNumber2_ForEdit(my_EdariReport.EdariReportBaseId, my_EdariReport.CreateDate,theitem.CreateDate, ref  Number1, ref Number2);
                    my_EdariReport.Number1 = Number1;
                    my_EdariReport.Number2 = Number2;
                }


                if (my_EdariReport.Number1 == 0)
                {
                    return;
                }

                int via_UpdateResult;

                m_EdariReportDA.Update(my_EdariReport, out via_UpdateResult);

                if (via_UpdateResult != 0)
                {
                    XtraMessageBox.Show(this, "سطر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید", @"خطای شبکه ");
                }

                // Set before Close, matching the Taeed path.
                _NewMode = true;
            }


            Close();
        }
        #endregion

        private void simpleButton_Attachment_Click(object sender, EventArgs e)
        {
            // Opens the attachment dialog modally with the current record's
            // TheEdariReportAttachment; in new mode that belongs to the unsaved record.
            var form = new EdariReportAttachmentForm(my_EdariReport.TheEdariReportAttachment);
            form.ShowDialog();
        }

        private void EdariReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saves the bar layout on every close; a failure is shown in a message box and the
                // close still completes.
                barManager1.SaveLayoutToXml(myBarLayout);
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
