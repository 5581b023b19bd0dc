/*
 * Edits one branch's distance and linked customer, while its serial and name are shown read-only.
 * The constructor loads the active customers into the lookup and fills the controls from the
 * branch passed in. The toolbar navigation handlers move the focused row in the shared
 * BranchesList grid and reload that row's branch from the database into MyBranch. Confirm copies
 * the controls back into MyBranch and saves it through UpdateBySubServer, whose out value reports
 * a conflicting change by another user. The toolbar layout is restored on Load and saved on close
 * under a per-user file path.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchesSubServerForm : MyNavigatedBasedForm
    {
        private SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;
        BranchesDA m_BranchesDA;

        /// <summary>
        /// The branch being edited: set by the constructor, replaced by each navigation step, and
        /// written back and saved by the confirm handler.
        /// </summary>
        private BranchesDATA MyBranch;
        /// <summary>
        /// False means edit mode: confirm then updates an existing branch, and Load shows bar1 only
        /// while this is false.
        /// </summary>
        private bool NewMode;

        /// <summary>
        /// Field initializers run before the constructor body, so the layout path and the current
        /// user must already be set when this form is created; each user gets a separate layout
        /// file.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBranchesSubServerForm" + HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        public BranchesSubServerForm(BranchesDATA _MyBranch)
        {
            InitializeComponent();

            m_BranchesDA = new BranchesDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();

            this.Text = "اصلاح مشخصات شعبه";

            MyBranch = _MyBranch;

            // The customer list must be bound before FillForm so that the branch's CustomerId can
            // resolve to a displayed name.
            List<CustomerSimpleDTO> CustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
            this.lookUpEdit_Customer.Properties.DataSource = CustomerList;       
            this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            FillForm(MyBranch);

            NewMode = false;
        }

        /// <summary>
        /// Only the distance and the customer stay editable; serial and name are shown but
        /// disabled.
        /// </summary>
        private void FillForm(BranchesDATA _MyBranch)
        {
            this.textEdit_BranchSerial.EditValue = _MyBranch.BranchSerial;
            this.textEdit_BranchSerial.Enabled = false;
            this.textEdit_BranchName.EditValue = _MyBranch.BranchName;
            this.textEdit_BranchName.Enabled = false;
            this.textEdit_BranchDistanceByKM.EditValue = _MyBranch.BranchDistanceByKM;
            this.lookUpEdit_Customer.EditValue = _MyBranch.CustomerId;
        }

        /// <summary>
        /// Resets serial, name and distance and re-enables the serial box; the customer lookup
        /// keeps its value.
        /// </summary>
        private void ClearMyForm()
        {
            this.textEdit_BranchSerial.EditValue = "";
            this.textEdit_BranchSerial.Enabled = true;
            this.textEdit_BranchName.EditValue = "";
            this.textEdit_BranchDistanceByKM.EditValue = 0;
        }

        private void BranchesSubServerForm_Load(object sender, EventArgs e)
        {

            this.barStaticItem_TitleText.Caption = this.Text;

            // Restores the layout only if a previous close has saved one for this user.
            if (System.IO.File.Exists(myBarLayout))
            {
                this.barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            this.bar1.Visible = !NewMode;
            // IndexOf must return more than 0, so the form is kept on top only when "TopMost"
            // occurs in _Kit after its first character.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }

        private void BranchesSubServerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A failed save is shown to the user instead of being thrown from the close event.
            try
            {
                this.barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// The four navigation handlers differ only in the grid move; each reads the focused row's
        /// BranchSerial display text, reloads that branch with GetByBranchSerialByDapper(myCode,
        /// true) and refills the form.
        /// </summary>
        protected override void barButtonItem_Last_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BranchesList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                BranchesList.DvDataGridView.MoveLast();
                int rowHandle = BranchesList.DvDataGridView.FocusedRowHandle;
                // The focused handle may be invalid, the auto-filter row or a group row; only a
                // real data row carries a serial to look up.
                if ((rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && BranchesList.DvDataGridView.IsDataRow(rowHandle))
                {
                    string myCode = Convert.ToString(BranchesList.DvDataGridView.GetRowCellDisplayText(BranchesList.DvDataGridView.FocusedRowHandle, BranchesList.DvDataGridView.Columns["BranchSerial"]));
                    this.MyBranch = m_BranchesDA.GetByBranchSerialByDapper(myCode, true);
                    FillForm(this.MyBranch);
                }
            }
        }

        protected override void barButtonItem_Previous_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BranchesList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                BranchesList.DvDataGridView.MovePrev();
                int rowHandle = BranchesList.DvDataGridView.FocusedRowHandle;
                if ((rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && BranchesList.DvDataGridView.IsDataRow(rowHandle))
                {
                    string myCode = Convert.ToString(BranchesList.DvDataGridView.GetRowCellDisplayText(BranchesList.DvDataGridView.FocusedRowHandle, BranchesList.DvDataGridView.Columns["BranchSerial"]));
                    this.MyBranch = m_BranchesDA.GetByBranchSerialByDapper(myCode, true);
                    FillForm(this.MyBranch);
                }
            }
        }

        protected override void barButtonItem_First_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BranchesList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                BranchesList.DvDataGridView.MoveFirst();
                int rowHandle = BranchesList.DvDataGridView.FocusedRowHandle;
                if ((rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && BranchesList.DvDataGridView.IsDataRow(rowHandle))
                {
                    string myCode = Convert.ToString(BranchesList.DvDataGridView.GetRowCellDisplayText(BranchesList.DvDataGridView.FocusedRowHandle, BranchesList.DvDataGridView.Columns["BranchSerial"]));
                    this.MyBranch = m_BranchesDA.GetByBranchSerialByDapper(myCode, true);
                    FillForm(this.MyBranch);
                }
            }
        }

        protected override void barButtonItem_Next_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BranchesList.DvDataGridView.RowCount > 0)
            {
                NewMode = false;
                BranchesList.DvDataGridView.MoveNext();
                int rowHandle = BranchesList.DvDataGridView.FocusedRowHandle;
                if ((rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle) && (rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) && BranchesList.DvDataGridView.IsDataRow(rowHandle))
                {
                    string myCode = Convert.ToString(BranchesList.DvDataGridView.GetRowCellDisplayText(BranchesList.DvDataGridView.FocusedRowHandle, BranchesList.DvDataGridView.Columns["BranchSerial"]));
                    this.MyBranch = m_BranchesDA.GetByBranchSerialByDapper(myCode, true);
                    FillForm(this.MyBranch);
                }
            }
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK, so the button sets the form's result by
        /// itself, independent of what this handler does.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: serial first, then customer.
            if (Convert.ToString(this.textEdit_BranchSerial.EditValue).Trim() == "")
            {
                XtraMessageBox.Show(this, "لطفا شماره سریال را وارد کنید");
                return;
            }

            // A null EditValue means nothing is chosen; this becomes null when CustomerButtonClick
            // finds no customer to select.
            if (lookUpEdit_Customer.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا طرف حساب مرتبط با شعبه را مشخص کنید");
                return;
            }

            MyBranch.BranchSerial = Convert.ToString(this.textEdit_BranchSerial.EditValue).Trim();
            MyBranch.BranchName = Convert.ToString(this.textEdit_BranchName.EditValue).Trim();
            MyBranch.CustomerId = Convert.ToInt32(this.lookUpEdit_Customer.EditValue);
            // Convert.ToDecimal turns a null EditValue into 0; the editor's N0 mask keeps the
            // value a whole number.
            MyBranch.BranchDistanceByKM = Convert.ToDecimal(this.textEdit_BranchDistanceByKM.EditValue);

            if (NewMode == false)
            {
                int result;
                // A nonzero result means the update was rejected because the stored row changed
                // since it was read.
                m_BranchesDA.UpdateBySubServer(MyBranch, out result);
                //در صورتی که تغییر داده شده باشد
                if (result != 0)
                {
                    XtraMessageBox.Show(this, "شعبه مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + 
                        "لطفا فرم را بسته و جهت اصلاح شعبه ، فرم مربوطه را مجددا باز نمایید",
                        "خطای شبکه ");
                }
                else
                    // The saved row has a new myTimeStamp, so the next confirm is checked against it.
                    MyBranch.MyTimeStamp = m_BranchesDA.GetByBranchSerialByDapper(MyBranch.BranchSerial)?.MyTimeStamp;

                // After a save, NewMode stays false, so later confirm clicks update the branch
                // again.
                NewMode = false;
            }        
        }

        /// <summary>
        /// Loads the branch list on a thread pool thread, then continues on the UI thread to hide
        /// the grid's loading panel and bind the results as an array.
        /// </summary>
        private async void RefreshGrid()
        {
            var times = await Task.Run(() =>
            {
                var MyDataTable = GetBranches();

                return MyDataTable;
            });

            BranchesList.DvDataGridView.HideLoadingPanel();

            BranchesList.DvGridControl.DataSource = times.ToArray();

            BranchesList.DvGridControl.ForceInitialize();
        }
        private IList<BranchesDTO> GetBranches()
        {
            // A blank filter string is passed, so the query has no WHERE clause.
            return m_BranchesDA.FindDTOByDapper(" ");
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
        }

        private void textEdit_BranchDistanceByKM_KeyPress(object sender, KeyPressEventArgs e)
        {           
            // Lets through digits, backspace (char 8) and '.', and swallows every other key;
            // char.IsNumber also accepts non-Latin digits such as Persian ones.
            if (!(char.IsNumber(e.KeyChar) || (e.KeyChar == (char)8)) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            // The customer picker opens only while the lookup itself is enabled.
            if (this.lookUpEdit_Customer.Enabled == true)
            {
                this.CustomerButtonClick("FullName", "");
            }
        }
        /// <summary>
        /// Both outcomes reload the active customers, so a customer added inside the dialog appears
        /// in the lookup. With OK, the dialog's customer is selected when its id is positive; with
        /// cancel, the first customer in the list is selected, replacing any earlier choice.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            Welvevik.WinUI.List.CustomersList dialog = new Welvevik.WinUI.List.CustomersList(true, ColName, myChar, false);
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<CustomerSimpleDTO> CustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE     (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = CustomerList;

                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // Example: OK with myCustomerData.CustomerId = 0 clears the selection, and confirm
                // then stops at the customer check.
                if ((CustomerList.Count > 0) && (dialog.myCustomerData.CustomerId > 0))
                {
                    this.lookUpEdit_Customer.EditValue = dialog.myCustomerData.CustomerId;
                }
                else
                {
                    this.lookUpEdit_Customer.EditValue = null;
                }

            }
            else
            {
                List<CustomerSimpleDTO> CustomerList = m_CustomerDA.FindAllCustomerByDapper(" WHERE  (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = CustomerList;

                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // An empty list leaves no customer to select, so the lookup is cleared.
                if (CustomerList.Count > 0)
                {                       
                    this.lookUpEdit_Customer.EditValue = CustomerList[0].CustomerId;
                }
                else
                {
                    this.lookUpEdit_Customer.EditValue = null;
                }
            }
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = (sender as LookUpEdit);
            if (edit != null)
            {
                // Columns are rebuilt from the data source's properties on every popup, so the
                // hidden column must be hidden again each time.
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    // The indexer relies on the bound DTO exposing a CustomerId property; the id
                    // is kept as the value but not shown.
                    edit.Properties.Columns["CustomerId"].Visible = false;
                }
            }
        }
    }
}
