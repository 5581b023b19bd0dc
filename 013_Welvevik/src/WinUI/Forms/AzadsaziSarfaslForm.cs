/*
 * Lets the user pick two top-level sarfasl records (empty Moien_Code and Tafzili_Code) and, on
 * confirm, passes both to SanadDetailDA.UpdateSanadForAzadSazi. The on-screen text says this moves
 * the first record's documents to the second. Both lookups share one list loaded in the
 * constructor, and each can also be set from a DynamicSearchList dialog using the same filter.
 * Confirm loads each chosen record by id and splits its code into Kol, Moien and Tafzili parts by
 * length before the update. The QueryPopUp handlers rebuild the dropdown columns every time a list
 * opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.WinUI.List;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;


namespace Welvevik.WinUI.Forms
{
    public partial class AzadsaziSarfaslForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Used twice: to fill both lookups in the constructor, and to load each chosen record by
        /// id on confirm.
        /// </summary>
        private MODEL.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Runs the document update when the confirm button is clicked.
        /// </summary>
        private MODEL.DA.SanadDetailDA m_SanadDetailDA;

        #region Constructor


        public AzadsaziSarfaslForm()
        {
            // Must run first, because every control touched below is created here.
            InitializeComponent();
            m_SarfaslDA = new MODEL.DA.SarfaslDA();
            m_SanadDetailDA = new MODEL.DA.SanadDetailDA();
            this.Text = "آزادسازی یک سرفصل";
            labelControl_Information.Text = "کاربر گرامی : " + "\n\n";
            labelControl_Information.Text += "در این فرم شما می توانید سرفصل اشغال شده را آزاد نمایید و تمام سندهای مربوط به سرفصل اول به نام سرفصل دوم ثبت گردد ";

            // This filter string matches the one passed to DynamicSearchList in both button
            // handlers, so the dropdown and the search dialog offer the same set of records.
            var SarfaslList = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where  " + "Moien_Code='' AND Tafzili_Code=''" + " ");
            lookUpEdit_Sarfasl1.Properties.DataSource = SarfaslList;
            lookUpEdit_Sarfasl1.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sarfasl1.Properties.ValueMember = "SarfaslId";
            // With an empty list, EditValue stays null, and the confirm handler then does nothing.
            if (SarfaslList.Count > 0)
                lookUpEdit_Sarfasl1.EditValue = SarfaslList[0].SarfaslId;

            // Both editors bind the same list and start on its first item, so confirming without
            // changing either selection passes the same record twice.
            lookUpEdit_Sarfasl2.Properties.DataSource = SarfaslList;
            lookUpEdit_Sarfasl2.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Sarfasl2.Properties.ValueMember = "SarfaslId";
            if (SarfaslList.Count > 0)
                lookUpEdit_Sarfasl2.EditValue = SarfaslList[0].SarfaslId;

        }
        #endregion

        #region Events



        private void AzadsaziSarfaslForm_Load(object sender, EventArgs e)
        {
            // The check uses > 0, so a "TopMost" match at index 0 does not set TopMost; it must
            // appear after the first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
        }



        #region lookUpEdit_Sarfasl1

        private void lookUpEdit_Sarfasl1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }



        private void simpleButton_Sarfasl1_Click(object sender, EventArgs e)
        {
            Sarfasl1ButtonClick();
        }

        private void Sarfasl1ButtonClick()
        {
            string Where = " where  " + "Moien_Code='' AND Tafzili_Code=''" + " ";
            // The dialog title is the label text minus its last character. This trims the trailing
            // colon of "سرفصل اول :" and would throw if the label text were empty.
            DynamicSearchList f = new DynamicSearchList(labelControl_Sarfasl1.Text.Substring(0, labelControl_Sarfasl1.Text.Length - 1), Where, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (f.ShowDialog() == DialogResult.OK)
            {
                // A cancelled dialog or a non-positive _ret leaves the current selection
                // unchanged.
                if (f._ret > 0)
                {
                    this.lookUpEdit_Sarfasl1.EditValue = f._ret;
                }
            }
        }

        #endregion

        #region lookUpEdit_Sarfasl2

        private void lookUpEdit_Sarfasl2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void simpleButton_Sarfasl2_Click(object sender, EventArgs e)
        {
            Sarfasl2ButtonClick();
        }

        private void Sarfasl2ButtonClick()
        {
            string Where = " where  " + "Moien_Code='' AND Tafzili_Code=''" + " ";
            // Same as the first button, but the result goes to the second editor.
            DynamicSearchList f = new DynamicSearchList(labelControl_Sarfasl2.Text.Substring(0, labelControl_Sarfasl2.Text.Length - 1), Where, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (f.ShowDialog() == DialogResult.OK)
            {
                if (f._ret > 0)
                {
                    this.lookUpEdit_Sarfasl2.EditValue = f._ret;
                }
            }

        }
        #endregion

        #region simpleButton_Sarfasl_Click
        void simpleButton_Sarfasl_Click(object sender, EventArgs e)
        {
            try
            {

                // TAG_CODE selects the editor to open. Codes 10, 11, 20 and 21 open
                // SarfaslSimpleForm, and codes 12, 13, 19, 22, 23 and 29 open SarfaslList. Any
                // other code opens nothing.
                switch (HomePageForm.TAG_CODE)
                {
                    case "10":
                    case "11":
                        SarfaslSimpleForm f1 = new SarfaslSimpleForm();
                        f1.ShowDialog();
                        break;

                    case "12":
                    case "13":
                    case "19":
                        SarfaslList fc = new SarfaslList(false, 0);
                        fc.ShowDialog();
                        break;

                    case "20":
                    case "21":
                        SarfaslSimpleForm f21 = new SarfaslSimpleForm();
                        f21.ShowDialog();
                        break;

                    case "22":
                    case "23":
                    case "29":
                        SarfaslList fc1 = new SarfaslList(false, 0);
                        fc1.ShowDialog();
                        break;
                }


            }
            catch (Exception ex)
            {
                // Any exception raised while creating or showing the dialog is reported here
                // instead of propagating.
                XtraMessageBox.Show(this, ex.Message);
            }

        }
        #endregion


        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // If either editor is empty, the click does nothing and shows no message.
            if (lookUpEdit_Sarfasl1.EditValue != null && lookUpEdit_Sarfasl2.EditValue != null)
            {
                string szSarfasl1_Kol = "";
                string szSarfasl1_Moien = "";
                string szSarfasl1_Tafzili = "";

                string szSarfasl2_Kol = "";
                string szSarfasl2_Moien = "";
                string szSarfasl2_Tafzili = "";


                // EditValue holds the SarfaslId, because ValueMember is SarfaslId.
                var tmpSarfasl1 = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sarfasl1.EditValue));
                // The code length decides the split: 3 gives Kol only, 7 gives 3+4 characters, and
                // 11 gives 3+4+4. For example, "12345678901" becomes Kol "123", Moien "4567" and
                // Tafzili "8901". Any other length leaves all three parts as empty strings.
                switch (tmpSarfasl1.SarfaslCode.Length)
                {
                    case 3:
                        szSarfasl1_Kol = tmpSarfasl1.SarfaslCode;
                        szSarfasl1_Moien = "";
                        szSarfasl1_Tafzili = "";
                        break;
                    case 7:
                        szSarfasl1_Kol = tmpSarfasl1.SarfaslCode.Substring(0, 3);
                        szSarfasl1_Moien = tmpSarfasl1.SarfaslCode.Substring(3, 4);
                        szSarfasl1_Tafzili = "";
                        break;
                    case 11:
                        szSarfasl1_Kol = tmpSarfasl1.SarfaslCode.Substring(0, 3);
                        szSarfasl1_Moien = tmpSarfasl1.SarfaslCode.Substring(3, 4);
                        szSarfasl1_Tafzili = tmpSarfasl1.SarfaslCode.Substring(7, 4);
                        break;
                }

                var tmpSarfasl2 = m_SarfaslDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Sarfasl2.EditValue));
                // Same split as for the first record, applied to the second.
                switch (tmpSarfasl2.SarfaslCode.Length)
                {
                    case 3:
                        szSarfasl2_Kol = tmpSarfasl2.SarfaslCode;
                        szSarfasl2_Moien = "";
                        szSarfasl2_Tafzili = "";
                        break;
                    case 7:
                        szSarfasl2_Kol = tmpSarfasl2.SarfaslCode.Substring(0, 3);
                        szSarfasl2_Moien = tmpSarfasl2.SarfaslCode.Substring(3, 4);
                        szSarfasl2_Tafzili = "";
                        break;
                    case 11:
                        szSarfasl2_Kol = tmpSarfasl2.SarfaslCode.Substring(0, 3);
                        szSarfasl2_Moien = tmpSarfasl2.SarfaslCode.Substring(3, 4);
                        szSarfasl2_Tafzili = tmpSarfasl2.SarfaslCode.Substring(7, 4);
                        break;
                }


                // The first record and its parts come before the second record and its parts, and
                // each record is passed whole alongside its split strings.
                m_SanadDetailDA.UpdateSanadForAzadSazi(tmpSarfasl1,
                                                        szSarfasl1_Kol, szSarfasl1_Moien, szSarfasl1_Tafzili,
                                                        tmpSarfasl2,
                                                        szSarfasl2_Kol, szSarfasl2_Moien, szSarfasl2_Tafzili);
                
            }

        }
        #endregion


        private void lookUpEdit_Sarfasl1_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                // PopulateColumns regenerates the columns from the DataSource on every popup,
                // which discards earlier settings, so hiding SarfaslId and setting the captions
                // must be repeated each time. The Count check skips this when no columns were
                // produced.
                lookup.Properties.PopulateColumns();
                if (lookup.Properties.Columns.Count > 0)
                {
                    lookup.Properties.Columns["SarfaslId"].Visible = false;
                    lookup.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    lookup.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }


        /// <summary>
        /// Same column setup as the first editor's handler, wired to the second editor.
        /// </summary>
        private void lookUpEdit_Sarfasl2_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                lookup.Properties.PopulateColumns();
                if (lookup.Properties.Columns.Count > 0)
                {
                    lookup.Properties.Columns["SarfaslId"].Visible = false;
                    lookup.Properties.Columns["SarfaslCode"].Caption = "کد سرفصل";
                    lookup.Properties.Columns["SarfaslName"].Caption = "نام سرفصل";
                }
            }
        }
}
}
