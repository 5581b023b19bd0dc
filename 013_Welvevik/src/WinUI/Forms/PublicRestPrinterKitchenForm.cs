/*
 * Lets the user pick one kitchen from a lookup and, on confirmation, copies its id and display
 * text into _KitchenId and _KitchenName. The constructor binds KitchenDA's "Kitchen" table and
 * preselects its first row. The popup handler reshapes the list's columns each time it opens, and
 * Load may raise the window above others.
 */
using System;
using System.ComponentModel;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public partial class PublicRestPrinterKitchenForm : MySimpleBaseFixedForm
    {
        #region Constructors
        public PublicRestPrinterKitchenForm()
        {
            InitializeComponent();

            this.m_KitchenDA = new KitchenDA();
            this.Text = "انتخاب آشپزخانه مرتبط";

            System.Data.DataSet ds = new System.Data.DataSet();
            // An empty filter string is passed, and the returned "Kitchen" table becomes the whole
            // list.
            ds = m_KitchenDA.FindAllKitchen("");

            this.lookUpEdit_Kitchen.Properties.DataSource = ds.Tables["Kitchen"];
            this.lookUpEdit_Kitchen.Properties.DisplayMember = "KitchenName";
            this.lookUpEdit_Kitchen.Properties.ValueMember = "KitchenId";

            // With no rows, EditValue stays unset, so a confirmation leaves _KitchenId at 0 and
            // _KitchenName null.
            if (ds.Tables["Kitchen"].Rows.Count > 0)
            {
                this.lookUpEdit_Kitchen.EditValue = ds.Tables["Kitchen"].Rows[0]["KitchenId"];
            }

            ds = null;
        }
        #endregion

        #region Properties
        #region Public
        public int _KitchenId;
        public string _KitchenName;
        #endregion
        #endregion

        #region Methods
        #region Private
        private KitchenDA m_KitchenDA;
        #endregion
        #region Other
        #endregion
        #endregion

        #region Events
        #region Form
        private void PublicRestPrinterKitchenForm_Load(object sender, EventArgs e)
        {
            // TopMost is set only when "TopMost" is found in SplashForm._Kit at an index above
            // zero.
            if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }
        #endregion
        #region Controls
        #region Menu

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (this.lookUpEdit_Kitchen.EditValue != null)
            {
                // EditValue holds the selected row's KitchenId, the value member, and Text shows
                // its KitchenName, the display member.
                _KitchenId = Convert.ToInt32(lookUpEdit_Kitchen.EditValue);
                _KitchenName = this.lookUpEdit_Kitchen.Text;
            }
        }
        #endregion
        private void lookUpEdit_Kitchen_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit le = sender as DevExpress.XtraEditors.LookUpEdit;
            if (le != null)
            {
                // PopulateColumns rebuilds the columns from the data source on every popup, so
                // hiding the id column and setting the name caption must be repeated after it each
                // time.
                le.Properties.PopulateColumns();
                le.Properties.Columns["KitchenId"].Visible = false;
                le.Properties.Columns["KitchenName"].Caption = "نام آشپزخانه";
            }
        }
        #endregion
        #endregion
    }
}
