/*
 * Edits one salary item (its name, one of three kinds, and either a fixed amount or a formula) and
 * copies the entered values into my_SalaryItems when the confirm button passes its checks. One
 * constructor starts a blank item; the other loads an existing one into the controls. A failed
 * check sets _Error, and FormClosing uses that flag to cancel the close once. Formula checking
 * finds each bracketed key token, validates it, replaces it with "5", and passes the result to
 * CommonDA.CheckingOfMathFormula. The key picker is filled from the database each time formula
 * mode is chosen, with two extra rows for ids 0 and -1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class SalaryItemsForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Holds the result for the caller. In the editing constructor this is the caller's own
        /// object, not a copy, so every assignment in the confirm handler changes the caller's
        /// instance directly.
        /// </summary>
        public SalaryItemsDATA my_SalaryItems;
        //*************************************************************

        SalaryItemsDA m_SalaryItemsDA;

        //*************************************************************

        CommonDA      m_CommonDA   ;

        //*************************************************************
        bool _Error=false;
        //*************************************************************
        public SalaryItemsForm()
        {
            // Controls exist only after InitializeComponent, so it must run before any control is
            // touched.
            InitializeComponent();
            m_SalaryItemsDA = new SalaryItemsDA();
            m_CommonDA = new CommonDA();
            my_SalaryItems = new SalaryItemsDATA();
            this.Text = "معرفی اضافات/کسورات حقوق";
            // Setting these indexes runs the SelectedIndexChanged handlers wired in
            // InitializeComponent, so index 0 on the second group shows the fixed-amount box and
            // hides the formula group.
            this.radioGroup_EzafatKosorat.SelectedIndex = 0;
            radioGroup_HasFormul.SelectedIndex = 0;
            textEdit_ItemName.Select();
            
        }
        //*************************************************************
        public SalaryItemsForm(SalaryItemsDATA _SalaryItems)
        {
            InitializeComponent();
            m_SalaryItemsDA = new SalaryItemsDA();
            m_CommonDA = new CommonDA();
            my_SalaryItems = _SalaryItems;
            this.Text = "اصلاح اضافات/کسورات حقوق";
            textEdit_ItemName.EditValue = my_SalaryItems.ItemName;
            // ItemType is used directly as the radio index: 0 is additions, 1 is deductions and 2
            // is reserved.
            radioGroup_EzafatKosorat.SelectedIndex = my_SalaryItems.ItemType;
            // Choosing index 1 here runs the formula-mode handler, which queries the database to
            // fill the key picker.
            if (my_SalaryItems.HasFormul)
                radioGroup_HasFormul.SelectedIndex = 1;
            else
                radioGroup_HasFormul.SelectedIndex = 0;
            textEdit_BaseValue.EditValue = my_SalaryItems.BaseValue;
            memoEdit_FormulBody.EditValue = my_SalaryItems.FormulValue;
            textEdit_ItemName.Select();
           



        }
        //*************************************************************

        private void SalaryItemsForm_Load(object sender, EventArgs e)
        {

           
        }
        //*************************************************************

        private void labelControl_FixedValue_Click(object sender, EventArgs e)
        {

        }

        private void panelControl_FormulTools_Paint(object sender, PaintEventArgs e)
        {

        }

        private void radioGroup_HasFormul_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fixed mode hides the formula group and drops the picker's data, so it is reloaded
            // the next time formula mode is chosen.
            if (radioGroup_HasFormul.SelectedIndex == 0) //رقم ثابت
            {
                labelControl_BaseValue.Visible = true;
                textEdit_BaseValue.Visible = true;
                groupControl_FormulBody.Visible = false;
                this.lookUpEdit_KeyWord.Properties.DataSource = null;

            }
            else//فرمول
            {
                labelControl_BaseValue.Visible = false;
                textEdit_BaseValue.Visible = false;
                groupControl_FormulBody.Visible = true;
                // The returned set must hold a table named "SalaryItems" with SalaryItemsId and
                // ItemName columns, because the rows built below and the picker bindings use those
                // names.
                DataSet tmpDs = m_SalaryItemsDA.FindSalaryItemsWithKEY(" ");
                 DataRow tmpDr= tmpDs.Tables["SalaryItems"].NewRow(); 
                 tmpDr["SalaryItemsId"] = 0;
                 tmpDr["ItemName"] = "پایه حقوق [KEY0]";
                 // Inserting at positions 0 and 1 puts the two built-in keys, base salary (id 0)
                 // and number of children (id -1), ahead of the stored items.
                 tmpDs.Tables["SalaryItems"].Rows.InsertAt(tmpDr,0);


                 DataRow tmpDr1 = tmpDs.Tables["SalaryItems"].NewRow(); 
                 tmpDr1["SalaryItemsId"] = -1;
                 tmpDr1["ItemName"] = "تعداد فرزند [KEY-1]";
                 tmpDs.Tables["SalaryItems"].Rows.InsertAt(tmpDr1, 1);
               

                lookUpEdit_KeyWord.Properties.DataSource = tmpDs.Tables["SalaryItems"];

                lookUpEdit_KeyWord.Properties.DisplayMember = "ItemName";
                lookUpEdit_KeyWord.Properties.ValueMember = "SalaryItemsId";
               
                // Preselects the base salary key so the insert button has a value without a manual
                // choice.
                lookUpEdit_KeyWord.EditValue = 0;

            }
        }

        private void SalaryItemsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close only while a confirm check has failed. Clearing the flag
            // afterwards means the next close attempt, for example with the window's close box,
            // succeeds.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Checks run in order and stop at the first failure: name, then fixed amount, then
            // formula.
            if (Convert.ToString(textEdit_ItemName.EditValue).Trim() == "")
            {
                _Error = true;
                XtraMessageBox.Show(this, "لطفا نام عامل را وارد نمایید");
                return;
            }
            if (radioGroup_HasFormul.SelectedIndex == 0)//رقم ثابت
            {
                // An empty box is rejected the same way as a typed zero.
                if (Convert.ToString(textEdit_BaseValue.EditValue).Trim() == "" || Convert.ToDecimal(textEdit_BaseValue.EditValue) == 0)
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "لطفا رقم ثابت را وارد نمایید");
                    
                    return;

                }

               
               

            }
            
            // These fields are written before the formula checks, so a rejected formula still
            // leaves the new name, kind and text in my_SalaryItems.
            my_SalaryItems.ItemName = Convert.ToString(textEdit_ItemName.EditValue).Trim() ;
            my_SalaryItems.ItemType = radioGroup_EzafatKosorat.SelectedIndex ;
            my_SalaryItems.HasFormul = (radioGroup_HasFormul.SelectedIndex== 1) ;
            // In formula mode this reads the hidden amount box, which starts at "0" for a new
            // item. The value is then overwritten with 0 below.
            my_SalaryItems.BaseValue = Convert.ToDecimal(textEdit_BaseValue.EditValue);
            my_SalaryItems.FormulValue = Convert.ToString(memoEdit_FormulBody.EditValue).Trim();
            if (my_SalaryItems.HasFormul)
            {
                if (my_SalaryItems.FormulValue == "")
                {
                    _Error = true;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا توجه به انتخاب گزینه محاسبه رقم طبق فرمول در قسمت نحوه محاسبه \nلطفا فرمول مورد نظر را وارد نمایید");
                    
                    return;
                }
                else
                {
                    
                    my_SalaryItems.BaseValue = 0;
                    string tmpFormul = my_SalaryItems.FormulValue;
                    // Each pass takes the first "[" and the first "]" in the working copy. The
                    // loop ends once every token has been replaced and no "[" remains.
                    while (true)
                    {
                        
                        if (tmpFormul.IndexOf("[") >= 0)
                        {
                            int start = tmpFormul.IndexOf("[");
                            int end = tmpFormul.IndexOf("]");

                            // A missing "]" gives end = -1. For "5]+[KEY3]", start = 3 and end =
                            // 1, so the text is rejected.
                            if (end <= start)
                            {
                                _Error = true;
                                XtraMessageBox.Show(this, "فرمول وارد شده از لحاظ قوانین محاسباتی اشتباه است");
                                
                                return;
                            }
                            else
                            {
                                // stTmp begins at the "]", so p1 is always 0. A "[" at index 1
                                // means two tokens touch: for "[KEY1][KEY2]", stTmp is "][KEY2]",
                                // which is rejected.
                                string stTmp = tmpFormul.Substring(end);
                                int p1 = stTmp.IndexOf("]");
                                if (stTmp.IndexOf("[") == p1 + 1)
                                {
                                    _Error = true;
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدو مقدار کلیدی پشت سر هم و بدون هیچ عملگر ریاضی قرار گرفته اند \nفرمول وارد شده از لحاظ قوانین محاسباتی اشتباه است");
                                    return;
                                
                                }
                                // The token keeps its brackets, for example "[KEY12]", so the
                                // Replace below removes exactly that token.
                                string key =tmpFormul.Substring(start, end-start +1);

                                if (CheckingKeywordExpression(key))
                                {

                                    // Replace changes every copy of the token, so a key used twice
                                    // is checked once. Any number would do here, because only the
                                    // formula's shape is checked.
                                    tmpFormul = tmpFormul.Replace(key, "5");
                                }
                                else
                                {
                                    _Error = true;
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدرج مقدار کلیدی از لحاظ قوانین محاسباتی اشتباه است");
                                    return;
                                
                                }
                            }

                        }
                        else
                        {
                            break;
                        }
                    }
                    

                    // A result of 0 is treated as an invalid expression.
                    if (m_CommonDA.CheckingOfMathFormula(tmpFormul) == 0)
                    {
                        _Error = true;
                        XtraMessageBox.Show(this, "فرمول وارد شده از لحاظ قوانین محاسباتی اشتباه است");
                        
                        return;
                    
                    }
                }
            }
            else
                my_SalaryItems.FormulValue = "";
        }
        /// <summary>
        /// بررسی می کند که آیا عبارت کلیدی درست است یا نه
        /// </summary>
        private bool CheckingKeywordExpression(string keyExpression)
        {
            bool result = true;
            // Strips the first and last characters: "[KEY12]" becomes "KEY12", and after the
            // prefix check it becomes "12".
            string tmpKeyWord = keyExpression.Substring(1, keyExpression.Length - 2);
            if (!tmpKeyWord.StartsWith("KEY")) return false;
            tmpKeyWord = tmpKeyWord.Substring(3);
            try
            {
                // Text that is not a number, such as "KEYx" or a bare "KEY", throws here. The
                // catch then returns false without a message of its own, and the caller shows its
                // general message.
                int tmpID = Convert.ToInt32(tmpKeyWord);
                // Ids 0 (base salary) and -1 (number of children) are not stored items, so they
                // pass without a lookup. Any other negative id is rejected.
                if (tmpID > 0)
                {
                    // An id that is not found shows this message, and the caller then shows its
                    // own message as well.
                    if (m_SalaryItemsDA.GetById(tmpID) == null)
                    {
                        result = false;
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر فرمول از مقدار کلیدی غیر مجاز استفاده شده است");
                    
                    }
                }
                else if (tmpID < -1)
                {
                    result = false;
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر فرمول از مقدار کلیدی غیر مجاز استفاده شده است");
                }
            }
            catch (Exception )
            {
               result = false;

            }

            return result;
        }

        private void textEdit_FixedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only numeric characters and backspace (8). Minus signs and separators are
            // blocked, so only non-negative whole amounts can be typed. Char.IsNumber also accepts
            // digits from other scripts.
            if (((!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))))
            {
                e.Handled = true;

            }

        }

        private void lookUpEdit_State_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lookUpEdit_KeyWord_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit tmpEdit = sender as LookUpEdit;
            if (tmpEdit != null)
            {
                // Columns are rebuilt from the data source each time the list opens, so the id
                // column is hidden again and the name column gets its caption back every time.
                tmpEdit.Properties.PopulateColumns();

                tmpEdit.Properties.Columns["SalaryItemsId"].Visible = false;
                tmpEdit.Properties.Columns["ItemName"].Caption =  "نام عامل";
            }
        }

        private void pictureEdit_InsertKeywordToFormul_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_KeyWord.EditValue == null)
            {
                XtraMessageBox.Show(this, "مقدار کلیدی نامشخص است");
                return;
            }
            // Appends to the end of the formula, not at the cursor. Id 0 gives "[KEY0]" and id -1
            // gives "[KEY-1]".
            memoEdit_FormulBody.EditValue += "[KEY" + Convert.ToInt32(lookUpEdit_KeyWord.EditValue) + "]";
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any failed-check flag so FormClosing does not block this close.
            _Error = false;
            this.Close();
        }

        private void radioGroup_EzafatKosorat_SelectedIndexChanged(object sender, EventArgs e)
        {
            //حالت رزرو شده
            if (radioGroup_EzafatKosorat.SelectedIndex == 2)
            {
                // The reserved kind forces fixed mode and disables the formula choice. Choosing
                // either of the other kinds enables it again.
                radioGroup_HasFormul.SelectedIndex = 0;
                radioGroup_HasFormul.Properties.Items[1].Enabled = false;
                
            }
            else
                radioGroup_HasFormul.Properties.Items[1].Enabled = true ;

        }
    }
}
