/*
 * Loads a SefareshChapDATA order into the form's editors and lets the grid's item rows be cleared.
 * FillForm stores the record and snapshots its type, numbers and date. It binds the customer,
 * cash-heading and POS-account lookups to lists from the data-access objects, sets up an empty
 * cost grid and copies the record's values into the editors. It then shows or hides the production
 * controls depending on whether a production record is linked, and finishes with
 * MohasebehPriceTamamShodeh. myJustDelAllRow relies on _mySefareshChapData set here and empties
 * whichever item list matches checkEdit_HasTolidFormula.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Clipboard = System.Windows.Forms.Clipboard;
using Color = System.Drawing.Color;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshChapForm : MyNavigatedBasedForm
    {
        /// <summary>
        /// Each lookup's data source is assigned before its EditValue, so the stored id is set on
        /// an editor that already has the rows it can match by ValueMember.
        /// </summary>
        void FillForm(SefareshChapDATA my_SefareshChapData)
        {
            _mySefareshChapData = my_SefareshChapData;

            // These snapshots hold the values as loaded, before any editor change, so later edits
            // to the record do not overwrite them.
            _OldSefareshType = _mySefareshChapData.SefareshType;
            _OldShomarehKol = _mySefareshChapData.ShomarehKol;
            _OldSefareshNumber = _mySefareshChapData.SefareshNumber;
            _OldSefareshDate = _mySefareshChapData.SefareshDate;

            // A positive InvoiceId marks a linked sale, and TheInvoice is dereferenced only in
            // that branch. With zero or less, the label is hidden.
            if (_mySefareshChapData.InvoiceId > 0)
            {
                labelControl_InvoiceF_Number.Visible = true;
                labelControl_InvoiceF_Number.Text = "فروش شماره : " + _mySefareshChapData.TheInvoice.InvoiceNumber.ToString();
            }
            else
            {
                labelControl_InvoiceF_Number.Visible = false;
            }

            // The condition is a raw SQL WHERE fragment, so the lookup offers only rows with
            // Kharid = 1 that are active.
            var myConditions = " WHERE ( Kharid = 1 ) AND (IsActive=1) ";
            var myListDapper = m_CustomerDA.FindAllCustomerByDapper(myConditions);

            lookUpEdit_Customer.Properties.DataSource = myListDapper;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // The cost grid is bound to an empty array after ForceInitialize, and PopulateColumns
            // builds the columns from the DTO's properties even with no rows.
            myTolidFormula_HazinehSarfaslList = new List<TolidFormula_HazinehSarfaslDTO>();


            gridControl_Hazineh.DataSource = myTolidFormula_HazinehSarfaslList.ToArray();
            gridControl_Hazineh.ForceInitialize();
            gridView_Hazineh.PopulateColumns();
            // The id and RowIndex columns are hidden, removed from the column chooser and excluded
            // from filtering, leaving code, name and value for the user. Each string must name an
            // existing DTO property.
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].Visible = false;
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["TolidFormula_HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["TolidFormulaId"].Visible = false;
            gridView_Hazineh.Columns["TolidFormulaId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["TolidFormulaId"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["HazinehSarfaslId"].Visible = false;
            gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["HazinehSarfaslId"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["RowIndex"].Visible = false;
            gridView_Hazineh.Columns["RowIndex"].OptionsColumn.AllowShowHide = false;
            gridView_Hazineh.Columns["RowIndex"].OptionsFilter.AllowFilter = false;

            gridView_Hazineh.Columns["HazinehSarfaslCode"].Caption = "کد سرفصل هزینه";
            gridView_Hazineh.Columns["HazinehSarfaslName"].Caption = "نام سرفصل هزینه";
            gridView_Hazineh.Columns["HazinehValue"].Caption = "مبلغ هزینه";

            lookUpEdit_Customer.EditValue = _mySefareshChapData.CustomerId;

            dateEdit_SefareshDate.EditValue = _mySefareshChapData.SefareshDate;
            timeEdit_SefareshTime.EditValue = _mySefareshChapData.SefareshTime;

            dateEdit_TahvilDate.EditValue = _mySefareshChapData.TahvilDate;
            timeEdit_TahvilTime.EditValue = _mySefareshChapData.TahvilTime;


            memoEdit_Description.EditValue = _mySefareshChapData.Description;

            memoEdit_SanadCommentLine.EditValue = _mySefareshChapData.SanadCommentLine;

            textEdit_ReferPrice.EditValue = _mySefareshChapData.ReferPrice;
            textEdit_FinalPrice.EditValue = _mySefareshChapData.FinalPrice;
            textEdit_BeyanehNaghd.EditValue = _mySefareshChapData.BeyanehNaghd;
            textEdit_Comment.EditValue = _mySefareshChapData.Comment;

            // The type letter maps to a radio index: C→0, T→1, S→2, M→3. Any other letter leaves
            // the current selection as it is.
            switch (_mySefareshChapData.SefareshType)
            {
                case 'C':
                    radioGroup_SefareshType.SelectedIndex = 0;
                    break;

                case 'T':
                    radioGroup_SefareshType.SelectedIndex = 1;
                    break;

                case 'S':
                    radioGroup_SefareshType.SelectedIndex = 2;
                    break;

                case 'M':
                    radioGroup_SefareshType.SelectedIndex = 3;
                    break;
            }

            textEdit_ShomarehKol.EditValue = _mySefareshChapData.ShomarehKol;
            textEdit_SefareshNumber.EditValue = _mySefareshChapData.SefareshNumber;
            textEdit_DaftarRabetNumber.EditValue = _mySefareshChapData.DaftarRabetNumber;

            // Cash headings are the rows with Col_Code 101 and an empty Moien_Code and
            // Tafzili_Code.
            var mySarfaslConditions = "WHERE  (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ";
            var myListCashSarfaslDapper = m_SarfaslDA.FindFinalSarfaslDTOByDapper(mySarfaslConditions);


            lookUpEdit_Cash.Properties.DataSource = myListCashSarfaslDapper;
            lookUpEdit_Cash.Properties.DisplayMember = "SarfaslName";
            lookUpEdit_Cash.Properties.ValueMember = "SarfaslId";
            // With fewer than two cash boxes there is nothing to choose, so the editor is hidden
            // while still holding the value set below.
            if (myListCashSarfaslDapper.Count < 2)
            {
                lookUpEdit_Cash.Visible = false;
            }
            // A stored cash box wins. Otherwise the first cash heading returned by the query, if
            // there is one, is the default.
            if (_mySefareshChapData.CaschId > 0)
            {
                lookUpEdit_Cash.EditValue = _mySefareshChapData.CaschId;
            }
            else if (myListCashSarfaslDapper.Count > 0)
            {
                lookUpEdit_Cash.EditValue = Convert.ToInt32(myListCashSarfaslDapper[0].SarfaslId);
            }


            textEdit_BeyanehCart.EditValue = _mySefareshChapData.BeyanehCart;

            DataSet myAllBankAccountData = new DataSet();

            String myComputerName;
            myComputerName = Dns.GetHostName().Trim().ToLower();

            // Only active, POS-connected accounts with CustomerId 0 are listed. The lookup reads
            // the "BankAccounts" table of the returned DataSet.
            myAllBankAccountData = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");

            lookUpEdit_CartAccount.Properties.DataSource = myAllBankAccountData.Tables["BankAccounts"];
            lookUpEdit_CartAccount.Properties.DisplayMember = "AccountNumber";
            lookUpEdit_CartAccount.Properties.ValueMember = "AccountId";

            // The card account is restored only when a card deposit exists. Otherwise it defaults
            // to the first POS-connected account, if there is one, so with a zero deposit any stored account id is
            // ignored.
            if (_mySefareshChapData.BeyanehCart > 0)
            {
                lookUpEdit_CartAccount.EditValue = _mySefareshChapData.BeyanehCartAccountId;
            }
            else if (myAllBankAccountData.Tables["BankAccounts"].Rows.Count > 0)
            {
                lookUpEdit_CartAccount.EditValue = myAllBankAccountData.Tables["BankAccounts"].Rows[0]["AccountId"];
            }

            // An empty quantity editor defaults to 1. When a production record exists, the next
            // block overwrites that value.
            if (Convert.ToString(textEdit_TedadTolidi.EditValue).Trim() == "")
            {
                textEdit_TedadTolidi.EditValue = 1;
            }

            if (_mySefareshChapData.Invoice_TolidId > 0)
            {
                // Few is formatted with the invariant culture, so it always uses a dot as the
                // decimal separator, before passing through FixedMyNumber_Dot. For example, 2.5
                // becomes "2.5" whatever the machine's culture.
                textEdit_TedadTolidi.EditValue = m_CommonDA.FixedMyNumber_Dot(Convert.ToString(_mySefareshChapData.My_Invoice_TolidDATA.Few, CultureInfo.InvariantCulture));
                checkEdit_HasProductTolidi.Checked = true;
                // The formula checkbox mirrors whether the production record has a formula:
                // checked for TolidFormulaId > 0, unchecked otherwise.
                if (_mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId > 0)
                {
                    checkEdit_HasTolidFormula.Checked = true;
                }
                else
                {
                    checkEdit_HasTolidFormula.Checked = false;
                }
            }
            else
            {
                // Without a production record, the raw-material price and finished-total controls
                // are hidden along with the calculate button.
                checkEdit_HasProductTolidi.Checked = false;
                labelControl_PhiMavadAvvaliyeh.Visible = false;
                comboBoxEdit_PhiMavadAvvaliyeh.Visible = false;

                labelControl_TamamShodehKol.Visible = false;
                textEdit_TamamShodehKol.Visible = false;
                simpleButton_CalculateTamamShodeh.Visible = false;
            }

            // The formula checkbox is disabled only when a production record exists without a
            // formula (TolidFormulaId == 0). With no production record, or with a formula, it
            // stays enabled.
            if (_mySefareshChapData.Invoice_TolidId > 0)
            {
                if (_mySefareshChapData.My_Invoice_TolidDATA.TolidFormulaId == 0)
                {
                    checkEdit_HasTolidFormula.Enabled = false;
                }
                else
                    checkEdit_HasTolidFormula.Enabled = true;
            }
            else
            {
                checkEdit_HasTolidFormula.Enabled = true;
            }

            // Called last, once every editor holds the record's values.
            MohasebehPriceTamamShodeh();
        }

        /// <summary>
        /// Replaces the active item list with a new empty one and rebinds gridControl1 to it.
        /// Without a formula, the production item list is cleared. With one, the formula's item
        /// list is cleared. My_Invoice_TolidDATA must be non-null, and in the formula case
        /// TheTolidFormula must be too.
        /// </summary>
        private void myJustDelAllRow()
        {
            if (!checkEdit_HasTolidFormula.Checked)
            {
                _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper = new List<Invoice_TolidItemGrid_DapperDATA>();
                // The grid is bound to an array copy, so rows added later to the list do not
                // appear until the grid is rebound.
                gridControl1.DataSource = _mySefareshChapData.My_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
                gridControl1.ForceInitialize();
                // After rebinding, SelectActiveRowAndColumn runs on the now-empty grid.
                SelectActiveRowAndColumn();
            }
            else
            {
                _mySefareshChapData.My_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper = new List<TolidFormulaItemFromFormulaGrid_DapperDATA>();
                gridControl1.DataSource = _mySefareshChapData.My_Invoice_TolidDATA.TheTolidFormula.TheTolidFormulaItemFromFormulaGrid_Dapper.ToArray();
                gridControl1.ForceInitialize();
                SelectActiveRowAndColumn();
            }
        }
    }
}
