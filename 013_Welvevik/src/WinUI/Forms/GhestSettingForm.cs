/*
 * Loads installment-related settings from the software settings store into the tabbed editors when
 * the form is constructed, and writes them back when the confirm button is clicked. The
 * constructor reads each named setting through m_SoftwareSettingDA, turns stored fractions into
 * percentages for display, and fills three account lookups from m_SarfaslDA, preselecting either
 * the stored account or the first row. The save handler reverses this: percentages are divided by
 * 100, and for the interest rate and the payment interval it saves only the editor that matches
 * the selected radio option. Validating, Validated and KeyPress handlers limit what the percentage
 * boxes accept, and the radio handlers enable only the editor the current choice uses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class GhestSettingForm : MySimpleBaseFixedForm
    {
         /// <summary>
         /// Data-access helpers created once in the constructor and shared by loading, saving and
         /// the Validated handlers, which call m_CommonDA.FixedMyNumber.
         /// </summary>
         private SoftwareSettingDA m_SoftwareSettingDA;
         private SarfaslDA m_SarfaslDA;
         private CommonDA m_CommonDA;

        public GhestSettingForm()
        {
            InitializeComponent();
            // Replaces the caption text set by InitializeComponent.
            Text = "تنظیمات قسط  ";

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();


            checkEdit_RoundGhest.Checked = m_SoftwareSettingDA.GetBoolByName("RoundGhest");
            textEdit_Price_RoundGhest.EditValue = m_SoftwareSettingDA.GetDecimalByName("Price_RoundGhest");

            // If this assignment changes the index, it raises SelectedIndexChanged, which enables
            // only the rate box for the stored type.
            radioGroup_GhestSoodType.SelectedIndex = m_SoftwareSettingDA.GetIdByName("GhestSoodType");
            // The rate is stored as a fraction and shown as a percent. For example, a stored 0.18
            // times 100 gives 18.00, which is formatted with the invariant culture so the
            // separator is a period before it goes to FixedMyNumber.
            decimal decimal_Sood=m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * 100;
            // The monthly and yearly boxes both get the same stored rate, because one setting
            // holds the rate for whichever type is selected. The save handler reads back only the
            // box that matches GhestSoodType.
            textEdit_GhestSoodTypeMonth.EditValue = m_CommonDA.FixedMyNumber(System.Convert.ToString(decimal_Sood
                                                                           ,System.Globalization.CultureInfo.InvariantCulture));
            textEdit_GhestSoodTypeYear.EditValue = m_CommonDA.FixedMyNumber(System.Convert.ToString(decimal_Sood
                                                                          ,System.Globalization.CultureInfo.InvariantCulture));

            checkEdit_RaasSoodGhest.Checked = m_SoftwareSettingDA.GetBoolByName("RaasSoodGhest");
            spinEdit_FewMonthAddInRaasGhest.EditValue = m_SoftwareSettingDA.GetIdByName("FewMonthAddInRaasGhest");


            radioGroup_KindPayGhest.SelectedIndex = m_SoftwareSettingDA.GetIdByName("KindPayGhest");
            // One CountPayGhest value fills all three interval spinners. Which spinner counts
            // depends on KindPayGhest, and saving writes back only the one for the selected kind.
            spinEdit_KindPayGhestDay.EditValue = m_SoftwareSettingDA.GetIdByName("CountPayGhest");
            spinEdit_KindPayGhestWeek.EditValue =m_SoftwareSettingDA.GetIdByName("CountPayGhest");
            spinEdit_KindPayGhestMonth.EditValue =m_SoftwareSettingDA.GetIdByName("CountPayGhest");
            


            checkEdit_AutoPrintAfterGhest.Checked = m_SoftwareSettingDA.GetBoolByName("AutoPrintAfterGhest");



            // Candidate accounts are rows whose Col_Code is '701' and whose Moien_Code is
            // non-empty. The lookup displays SarfaslName and uses SarfaslId as its value.
            var l_List_JarimeDaramad = m_SarfaslDA.FindSarfaslDataSetByDapper
                                       (" WHERE     ( Col_Code = '701'  AND Moien_Code <> '' ) ");
            lookUpEdit_Sarfasl_JarimehDaramad.Properties.DataSource = l_List_JarimeDaramad;
            lookUpEdit_Sarfasl_JarimehDaramad.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sarfasl_JarimehDaramad.Properties.ValueMember = "SarfaslId";
            SarfaslDATA _SarfaslDATA_Sarfasl_JarimehDaramad =
                        m_SarfaslDA.GetByIdByDapper(this.m_SoftwareSettingDA.GetIdByName("Sarfasl_JarimehDaramad"));

            // The stored id is fetched first, and if no row comes back, the first list entry is
            // preselected. If the list is empty, EditValue stays unset, and the save handler turns
            // that into 0 through Convert.ToInt32(null).
            if (l_List_JarimeDaramad.Count > 0)
            {
                if (_SarfaslDATA_Sarfasl_JarimehDaramad != null)
                    lookUpEdit_Sarfasl_JarimehDaramad.EditValue = _SarfaslDATA_Sarfasl_JarimehDaramad.SarfaslId;
                else
                    lookUpEdit_Sarfasl_JarimehDaramad.EditValue = l_List_JarimeDaramad[0].SarfaslId;
            }


            // Same pattern with Col_Code '601'. The penalty-expense lookup below runs the
            // identical query into its own list, so each editor has a separate data source.
            var l_List_HazinehGhest = m_SarfaslDA.FindSarfaslDataSetByDapper
                                      (" WHERE     ( Col_Code = '601'  AND Moien_Code <> '' ) ");
            lookUpEdit_Sarfasl_MyHazinehGhest.Properties.DataSource = l_List_HazinehGhest;
            lookUpEdit_Sarfasl_MyHazinehGhest.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sarfasl_MyHazinehGhest.Properties.ValueMember = "SarfaslId";
            SarfaslDATA _SarfaslDATA_MyHazinehGhest =
                        m_SarfaslDA.GetByIdByDapper(this.m_SoftwareSettingDA.GetIdByName("Sarfasl_MyHazinehGhest"));

            if (l_List_HazinehGhest.Count > 0)
            {
                if (_SarfaslDATA_MyHazinehGhest != null)
                    lookUpEdit_Sarfasl_MyHazinehGhest.EditValue = _SarfaslDATA_MyHazinehGhest.SarfaslId;
                else
                    lookUpEdit_Sarfasl_MyHazinehGhest.EditValue = l_List_HazinehGhest[0].SarfaslId;
            }



            var l_List_HazinehJarimeh = m_SarfaslDA.FindSarfaslDataSetByDapper
                                 (" WHERE     ( Col_Code = '601'  AND Moien_Code <> '' ) ");
            lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties.DataSource = l_List_HazinehJarimeh;
            lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sarfasl_MyHazinehJarimeh.Properties.ValueMember = "SarfaslId";
            SarfaslDATA _SarfaslDATA_MyHazinehJarimeh =
                        m_SarfaslDA.GetByIdByDapper(this.m_SoftwareSettingDA.GetIdByName("Sarfasl_MyHazinehJarimeh"));

            if (l_List_HazinehJarimeh.Count > 0)
            {
                if (_SarfaslDATA_MyHazinehJarimeh != null)
                    lookUpEdit_Sarfasl_MyHazinehJarimeh.EditValue = _SarfaslDATA_MyHazinehJarimeh.SarfaslId;
                else
                    lookUpEdit_Sarfasl_MyHazinehJarimeh.EditValue = l_List_HazinehJarimeh[0].SarfaslId;
            }



            checkEdit_LateGhest.Checked = m_SoftwareSettingDA.GetBoolByName("LateGhest");
            // The late-fee percent follows the same fraction-to-percent round trip as the interest
            // rate.
            decimal decimal_Price_LateGhest = m_SoftwareSettingDA.GetDecimalByName("Price_LateGhest") * 100;
            textEdit_Price_LateGhest.EditValue = m_CommonDA.FixedMyNumber(System.Convert.ToString(decimal_Price_LateGhest
                                                                         ,System.Globalization.CultureInfo.InvariantCulture));
            // Grace days, which the spinner's MaxValue caps at 365.
            spinEdit_Avance_LateGhest.EditValue = m_SoftwareSettingDA.GetIdByName("Avance_LateGhest");
        }

        /// <summary>
        /// Sets TopMost when IndexOf finds "TopMost" in SplashForm._Kit at a position greater than
        /// zero.
        /// </summary>
        private void GhestSettingForm_Load(object sender, EventArgs e)
        {
            //خودم تاپ مست بودن فرم
            if(SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        /// <summary>
        /// Each setting is written with its own update call. If a conversion throws partway
        /// through, the settings written before it are already stored.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {

            m_SoftwareSettingDA.UpdateBool("RoundGhest", checkEdit_RoundGhest.Checked);
            // An empty rounding amount is stored as 0 instead of being passed to
            // Convert.ToDecimal.
            m_SoftwareSettingDA.UpdateDecimal("Price_RoundGhest", System.Convert.ToString(textEdit_Price_RoundGhest.EditValue).Trim() == ""
                                                                  ? 0 : System.Convert.ToDecimal(textEdit_Price_RoundGhest.EditValue));


            // Only the box for the chosen rate type is saved, divided by 100, so 18 becomes 0.18.
            // If no option is selected, neither case runs, and GhestSoodType and DarsadSoodGhest
            // keep their previous values.
            switch (radioGroup_GhestSoodType.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateId("GhestSoodType", 0);//ماهیانه
                    m_SoftwareSettingDA.UpdateDecimal("DarsadSoodGhest", System.Convert.ToDecimal(textEdit_GhestSoodTypeMonth.EditValue)/100);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateId("GhestSoodType", 1);//سالیانه
                    m_SoftwareSettingDA.UpdateDecimal("DarsadSoodGhest", System.Convert.ToDecimal(textEdit_GhestSoodTypeYear.EditValue)/100);
                    break;
            }

            m_SoftwareSettingDA.UpdateBool("RaasSoodGhest", checkEdit_RaasSoodGhest.Checked);
            m_SoftwareSettingDA.UpdateId("FewMonthAddInRaasGhest",System.Convert.ToInt32(spinEdit_FewMonthAddInRaasGhest.EditValue));


            // CountPayGhest likewise comes from the spinner for the chosen interval kind. An index
            // outside 0 to 2 writes neither KindPayGhest nor CountPayGhest.
            switch (radioGroup_KindPayGhest.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateId("KindPayGhest", 0);//روزانه
                    m_SoftwareSettingDA.UpdateId("CountPayGhest", System.Convert.ToInt32(spinEdit_KindPayGhestDay.EditValue));
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateId("KindPayGhest", 1);//هفته وار
                    m_SoftwareSettingDA.UpdateId("CountPayGhest", System.Convert.ToInt32(spinEdit_KindPayGhestWeek.EditValue));
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateId("KindPayGhest", 2);//ماهیانه
                    m_SoftwareSettingDA.UpdateId("CountPayGhest", System.Convert.ToInt32(spinEdit_KindPayGhestMonth.EditValue));
                    break;
            }

            m_SoftwareSettingDA.UpdateBool("AutoPrintAfterGhest", checkEdit_AutoPrintAfterGhest.Checked);
            // Each lookup's EditValue holds a SarfaslId, because ValueMember was set to that
            // property in the constructor.
            m_SoftwareSettingDA.UpdateId("Sarfasl_JarimehDaramad", System.Convert.ToInt32(lookUpEdit_Sarfasl_JarimehDaramad.EditValue));
            m_SoftwareSettingDA.UpdateId("Sarfasl_MyHazinehGhest", System.Convert.ToInt32(lookUpEdit_Sarfasl_MyHazinehGhest.EditValue));
            m_SoftwareSettingDA.UpdateId("Sarfasl_MyHazinehJarimeh", System.Convert.ToInt32(lookUpEdit_Sarfasl_MyHazinehJarimeh.EditValue));

            m_SoftwareSettingDA.UpdateBool("LateGhest", checkEdit_LateGhest.Checked);
            // Converted from a percent back to the stored fraction, for example 2 becomes 0.02.
            m_SoftwareSettingDA.UpdateDecimal("Price_LateGhest", System.Convert.ToDecimal(textEdit_Price_LateGhest.EditValue) / 100);
            m_SoftwareSettingDA.UpdateId("Avance_LateGhest", System.Convert.ToInt32(spinEdit_Avance_LateGhest.EditValue));
        }

        /// <summary>
        /// Empty input becomes "0" and values above 100 are clamped to "100". A '/' is replaced by
        /// '.' before parsing. Text that Convert.ToDecimal cannot parse shows the exception message
        /// and cancels validation, so focus stays in the box and Validated does not run.
        /// </summary>
        private void textEdit_GhestSoodTypeMonth_Validating(object sender, CancelEventArgs e)
        {
            if (textEdit_GhestSoodTypeMonth.Text.Trim() != "")
            {
                try
                {
                    if (System.Convert.ToDecimal(textEdit_GhestSoodTypeMonth.Text.Replace('/', '.')) > 100)
                        textEdit_GhestSoodTypeMonth.Text = "100";
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
                textEdit_GhestSoodTypeMonth.Text = "0";


        }

        /// <summary>
        /// Same rules as the monthly rate box, applied to the yearly rate.
        /// </summary>
        private void textEdit_GhestSoodTypeYear_Validating(object sender, CancelEventArgs e)
        {
            if (textEdit_GhestSoodTypeYear.Text.Trim() != "")
            {
                try
                {
                    if (System.Convert.ToDecimal(textEdit_GhestSoodTypeYear.Text.Replace('/', '.')) > 100)
                        textEdit_GhestSoodTypeYear.Text = "100";
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
                textEdit_GhestSoodTypeYear.Text = "0";


        }

        /// <summary>
        /// Rebuilds the popup columns from the data source each time the popup opens, then hides
        /// the id column and sets captions on the code and name columns. This expects the list
        /// items to expose SarfaslId, SarfaslCode and SarfaslName.
        /// </summary>
        private void lookUpEdit_Sarfasl_JarimehDaramad_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit z_LookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (z_LookUpEdit != null)
            {
                z_LookUpEdit.Properties.PopulateColumns();
                z_LookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                z_LookUpEdit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                z_LookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
            }
        }

        /// <summary>
        /// Same column setup as the revenue account lookup.
        /// </summary>
        private void lookUpEdit_Sarfasl_MyHazinehGhest_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit z_LookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (z_LookUpEdit != null)
            {
                z_LookUpEdit.Properties.PopulateColumns();
                z_LookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                z_LookUpEdit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                z_LookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

            }
        }
        /// <summary>
        /// Same column setup as the revenue account lookup.
        /// </summary>
        private void lookUpEdit_Sarfasl_MyHazinehJarimeh_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit z_LookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (z_LookUpEdit != null)
            {
                z_LookUpEdit.Properties.PopulateColumns();
                z_LookUpEdit.Properties.Columns["SarfaslId"].Visible = false;
                z_LookUpEdit.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                z_LookUpEdit.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";

            }
        }

        /// <summary>
        /// Exactly one spinner is enabled for each option. With no selection (index -1), all three
        /// are disabled.
        /// </summary>
        private void radioGroup_KindPayGhest_SelectedIndexChanged(object sender, EventArgs e)
        {
            spinEdit_KindPayGhestDay.Enabled = radioGroup_KindPayGhest.SelectedIndex == 0;
            spinEdit_KindPayGhestWeek.Enabled = radioGroup_KindPayGhest.SelectedIndex == 1;
            spinEdit_KindPayGhestMonth.Enabled = radioGroup_KindPayGhest.SelectedIndex == 2;
        }

        /// <summary>
        /// Enables only the rate box that the save handler will read. With no selection, both boxes
        /// are disabled.
        /// </summary>
        private void radioGroup_GhestSoodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            textEdit_GhestSoodTypeMonth.Enabled = radioGroup_GhestSoodType.SelectedIndex == 0;
            textEdit_GhestSoodTypeYear.Enabled = radioGroup_GhestSoodType.SelectedIndex == 1;
        }

        /// <summary>
        /// Runs only after Validating accepted the text, and replaces it with the result of
        /// FixedMyNumber.
        /// </summary>
        private void textEdit_GhestSoodTypeMonth_Validated(object sender, EventArgs e)
        {
            textEdit_GhestSoodTypeMonth.Text = m_CommonDA.FixedMyNumber(textEdit_GhestSoodTypeMonth.Text);

        }

        /// <summary>
        /// Same post-validation step as the monthly box.
        /// </summary>
        private void textEdit_GhestSoodTypeYear_Validated(object sender, EventArgs e)
        {
            textEdit_GhestSoodTypeYear.Text = m_CommonDA.FixedMyNumber(textEdit_GhestSoodTypeYear.Text);
        }

        private void textEdit_GhestSoodTypeMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops any key that is not a digit, backspace (8) or period (46). Char.IsNumber also
            // accepts other Unicode numeric characters, such as Persian digits.
            if ((Char.IsNumber(e.KeyChar) == false) && (e.KeyChar != (char)8) && (e.KeyChar != (char)46))
            {
                e.Handled = true;
            }
        }

        private void textEdit_GhestSoodTypeYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the monthly rate box.
            if ((Char.IsNumber(e.KeyChar) == false) && (e.KeyChar != (char)8) && (e.KeyChar != (char)46))
            {
                e.Handled = true;
            }
        }

        private void textEdit_Price_RoundGhest_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The rounding amount accepts digits and backspace only, with no period, because its
            // mask and formats use N0 whole numbers.
            if ((Char.IsNumber(e.KeyChar) == false) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Works on EditValue rather than Text and writes numbers instead of strings. Otherwise it
        /// follows the rate boxes: empty becomes 0, values above 100 become 100, and parse errors
        /// cancel validation.
        /// </summary>
        private void textEdit_Price_LateGhest_Validating(object sender, CancelEventArgs e)
        {
            if (System.Convert.ToString(textEdit_Price_LateGhest.EditValue).Trim() != "")
            {
                try
                {
                    if (System.Convert.ToDecimal(System.Convert.ToString(textEdit_Price_LateGhest.EditValue).Replace('/', '.')) > 100)
                        textEdit_Price_LateGhest.EditValue = 100;
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    e.Cancel = true;
                }
            }
            else
                textEdit_Price_LateGhest.EditValue = 0;

        }

        private void textEdit_Price_LateGhest_Validated(object sender, EventArgs e)
        {
            // The text shown after validation, possibly already clamped, goes through
            // FixedMyNumber and becomes the new EditValue.
            textEdit_Price_LateGhest.EditValue = m_CommonDA.FixedMyNumber(textEdit_Price_LateGhest.Text);
        }

        private void textEdit_Price_LateGhest_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit, backspace and period filter as the rate boxes.
            if ((Char.IsNumber(e.KeyChar) == false) && (e.KeyChar != (char)8) && (e.KeyChar != (char)46))
            {
                e.Handled = true;
            }
        }
    }
}
