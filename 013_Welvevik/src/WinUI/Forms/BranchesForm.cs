/*
 * Edits one branch record, either a new one or an existing one passed to the second constructor,
 * and writes it through the branch data-access object as an insert or an update. The NewMode flag
 * and the MyBranch object are the shared state: constructors and navigation buttons set them, and
 * the two save handlers read them. After an update, NewMode goes back to true so the next save
 * inserts. The navigation buttons move the focused row of the grid in BranchesList and reload that
 * branch by its serial, and saving with the OK button refills that grid in the background. The bar
 * layout is restored on load and saved on close in a file per user.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchesForm : MyNavigatedBasedForm
    {
        Welvevik.MODEL.DA.SetupNetDA m_SetupNetDA;
        Welvevik.MODEL.DA.CommonDA m_CommonDA;

        Welvevik.MODEL.DA.CustomerDA m_CustomerDA;
        Welvevik.MODEL.DA.BranchesDA m_BranchesDA;

        /// <summary>
        /// The branch being edited. The save handlers overwrite only the properties the form shows,
        /// so any other property keeps the value it had when the object was loaded, passed in or
        /// created.
        /// </summary>
        Welvevik.MODEL.DATA.BranchesDATA MyBranch;

        /// <summary>
        /// True means the next save inserts and false means it updates. The first constructor and
        /// every save set it to true; the second constructor and every navigation move set it to
        /// false.
        /// </summary>
        bool NewMode;
        /// <summary>
        /// The current user's id is part of the file name, so each user restores and saves a
        /// separate bar layout. The field is built when the form is created, so
        /// HomePageForm.CurrentUser_Data must already be set by then.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBranchesForm" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Opens the form for a new branch with an empty MyBranch and IsActive checked. The first
        /// active customer is preselected when there is one, and focus starts in the serial box.
        /// </summary>
        public BranchesForm()
        {
            InitializeComponent();

            m_BranchesDA = new MODEL.DA.BranchesDA();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_SetupNetDA = new MODEL.DA.SetupNetDA();
            m_CommonDA = new MODEL.DA.CommonDA();

            this.Text = "معرفی شعبه";
            MyBranch = new BranchesDATA();
            NewMode = true;

            // Only active customers are offered; the string is a WHERE clause handed to the
            // customer data-access call.
            List<CustomerSimpleDTO> query = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = query;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
            // With no active customer the lookup stays null, and saving is refused until a
            // customer is picked through the button.
            if (query.Count > 0)
            {
                lookUpEdit_Customer.EditValue = query[0].CustomerId;
            }
            checkEdit_IsActive.Checked = true;

            textEdit_BranchSerial.Select();
        }

        /// <summary>
        /// Opens the form on an existing branch. The customer list is bound before FillForm, so the
        /// branch's CustomerId can match a row of the lookup. NewMode becomes false only after the
        /// editors are filled.
        /// </summary>
        public BranchesForm(BranchesDATA _MyBranch)
        {
            InitializeComponent();

            m_BranchesDA = new MODEL.DA.BranchesDA();
            m_CustomerDA = new MODEL.DA.CustomerDA();
            m_SetupNetDA = new MODEL.DA.SetupNetDA();
            m_CommonDA = new MODEL.DA.CommonDA();


            this.Text = "اصلاح مشخصات شعبه";
            MyBranch = _MyBranch;

            var query = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = query;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            FillForm(MyBranch);
            NewMode = false;
        }

        /// <summary>
        /// Copies each edited field of the branch into its editor and locks the serial box, because
        /// the serial is the key the navigation handlers use to reload a branch.
        /// </summary>
        private void FillForm(BranchesDATA _MyBranch)
        {
            textEdit_BranchSerial.EditValue = _MyBranch.BranchSerial;
            textEdit_BranchSerial.Enabled = false;
            textEdit_BranchName.EditValue = _MyBranch.BranchName;
            textEdit_BranchAddress.EditValue = _MyBranch.BranchAddress;
            textEdit_BranchDistanceByKM.EditValue = _MyBranch.BranchDistanceByKM;

            textEdit_WelvevikDbName.EditValue = _MyBranch.WelvevikDbName;
            textEdit_BranchIp.EditValue = _MyBranch.BranchIp;
            textEdit_BranchPort.EditValue = _MyBranch.BranchPort;

            textEdit_InstanceName.EditValue = _MyBranch.InstanceName;
            textEdit_DbUserId.EditValue = _MyBranch.DbUserId;
            textEdit_DbPassword.EditValue = _MyBranch.DbPassword;

            textEdit_BranchTel1.EditValue = _MyBranch.BranchTel1;
            textEdit_BranchTel2.EditValue = _MyBranch.BranchTel2;
            textEdit_BranchFax.EditValue = _MyBranch.BranchFax;
            textEdit_SalePercent.EditValue = _MyBranch.SalePercent;
            lookUpEdit_Customer.EditValue = _MyBranch.CustomerId;
            checkEdit_IsActive.Checked = _MyBranch.IsActive;
            textEdit_BranchOfflineDatabaseName.EditValue = _MyBranch.BranchOfflineDatabaseName;
        }

        /// <summary>
        /// Prepares the editors for the next new branch and unlocks the serial. The customer lookup
        /// and the offline database name are not reset, so after a save they keep their last
        /// values.
        /// </summary>
        private void ClearMyForm()
        {
            textEdit_BranchSerial.EditValue = "";
            textEdit_BranchSerial.Enabled = true;
            textEdit_BranchName.EditValue = "";
            textEdit_BranchAddress.EditValue = "";
            textEdit_BranchDistanceByKM.EditValue = 0;

            textEdit_WelvevikDbName.EditValue = "";
            textEdit_BranchIp.EditValue = "";
            textEdit_BranchPort.EditValue = "";

            textEdit_InstanceName.EditValue = "";
            textEdit_DbUserId.EditValue = "";
            textEdit_DbPassword.EditValue = "";


            textEdit_BranchTel1.EditValue = "";
            textEdit_BranchTel2.EditValue = "";
            textEdit_BranchFax.EditValue = "";
            textEdit_SalePercent.EditValue = 0;

            checkEdit_IsActive.Checked = true;
        }

        /// <summary>
        /// The title caption copies Text, which the constructors set, so it shows either the
        /// new-branch or the edit caption.
        /// </summary>
        private void BranchesForm_Load(object sender, EventArgs e)
        {
            this.barStaticItem_TitleText.Caption = this.Text;
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // bar1 is shown only when the form was opened on an existing branch.
            bar1.Visible = !NewMode;

            // The form stays on top when the _Kit string from SplashForm contains "TopMost" at an
            // index greater than zero; the Ordinal comparison is case-sensitive.
            if(SplashForm._Kit.IndexOf("TopMost",StringComparison.Ordinal)>0)
                this.TopMost = true;
        }

        /// <summary>
        /// A failure to write the layout file is shown in a message box instead of being thrown, so
        /// the close still completes.
        /// </summary>
        private void BranchesForm_FormClosed(object sender, FormClosedEventArgs e)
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

        /// <summary>
        /// Every navigation handler follows the same steps. It moves the focused row of the
        /// BranchesList grid, skips the row unless it is a real data row (not the invalid handle
        /// and not the auto-filter row), reads the BranchSerial cell, reloads the full branch from
        /// the database and shows it. NewMode turns false even when the move lands on no data row.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BranchesList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                BranchesList.DvDataGridView.MoveLast();
                int SelectedRow = BranchesList.DvDataGridView.FocusedRowHandle;
                if (SelectedRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && SelectedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && BranchesList.DvDataGridView.IsDataRow(SelectedRow))
                {
                    // The cell's display text is used as the key, so the BranchSerial column must
                    // display the serial exactly as stored.
                    string _BranchSerial = Convert.ToString(BranchesList.DvDataGridView.GetRowCellDisplayText(BranchesList.DvDataGridView.FocusedRowHandle, BranchesList.DvDataGridView.Columns["BranchSerial"]));
                    MyBranch = m_BranchesDA.GetByBranchSerialByDapper(_BranchSerial, true);
                    FillForm(MyBranch);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, moving one row back.
        /// </summary>
        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BranchesList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                BranchesList.DvDataGridView.MovePrev();
                int SelectedRow = BranchesList.DvDataGridView.FocusedRowHandle;
                if (SelectedRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && SelectedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && BranchesList.DvDataGridView.IsDataRow(SelectedRow))
                {
                    string _BranchSerial = Convert.ToString(BranchesList.DvDataGridView.GetRowCellDisplayText(BranchesList.DvDataGridView.FocusedRowHandle, BranchesList.DvDataGridView.Columns["BranchSerial"]));
                    MyBranch = m_BranchesDA.GetByBranchSerialByDapper(_BranchSerial, true);
                    FillForm(MyBranch);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, jumping to the first row.
        /// </summary>
        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BranchesList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                BranchesList.DvDataGridView.MoveFirst();
                int SelectedRow = BranchesList.DvDataGridView.FocusedRowHandle;
                if (SelectedRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && SelectedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && BranchesList.DvDataGridView.IsDataRow(SelectedRow))
                {
                    string _BranchSerial = Convert.ToString(BranchesList.DvDataGridView.GetRowCellDisplayText(BranchesList.DvDataGridView.FocusedRowHandle, BranchesList.DvDataGridView.Columns["BranchSerial"]));
                    MyBranch = m_BranchesDA.GetByBranchSerialByDapper(_BranchSerial, true);
                    FillForm(MyBranch);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, moving one row forward.
        /// </summary>
        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BranchesList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;

                BranchesList.DvDataGridView.MoveNext();
                int SelectedRow = BranchesList.DvDataGridView.FocusedRowHandle;
                if (SelectedRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && SelectedRow != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && BranchesList.DvDataGridView.IsDataRow(SelectedRow))
                {
                    string _BranchSerial = Convert.ToString(BranchesList.DvDataGridView.GetRowCellDisplayText(BranchesList.DvDataGridView.FocusedRowHandle, BranchesList.DvDataGridView.Columns["BranchSerial"]));
                    MyBranch = m_BranchesDA.GetByBranchSerialByDapper(_BranchSerial, true);
                    FillForm(MyBranch);
                }
            }
        }

        /// <summary>
        /// Saves and keeps the form open for the next entry. It validates the two numbers, the
        /// serial and the customer, copies every editor into MyBranch, then inserts or updates
        /// according to NewMode. Afterwards it reloads the grid, clears the form and starts a new
        /// BranchesDATA.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            decimal _BranchDistanceByKM, _SalePercent;
            // Both numbers are read before any other check, and a null EditValue counts as 0 (see
            // TryReadDecimal).
            if (!TryReadDecimal(textEdit_BranchDistanceByKM.EditValue, out _BranchDistanceByKM) || !TryReadDecimal(textEdit_SalePercent.EditValue, out _SalePercent))
            {
                XtraMessageBox.Show(this, "لطفا مسافت و درصد فروش را به صورت عدد وارد کنید");
                return;
            }

            // The serial is the only required text; name, address and every connection field may
            // be saved empty.
            if (Convert.ToString(this.textEdit_BranchSerial.EditValue).Trim() == "")
            {
                XtraMessageBox.Show(this, "لطفا شماره سریال را وارد کنید");
                return;
            }

            if (this.lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا طرف حساب مرتبط با شعبه را مشخص کنید");
                return;
            }


            MyBranch.BranchSerial = Convert.ToString(textEdit_BranchSerial.EditValue).Trim();
            MyBranch.BranchName = Convert.ToString(textEdit_BranchName.EditValue).Trim();
            MyBranch.BranchAddress = Convert.ToString(textEdit_BranchAddress.EditValue).Trim();
            // The distance was checked above, because the KeyPress filters let several
            // dots through, for example "1.2.3".
            MyBranch.BranchDistanceByKM = _BranchDistanceByKM;


            MyBranch.WelvevikDbName = Convert.ToString(textEdit_WelvevikDbName.EditValue).Trim();
            MyBranch.BranchIp = Convert.ToString(textEdit_BranchIp.EditValue).Trim();
            MyBranch.BranchPort = Convert.ToString(textEdit_BranchPort.EditValue).Trim();
            MyBranch.InstanceName = Convert.ToString(textEdit_InstanceName.EditValue).Trim();

            MyBranch.DbUserId = Convert.ToString(textEdit_DbUserId.EditValue).Trim();
            MyBranch.DbPassword = Convert.ToString(textEdit_DbPassword.EditValue).Trim();


            MyBranch.BranchTel1 = Convert.ToString(textEdit_BranchTel1.EditValue).Trim();
            MyBranch.BranchTel2 = Convert.ToString(textEdit_BranchTel2.EditValue).Trim();
            MyBranch.BranchFax = Convert.ToString(textEdit_BranchFax.EditValue).Trim();
            MyBranch.SalePercent = _SalePercent;
            MyBranch.IsActive = checkEdit_IsActive.Checked;
            // The lookup's value member is CustomerId and the null case was rejected above, so
            // this converts the selected id.
            MyBranch.CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            MyBranch.BranchOfflineDatabaseName = Convert.ToString(textEdit_BranchOfflineDatabaseName.EditValue).Trim();

            if (NewMode)
            {
                m_BranchesDA.InsertByDapper(MyBranch);
            }
            else
            {
                int ef;
                m_BranchesDA.UpdateByDapper(MyBranch, out ef);
                // A nonzero ef is only reported as a change by another user. The form still
                // clears, and NewMode still returns to true below.
                if (ef != 0)
                {
                    XtraMessageBox.Show(this, "شعبه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شعبه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                NewMode = true;
            }

            // RefreshGrid is async void and returns at its first await, so clearing the form runs
            // while the branch list is still loading.
            RefreshGrid();

            ClearMyForm();
            MyBranch = new BranchesDATA();

            textEdit_BranchSerial.Select();
        }

        /// <summary>
        /// Runs the branch query on a thread-pool thread. After the await it resumes on the UI
        /// thread, which is needed to hide the grid's loading panel and bind the result array as
        /// the grid's data source.
        /// </summary>
        private async void RefreshGrid()
        {
            IList<BranchesDTO> result = await Task.Run(() => GetBranches());
            BranchesList.DvDataGridView.HideLoadingPanel();
            BranchesList.DvGridControl.DataSource = result.ToArray();
            BranchesList.DvGridControl.ForceInitialize();
        }

        private IList<BranchesDTO> GetBranches()
        {

            return m_BranchesDA.FindDTOByDapper(" ");
        }

        /// <summary>
        /// Null succeeds with 0. Otherwise the value's string form must parse under the current
        /// culture. For example, the decimal 0 that ClearMyForm sets becomes "0" and then 0, while
        /// "1.2.3" fails and leaves result at 0.
        /// </summary>
        private static bool TryReadDecimal(object value, out decimal result)
        {
            result = 0;
            return value == null || decimal.TryParse(Convert.ToString(value), out result);
        }

        /// <summary>
        /// Runs the same checks and the same insert or update as the OK handler, then closes the
        /// form instead of refreshing the grid and clearing. A failed check returns early and
        /// leaves the form open.
        /// </summary>
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            decimal _BranchDistanceByKM, _SalePercent;
            if (!TryReadDecimal(textEdit_BranchDistanceByKM.EditValue, out _BranchDistanceByKM) || !TryReadDecimal(textEdit_SalePercent.EditValue, out _SalePercent))
            {
                XtraMessageBox.Show(this, "لطفا مسافت و درصد فروش را به صورت عدد وارد کنید");
                return;
            }


            if (Convert.ToString(this.textEdit_BranchSerial.EditValue).Trim() == "")
            {
                XtraMessageBox.Show(this, "لطفا شماره سریال را وارد کنید");
                return;
            }

            if (this.lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا طرف حساب مرتبط با شعبه را مشخص کنید");
                return;
            }


            MyBranch.BranchSerial = Convert.ToString(textEdit_BranchSerial.EditValue).Trim();
            MyBranch.BranchName = Convert.ToString(textEdit_BranchName.EditValue).Trim();
            MyBranch.BranchAddress = Convert.ToString(textEdit_BranchAddress.EditValue).Trim();
            MyBranch.BranchDistanceByKM = _BranchDistanceByKM;


            MyBranch.WelvevikDbName = Convert.ToString(textEdit_WelvevikDbName.EditValue).Trim();
            MyBranch.BranchIp = Convert.ToString(textEdit_BranchIp.EditValue).Trim();
            MyBranch.BranchPort = Convert.ToString(textEdit_BranchPort.EditValue).Trim();
            MyBranch.InstanceName = Convert.ToString(textEdit_InstanceName.EditValue).Trim();

            MyBranch.DbUserId = Convert.ToString(textEdit_DbUserId.EditValue).Trim();
            MyBranch.DbPassword = Convert.ToString(textEdit_DbPassword.EditValue).Trim();


            MyBranch.BranchTel1 = Convert.ToString(textEdit_BranchTel1.EditValue).Trim();
            MyBranch.BranchTel2 = Convert.ToString(textEdit_BranchTel2.EditValue).Trim();
            MyBranch.BranchFax = Convert.ToString(textEdit_BranchFax.EditValue).Trim();
            MyBranch.SalePercent = _SalePercent;
            MyBranch.IsActive = checkEdit_IsActive.Checked;
            MyBranch.CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            MyBranch.BranchOfflineDatabaseName = Convert.ToString(textEdit_BranchOfflineDatabaseName.EditValue).Trim();


            if (NewMode)
            {
                m_BranchesDA.InsertByDapper(MyBranch);
            }
            else
            {
                int ef;
                m_BranchesDA.UpdateByDapper(MyBranch, out ef);
                if (ef != 0)
                {
                    XtraMessageBox.Show(this, "شعبه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شعبه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                NewMode = true;
            }

            // Closing raises FormClosed, which saves the bar layout.
            this.Close();
        }

        /// <summary>
        /// Typed characters are limited to digits, and the designer caps the length at 6.
        /// char.IsNumber also accepts digits outside ASCII, such as Persian or Arabic-Indic ones.
        /// </summary>
        private void textEdit_BranchSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow Number &Backspace
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit filter as the serial box; the designer caps the port at 5 characters.
        /// </summary>
        private void textEdit_BranchPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow Number &Backspace
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also lets a dot through, so decimals such as 12.5 can be typed; the designer caps the
        /// length at 5.
        /// </summary>
        private void textEdit_SalePercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow Number &Backspace
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also lets a dot through; the designer's numeric mask with N0 and MaxLength 8 also apply
        /// to this box.
        /// </summary>
        private void textEdit_BranchDistanceByKM_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Allow Number &Backspace
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Does nothing while the lookup is disabled. Otherwise it opens the customer list with
        /// "FullName" and an empty string as its column and character arguments.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Customer.Enabled == false)
                return;
            CustomerButtonClick("FullName", "");
        }

        /// <summary>
        /// Shows CustomersList modally and then rebinds the lookup to the current active customers
        /// in both outcomes, so the list and the selection are rebuilt from the database each time.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            CustomersList CustomersList = new CustomersList(true, ColName, myChar, false);
            if (CustomersList.ShowDialog() == DialogResult.OK)
            {
                var query = m_CustomerDA.FindAllCustomerByDapper(" WHERE     (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = query;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // Selects the customer returned by the dialog when its id is positive. Otherwise
                // the lookup is cleared, so the next save asks for a customer.
                if ((query.Count > 0) && (CustomersList.myCustomerData.CustomerId > 0))
                {
                    lookUpEdit_Customer.EditValue = CustomersList.myCustomerData.CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                // On any result other than OK, the first active customer is selected, replacing
                // the choice made before the dialog opened.
                var query = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = query;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (query.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = query[0].CustomerId;
                }
                else
                {
                    lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Runs before every drop-down opens. PopulateColumns rebuilds the columns from the bound
        /// CustomerSimpleDTO list, so CustomerId has to be hidden again each time.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Populate editor columns
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["CustomerId"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Setting '\0' turns masking off so the password shows as typed; unchecking restores '*',
        /// the designer's setting.
        /// </summary>
        private void checkEdit_ShowDbPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_ShowDbPassword.Checked)
            {
                textEdit_DbPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                textEdit_DbPassword.Properties.PasswordChar = Convert.ToChar("*");
            }
        }

        private void simpleButton_CreateBranchOfflineDatabaseName_Click(object sender, EventArgs e)
        {
            if (Convert.ToString(this.textEdit_BranchSerial.EditValue).Trim() == "")
            {
                XtraMessageBox.Show(this, "لطفا شماره سریال را وارد کنید");
                return;
            }

            // The first four characters of the Shamsi date string are taken as the year;
            // Convert.ToInt32 throws if they are not digits.
            int CurrentYear = Convert.ToInt32(m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0, 4));
            // The generated name is the fixed prefix, the trimmed serial and the year, for example
            // serial 12 in year 1403 gives the prefix followed by "12_1403". The box is read-only,
            // so this button and the delete button are its only writers; the form's OK saves it with the branch.
            textEdit_BranchOfflineDatabaseName.EditValue = "BranchOfflineVelmeRia_" + Convert.ToString(this.textEdit_BranchSerial.EditValue).Trim() + "_" + CurrentYear;
        }

        /// <summary>
        /// Yes (Button1) is the default button of the confirmation.
        /// </summary>
        private void simpleButton_DeleteBranchOfflineDatabaseName_Click(object sender, EventArgs e)
        {
            // The confirmation only clears the box; the form's OK saves the branch without it.
            if (XtraMessageBox.Show(@"آیا نام بانک اطلاعاتی آفلاین پاک شد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                textEdit_BranchOfflineDatabaseName.EditValue = "";
            }
        }
    }
}
