/*
 * A dialog that sets two percentages, Maliat and Avarez, on products, either on every product or
 * on the products of one main group or one sub group. The constructor creates the data-access
 * objects and fills the main-group lookup. Selecting a main group then refills the sub-group
 * lookup. The two percentage boxes are filtered by KeyPress, capped by Validating and reformatted
 * by Validated. The confirm click builds a SQL where-text from the radio choices and checkboxes,
 * asks for confirmation, and passes the text, the include flag and both percentages to
 * m_ProductDA.UpdateMaliatAvarez.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductsAvarezMaliatForm : MySimpleBaseFixedForm
    {

        #region Definition
        /// <summary>
        /// Data-access objects created once in the constructor and kept for the form's life;
        /// m_CommonDA serves only the Validated handlers, and m_ProductSubGroupDA is used both to
        /// refill the sub-group list and again at confirm time.
        /// </summary>
        private MODEL.DA.CommonDA m_CommonDA;
        private MODEL.DA.ProductMainGroupDA m_ProductMainGroupDA;
        private MODEL.DA.ProductSubGroupDA m_ProductSubGroupDA;
        private MODEL.DA.ProductDA m_ProductDA;
        #endregion

        #region Constructor
        public ProductsAvarezMaliatForm()
        {
            InitializeComponent();


            m_CommonDA = new MODEL.DA.CommonDA();
            m_ProductMainGroupDA = new MODEL.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new MODEL.DA.ProductSubGroupDA();
            m_ProductDA = new MODEL.DA.ProductDA();

            Text =  "ورود درصد مالیات و عوارض کالاها بصورت کلی";

            // Starting choices are the first option of each radio group: the whole-product range
            // and the main-group condition.
            radioGroup_Type.SelectedIndex = 0;
            radioGroup_GroupCondition.SelectedIndex = 0;



            System.Data.DataSet dataSet = new System.Data.DataSet();
            dataSet = m_ProductMainGroupDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = dataSet.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // The first main group is preselected when any exist; setting EditValue raises
            // lookUpEdit_MainGroup_EditValueChanged, which loads that group's sub groups.
            if (dataSet.Tables["ProductMainGroup"].Rows.Count > 0)
            {
                lookUpEdit_MainGroup.EditValue = dataSet.Tables["ProductMainGroup"].Rows[0]["ProductMainGroupId"];
            }

            dataSet = null;
        }
        #endregion
        private void ProductsAvarezMaliatForm_Load(object sender, EventArgs e)
        {

            // TopMost is set only when "TopMost" is found in SplashForm._Kit at an index above
            // zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) TopMost = true;

        }
        #region Validation

        private void textEdit_Maliat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blank input becomes "0"; otherwise the value is parsed with '/' turned into '.', so
            // "12/5" reads as 12.5, and anything above 100, such as "150", is replaced by "100".
            if (textEdit_Maliat.Text.Trim() != "")
            {
                try
                {
                    if (Convert.ToDecimal(textEdit_Maliat.Text.Replace('/', '.')) > 100)
                    {
                        textEdit_Maliat.Text = "100";
                    }

                }
                catch (Exception Ex)
                {
                    // An unparsable value shows the exception text and cancels validation, so
                    // focus stays in the box until it is corrected.
                    XtraMessageBox.Show(this, Ex.Message);
                    e.Cancel = true;

                }

                return;
            }

            textEdit_Maliat.Text = "0";
        }

        private void textEdit_Maliat_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating succeeded, so the text handed to FixedMyNumber is either
            // blank-replaced "0", capped "100" or a value that parsed.
            textEdit_Maliat.Text = m_CommonDA.FixedMyNumber(textEdit_Maliat.Text);
        }

        private void textEdit_Avarez_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rules as the Maliat box: blank becomes "0", values above 100 are capped at
            // "100", and a parse failure keeps focus here.
            if (textEdit_Avarez.Text.Trim() != "")
            {
                try
                {
                    if (Convert.ToDecimal(textEdit_Avarez.Text.Replace('/', '.')) > 100)
                    {
                        textEdit_Avarez.Text = "100";
                    }

                }
                catch (Exception Ex)
                {
                    XtraMessageBox.Show(this, Ex.Message);
                    e.Cancel = true;

                }

                return;
            }

            textEdit_Avarez.Text = "0";
        }

        private void textEdit_Avarez_Validated(object sender, EventArgs e)
        {
            textEdit_Avarez.Text = m_CommonDA.FixedMyNumber(textEdit_Avarez.Text);
        }

        #endregion

        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e)
        {
            // The sub-group list always follows the current main group: it is reloaded and its
            // first entry chosen, or it is cleared when the main group is null or has no sub
            // groups.
            if (lookUpEdit_MainGroup.EditValue != null)
            {
                System.Collections.Generic.List<MODEL.DapperDTO.ProductSubGroupDTO> lookUpEditSubGroupDataSource;
                lookUpEditSubGroupDataSource = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                lookUpEdit_SubGroup.Properties.DataSource = lookUpEditSubGroupDataSource;
                lookUpEdit_SubGroup.Properties.DisplayMember = "ProductSubGroupName";
                lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
               
                if (lookUpEditSubGroupDataSource.Count > 0 )
                    lookUpEdit_SubGroup.EditValue = lookUpEditSubGroupDataSource[0].ProductSubGroupId;
                else
                    lookUpEdit_SubGroup.EditValue = null;
            }
            else lookUpEdit_SubGroup.EditValue = null;
        }

        private void lookUpEdit_MainGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (editor != null)
            {

                // Columns are rebuilt from the data source each time the popup opens, so the
                // column names below must exist in that source or the indexer lookups fail.
                editor.Properties.PopulateColumns();
                editor.Properties.Columns["ProductMainGroupId"].Visible = false;
                editor.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                editor.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        private void lookUpEdit_SubGroup_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (editor != null)
            {

                editor.Properties.PopulateColumns();
                editor.Properties.Columns["ProductSubGroupId"].Visible = false;
                editor.Properties.Columns["ProductSubGroupCode"].Caption = "کد گروه";
                editor.Properties.Columns["ProductSubGroupName"].Caption = "نام گروه";
            }
        }

        private void radioGroup_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group-condition box is usable only for the second range option; with the first
            // option the update targets all products and the group lookups are ignored.
            groupControl_GroupCondition.Enabled = (radioGroup_Type.SelectedIndex == 1);

        }
        #region KeyPress
        private void textEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {


            // Only '.', backspace (code 8) and characters char.IsNumber accepts get through;
            // IsNumber also accepts non-ASCII digits, which Validating then has to parse.
            if (e.KeyChar != '.' && (!char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }
        private void textEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar != '.' && (!char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }
        #endregion

        private void radioGroup_GroupCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one lookup is enabled, matching the chosen condition: index 0 for the main
            // group, index 1 for the sub group.
            lookUpEdit_MainGroup.Enabled = (radioGroup_GroupCondition.SelectedIndex == 0);
            lookUpEdit_SubGroup.Enabled = (radioGroup_GroupCondition.SelectedIndex == 1);
        }
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
         
            // Stays empty when all products are targeted and the checkbox is off, so the update
            // then runs with no where-text.
            string whereforupdateMaliatAvarez = "";

            #region Create Where For Product


            // When one sub group is chosen, the filter is a single ProductSubGroupId test,
            // prefixed with Include_MaliatAvarez = 0 when checkEdit_UpdateForNoMaliatAvarez is
            // checked.
            if (radioGroup_Type.SelectedIndex == 1)
            {
                if (radioGroup_GroupCondition.SelectedIndex == 1)
                {

                    if (lookUpEdit_SubGroup.EditValue != null)
                    {
                        if (checkEdit_UpdateForNoMaliatAvarez.Checked)
                            whereforupdateMaliatAvarez = " where (Include_MaliatAvarez = 0 ) AND ( ProductSubGroupId= " + Convert.ToInt32(lookUpEdit_SubGroup.EditValue) + ")";
                        else
                            whereforupdateMaliatAvarez = " Where ( ProductSubGroupId= " + Convert.ToInt32(lookUpEdit_SubGroup.EditValue) + ")";

                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nلیست گروه فرعی انتخاب شده خالی می باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {

                    if (lookUpEdit_MainGroup.EditValue != null)
                    {

                        // *** Find SubGroup ID
                        System.Collections.Generic.List<MODEL.DapperDTO.ProductSubGroupDTO> dtProductSubGroup;
                        // For a main group the filter is built from its sub groups, not from the
                        // main group id, so a main group without sub groups is reported and
                        // nothing is updated.
                        dtProductSubGroup = m_ProductSubGroupDA.FindAllSubByDapper(Convert.ToInt32(lookUpEdit_MainGroup.EditValue));

                        if (dtProductSubGroup.Count == 0)
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nلیست گروه اصلی انتخاب شده خالی می باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // Each id adds " ( ProductSubGroupId= n) OR "; for ids 3 and 7 this gives
                        // " ( ProductSubGroupId= 3) OR  ( ProductSubGroupId= 7) OR ".
                        for (int i = 0; i < dtProductSubGroup.Count; i++)
                        {
                            whereforupdateMaliatAvarez = whereforupdateMaliatAvarez + " ( ProductSubGroupId= " + Convert.ToInt32(dtProductSubGroup[i].ProductSubGroupId) + ") OR ";
                        }

                        // Cutting the last three characters removes the final "OR " and leaves a
                        // valid chain of OR terms.
                        whereforupdateMaliatAvarez = whereforupdateMaliatAvarez.Substring(0, whereforupdateMaliatAvarez.Length - 3);

                        // With the checkbox on, the OR chain is wrapped in parentheses so that the
                        // Include_MaliatAvarez test applies to every sub group in it.
                        if (checkEdit_UpdateForNoMaliatAvarez.Checked)
                            whereforupdateMaliatAvarez = " Where (Include_MaliatAvarez = 0 ) AND ( " + whereforupdateMaliatAvarez + ") ";
                        else
                            whereforupdateMaliatAvarez = " Where " + whereforupdateMaliatAvarez;

                        dtProductSubGroup = null;
                    }
                    else
                    {
                        XtraMessageBox.Show("کاربر گرامی : \n\nلیست گروه اصلی انتخاب شده خالی می باشد .", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }
            else
            {
                if (checkEdit_UpdateForNoMaliatAvarez.Checked)
                    whereforupdateMaliatAvarez = " where (Include_MaliatAvarez = 0 ) ";
            }
            #endregion

            #region UpdateMaliatAvarez

            // Nothing is written unless the user answers Yes.
            if (XtraMessageBox.Show("کاربر گرامی : \n\nدر صورتی که چک باکس پایین صفحه انتخاب نشده باشد ، درصد مالیات و عوارض جهت کلیه کالاهای انتخاب شده تغییر خواهد نمود .\n\nآیا عملیات ادامه یابد ؟ ", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Both percentages are parsed again here with '/' replaced by '.', and the success
                // message appears only when UpdateMaliatAvarez returns true.
                if (m_ProductDA.UpdateMaliatAvarez(whereforupdateMaliatAvarez, checkEdit_Include_MaliatAvarez.Checked, Convert.ToDecimal(textEdit_Maliat.Text.Replace('/', '.')), Convert.ToDecimal(textEdit_Avarez.Text.Replace('/', '.'))))
                {
                    XtraMessageBox.Show(this, "عملیات با موفقیت انجام شد");
                }
            }
            #endregion
        }
    }
}
