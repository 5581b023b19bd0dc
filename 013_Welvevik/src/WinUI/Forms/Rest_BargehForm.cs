/*
 * Lets the user create or edit one Rest_ProductMenuDATA record: its category, tab name, tab order,
 * Shenaseh, active flag, background color and picture. The parameterless constructor starts a new
 * record with defaults, and the other constructor loads the passed record into the controls. The
 * confirm handler (simpleButton_Taeed) validates the input and writes the control values back into
 * myRest_ProductMenuDATA, which the caller reads. It shares _Error with FormClosing, so a close
 * that follows a failed validation is cancelled. The category lookup is filled with active
 * categories and reloaded after the category picker is used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class Rest_BargehForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Data-access object that loads the active menu categories for the lookup; each
        /// constructor creates its own.
        /// </summary>
        private PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryA;
        /// <summary>
        /// The record being created or edited; it is public so the caller can read the values the
        /// confirm handler writes into it.
        /// </summary>
        public Rest_ProductMenuDATA myRest_ProductMenuDATA;

        /// <summary>
        /// Set by the confirm handler when validation fails; FormClosing reads it to cancel the
        /// close and then clears it.
        /// </summary>
        bool _Error;
        /// <summary>
        /// Background color shown in textEdit_BackColor and copied into the record's R, G and B
        /// fields on confirm.
        /// </summary>
        System.Drawing.Color _BackColor;

        public Rest_BargehForm()
        {
            InitializeComponent();
            this.Text = "معرفی سربرگ جدید";

            m_PPC_ProductMenuCategoryA = new PPC_ProductMenuCategoryDA();
            myRest_ProductMenuDATA = new Rest_ProductMenuDATA();

            DataSet m_DataSet = new DataSet();

            // Only rows with IsActive = 1 are listed, and the result is read from the table named
            // "Category".
            m_DataSet = m_PPC_ProductMenuCategoryA.FindMenuCategory(" Where ( IsActive = 1 ) ");

            lookUpEdit_Category.Properties.DataSource = m_DataSet.Tables["Category"];
            lookUpEdit_Category.Properties.DisplayMember = "CategoryName";
            lookUpEdit_Category.Properties.ValueMember = "PPC_ProductMenuCategoryId";

            // Preselects the first active category. With no rows, EditValue stays null and confirm
            // refuses to proceed.
            if (m_DataSet.Tables["Category"].Rows.Count > 0)
            {
                lookUpEdit_Category.EditValue = m_DataSet.Tables["Category"].Rows[0]["PPC_ProductMenuCategoryId"];
            }

            m_DataSet = null;


            checkEdit_IsActive.Checked = true;

            // New records start with white, 255, 255, 255.
            _BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            textEdit_BackColor.BackColor = _BackColor;

            textEdit_TabName.Select();
        }
        /// <summary>
        /// Edit mode keeps a reference to the passed record, so confirm writes straight into the
        /// caller's object.
        /// </summary>
        public Rest_BargehForm(Rest_ProductMenuDATA myRest_ProductMenuDATA1)
        {
            InitializeComponent();
            m_PPC_ProductMenuCategoryA = new PPC_ProductMenuCategoryDA();

            this.Text = "اصلاح سربرگ"; myRest_ProductMenuDATA = myRest_ProductMenuDATA1;

            DataSet m_DataSet = new DataSet();

            m_DataSet = m_PPC_ProductMenuCategoryA.FindMenuCategory(" Where ( IsActive = 1 ) ");

            lookUpEdit_Category.Properties.DataSource = m_DataSet.Tables["Category"];
            lookUpEdit_Category.Properties.DisplayMember = "CategoryName";
            lookUpEdit_Category.Properties.ValueMember = "PPC_ProductMenuCategoryId";

            lookUpEdit_Category.EditValue = myRest_ProductMenuDATA1.PPC_ProductMenuCategoryId;

            textEdit_TabName.Text = myRest_ProductMenuDATA.TabName;
            spinEdit_TabOrder.Value = myRest_ProductMenuDATA.TabOrder;
            checkEdit_IsActive.Checked = myRest_ProductMenuDATA.IsActive;
            spinEdit_Shenaseh.Value = myRest_ProductMenuDATA.Shenaseh;

            // Only R, G and B are stored, and FromArgb with three components gives an opaque
            // color.
            _BackColor = System.Drawing.Color.FromArgb(myRest_ProductMenuDATA.BackColorR, myRest_ProductMenuDATA.BackColorG, myRest_ProductMenuDATA.BackColorB);
            textEdit_BackColor.BackColor = _BackColor;

            // Picture holds encoded image bytes, and null means there is no picture.
            if (myRest_ProductMenuDATA.Picture != null)
            {
                MemoryStream myStream = new MemoryStream(myRest_ProductMenuDATA.Picture);
                pictureEdit_Picture.Image = System.Drawing.Image.FromStream(myStream);
            }
            else {
                pictureEdit_Picture.Image = null;
            }
            

            textEdit_TabName.Select();
        }

        private void Rest_BargehForm_Load(object sender, EventArgs e)
        {
            // The test is > 0, so "TopMost" found at position 0 of SplashForm._Kit does not set
            // TopMost.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true; // دیدن همیشگی صفحه بعد لود
            }

        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Cleared first so that an earlier failure does not block a close once the values are
            // corrected.
            _Error = false;

            // Validation stops at the first failing field: the category is checked before the
            // name. Each failure puts the error icon on that control and sets _Error.
            if (lookUpEdit_Category.EditValue == null)
            {
                dxErrorProvider1.SetError(lookUpEdit_Category, "لطفا نام دسته بندی را وارد کنید ");
                _Error = true;
                return;
            }

            // A name made only of spaces counts as empty, but TabName stores the untrimmed text.
            if (textEdit_TabName.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(textEdit_TabName, "لطفا نام برگه را وارد کنید ");
                _Error = true;
                return;
            }

            myRest_ProductMenuDATA.PPC_ProductMenuCategoryId = Convert.ToInt32(lookUpEdit_Category.EditValue);
            myRest_ProductMenuDATA.TabName = textEdit_TabName.Text;
            myRest_ProductMenuDATA.TabOrder = Convert.ToInt32(spinEdit_TabOrder.Value);
            myRest_ProductMenuDATA.IsActive = checkEdit_IsActive.Checked;
            myRest_ProductMenuDATA.Shenaseh = Convert.ToInt32(spinEdit_Shenaseh.Value);

            myRest_ProductMenuDATA.BackColorR = _BackColor.R;
            myRest_ProductMenuDATA.BackColorG = _BackColor.G;
            myRest_ProductMenuDATA.BackColorB = _BackColor.B;

            // The image is re-encoded in its own RawFormat. If saving throws, the user is told and
            // Picture is set to null, while _Error stays false.
            if (pictureEdit_Picture.Image != null)
            {
                MemoryStream myStream = new MemoryStream();
                try
                {
                    pictureEdit_Picture.Image.Save(myStream, pictureEdit_Picture.Image.RawFormat);
                    myRest_ProductMenuDATA.Picture = myStream.ToArray();
                    myStream.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + ex.Message);
                    myRest_ProductMenuDATA.Picture = null;
                }
            }
            else {
                myRest_ProductMenuDATA.Picture = null;
            }
        }
        private void Rest_BargehForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close only after a failed confirm, then clears the flag so the next
            // attempt can close.
            e.Cancel = _Error;
            _Error = false;
        }
        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clearing _Error lets the form close on cancel even after a failed confirm.
            _Error = false;
        }
        private void simpleButton_BackColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the record's stored color. A chosen color is written to the
            // record at once, before confirm, and also to _BackColor.
            colorDialog1.Color = System.Drawing.Color.FromArgb(myRest_ProductMenuDATA.BackColorR, myRest_ProductMenuDATA.BackColorG, myRest_ProductMenuDATA.BackColorB);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                myRest_ProductMenuDATA.BackColorR = colorDialog1.Color.R;
                myRest_ProductMenuDATA.BackColorG = colorDialog1.Color.G;
                myRest_ProductMenuDATA.BackColorB = colorDialog1.Color.B;
                textEdit_BackColor.BackColor = colorDialog1.Color;
                _BackColor = colorDialog1.Color;
            }

        }

        /// <summary>
        /// Enter (char 13) passes through. Any other key is swallowed and opens the category picker
        /// instead of typing into the lookup.
        /// </summary>
        private void lookUpEdit_Category_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            e.Handled = true;
            CategoryButtonClick();

        }
        private void simpleButton_Category_Click(object sender, EventArgs e)
        {
            // The picker opens only while the lookup is enabled.
            if (lookUpEdit_Category.Enabled == true)
            {
                CategoryButtonClick();
            }
        }
        /// <summary>
        /// Opens PPC_ProductMenuCategoryList with true and reloads the active categories on either
        /// result, so changes made there appear in the lookup. On OK it also selects the id of the
        /// chosen category.
        /// </summary>
        private void CategoryButtonClick()
        {
            PPC_ProductMenuCategoryList myPPC_ProductMenuCategoryList = new PPC_ProductMenuCategoryList(true);
            DataSet m_DataSet;

            if (myPPC_ProductMenuCategoryList.ShowDialog() == DialogResult.OK)
            {
                m_DataSet = new DataSet();

                m_DataSet = m_PPC_ProductMenuCategoryA.FindMenuCategory(" Where ( IsActive = 1 ) ");

                lookUpEdit_Category.Properties.DataSource = m_DataSet.Tables["Category"];
                lookUpEdit_Category.Properties.DisplayMember = "CategoryName";
                lookUpEdit_Category.Properties.ValueMember = "PPC_ProductMenuCategoryId";

                m_DataSet = null;

                lookUpEdit_Category.EditValue = myPPC_ProductMenuCategoryList.My_PPC_ProductMenuCategory.PPC_ProductMenuCategoryId;
            }
            else
            {
                DataSet myResultDataSet = new DataSet();

                myResultDataSet = m_PPC_ProductMenuCategoryA.FindMenuCategory(" Where ( IsActive = 1 ) ");

                lookUpEdit_Category.Properties.DataSource = myResultDataSet.Tables["Category"];
                lookUpEdit_Category.Properties.DisplayMember = "CategoryName";
                lookUpEdit_Category.Properties.ValueMember = "PPC_ProductMenuCategoryId";

                myResultDataSet = null;
            }
        }

        /// <summary>
        /// Rebuilds the columns from the data source each time the popup opens, then hides the id
        /// column and captions the name column.
        /// </summary>
        private void lookUpEdit_Category_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit myLookUpEdit = sender as LookUpEdit;
            if (myLookUpEdit != null)
            {
                myLookUpEdit.Properties.PopulateColumns();
                myLookUpEdit.Properties.Columns["PPC_ProductMenuCategoryId"].Visible = false;
                myLookUpEdit.Properties.Columns["CategoryName"].Caption = "نام دسته بندی";
            }
        }
    }
}
