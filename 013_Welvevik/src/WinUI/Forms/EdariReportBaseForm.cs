/*
 * Edits one report-base record through three required text fields and saves it through
 * EdariReportBaseDA, either inserting it as new or updating the record loaded into
 * EdariReportBase_Data. NewMode is the shared switch: constructors and the navigation buttons set
 * it, the two submit handlers read it to pick Insert or Update, and both handlers reset it to true
 * after an update. Navigation moves the focused row of the grid on EdariReportBaseList, reloads
 * that row's record by id and refills the fields. Confirming saves, refreshes that grid and clears
 * the form for the next entry, while the other button saves and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;


namespace Welvevik.WinUI.Forms
{
    public partial class EdariReportBaseForm : MyNavigatedBasedForm
    {
        #region  Fields

        private EdariReportBaseDA m_EdariReportBaseDA;
        private bool _Error;
        /// <summary>
        /// Record the fields are copied into on submit; on update its EdariReportBaseId selects the
        /// row, so it must stay the object loaded by the constructor or by navigation.
        /// </summary>
        public EdariReportBaseDATA EdariReportBase_Data;
        /// <summary>
        /// True means submit inserts and asks about duplicate names; false means submit updates. It
        /// also decides at load whether the navigation bar is shown.
        /// </summary>
        bool NewMode;
        /// <summary>
        /// Built in the field initializer, so it runs before the constructor body; the path is per
        /// user, so each user restores and saves their own bar layout.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInEdariReportBaseForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        private CommonDA m_CommonDA;
        #endregion

        #region Constructor

        public EdariReportBaseForm()
        {
            InitializeComponent();      
            m_EdariReportBaseDA = new EdariReportBaseDA();
            // New-record mode: an empty data object is filled on submit and inserted.
            NewMode = true;
            EdariReportBase_Data = new EdariReportBaseDATA();
            this.Text = "معرفی فرم جدید";
            textEdit_EdariReportBaseName.Select();

        }
        public EdariReportBaseForm(EdariReportBaseDATA myEdariReportBasedata)
        {
            InitializeComponent();
            m_EdariReportBaseDA = new EdariReportBaseDA();
            NewMode = false;
            // Edit mode keeps the caller's object, so the update uses its id.
            EdariReportBase_Data = myEdariReportBasedata;
            this.Text = "اصلاح مشخصات فرم";
            FillForm(EdariReportBase_Data);
            textEdit_EdariReportBaseName.Select();
        }

        void FillForm(EdariReportBaseDATA myEdariReportBasedata)
        {
            textEdit_EdariReportBaseName.EditValue = myEdariReportBasedata.EdariReportBaseName;
            textEdit_EdariReportBaseCreatorName.EditValue = myEdariReportBasedata.EdariReportBaseCreatorName;
            textEdit_EdariReportBaseMozoName.EditValue = myEdariReportBasedata.EdariReportBaseMozoName;
        }

        void ClearMyForm()
        {
            textEdit_EdariReportBaseName.EditValue = "";
            textEdit_EdariReportBaseCreatorName.EditValue = "";
            textEdit_EdariReportBaseMozoName.EditValue = "";
        }

        #endregion

        /// <summary>
        /// The title caption copies this.Text, which the constructor has already set to the
        /// new-record or edit title.
        /// </summary>
        private void EdariReportBaseForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            if (System.IO.File.Exists(myBarLayout) == true)
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);

            }
            // The navigation bar is hidden for a new record and shown when editing.
            bar1.Visible = !NewMode;

            // IndexOf returns 0 for a match at the very start, so TopMost is set only when
            // "TopMost" occurs after the first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        private void EdariReportBaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saving here pairs with the restore in Load; a failure is shown to the user
                // rather than thrown from the closing form.
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception Err)
            {
                XtraMessageBox.Show(this,Err.Message);
            }
        }

        #region Navigate

        /// <summary>
        /// Each navigation handler works the same way: move the grid's focus, read the focused
        /// row's EdariReportBaseId display text, fetch that record again by id and show it. With an
        /// empty grid nothing changes, not even NewMode.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EdariReportBaseList.DvDataGridView.RowCount > 0)
            {
                // Switches to edit mode before the move, so a later submit updates the record
                // shown.
                NewMode = false;
                EdariReportBaseList.DvDataGridView.MoveLast();
                int myRowHandle = EdariReportBaseList.DvDataGridView.FocusedRowHandle;
                // The two excluded handle values and the IsDataRow test keep the id from being
                // read off a row that is not a data row; in that case the fields keep their
                // previous values.
                if (myRowHandle != int.MinValue && myRowHandle != -2147483646 && EdariReportBaseList.DvDataGridView.IsDataRow(myRowHandle))
                {
                    // Convert.ToInt32 parses the cell's display text, so that text must be a plain
                    // integer or a FormatException is thrown.
                    int EdariReportBaseidtomove = Convert.ToInt32(EdariReportBaseList.DvDataGridView.GetRowCellDisplayText(EdariReportBaseList.DvDataGridView.FocusedRowHandle, EdariReportBaseList.DvDataGridView.Columns["EdariReportBaseId"]));
                    EdariReportBase_Data = m_EdariReportBaseDA.GetById(EdariReportBaseidtomove);
                    FillForm(EdariReportBase_Data);

                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EdariReportBaseList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EdariReportBaseList.DvDataGridView.MovePrev();
                int myRowHandle = EdariReportBaseList.DvDataGridView.FocusedRowHandle;
                if (myRowHandle != int.MinValue && myRowHandle != -2147483646 && EdariReportBaseList.DvDataGridView.IsDataRow(myRowHandle))
                {
                    int EdariReportBaseidtomove = Convert.ToInt32(EdariReportBaseList.DvDataGridView.GetRowCellDisplayText(EdariReportBaseList.DvDataGridView.FocusedRowHandle, EdariReportBaseList.DvDataGridView.Columns["EdariReportBaseId"]));
                    EdariReportBase_Data = m_EdariReportBaseDA.GetById(EdariReportBaseidtomove);
                    FillForm(EdariReportBase_Data);
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EdariReportBaseList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                EdariReportBaseList.DvDataGridView.MoveFirst();
                int myRowHandle = EdariReportBaseList.DvDataGridView.FocusedRowHandle;
                if (myRowHandle != int.MinValue && myRowHandle != -2147483646 && EdariReportBaseList.DvDataGridView.IsDataRow(myRowHandle))
                {
                    int EdariReportBaseidtomove = Convert.ToInt32(EdariReportBaseList.DvDataGridView.GetRowCellDisplayText(EdariReportBaseList.DvDataGridView.FocusedRowHandle, EdariReportBaseList.DvDataGridView.Columns["EdariReportBaseId"]));
                    EdariReportBase_Data = m_EdariReportBaseDA.GetById(EdariReportBaseidtomove);
                    FillForm(EdariReportBase_Data);
                }
            }

        }

        protected override void barButtonItem_Next_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (EdariReportBaseList.DvDataGridView.RowCount > 0)
            {

                NewMode = false;
                EdariReportBaseList.DvDataGridView.MoveNext();
                int myRowHandle = EdariReportBaseList.DvDataGridView.FocusedRowHandle;
                if (myRowHandle != int.MinValue && myRowHandle != -2147483646 && EdariReportBaseList.DvDataGridView.IsDataRow(myRowHandle))
                {
                    int EdariReportBaseidtomove = Convert.ToInt32(EdariReportBaseList.DvDataGridView.GetRowCellDisplayText(EdariReportBaseList.DvDataGridView.FocusedRowHandle, EdariReportBaseList.DvDataGridView.Columns["EdariReportBaseId"]));
                    EdariReportBase_Data = m_EdariReportBaseDA.GetById(EdariReportBaseidtomove);
                    FillForm(EdariReportBase_Data);
                }
            }
        }

        #endregion Navigate

        #region SimpleButton
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            // The fields are checked in order name, creator name, subject; the first blank one,
            // after trimming, gets an error mark and stops the submit, so only one error is marked
            // per click.
            if (Convert.ToString(textEdit_EdariReportBaseName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_EdariReportBaseName, "لطفا نام فرم را وارد کنید");
                return;
            }

            if (Convert.ToString(textEdit_EdariReportBaseCreatorName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_EdariReportBaseCreatorName, "لطفا عنوان را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_EdariReportBaseMozoName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_EdariReportBaseMozoName, "لطفا موضوع فرم را وارد کنید");
                return;
            }           

            bool myContinueSubmit = true;

            // Duplicate names are checked only for new records; an edit that renames a record onto
            // an existing name is not asked about. The name is matched after SafeFarsiStr runs,
            // so the value checked is the value stored.
            if (m_EdariReportBaseDA.FindDTO(" where EdariReportBaseName='" + SafeFarsiStr(Convert.ToString(textEdit_EdariReportBaseName.EditValue)).Replace("'", "''") + "'").Count > 0 & NewMode == true)
            {
                DialogResult myResult = XtraMessageBox.Show("نام فرم تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (myResult == DialogResult.Yes)
                {
                    myContinueSubmit = true;
                }
                else
                {
                    myContinueSubmit = false;
                }
            }

            // Declining the duplicate prompt leaves the fields and NewMode untouched, so the user
            // can change the name and confirm again.
            if (myContinueSubmit)
            {                                                              
                int EdariReportBaseId = EdariReportBase_Data.EdariReportBaseId;               
                // The stored values pass through SafeFarsiStr, the same transform the duplicate
                // check applies to the name.
                EdariReportBase_Data.EdariReportBaseName = SafeFarsiStr(Convert.ToString(textEdit_EdariReportBaseName.EditValue));
                EdariReportBase_Data.EdariReportBaseCreatorName = SafeFarsiStr(Convert.ToString(textEdit_EdariReportBaseCreatorName.EditValue));
                EdariReportBase_Data.EdariReportBaseMozoName = SafeFarsiStr(Convert.ToString(textEdit_EdariReportBaseMozoName.EditValue));

                if (NewMode)
                {

                    m_EdariReportBaseDA.Insert(EdariReportBase_Data);
                }

                if (NewMode == false)
                {

                    int foundRow = 0;
                    // A nonzero foundRow only triggers the warning message; the form still
                    // refreshes and clears as if the save had gone through.
                    m_EdariReportBaseDA.Update(EdariReportBase_Data, out foundRow);
                    if (foundRow != 0)
                    {
                        XtraMessageBox.Show(this, "فرم مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فرم ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // After an update the form returns to new-record mode; together with the empty
                    // data object made below, the next confirm inserts instead of updating again.
                    NewMode = true;
                }
               
                // RefreshGrid is async void and is not awaited, so the form is cleared and readied
                // while the grid query is still running.
                RefreshGrid();
                ClearMyForm();
                EdariReportBase_Data = new EdariReportBaseDATA();
                textEdit_EdariReportBaseName.Select();
            }
        }

        /// <summary>
        /// Same validation, duplicate prompt and insert-or-update as the confirm handler, but a
        /// successful save closes the form instead of clearing it, which also runs the layout save
        /// in FormClosed.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_EdariReportBaseName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_EdariReportBaseName, "لطفا نام فرم را وارد کنید");
                return;
            }

            if (Convert.ToString(textEdit_EdariReportBaseCreatorName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_EdariReportBaseCreatorName, "لطفا عنوان را وارد کنید");
                return;
            }
            if (Convert.ToString(textEdit_EdariReportBaseMozoName.EditValue).Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_EdariReportBaseMozoName, "لطفا موضوع فرم را وارد کنید");
                return;
            }
          

            bool myContinueSubmit = true;


            // As in the confirm handler, this query runs in edit mode too, but only a new record
            // can reach the prompt.
            if (m_EdariReportBaseDA.FindDTO(" where EdariReportBaseName='" + SafeFarsiStr(Convert.ToString(textEdit_EdariReportBaseName.EditValue)).Replace("'", "''") + "'").Count > 0 & NewMode == true)
            {
                DialogResult myResult = XtraMessageBox.Show("نام فرم تکراری است . آیا ثبت شود ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (myResult == DialogResult.Yes)
                {
                    myContinueSubmit = true;

                }
                else
                {
                    myContinueSubmit = false;
                }

            }

            if (myContinueSubmit)
            {                             
                int EdariReportBaseId = EdariReportBase_Data.EdariReportBaseId;
                
                EdariReportBase_Data.EdariReportBaseName = SafeFarsiStr(Convert.ToString(textEdit_EdariReportBaseName.EditValue));
                EdariReportBase_Data.EdariReportBaseCreatorName = SafeFarsiStr(Convert.ToString(textEdit_EdariReportBaseCreatorName.EditValue));
                EdariReportBase_Data.EdariReportBaseMozoName = SafeFarsiStr(Convert.ToString(textEdit_EdariReportBaseMozoName.EditValue));

                if (NewMode)
                {

                    m_EdariReportBaseDA.Insert(EdariReportBase_Data);
                }

                if (NewMode == false)
                {

                    int foundRow = 0;
                    m_EdariReportBaseDA.Update(EdariReportBase_Data, out foundRow);
                    if (foundRow != 0)
                    {
                        XtraMessageBox.Show(this, "فرم مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فرم ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;
                }
                // Reached only after a save; a blank field or a declined prompt keeps the form
                // open.
                this.Close();
            }
        }

        #endregion

        #region Method
        /// <summary>
        /// Loads the list on a thread-pool thread, then, after the await returns to the UI thread,
        /// hides the loading panel and binds the results. Because the method is async void, a
        /// caller cannot wait for it or catch its exceptions.
        /// </summary>
        async void RefreshGrid()
        {
            IList<EdariReportBaseDTO> myEdariReportBaseDTO = await Task.Run(() => GetEdariReportBase());
            EdariReportBaseList.DvDataGridView.HideLoadingPanel();
            // The list is bound as an array snapshot, so later changes to the returned list do not
            // reach the grid.
            EdariReportBaseList.DvGridControl.DataSource = myEdariReportBaseDTO.ToArray();
            // ForceInitialize makes the grid build its view from the new source right away.
            EdariReportBaseList.DvGridControl.ForceInitialize();
        }
        private IList<EdariReportBaseDTO> GetEdariReportBase()
        {
            // Unlike the where clause built for the duplicate check, this blank filter adds no
            // condition of its own.
            string Myfilter = " ";
            
            return m_EdariReportBaseDA.FindDTO(Myfilter);
        }

        #endregion
    }
}
