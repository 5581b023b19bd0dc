#region Using
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
#endregion

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        #region Functions
        #region ControlEvents

        /// <summary>
        /// Moves the pending caller into the invoice, marks that call's log record through
        /// UpdateToPaziresh, frees its line slot, and then moves on to the next waiting line, if
        /// there is one.
        /// </summary>
        private void simpleButton_CallerIdAccept_Click(object sender, EventArgs e)
        {
            // TelCustomer is the customer of the call shown in the panel; when it is null there is
            // nothing to accept, and the else branch only shows a message.
            if (TelCustomer != null)
            {
                // These four assignments sit outside the try, so the customer stays selected on
                // the invoice even if the log lookup or update below throws.
                lookUpEdit_Customer.EditValue = TelCustomer.CustomerId;
                // The invoice description is blanked so that text typed for an earlier customer
                // does not carry over to the new one.
                buttonEdit_InvoiceDescription.EditValue = "";
                // Both the id and the whole customer object are copied into my_SpeedInvoiceDATA,
                // because TelCustomer itself is replaced or set to null further down.
                my_SpeedInvoiceDATA.CustomerId = TelCustomer.CustomerId;
                my_SpeedInvoiceDATA.theCustomer = TelCustomer;
                try
                {
                    // The log id is read from _ActiveCallerIdLodId before the reset below, which
                    // sets it to 0.
                    CallerIdLogDATA ctelLod = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // The log record is updated before the slot is cleared; if this call throws,
                    // the catch runs and every line slot keeps its current state.
                    m_CallerIdLogDA.UpdateToPaziresh(ctelLod);
                    // LineNumber from the stored log picks which of the eight slot groups to
                    // clear; each case has the same shape, differing only in its line index.
                    switch (ctelLod.LineNumber)
                    {
                        // Zeroing count, customer id and log id together takes the line out of the
                        // scan below, because that scan needs a count and a customer id both above
                        // zero.
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            // Color.Empty removes the highlight colour from the line's button, so
                            // the button's appearance no longer marks it as waiting.
                            simpleButton_Line1.Appearance.BackColor = Color.Empty;
                            // The caller text is blanked here; it is rebuilt below only if another
                            // line is still pending.
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 2:
                            Line2NumbersOfCallerId = 0;
                            Line2CustomerId = 0;
                            Line2CallerIdLodId = 0;
                            simpleButton_Line2.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 3:
                            Line3NumbersOfCallerId = 0;
                            Line3CustomerId = 0;
                            Line3CallerIdLodId = 0;
                            simpleButton_Line3.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 4:
                            Line4NumbersOfCallerId = 0;
                            Line4CustomerId = 0;
                            Line4CallerIdLodId = 0;
                            simpleButton_Line4.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            Line5CallerIdLodId = 0;
                            simpleButton_Line5.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            Line6CallerIdLodId = 0;
                            simpleButton_Line6.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            Line7CallerIdLodId = 0;
                            simpleButton_Line7.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            Line8CallerIdLodId = 0;
                            simpleButton_Line8.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        // A LineNumber outside 1 to 8 clears no slot, so every stored line stays
                        // as it was for the scan below.
                        default:
                            break;
                    }

                    // The active call and customer are reset before the scan, so they end up
                    // either pointing at a newly chosen line or staying empty.
                    _ActiveCallerIdLodId = 0;
                    TelCustomer = null;
                    if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line1CallerIdLodId;
                        // The customer is reloaded from the database by id instead of reusing an
                        // earlier object, and the result is dereferenced at once on the next line.
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                        // The panel text is rebuilt in three labelled parts: full name, then
                        // address on a new line, then customer code on a third line.
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line2CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line3CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line4CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line5CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line6CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line7CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line8CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                        textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                        textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    // The test is on the log id, not on TelCustomer. A chosen line whose stored
                    // log id is 0 is therefore also treated as no call, and its loaded customer is
                    // dropped.
                    if (_ActiveCallerIdLodId == 0)
                    {
                        // Hiding the panel ends the caller display until new call data makes it
                        // visible again.
                        panelControl_CallerId.Visible = false;
                        TelCustomer = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure from the data-access calls or the customer reload is reported in
                    // a message box; changes already made to fields and slots are kept.
                    XtraMessageBox.Show(this, ex.Message);
                }

            }
            else
            {
                // Shown when accept is pressed with no caller loaded; no state is changed.
                XtraMessageBox.Show(this, "تماس تلفنی ندارید .");

            }
        }

        /// <summary>
        /// Dismisses the active call without assigning its customer to the invoice and without
        /// calling UpdateToPaziresh on its log. It then moves on to the next waiting line, the same
        /// way accept does.
        /// </summary>
        private void simpleButton_CallerIdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // A slot is cleared only when a call is active. With _ActiveCallerIdLodId at 0 the
                // code skips straight to the scan, which can still bring up a waiting line.
                if (_ActiveCallerIdLodId > 0)
                {
                    // The log is read again by id only to find its LineNumber; this handler never
                    // changes it.
                    CallerIdLogDATA ctelLod = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // The same per-line clearing as in accept: zero the three slot fields, remove
                    // the button colour and blank the caller text.
                    switch (ctelLod.LineNumber)
                    {
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            simpleButton_Line1.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 2:
                            Line2NumbersOfCallerId = 0;
                            Line2CustomerId = 0;
                            Line2CallerIdLodId = 0;
                            simpleButton_Line2.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 3:
                            Line3NumbersOfCallerId = 0;
                            Line3CustomerId = 0;
                            Line3CallerIdLodId = 0;
                            simpleButton_Line3.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 4:
                            Line4NumbersOfCallerId = 0;
                            Line4CustomerId = 0;
                            Line4CallerIdLodId = 0;
                            simpleButton_Line4.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            Line5CallerIdLodId = 0;
                            simpleButton_Line5.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            Line6CallerIdLodId = 0;
                            simpleButton_Line6.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            Line7CallerIdLodId = 0;
                            simpleButton_Line7.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            Line8CallerIdLodId = 0;
                            simpleButton_Line8.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        // An unknown LineNumber leaves every slot unchanged, as in accept.
                        default:
                            break;
                    }
                }

                _ActiveCallerIdLodId = 0;
                TelCustomer = null;
                if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line1CallerIdLodId;
                    // The customer of the chosen line is fetched again by id, and TelCustomer
                    // becomes the caller that accept would use next.
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                    // The text is overwritten, not appended, so only the chosen caller's name,
                    // address and code are shown.
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line2CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line3CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line4CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line5CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line6CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line7CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line8CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                // When no line was chosen, the panel is hidden and the customer is set to null, so
                // a later accept shows the no-call message.
                if (_ActiveCallerIdLodId == 0)
                {
                    panelControl_CallerId.Visible = false;
                    TelCustomer = null;
                }
            }
            catch (Exception ex)
            {
                // Errors from the log lookup or customer reload are shown to the user; slots
                // cleared before the failure stay cleared.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Changes only the text drawn for grid cells; the bound values stay as they are.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows whose ListSourceRowIndex equals int.MinValue are passed over, so only rows with
            // a real index are reformatted.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                // Only columns typed as Decimal are affected; every other column keeps its default
                // display text.
                if (e.Column.ColumnType == typeof(Decimal))
                {
                    // The cell value goes to FixedMyNumber in string form, and the returned string
                    // becomes the text shown in the cell.
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }
        #endregion

        #endregion
    }
}
