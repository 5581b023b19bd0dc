using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Drawing2D;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;



namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs only when a caller's customer has been resolved. It first writes that customer into
        /// the invoice, then updates the log and promotes the next waiting line. The invoice fields
        /// are set before the try block, so a later database failure still leaves the invoice
        /// pointed at the accepted customer.
        /// </summary>
        private void simpleButton_CallerIdAccept_Click(object sender, EventArgs e)
        {
            if (TelCustomer != null)
            {
                // Setting the lookup editor's value selects the customer in the UI. The next lines
                // set the same id and entity on my_SpeedInvoiceDATA, so the editor and the invoice
                // data agree.
                lookUpEdit_Customer.EditValue = TelCustomer.CustomerId;
                // Empties the invoice description whenever a caller is accepted, so the new
                // customer's invoice does not carry over earlier text.
                buttonEdit_InvoiceDescription.EditValue = "";
                my_SpeedInvoiceDATA.CustomerId = TelCustomer.CustomerId;
                my_SpeedInvoiceDATA.theCustomer = TelCustomer;

                try
                {
                    // Relies on _ActiveCallerIdLodId naming an existing log row. The row is read
                    // again here because its LineNumber decides which of the eight slots to clear.
                    var myCallerIdLog = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    m_CallerIdLogDA.UpdateToPaziresh(myCallerIdLog);//پذیرش شد
                    // Picks the slot by the log's LineNumber, not by the form's own fields. Values
                    // outside 1 to 8 fall to default, so no slot is cleared, but the rescan below
                    // still runs. For example, a log with LineNumber 3 zeroes
                    // Line3NumbersOfCallerId, Line3CustomerId and Line3CallerIdLodId, and resets
                    // the Line3 button's colour.
                    switch (myCallerIdLog.LineNumber)
                    {
                        case 1:
                            // All three per-line fields go to zero together. The rescan below
                            // treats a line as waiting only when both its count and its customer
                            // id are above zero.
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            // Color.Empty drops the highlight, so the button goes back to its
                            // default look.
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
                        default:
                            break;
                    }
                    // Cleared before the scan, so that zero after the scan reliably means no line
                    // is still waiting.
                    _ActiveCallerIdLodId = 0;

                    // Dropped here so an accepted customer cannot remain as TelCustomer if no
                    // other line qualifies.
                    TelCustomer = null;
                    if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line1CallerIdLodId;
                        // Reloads the customer from the database by id instead of reusing a cached
                        // object, so the panel shows the current name, address and customer code.
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                        // Builds the panel text in three lines: the caller's first and last name,
                        // then the address, then the customer code.
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                            "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;

                    }
                    else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line2CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                            "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line3CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                            "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line4CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                            "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line5CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                       "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line6CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                            "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line7CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                            "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                    {
                        _ActiveCallerIdLodId = Line8CallerIdLodId;
                        TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                        textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                            "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                    }
                    // No line qualified, so the panel is hidden and TelCustomer stays null. A
                    // later accept then reaches the "no call" message instead of reusing stale
                    // data.
                    if (_ActiveCallerIdLodId == 0)
                    {
                        panelControl_CallerId.Visible = false;
                        TelCustomer = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure stops the handler at that point, including a missing log row or
                    // a failed customer lookup during promotion. Only the exception text is shown.
                    // Fields already changed keep their new values, and the panel's visibility is
                    // left unchanged.
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else
            {
                // Shown when accept is pressed with no resolved caller. No invoice or caller-id
                // state is touched.
                XtraMessageBox.Show(this, "تماس تلفنی ندارید .");
            }
        }

        /// <summary>
        /// Dismisses the active call without accepting it. Unlike accept, it does not change the
        /// invoice's customer or description, and it does not call UpdateToPaziresh, so the log row
        /// keeps its status.
        /// </summary>
        private void simpleButton_CallerIdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Slot clearing needs a log id to find the line number. With no active call, this
                // step is skipped, but the rescan still runs, so a line that is waiting but not
                // shown can still be promoted.
                if (_ActiveCallerIdLodId > 0)
                {
                    // Only LineNumber from this row is used. It decides which slot is reset, in
                    // the same way as in the accept handler.
                    var myActiveCallerIdLog = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // As in accept, line numbers outside 1 to 8 clear nothing.
                    switch (myActiveCallerIdLog.LineNumber)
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
                        default:
                            break;
                    }
                    _ActiveCallerIdLodId = 0;
                }
                // Reset whatever the branch above did, so the scan always starts from "no active
                // call".
                _ActiveCallerIdLodId = 0;
                // Cleared together with the active id, so the pair never points at different calls
                // after the scan.
                TelCustomer = null;
                if (Line1NumbersOfCallerId > 0 && Line1CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line1CallerIdLodId;
                    // A failed lookup here jumps to the catch after _ActiveCallerIdLodId has
                    // already been set for this line.
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                        "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (Line2NumbersOfCallerId > 0 && Line2CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line2CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                        "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line3NumbersOfCallerId > 0 && Line3CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line3CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                        "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line4NumbersOfCallerId > 0 && Line4CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line4CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                        "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line5NumbersOfCallerId > 0 && Line5CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line5CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                   "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line6NumbersOfCallerId > 0 && Line6CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line6CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                        "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line7NumbersOfCallerId > 0 && Line7CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line7CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                        "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (Line8NumbersOfCallerId > 0 && Line8CustomerId > 0)
                {
                    _ActiveCallerIdLodId = Line8CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName +
                        "\nآدرس : " + TelCustomer.Address + "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                // An empty scan hides the panel. The next call to arrive has to set the line
                // fields again before either button can act on it.
                if (_ActiveCallerIdLodId == 0)
                {
                    panelControl_CallerId.Visible = false;
                    TelCustomer = null;
                }
            }
            catch (Exception ex)
            {
                // Reports the exception text only. No further clearing or hiding happens after the
                // failure point.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Reformats how decimal values appear in the grid without changing the stored values. The
        /// value's string form is passed to m_CommonDA.FixedMyNumber, and the returned string
        /// replaces the display text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Skips display requests for which the grid reports no data-source row.
            if (e.ListSourceRowIndex != GridControl.InvalidRowHandle)
            {
                // The test uses the column's declared type, not the runtime type of each cell, so
                // only columns bound as decimal are reformatted. Other numeric columns keep the
                // grid's default text.
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }

            }
        }
        /// <summary>
        /// Does no custom drawing, so cells are drawn with the grid's default appearance.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

    }
}
