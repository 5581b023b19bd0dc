/*
 * Turns the user's filter choices for an invoice report into a SQL WHERE fragment and a readable
 * summary, which simpleButton_Taeed_Click passes to UsersForosh_PreviewReport. The constructor
 * sets defaults and, depending on HomePageForm.TAG_CODE, hides the shift and food-type filters.
 * Radio groups and check boxes enable only the editors that belong to the chosen option and load
 * those editors' lookup lists on demand through the data-access fields. Each lookup's QueryPopUp
 * handler rebuilds its columns when it opens, and the "..." buttons open list forms and reload
 * their lookup afterwards. The confirm handler reads only the editors that match the current
 * selections, so values left in disabled editors have no effect.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.List;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ForooshPreReportForm : MySimpleBaseFixedForm
    {
        #region Members

        /// <summary>
        /// Data-access objects created once in the constructor and reused by every handler that
        /// fills a lookup or converts dates.
        /// </summary>
        private UserDA m_UserDA;
        private RestShiftDA m_RestShiftDA;
        private CommonDA m_CommonDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private ProductDA m_ProductDA;
        private CustomerDA m_CustomerDA;

        public IList<Welvevik.MODEL.DATA.UserForooshPreReportDATA> UserForooshPreReport_DATA;
        #endregion Members

        #region Constructors

        public ForooshPreReportForm()
        {
            // Must run first: every control touched below, and the event wiring, is created inside
            // InitializeComponent.
            InitializeComponent();

            m_UserDA = new UserDA();
            m_RestShiftDA = new RestShiftDA();
            m_CommonDA = new CommonDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            Text = "گزارش فاکتور کاربران";
            // Selecting index 0 here may raise comboBoxEdit_InvoiceType_SelectedIndexChanged,
            // because the handler is already wired; index 0 leaves the customer check box enabled.
            comboBoxEdit_InvoiceType.SelectedIndex = 0;
            
            // All five date editors start at the current date, so whichever comparison is picked
            // already has a value; AllowNullInput is false on each of them.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // Index 0 is the equality comparison, so dateEdit_Mosavi is the editor the report
            // reads by default.
            radioGroup_Date.SelectedIndex = 0;
            // Index 3 is the no-filter option: simpleButton_Taeed_Click adds no product condition
            // for it and tells the preview it is the all-products case.
            radioGroup_Product.SelectedIndex = 3;
            
            // The user, customer and shift lookups stay disabled and empty until their check box
            // is ticked; their CheckedChanged handlers fill and clear them.
            lookUpEdit_User.Enabled = false;
            lookUpEdit_Customer.Enabled = false;
            lookUpEdit_Shift.Enabled = false;
            // Index 2 is the option that adds no food-type condition, which matters when the group
            // is hidden below, because its value is still read at confirm time.
            radioGroup_FoodType.SelectedIndex = 2;

            // Only the listed codes change the layout; any other code keeps every filter visible.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "13":
                case "19":
                    checkEdit_Shift.Visible = false;
                    lookUpEdit_Shift.Visible = false;
                    groupControl_FoodType.Visible = false;
                    // The form is shortened by the hidden group's height so its space is not left
                    // blank; the hidden food-type radio keeps index 2, so no food-type filter is
                    // applied.
                    Height = Height - groupControl_FoodType.Height;
                    break;
                case "21":
                    // Here only the food-type group is hidden; the shift filter stays available.
                    groupControl_FoodType.Visible = false;
                    Height = Height - groupControl_FoodType.Height;
                    break;
            }
        }

        #endregion Constructors

        #region Form Events

        private void ForooshPreReportForm_Load(object sender, EventArgs e)
        {
            // Makes the form topmost when SplashForm._Kit contains "TopMost" at a position greater
            // than zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one comparison is active at a time; index 3 enables both range editors, and
            // index 4 ("all") disables every date editor and adds no date condition at confirm
            // time.
            dateEdit_Mosavi.Enabled = (radioGroup_Date.SelectedIndex == 0);
            dateEdit_Kamtar.Enabled = (radioGroup_Date.SelectedIndex == 1);
            dateEdit_Bishtar.Enabled = (radioGroup_Date.SelectedIndex == 2);
            dateEdit_Mabayn1.Enabled = (radioGroup_Date.SelectedIndex == 3);
            dateEdit_Mabayn2.Enabled = (radioGroup_Date.SelectedIndex == 3);
        }

        /// <summary>
        /// Enables the lookup and its "..." button for the chosen scope only, then reloads that
        /// scope's list from the database each time the option is picked; index 3 loads nothing.
        /// </summary>
        private void radioGroup_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            lookUpEdit_MainGroup.Enabled = (radioGroup_Product.SelectedIndex == 0);
            simpleButton_MainGroup.Enabled = (radioGroup_Product.SelectedIndex == 0);
            lookUpEdit_SubGroup.Enabled = (radioGroup_Product.SelectedIndex == 1);
            simpleButton_SubGroup.Enabled = (radioGroup_Product.SelectedIndex == 1);
            lookUpEdit_Product.Enabled = (radioGroup_Product.SelectedIndex == 2);
            simpleButton_Product.Enabled = (radioGroup_Product.SelectedIndex == 2);

            switch (radioGroup_Product.SelectedIndex)
            {
                case 0: //////////////////////گروه اصلی
                    DataSet dsMain = new DataSet();
                    dsMain = m_ProductMainGroupDA.FindAllMain();
                    // The table is looked up by the name "ProductMainGroup", so FindAllMain must
                    // return a DataSet containing a table with that name.
                    lookUpEdit_MainGroup.Properties.DataSource = dsMain.Tables["ProductMainGroup"];
                    lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                    lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                    if (dsMain.Tables["ProductMainGroup"].Rows.Count > 0)
                    {
                        // The first row becomes the default so the report always has a concrete
                        // group when this scope is chosen.
                        lookUpEdit_MainGroup.EditValue = dsMain.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                    }
                    else
                    {
                        // With no rows the data source is cleared and EditValue set to null, so
                        // simpleButton_Taeed_Click skips the main-group condition.
                        lookUpEdit_MainGroup.Properties.DataSource = null;
                        lookUpEdit_MainGroup.EditValue = null;
                    }
                    dsMain = null;
                    break;
                case 1: //////////گروه فرعی
                    // Sub-groups are sorted by main-group name and then sub-group name;
                    // DisplayMember "MainSub" is the field shown to the user.
                    List<AllSubMainDTO> subList = m_ProductSubGroupDA.FindAllSubMainByDapper(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
                    lookUpEdit_SubGroup.Properties.DataSource = subList;
                    lookUpEdit_SubGroup.Properties.DisplayMember = "MainSub";
                    lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                    if (subList.Count > 0)
                    {
                        lookUpEdit_SubGroup.EditValue = subList[0].ProductSubGroupId;
                    }
                    else
                    {
                        lookUpEdit_SubGroup.Properties.DataSource = null;
                        lookUpEdit_SubGroup.EditValue = null;
                    }
                    break;
                case 2: //////////////////////کالا
                    DataSet dsProducts = new DataSet();
                    // Loads products through FindAllProductInMainAnbar with a blank filter string
                    // and binds the "Product" table from the result.
                    dsProducts = m_ProductDA.FindAllProductInMainAnbar(" ");
                    lookUpEdit_Product.Properties.DataSource = dsProducts.Tables["Product"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    if (dsProducts.Tables["Product"].Rows.Count > 0)
                    {
                        lookUpEdit_Product.EditValue = dsProducts.Tables["Product"].Rows[0]["ProductId"];
                    }
                    else
                    {
                        lookUpEdit_Product.Properties.DataSource = null;
                        lookUpEdit_Product.EditValue = null;
                    }
                    dsProducts = null;
                    break;
            }
        }

        private void radioGroup_FoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticking the box enables the lookup and fills it with users whose IsActive is 1 and whose
        /// Hidden is 0 or null; the first user becomes the selection.
        /// </summary>
        private void checkEdit_User_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_User.Enabled = checkEdit_User.Checked;

            if (checkEdit_User.Checked)
            {
                DataSet dsUser = new DataSet();
                dsUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
                lookUpEdit_User.Properties.DataSource = dsUser.Tables["Users"];
                lookUpEdit_User.Properties.DisplayMember = "UserName";
                lookUpEdit_User.Properties.ValueMember = "UserId";
                if (dsUser.Tables["Users"].Rows.Count > 0)
                {
                    lookUpEdit_User.EditValue = dsUser.Tables["Users"].Rows[0]["UserId"];
                }
                dsUser = null;
            }
            else
            {
                // Unticking clears both the list and EditValue, so no stale user id can reach the
                // report filter.
                lookUpEdit_User.Properties.DataSource = null;
                lookUpEdit_User.EditValue = null;
            }
        }

        /// <summary>
        /// Same pattern as the user filter: ticking loads every shift with a blank filter and
        /// selects the first, and unticking clears the lookup.
        /// </summary>
        private void checkEdit_Shift_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Shift.Enabled = checkEdit_Shift.Checked;
            if (checkEdit_Shift.Checked)
            {
                DataSet dsShift = new DataSet();
                dsShift = m_RestShiftDA.FindAllShift(" ");
                lookUpEdit_Shift.Properties.DataSource = dsShift.Tables["RestShift"];
                lookUpEdit_Shift.Properties.DisplayMember = "ShiftName";
                lookUpEdit_Shift.Properties.ValueMember = "ShiftId";
                if (dsShift.Tables["RestShift"].Rows.Count > 0)
                {
                    lookUpEdit_Shift.EditValue = dsShift.Tables["RestShift"].Rows[0]["ShiftId"];
                }
                dsShift = null;
            }
            else
            {
                lookUpEdit_Shift.Properties.DataSource = null;
                lookUpEdit_Shift.EditValue = null;
            }
        }

        /// <summary>
        /// PopulateColumns regenerates columns from the current data source every time the popup
        /// opens, which is why captions and hidden id columns are set again here; the bound source
        /// must expose these field names.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ProductMainGroupId"].Visible = false;
                lookUpEdit.Properties.Columns["ProductMainGroupCode"].Caption = @"کد گروه";
                lookUpEdit.Properties.Columns["ProductMainGroupName"].Caption = @"نام گروه";
            }
        }

        /// <summary>
        /// The sub-group list shows only the combined MainSub text; the id column is hidden.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ProductSubGroupId"].Visible = false;
                lookUpEdit.Properties.Columns["MainSub"].Caption = @"نام گروه";
            }
        }

        /// <summary>
        /// Hides ProductId and sets Persian captions for the product code and name columns.
        /// </summary>
        private void lookUpEdit_Product_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ProductId"].Visible = false;
                lookUpEdit.Properties.Columns["ProductCode"].Caption = @"کد کالا";
                lookUpEdit.Properties.Columns["ProductName"].Caption = @"نام کالا";
            }
        }

        /// <summary>
        /// Hides UserId and shows only the user name column with a Persian caption.
        /// </summary>
        private void lookUpEdit_User_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["UserId"].Visible = false;
                lookUpEdit.Properties.Columns["UserName"].Caption = @"نام کاربر";
            }
        }

        /// <summary>
        /// Hides ShiftId and shows only the shift name column with a Persian caption.
        /// </summary>
        private void lookUpEdit_Shift_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["ShiftId"].Visible = false;
                lookUpEdit.Properties.Columns["ShiftName"].Caption = @"نام شیفت";
            }
        }

        /// <summary>
        /// The button acts only while the main-group scope is selected, since that is when the
        /// lookup is enabled.
        /// </summary>
        private void simpleButton_MainGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_MainGroup.Enabled)
                ButtonProductMainGroupClick();
        }

        /// <summary>
        /// Opens the main-group list form; whatever the dialog result, the lookup is reloaded from
        /// the database afterwards so it reflects the table as it stands when the dialog closes.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {
            var frmMainGrouproductList = new ProductMainGroupList(true);
            if (frmMainGrouproductList.ShowDialog() == DialogResult.OK)
            {
                var dsMain = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = dsMain.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                // On OK the group chosen in the dialog becomes the selection, using the first
                // entry of TheProductMainGroupList.
                if (dsMain.Tables["ProductMainGroup"].Rows.Count > 0 && frmMainGrouproductList.TheProductMainGroupList != null)
                {
                    lookUpEdit_MainGroup.EditValue = frmMainGrouproductList.TheProductMainGroupList[0].ProductMainGroupId;
                }
                else
                {
                    // No groups, or no selection returned: both the main-group and sub-group
                    // values are cleared.
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                dsMain = null;
            }
            else
            {
                var dsMain = m_ProductMainGroupDA.FindAllMain();
                lookUpEdit_MainGroup.Properties.DataSource = dsMain.Tables["ProductMainGroup"];
                lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
                lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
                // After cancel the first group in the reloaded table is selected, matching what
                // radioGroup_Product_SelectedIndexChanged does.
                if (dsMain.Tables["ProductMainGroup"].Rows.Count > 0)
                {
                    lookUpEdit_MainGroup.EditValue = dsMain.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
                }
                else
                {
                    lookUpEdit_MainGroup.EditValue = null;
                    lookUpEdit_SubGroup.EditValue = null;
                }
                dsMain = null;
            }
        }

        private void simpleButton_SubGroup_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_SubGroup.Enabled)
                ProductSubGroupButtonClick();
        }

        /// <summary>
        /// The sub-group list form is opened for one main group, taken from lookUpEdit_MainGroup;
        /// that lookup only gets a value while the main-group scope is chosen, so if it was never
        /// chosen this shows the message and returns.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            if (lookUpEdit_MainGroup.EditValue == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            // The id in EditValue is read back from the database; if no row is found the dialog is
            // not opened.
            var theMainProductGroup = m_ProductMainGroupDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));
            if (theMainProductGroup == null)
            {
                XtraMessageBox.Show(this, "گروه اصلی ندارید");
                return;
            }

            var frmProductSubGroupList = new ProductSubGroupList(theMainProductGroup, true);
            if (frmProductSubGroupList.ShowDialog() == DialogResult.OK)
            {
                // Reloaded in both branches with the same ordering as the initial load, so the
                // list reflects the current table.
                var subList = m_ProductSubGroupDA.FindAllSubMainByDapper(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
                lookUpEdit_SubGroup.Properties.DataSource = subList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "MainSub";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // On OK the first sub-group returned by the dialog is selected; otherwise the
                // selection is cleared.
                if (subList.Count > 0 && frmProductSubGroupList.TheProductSubGroupList != null)
                {
                    lookUpEdit_SubGroup.EditValue = frmProductSubGroupList.TheProductSubGroupList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
            else
            {
                var subList = m_ProductSubGroupDA.FindAllSubMainByDapper(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
                lookUpEdit_SubGroup.Properties.DataSource = subList;
                lookUpEdit_SubGroup.Properties.DisplayMember = "MainSub";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
                // After cancel the first sub-group in the reloaded list is selected.
                if (subList.Count > 0)
                {
                    lookUpEdit_SubGroup.EditValue = subList[0].ProductSubGroupId;
                }
                else
                {
                    lookUpEdit_SubGroup.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Runs the product picker only while the specific-product scope is selected.
        /// </summary>
        private void simpleButton_Product_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Product.Enabled)
                ProductButtonClick();
        }

        private void ProductButtonClick()
        {
            // Opens the product list form; on OK the lookup is reloaded and set to the first
            // product the dialog returned.
            var frmProductList = new ProductsList(true, 'F', "ProductName", "");
            if (frmProductList.ShowDialog() == DialogResult.OK)
            {
                var dsProducts = new DataSet();
                dsProducts = m_ProductDA.FindAllProductInMainAnbar(" ");
                lookUpEdit_Product.Properties.DataSource = dsProducts.Tables["Product"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                dsProducts = null;

                // An empty or missing result shows a message and returns without changing
                // EditValue, though the data source has already been replaced.
                if (frmProductList.myProductAnbar_DataList == null || frmProductList.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                var theProduct = frmProductList.myProductAnbar_DataList[0];

                if (theProduct == null)
                    {
                        XtraMessageBox.Show(this, "کالا یافت نشد");
                        return;
                    }
                
                    // The product id from the dialog becomes the lookup value; it is matched
                    // against ProductId in the reloaded table.
                    lookUpEdit_Product.EditValue = theProduct.ProductId;
            }
            else
            {
                var dsProducts = new DataSet();
                dsProducts = m_ProductDA.FindAllProductInMainAnbar(" ");
                lookUpEdit_Product.Properties.DataSource = dsProducts.Tables["Product"];
                lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                lookUpEdit_Product.Properties.ValueMember = "ProductId";
                // After cancel the first product in the reloaded table is selected, or the value
                // is cleared when the table is empty.
                if (dsProducts.Tables["Product"].Rows.Count > 0)
                {
                    lookUpEdit_Product.EditValue = dsProducts.Tables["Product"].Rows[0]["ProductId"];
                }
                else
                {
                    lookUpEdit_Product.EditValue = null;
                }
                dsProducts = null;
            }
        }

        /// <summary>
        /// Builds two strings in parallel: tempWhere, a SQL condition starting with WHERE, and
        /// wheretext, a Persian summary of the same conditions for the report. Each filter below
        /// appends an AND clause. For example, invoice type index 1, date option "all", product id
        /// 57 and user id 3 give "WHERE (dbo.Invoice.InvoiceType = 'K' )  AND
        /// (dbo.Product.ProductId =57)  AND (dbo.Invoice.UserId =3) ".
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            string tempWhere = "";
            string wheretext = "شرطهای گزارش : ";
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                // Index 0 matches two invoice type codes, F and R; every other index matches
                // exactly one code.
                case 0://////////////////////////فاکتور فروش و سفارش فروش
                    tempWhere = @" WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                    wheretext += "فاکتور فروش ";
                    break;
                case 1://////////////////////////فاکتور خرید
                    tempWhere = @"WHERE (dbo.Invoice.InvoiceType = 'K' ) ";
                    wheretext += "فاکتور خرید ";
                    break;
                case 2://////////////////////////فاکتور برگشت از فروش
                    tempWhere = @"WHERE (dbo.Invoice.InvoiceType = 'Y' ) ";
                    wheretext += "فاکتور برگشت از فروش ";
                    break;
                case 3://////////////////////////فاکتور برگشت از خرید
                    tempWhere = @"WHERE (dbo.Invoice.InvoiceType = 'X' ) ";
                    wheretext += "فاکتور برگشت از خرید ";
                    break;
                case 4://////////////////////////فاکتور ضایعات
                    tempWhere = @"WHERE (dbo.Invoice.InvoiceType = 'Z' ) ";
                    wheretext += "فاکتور ضایعات ";
                    break;
                case 5://////////////////////////فاکتور مصرفی
                    tempWhere = @"WHERE (dbo.Invoice.InvoiceType = 'Q' ) ";
                    wheretext += "فاکتور مصرفی ";
                    break;
                // Any index outside 0 to 5 falls back to the same condition as index 0, so
                // tempWhere always starts with a WHERE clause.
                default:////فاکتور فروش
                    tempWhere = @"WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') ";
                    wheretext += "فاکتور فروش ";
                    break;
            }

            // Only the editor belonging to the chosen comparison is read; index 4 adds no date
            // condition.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0://////////مساوی
                    // The editor's displayed text is passed to m_CommonDA.ShamsiToMiladi and the
                    // resulting DateTime is written as a quoted yyyy/MM/dd literal; the summary
                    // keeps the text as shown in the editor.
                    tempWhere = tempWhere + @" AND (dbo.Invoice.InvoiceDate = '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    wheretext = wheretext + @" تاریخ فاکتور مساوی " + dateEdit_Mosavi.Text + @" ";
                    break;
                case 1://////////کمتر از
                    // "Less than" and "greater than" are strict, so the chosen day itself is
                    // excluded.
                    tempWhere = tempWhere + @" AND (dbo.Invoice.InvoiceDate < '" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    wheretext = wheretext + @" تاریخ فاکتور کمتر از " + dateEdit_Kamtar.Text + @" ";
                    break;
                case 2://////////بیشتر از
                    tempWhere = tempWhere + @" AND (dbo.Invoice.InvoiceDate > '" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    wheretext = wheretext + @" تاریخ فاکتور بیشتر از " + dateEdit_Bishtar.Text + @" ";
                    break;
                case 3://////////مابین
                    // The range is inclusive at both ends; both editor texts are converted the
                    // same way.
                    tempWhere = tempWhere + @" AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')  AND " +
                    @"(dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    wheretext = wheretext + @" تاریخ فاکتور مابین " + dateEdit_Mabayn1.Text + @" و " + dateEdit_Mabayn2.Text;
                    break;
            }

            // Main group filters on ProductSubGroup.ProductMainGroupId, sub-group on
            // ProductSubGroupId, product on Product.ProductId; a null EditValue skips the
            // condition, and index 3 adds none.
            switch (radioGroup_Product.SelectedIndex)
            {
                case 0:
                    if (lookUpEdit_MainGroup.EditValue != null)
                    {
                        tempWhere = tempWhere + @" AND (dbo.ProductSubGroup.ProductMainGroupId =" + Convert.ToInt32(lookUpEdit_MainGroup.EditValue) + ") ";
                        wheretext = wheretext + "گروه اصلی مساوی " + lookUpEdit_MainGroup.Text;
                    }
                    break;
                case 1:
                    if (lookUpEdit_SubGroup.EditValue != null)
                    {
                        tempWhere = tempWhere + @" AND (dbo.ProductSubGroup.ProductSubGroupId =" + Convert.ToInt32(lookUpEdit_SubGroup.EditValue) + ") ";
                        wheretext = wheretext + "گروه فرعی مساوی " + lookUpEdit_SubGroup.Text;
                    }
                    break;
                case 2:
                    if (lookUpEdit_Product.EditValue != null)
                    {
                        tempWhere = tempWhere + @" AND (dbo.Product.ProductId =" + Convert.ToInt32(lookUpEdit_Product.EditValue) + ") ";
                        wheretext = wheretext + @"نام کالا مساوی " + lookUpEdit_Product.Text;
                    }
                    break;
            }

            //--------------------------------------------------------User
            if ((checkEdit_User.Checked) && (lookUpEdit_User.EditValue != null))
            {
                tempWhere = tempWhere + @" AND (dbo.Invoice.UserId =" + Convert.ToInt32(lookUpEdit_User.EditValue) + ") ";
                wheretext = wheretext + @"نام کاربر مساوی " + lookUpEdit_User.Text;
            }

            //--------------------------------------------------------Customer
            if (checkEdit_Customer.Checked && lookUpEdit_Customer.EditValue != null)
            {
                tempWhere = tempWhere + @" AND (dbo.Invoice.CustomerId =" + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") ";
                wheretext = wheretext + @"نام طرف حساب مساوی " + lookUpEdit_Customer.Text;
            }

            //-----------------------------------------نوع شیفت کاربر در صدور فاکتور
            if ((checkEdit_Shift.Checked) && (lookUpEdit_Shift.EditValue != null))
            {
                tempWhere = tempWhere + @" AND (dbo.Invoice.ShiftId =" + Convert.ToInt32(lookUpEdit_Shift.EditValue) + ") ";
                wheretext = wheretext + @"نام شیفت مساوی " + lookUpEdit_Shift.Text;
            }

            //--------------------------------------------------------نوع غذا
            switch (radioGroup_FoodType.SelectedIndex)
            {
                case 0:
                    tempWhere += " AND (ISNULL(dbo.Invoice.Personeli,0) = 1) ";
                    wheretext += @"فقط غذای پرسنلی ";
                    break;
                case 1:
                    tempWhere += " AND (ISNULL(dbo.Invoice.Personeli,0) = 0) ";
                    wheretext += @"همه بجز غذای پرسنلی ";
                    break;
            }

            // Besides the two strings, the preview receives whether the product scope is "all"
            // (index 3), the invoice type's display text, and whether the invoice type is index 4
            // or 5.
            var preReport = new UsersForosh_PreviewReport(tempWhere, radioGroup_Product.SelectedIndex == 3, comboBoxEdit_InvoiceType.Text, comboBoxEdit_InvoiceType.SelectedIndex == 4 || comboBoxEdit_InvoiceType.SelectedIndex == 5, wheretext);
            preReport.ShowDialog();
        }

        /// <summary>
        /// Hides CustomerId and shows the customer name column with a Persian caption.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var lookUpEdit = sender as LookUpEdit;

            if (lookUpEdit != null)
            {
                lookUpEdit.Properties.PopulateColumns();
                lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                lookUpEdit.Properties.Columns["CustomerName"].Caption = @"نام طرف حساب";
            }
        }

        /// <summary>
        /// Ticking loads every customer with a blank filter and selects the first; unticking clears
        /// the list and value so the customer condition is skipped.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked)
            {
                List<CustomerSimpleDTO> customerList = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = customerList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (customerList.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = customerList[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
                lookUpEdit_Customer.EditValue = null;
            }
        }

        /// <summary>
        /// For indices 4 and 5 the customer box is unticked before being disabled; unticking runs
        /// checkEdit_Customer_CheckedChanged, which clears the lookup, so no customer id is added
        /// to the filter for these invoice types.
        /// </summary>
        private void comboBoxEdit_InvoiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0://فاکتور فروش
                case 1://فاکتور خرید
                case 2://فاکتور برگشت از فروش
                case 3://فاکتور برگشت از خرید
                    checkEdit_Customer.Enabled = true;
                    break;
                case 4://فاکتور ضایعات
                case 5://فاکتور مصرفی
                    checkEdit_Customer.Checked = false;
                    checkEdit_Customer.Enabled = false;
                    break;
            }
        }

        #endregion Form Events
    }
}
