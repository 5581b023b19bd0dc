/*
 * Sends selected invoices to a tax service over HTTP and handles the grid, layout and key events
 * of the invoice list form. Each sender method loops over invoice ids and reads the invoice type,
 * number and stored tax ids through m_InvoiceDA. It then makes one blocking GET per invoice to
 * TaxServiceAdress + "/Tax/SendInvoiceToTAX", shows the outcome in alertControl_Message and writes
 * the returned tax fields back through m_InvoiceDA. SendInvoicesForEditting checks the service,
 * registration and key settings before any request, then calls CAll_Edit_APIAsync under the grid's
 * loading panel and refreshes the list. The handlers share GridviewListStyle, which picks one or
 * two grid panels, and _RestoreFormClick, which tells the close handler not to save layouts that
 * were just deleted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Alerter;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System.IO;
using Newtonsoft.Json;
using RestSharp;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.List
{
    public partial class TAX_Moaddian_InvoiceList : MySimpleBaseList
    {
        //-----------------------------------------------------------------------------------------------

        public void CAll_SEND_APIAsync(int SendToTaxType, string ShenaseHafeze, string MySabtNumber, string TaxServiceAdress, List<int> InvoiceIdList)
        {
            // Ids are processed in list order, with one request per invoice. RestSharp's Execute
            // is synchronous, so the calling thread waits for each response before the next
            // invoice starts. Type codes other than 'F' and 'Y' match no case and are passed over
            // without any message.
            for (int i = 0; i < InvoiceIdList.Count; i++)
            {
                // Both strings are reset for each invoice, so a label or id from the previous
                // invoice cannot carry over.
                string irtaxid = "";
                string InvoiceTypeString = "";
                char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(InvoiceIdList[i]);
                int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(InvoiceIdList[i]);
                // The invoice's own stored tax id. For an 'F' invoice, a non-empty value marks it
                // as already sent and is passed to the service as irtaxid.
                irtaxid = m_InvoiceDA.GetTaxIdByInvoiceId(InvoiceIdList[i]);

                // Together these flags decide whether an 'F' invoice is sent: either it was never
                // sent, or it was sent before and the user confirms a resend.
                bool IsUpdateByUserAnswerYes = false;
                bool IsAlreadySend = false;
                int MoaddianInvoiceType = 1;

                switch (InvoiceType)
                {
                    case 'F'://فاکتور فروش

                        InvoiceTypeString = "فاکتور فروش";

                        // The service receives 1 as invoiceType here. The 'Y' case sends 4 and the
                        // edit path sends 2.
                        MoaddianInvoiceType = 1;

                        if (irtaxid != "")
                        {
                            IsAlreadySend = true;

                            // Yes is the default button, so pressing Enter at this prompt resends
                            // the invoice.
                            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    InvoiceTypeString + " به شماره " + InvoiceNumber + " قبلا ارسال شده است . " + "\n" + "شماره منحصر به فرد مالیاتی =" + irtaxid + "\n" +
                                                    "\n" + "آیا از ارسال مجدد این فاکتور مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                IsUpdateByUserAnswerYes = true;
                            }
                        }

                        // Equivalent to "send unless it was sent before and the user answered No".
                        // A No answer skips the request and moves on to the next id.
                        if (IsAlreadySend == false || (IsAlreadySend == true && IsUpdateByUserAnswerYes == true))
                        {

                            // A new client is built for each invoice. With a GET request,
                            // RestSharp adds these parameters to the query string of the URL.
                            var client = new RestClient(TaxServiceAdress + "/Tax/SendInvoiceToTAX");
                            // -1 is handed to the underlying web request as its timeout, which
                            // leaves the call without a time limit. A service that never answers
                            // therefore keeps this loop waiting.
                            client.Timeout = -1;
                            var request = new RestRequest(Method.GET);
                            request.AddParameter("TAXDbName", TAXDbName);
                            request.AddParameter("SendToTaxType", SendToTaxType);
                            request.AddParameter("ShenaseHafeze", ShenaseHafeze);
                            request.AddParameter("MySabtNumber", MySabtNumber);
                            request.AddParameter("invoiceId", InvoiceIdList[i]);
                            request.AddParameter("invoiceType", MoaddianInvoiceType);
                            request.AddParameter("irtaxid", irtaxid);

                            IRestResponse response = client.Execute(request);
                            // A null response ends the method with return, so the remaining ids in
                            // the list are not sent.
                            if (response == null)
                            {
                                XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                                return;
                            }

                            // A missing Server header is taken as the service not being reachable.
                            // In that case the else branch shows RestSharp's ErrorMessage, which
                            // holds the transport failure.
                            if (response.Server != null)
                            {
                                // IsSuccessful requires both a completed transfer and a 2xx status
                                // code.
                                if (response.IsSuccessful == true)
                                {
                                    // The body is parsed as JSON into InvoiceToTaxDATA. The alert
                                    // shows TaxId and ErrorMessage, and ErrorMessage can carry the
                                    // send status even on success.
                                    InvoiceToTaxDATA _ReturnInvoiceToTaxDATA = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);

                                    AlertInfo _AlertInfo1 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال شد ", "شماره مالیاتی = " + _ReturnInvoiceToTaxDATA.TaxId +
                                                                         "\n" + "وضعیت ارسال = " + _ReturnInvoiceToTaxDATA.ErrorMessage);
                                    alertControl_Message.Show(this, _AlertInfo1);


                                    // A fresh record carries only what the update needs: the
                                    // returned tax id, error code and message, status and Inno,
                                    // plus the local send time and the id of the user logged into
                                    // HomePageForm.
                                    InvoiceToTaxDATA _NewInvoiceToTaxDATA = new InvoiceToTaxDATA();
                                    _NewInvoiceToTaxDATA.InvoiceId = InvoiceIdList[i];
                                    _NewInvoiceToTaxDATA.TaxId = _ReturnInvoiceToTaxDATA.TaxId;
                                    _NewInvoiceToTaxDATA.ErrorCode = _ReturnInvoiceToTaxDATA.ErrorCode;
                                    _NewInvoiceToTaxDATA.ErrorMessage = _ReturnInvoiceToTaxDATA.ErrorMessage;
                                    _NewInvoiceToTaxDATA.SendToTaxDateTime = DateTime.Now;
                                    _NewInvoiceToTaxDATA.SendUserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                    _NewInvoiceToTaxDATA.Status = _ReturnInvoiceToTaxDATA.Status;
                                    _NewInvoiceToTaxDATA.Inno = _ReturnInvoiceToTaxDATA.Inno;

                                    // UpdateForSendingToTax returns an empty string on success,
                                    // and any other text is shown as a second alert. By this point
                                    // the service-side send has already happened.
                                    string ErrorMessage = m_InvoiceDA.UpdateForSendingToTax(_NewInvoiceToTaxDATA);
                                    if (ErrorMessage != "")
                                    {
                                        _AlertInfo1 = new AlertInfo("خطای آپدیت جدول فاکتور", ErrorMessage);
                                        alertControl_Message.Show(this, _AlertInfo1);
                                    }


                                }
                                else
                                {
                                    // Non-2xx bodies are told apart by their content. A body
                                    // containing "taxId" past its first character is parsed as
                                    // InvoiceToTaxDATA: for example, {"taxId":null,...} finds it
                                    // at index 2. Other non-empty bodies are parsed as
                                    // MoaddianRestAPIReturnMessageDATA and their message is shown.
                                    // An empty body falls back to the HTTP status description.
                                    // None of these branches stops the loop.
                                    if (response.Content.IndexOf("taxId") > 0)
                                    {
                                        InvoiceToTaxDATA _ReturnInvoiceToTaxDATA = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);
                                        AlertInfo _AlertInfo2 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", _ReturnInvoiceToTaxDATA.ErrorMessage);
                                        alertControl_Message.Show(this, _AlertInfo2);
                                    }
                                    else
                                    {
                                        if (response.Content != "")
                                        {
                                            MoaddianRestAPIReturnMessageDATA _MoaddianRestAPIReturnMessageDATA = JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);
                                            AlertInfo _AlertInfo2 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", _MoaddianRestAPIReturnMessageDATA.message);
                                            alertControl_Message.Show(this, _AlertInfo2);
                                        }
                                        else
                                        {
                                            AlertInfo _AlertInfo2 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", response.StatusDescription);
                                            alertControl_Message.Show(this, _AlertInfo2);
                                        }

                                    }

                                }
                            }
                            else
                            {
                                // Returning here ends the whole batch. With ids 10, 11, 12 and no
                                // answer for 11, invoice 10 has already been sent and stored,
                                // while 12 is never tried.
                                XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "لطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید" + "\n" + response.ErrorMessage);
                                return;
                            }
                        }

                        break;

                    case 'Y':

                        // For a 'Y' invoice, the tax id read above is replaced by the reference
                        // tax id that UpdateIrtaxid stores. The service receives this reference id
                        // as irtaxid.
                        irtaxid = m_InvoiceDA.GetIrTaxIdByInvoiceId(InvoiceIdList[i]); 

                        // Unlike 'F', a 'Y' invoice gets no already-sent prompt but must have a
                        // reference id. Without one, continue skips only this invoice and the loop
                        // goes on.
                        if (irtaxid == "")
                        {                       
                            XtraMessageBox.Show(this, InvoiceTypeString + " شماره " + InvoiceNumber,
                                                      "لطفا شماره منحصر به فرد مالیاتی صورتحساب مرجع را ثبت نمایید");

                            continue;
                        }

                        InvoiceTypeString = "فاکتور برگشت از فروش";
                        MoaddianInvoiceType = 4;

                        // Same request as in the 'F' case, with invoiceType 4 and the reference id
                        // as irtaxid.
                        var client2 = new RestClient(TaxServiceAdress + "/Tax/SendInvoiceToTAX");
                        client2.Timeout = -1;
                        var request2 = new RestRequest(Method.GET);
                        request2.AddParameter("TAXDbName", TAXDbName);
                        request2.AddParameter("SendToTaxType", SendToTaxType);
                        request2.AddParameter("ShenaseHafeze", ShenaseHafeze);
                        request2.AddParameter("MySabtNumber", MySabtNumber);
                        request2.AddParameter("invoiceId", InvoiceIdList[i]);
                        request2.AddParameter("invoiceType", MoaddianInvoiceType);
                        request2.AddParameter("irtaxid", irtaxid);

                        IRestResponse response2 = client2.Execute(request2);
                        // As in the 'F' case, a null response ends the method and the remaining
                        // ids are not sent.
                        if (response2 == null)
                        {
                            XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                            return;
                        }

                        if (response2.Server != null)
                        {
                            if (response2.IsSuccessful == true)
                            {
                                InvoiceToTaxDATA _ReturnInvoiceToTaxDATA = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response2.Content);

                                // The success alert here shows only the returned TaxId, not the
                                // ErrorMessage status text.
                                AlertInfo _AlertInfo3 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " با موفقیت ارسال شد "
                                                        , "شماره مالیاتی = " + _ReturnInvoiceToTaxDATA.TaxId);
                                alertControl_Message.Show(this, _AlertInfo3);

                                InvoiceToTaxDATA _NewInvoiceToTaxDATA = new InvoiceToTaxDATA();
                                _NewInvoiceToTaxDATA.InvoiceId = InvoiceIdList[i];
                                _NewInvoiceToTaxDATA.TaxId = _ReturnInvoiceToTaxDATA.TaxId;
                                _NewInvoiceToTaxDATA.ErrorCode = _ReturnInvoiceToTaxDATA.ErrorCode;
                                _NewInvoiceToTaxDATA.ErrorMessage = _ReturnInvoiceToTaxDATA.ErrorMessage;
                                _NewInvoiceToTaxDATA.SendToTaxDateTime = DateTime.Now;
                                _NewInvoiceToTaxDATA.SendUserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                _NewInvoiceToTaxDATA.Status = _ReturnInvoiceToTaxDATA.Status;
                                _NewInvoiceToTaxDATA.Inno = _ReturnInvoiceToTaxDATA.Inno;

                                // The same record and update as in the 'F' case, written only
                                // after a 2xx response.
                                string ErrorMessage = m_InvoiceDA.UpdateForSendingToTax(_NewInvoiceToTaxDATA);
                                if (ErrorMessage != "")
                                {
                                    _AlertInfo3 = new AlertInfo("خطای آپدیت جدول فاکتور", ErrorMessage);
                                    alertControl_Message.Show(this, _AlertInfo3);
                                }


                            }
                            else
                            {
                                // Same body dispatch as above: "taxId" after index 0 means an
                                // InvoiceToTaxDATA body, other non-empty text means a message
                                // body, and an empty body falls back to the status description.
                                if (response2.Content.IndexOf("taxId") > 0)
                                {
                                    InvoiceToTaxDATA _ReturnInvoiceToTaxDATA = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response2.Content);
                                    AlertInfo _AlertInfo4 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", _ReturnInvoiceToTaxDATA.ErrorMessage);
                                    alertControl_Message.Show(this, _AlertInfo4);
                                }
                                else
                                {
                                    if (response2.Content != "")
                                    {
                                        MoaddianRestAPIReturnMessageDATA _MoaddianRestAPIReturnMessageDATA = JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response2.Content);
                                        AlertInfo _AlertInfo4 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", _MoaddianRestAPIReturnMessageDATA.message);
                                        alertControl_Message.Show(this, _AlertInfo4);
                                    }
                                    else
                                    {
                                        AlertInfo _AlertInfo4 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", response2.StatusDescription);
                                        alertControl_Message.Show(this, _AlertInfo4);
                                    }

                                }

                            }
                        }
                        else
                        {
                            // This return also ends the batch, so later ids in the list are not
                            // sent.
                            XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "لطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید" + "\n" + response2.ErrorMessage);
                            return;
                        }
                        break;
                }
            }

        }




        //---------------------------------


        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The context menu opens only over data rows, and not over a column filter button.
            // e.Point is in grid coordinates, so it is converted to screen coordinates for
            // ShowPopup.
            if (e.HitInfo.InDataRow)
            {
                if (e.HitInfo.HitTest != GridHitTest.ColumnFilterButton)
                {
                    GridView view = sender as GridView;
                    if (view == null) return;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            // Passes the focused row handle to RefreshButtonClick, the same call that F5 makes in
            // the key handler.
            RefreshButtonClick(gridView1.FocusedRowHandle);
        }
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Runs on every focus move. It leaves out the auto-filter row, invalid handles and
            // group rows, checks that the invoice still exists, fills the lower grid in two-panel
            // mode and shows the invoice's tax id.
            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(RowHandle))
            {
                int InvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(RowHandle, "InvoiceId"));
                // An InvoiceId of 0 ends the handler and leaves textEdit_taxid showing the
                // previous value.
                if (InvoiceId == 0)
                {
                    return;
                }

                // When another user has deleted the invoice, the top grid is reloaded and the tax
                // id box is left untouched.
                if (m_InvoiceDA.InvoiceIsValid(InvoiceId) == false)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshTopGrid(gridView1.FocusedRowHandle);
                    return;
                }

                // Style 1 is the two-panel layout set by barCheckItem_GridStyle_CheckedChanged, so
                // only then is there a lower grid to fill.
                if (GridviewListStyle == 1)
                {
                    RefreshDownGrid(InvoiceId);
                }

                string TaxId = m_InvoiceDA.GetTaxIdByInvoiceId(InvoiceId);
                textEdit_taxid.EditValue = TaxId; 
            }
        }
        private void GettextEdit_taxidValue()
        {
            // A quiet version of the focus handler, used by Ctrl+F4. It rereads the tax id for the
            // focused row and clears the box when the invoice no longer exists, without a message
            // or any grid refresh.
            int RowHandle = gridView1.FocusedRowHandle;
            if (RowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle &&
                RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle &&
                gridView1.IsDataRow(RowHandle))
            {
                int InvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(RowHandle, "InvoiceId"));
                if (InvoiceId == 0)
                {
                    return;
                }

                if (m_InvoiceDA.InvoiceIsValid(InvoiceId) == false)
                {
                    textEdit_taxid.EditValue = "" ;
                    return;
                }

                string TaxId = m_InvoiceDA.GetTaxIdByInvoiceId(InvoiceId);
                textEdit_taxid.EditValue = TaxId;
            }
        }
        private void TAX_Moaddian_InvoiceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After "restore to default" has deleted the layout files, saving is skipped here so
            // the form next opens with its default layout.
            if (_RestoreFormClick == true)
            {
                return;
            }

            //save last layout grid on xml file
            try
            {
                gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);

                // Only the layouts for the current style are saved: the detail view in one-panel
                // mode, and the lower grid plus the splitter position in two-panel mode. The
                // splitter position is stored under the current user id.
                if (GridviewListStyle == 0)
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }

                if (GridviewListStyle == 1)
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId, "TAX_Moaddian_InvoiceListSplitterPosition", splitContainerControl1.SplitterPosition);
                }

                // The window position and size are written last to mListLayout. Any exception
                // earlier in the block means this and the bar layout are not saved for this
                // session.
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void TAX_Moaddian_InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F4 rereads the tax id. F5 refreshes only when Ctrl is not held, so Ctrl+F5 does
            // nothing here.
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.F4)
                {
                    GettextEdit_taxidValue();
                }
            }
            else
            {
                if (e.KeyCode == Keys.F5)
                {
                    RefreshButtonClick(gridView1.FocusedRowHandle);
                }
            }
        }
        private void barCheckItem_GridStyle_CheckedChanged(object sender, ItemClickEventArgs e)
        {

            // Unchecked gives style 0, with only Panel1 shown and a full RefreshGrid. Checked
            // gives style 1, with both panels shown and RefreshTopGrid. The style is saved through
            // m_SoftwareSettingDA without a user id, unlike the splitter position.
            if (barCheckItem_GridStyle.Checked == false)
            {
                GridviewListStyle = 0;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);

                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                RefreshGrid(0);
                return;
            }

            if (barCheckItem_GridStyle.Checked == true)
            {
                GridviewListStyle = 1;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);

                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                RefreshTopGrid(0);
                return;
            }
        }

        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Yes is the default button, and a No answer leaves every file and the form as they
            // are.
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " + "\n"
                                          + "\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // The flag is set before anything is deleted so the close handler skips
                    // saving. If a delete throws, the form stays open with the flag still set, and
                    // a later close then saves no layout either.
                    _RestoreFormClick = true;
                    // File.Delete does not throw for a missing file, so a form without saved
                    // layouts still resets. Of the two detail layout files, only the one for the
                    // current GridviewListStyle is deleted.
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(myProductSerialLevel1GridLayoutFileName);
                    if (GridviewListStyle == 0)
                    {
                        System.IO.File.Delete(SavedGridViewDetailLayoutFileName);
                    }
                    else
                    {
                        System.IO.File.Delete(SavedDownGridViewLayoutFileName);
                    }

                    System.IO.File.Delete(myBarLayout);
                    System.IO.File.Delete(mListLayout);


                    // Closing raises FormClosed, which sees _RestoreFormClick and returns without
                    // rewriting the deleted files.
                    this.Close();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        private void barButtonItem_UpdateIrtaxid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Lets the user enter the reference tax id of exactly one 'Y' invoice.
            // CAll_SEND_APIAsync needs this value before it will send that invoice.
            int[] selectedRowHandles = gridView1.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "هیچ سطری انتخاب نشده است");
                return;
            }
            if (selectedRowHandles.Length > 1)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "لطفا فقط یک فاکتور را انتخاب نمایید");
                return;
            }

            // The checks above leave exactly one handle, so this loop runs once. A negative
            // handle, such as a group row, does nothing.
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                int selectedRowHandle = selectedRowHandles[i];
                if (selectedRowHandle >= 0)
                {
                    int InvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(selectedRowHandle, "InvoiceId"));

                    char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(InvoiceId);

                    // The type is read from the database, not from the grid, so the check holds
                    // even if the grid is stale.
                    if (InvoiceType != 'Y')
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "لطفا فقط یک فاکتور برگشت از فروش را انتخاب نمایید");
                        return;
                    }

                    Welvevik.WinUI.Forms.GetStringValueForm nf = new Welvevik.WinUI.Forms.GetStringValueForm(true,
                                                                                                                "شماره منحصر به فرد مالیاتی صورتحساب مرجع",
                                                                                                                50,
                                                                                                                false, "");
                    // The text is saved as entered. The string UpdateIrtaxid returns is shown
                    // either way, and the list is then refreshed.
                    if (nf.ShowDialog() == DialogResult.OK)
                    {
                        string irtaxid = nf.myValue;
                        string returnstr = m_InvoiceDA.UpdateIrtaxid(InvoiceId, irtaxid);
                        XtraMessageBox.Show(this, returnstr);
                        RefreshButtonClick(gridView1.FocusedRowHandle);
                    }
                }
            }
        }

        private void barButtonItem_SendForEdittingToTAX_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Collects the InvoiceId of every selected data row and hands them to
            // SendInvoicesForEditting inside a try block.
            int[] selectedRowHandles = gridView1.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "هیچ سطری انتخاب نشده است");
                return;
            }

            List<int> ilist = new List<int>();

            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                int selectedRowHandle = selectedRowHandles[i];
                // Group rows have negative handles and are left out. A selection made only of
                // group rows gives an empty list, and nothing is sent.
                if (selectedRowHandle >= 0)
                {
                    int InvoiceId = Convert.ToInt32(gridView1.GetRowCellValue(selectedRowHandle, "InvoiceId"));
                    ilist.Add(InvoiceId);
                }
            }

            if (ilist.Count > 0)
            {
                try
                {
                    // Exceptions from the settings checks, the HTTP calls or JSON parsing are
                    // caught here and shown. The loading panel opened inside is hidden before
                    // that.
                    SendInvoicesForEditting(ilist); 
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                }
            }

        }

        void SendInvoicesForEditting(List<int> InvoiceIdList)
        {
            // Settings are checked in a fixed order, and the method returns with a message at the
            // first gap, before any invoice is sent. The order is the service address, the
            // registration number, the send type, then the private key and memory id of the chosen
            // environment.
            string TaxServiceAdress = m_SoftwareSettingDA.GetStringByName("TaxServiceAdress");
            if (TaxServiceAdress == "")
            {
                XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا آدرس سرویس را وارد نمایید");
                return;
            }

            string MySabtNumber = m_SoftwareSettingDA.GetStringByName("MySabtNumber");
            if (MySabtNumber == "")
            {
                XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "شناسه ثبت /شماره ملی شما ، در تنظیمات نرم افزار - تنظیمات عمومی ، تنظیم نشده است");
                return;
            }

            string PrivateKeyFileName = "";
            string ShenasehHafezeMaliati = "";
            string PrivateKeyFileName_Test = "";
            string ShenasehHafezeMaliati_Test = "";

            // The stored send type picks the environment. Only 0 and 1 are handled and any other
            // value stops here, so the later switch only ever sees 0 or 1.
            int SendToTaxTypeId = m_SoftwareSettingDA.GetIdByName("SendToTaxType");
            switch (SendToTaxTypeId)
            {
                case 0://Real

                    string PublicPrivateKeyFilePathReal = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathReal");
                    PrivateKeyFileName = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameReal");
                    if (PrivateKeyFileName == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "نام فایل کلید خصوصی کارپوشه واقعی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }

                    // The key check passes when the named file exists on this machine. Failing
                    // that, it passes when key content is stored in the big-string setting, and it
                    // stops only when both are missing.
                    if (File.Exists(PrivateKeyFileName) == false)
                    {
                        if (m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueReal") == "")
                        {
                            XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "فایل کلید خصوصی کارپوشه واقعی، در مسیر ذکر شده ، یافت نشد");
                            return;
                        }

                    }

                    // This memory id is what the edit call later passes as ShenaseHafeze for the
                    // real environment.
                    ShenasehHafezeMaliati = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiReal");
                    if (ShenasehHafezeMaliati == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا شناسه حافظه مالیاتی کارپوشه واقعی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }

                    break;
                case 1://Test

                    // The test environment repeats the real checks using the Test-named settings
                    // and its own variables.
                    string PrivateKeyFilePathTest = m_SoftwareSettingDA.GetStringByName("PublicPrivateKeyFilePathTest");
                    PrivateKeyFileName_Test = m_SoftwareSettingDA.GetStringByName("PrivateKeyFileNameTest");
                    if (PrivateKeyFileName_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "نام فایل کلید خصوصی کارپوشه آزمایشی، در تنظیمات نرم افزار - سامانه مؤدیان ، تنظیم نشده است");
                        return;
                    }

                    if (File.Exists(PrivateKeyFileName_Test) == false)
                    {
                        if (m_SoftwareSettingDA.GetBigStringByName("TAXPrivateKeyFileValueTest") == "")
                        {
                            XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "فایل کلید خصوصی کارپوشه آزمایشی، در مسیر ذکر شده ، یافت نشد");
                            return;
                        }

                    }

                    ShenasehHafezeMaliati_Test = m_SoftwareSettingDA.GetStringByName("ShenasehHafezeMaliatiTest");
                    if (ShenasehHafezeMaliati_Test == "")
                    {
                        XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا شناسه حافظه مالیاتی کارپوشه آزمایشی را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                        return;
                    }

                    break;

                default:
                    XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا نوع ارسال صورتحساب به سامانه مؤدیان را در تنظیمات نرم افزار - سامانه مؤدیان ، وارد نمایید");
                    return;
            }


            // Answering No returns without sending anything or refreshing the list.
            if (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "آیا از ارسال فاکتورهای انتخاب شده برای اصلاحیه ، به سامانه مؤدیان ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {

                // The loading panel stays on the grid for as long as the blocking HTTP loop runs.
                gridView1.ShowLoadingPanel();
                try
                {

                switch (SendToTaxTypeId)
                {
                    case 0:

                        CAll_Edit_APIAsync(SendToTaxTypeId,
                                                      ShenasehHafezeMaliati,
                                                      MySabtNumber,
                                                      TaxServiceAdress,
                                                      InvoiceIdList);

                        break;
                    case 1:

                        // The two calls differ only in the memory id. SendToTaxTypeId itself tells
                        // the service which environment to use.
                        CAll_Edit_APIAsync(SendToTaxTypeId,
                                                     ShenasehHafezeMaliati_Test,
                                                     MySabtNumber,
                                                     TaxServiceAdress,
                                                     InvoiceIdList);
                        break;
                }

                }
                finally
                {
                    // This also runs if CAll_Edit_APIAsync throws, so the loading panel is hidden.
                    gridView1.HideLoadingPanel();
                }

                // This runs after the loop whether or not any invoice went through, so newly
                // stored tax fields show up in the grid. It is not reached when CAll_Edit_APIAsync
                // throws, and the exception then goes to the caller's catch.
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }


        public void CAll_Edit_APIAsync(int SendToTaxType, string ShenaseHafeze, string MySabtNumber, string TaxServiceAdress, List<int> InvoiceIdList)
        {
            // Every invoice is sent as invoiceType 2, with its own stored tax id as irtaxid,
            // whatever its invoice type. An invoice can therefore be edited only after it already
            // has a tax id.
            for (int i = 0; i < InvoiceIdList.Count; i++)
            {
                string irtaxid = "";
                string InvoiceTypeString = "";
                char InvoiceType = m_InvoiceDA.GetInvoiceTypeByInvoiceId(InvoiceIdList[i]);
                int InvoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(InvoiceIdList[i]);
                irtaxid = m_InvoiceDA.GetTaxIdByInvoiceId(InvoiceIdList[i]);

                int MoaddianInvoiceType = 2;
                InvoiceTypeString = "فاکتور";
            
                // An invoice without a tax id is skipped with a message, and the loop goes on with
                // the next id.
                if (irtaxid == "")
                {
                    XtraMessageBox.Show(this, InvoiceTypeString + " شماره " + InvoiceNumber,
                                              "لطفا شماره منحصر به فرد مالیاتی صورتحساب مرجع را ثبت نمایید");

                    continue;
                }

                var client = new RestClient(TaxServiceAdress + "/Tax/SendInvoiceToTAX");
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddParameter("TAXDbName", TAXDbName);
                request.AddParameter("SendToTaxType", SendToTaxType);
                request.AddParameter("ShenaseHafeze", ShenaseHafeze);
                request.AddParameter("MySabtNumber", MySabtNumber);
                request.AddParameter("invoiceId", InvoiceIdList[i]);
                request.AddParameter("invoiceType", MoaddianInvoiceType);
                request.AddParameter("irtaxid", irtaxid);

                IRestResponse response = client.Execute(request);
                // A null response returns and ends the batch, as in the send path.
                if (response == null)
                {
                    XtraMessageBox.Show("کاربر گرامی :" + "\n\n" + "لطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
                    return;
                }
                            
                if (response.Server != null)
                {
                    if (response.IsSuccessful == true)
                    {
                        InvoiceToTaxDATA _ReturnInvoiceToTaxDATA = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);
                       
                        AlertInfo _AlertInfo1 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال شد ", "شماره مالیاتی = " + _ReturnInvoiceToTaxDATA.TaxId +
                                                              "\n" + "وضعیت ارسال = " + _ReturnInvoiceToTaxDATA.ErrorMessage);
                        alertControl_Message.Show(this, _AlertInfo1);


                        // This record sets LastUpdateTaxId, LastUpdateSendDateTime,
                        // LastUpdateUserId and Inno. It does not set TaxId, Status or the error
                        // fields that the send path fills.
                        InvoiceToTaxDATA _NewInvoiceToTaxDATA = new InvoiceToTaxDATA();
                        _NewInvoiceToTaxDATA.InvoiceId = InvoiceIdList[i];
                        _NewInvoiceToTaxDATA.LastUpdateTaxId = _ReturnInvoiceToTaxDATA.TaxId;
                        _NewInvoiceToTaxDATA.LastUpdateSendDateTime = DateTime.Now;
                        _NewInvoiceToTaxDATA.LastUpdateUserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                        _NewInvoiceToTaxDATA.Inno = _ReturnInvoiceToTaxDATA.Inno;

                        // An empty return means the update succeeded. Other text is shown as an
                        // alert, and the loop carries on.
                        string ErrorMessage = m_InvoiceDA.UpdateForEdittingToTax(_NewInvoiceToTaxDATA);
                        if (ErrorMessage != "")
                        {
                            _AlertInfo1 = new AlertInfo("خطای آپدیت جدول فاکتور", ErrorMessage);
                            alertControl_Message.Show(this, _AlertInfo1);
                        }


                    }
                    else
                    {
                        // Same body dispatch as the send path: "taxId" after index 0 means an
                        // InvoiceToTaxDATA body, other non-empty text means a message body, and an
                        // empty body falls back to the status description.
                        if (response.Content.IndexOf("taxId") > 0)
                        {
                            InvoiceToTaxDATA _ReturnInvoiceToTaxDATA = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);

                            AlertInfo _AlertInfo2 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", _ReturnInvoiceToTaxDATA.ErrorMessage);
                            alertControl_Message.Show(this, _AlertInfo2);
                        }
                        else
                        {
                            if (response.Content != "")
                            {
                                MoaddianRestAPIReturnMessageDATA _MoaddianRestAPIReturnMessageDATA = JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);
                                
                                AlertInfo _AlertInfo2 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", _MoaddianRestAPIReturnMessageDATA.message);
                                alertControl_Message.Show(this, _AlertInfo2);
                            }
                            else
                            {
                                AlertInfo _AlertInfo2 = new AlertInfo(InvoiceTypeString + " شماره " + InvoiceNumber + " ارسال نشد ", response.StatusDescription);
                                alertControl_Message.Show(this, _AlertInfo2);

                            }

                        }

                    }
                }
                else
                {
                    // Unlike CAll_SEND_APIAsync, a missing Server header here only shows a message
                    // and the loop continues. With ids 10, 11, 12 and no answer for 11, both 10
                    // and 12 are still tried, and each failure shows its own message box.
                    XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "لطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید" + "\n" + response.ErrorMessage);
                }

            }

        }

    }
}
