/*
 * Renders a stored invoice to PDF bytes through Stimulsoft and drives the invoice form's
 * navigation controls: an RFID card box, invoice-number boxes, first/previous/next/last buttons
 * and a bar of temporary (status 2) invoices. Every navigation path follows the same order: call
 * Update_Editting(..., false) on the invoice now open in my_SpeedInvoiceDATA, force-close if it
 * reports -1, fetch the target with GetSpeedInvoiceSSimpleById, then pass it to
 * CallSpeedInvoiceForm. _CurrentSpeedInvoiceIdForTopButtons is the cursor that
 * RetCurrentSpeedInvoiceIdForEdit moves. The temporary-invoice bar stores each invoice id in item
 * names and button tags, and its click and delete handlers read the id back from there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using Welvevik.WinUI.List;
using DevExpress.XtraLayout;
using System.Net.Sockets;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Alerter;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Repository;
using System.Media;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Drawing;
using System.Net.NetworkInformation;
using System.Net;
using DevExpress.XtraPrinting.Preview;
using System.Diagnostics;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dictionary;
using System.Drawing.Printing;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Builds the invoice dataset, drops columns for features absent from SplashForm._Kit,
        /// renders either this machine's chosen stored design or the built-in
        /// stiReport_SpeedInvoiceS, and returns the PDF content. It returns null when the dataset
        /// is missing, when the stored design has been removed, or when the built-in render throws.
        /// The PDF goes through a temporary file under StartupPath\Report named by myFileName,
        /// which is deleted after reading.
        /// </summary>
        byte[] SaveMyInvoiceSReportToPdfFile(Int32 SpeedInvoiceId, string myFileName)
        {
            byte[] PrintReportImageBytes = null;

            // PagePainting is a static Stimulsoft event, so removing the handler before adding it
            // keeps repeated calls from stacking extra watermark handlers.
            Stimulsoft.Report.Components.StiPage.PagePainting -= new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            Stimulsoft.Report.Components.StiPage.PagePainting += new Stimulsoft.Report.Events.StiPagePaintEventHandler(StiPage_PagePainting);
            SpeedInvoiceS_DataSet ds;
            ds = GetInvoiceSGridDtos(SpeedInvoiceId);
            // Without data there is nothing to render, so the caller receives null.
            if (ds == null)
                return PrintReportImageBytes;
            // Each feature name is looked up as a substring of the kit string. When it is not
            // found, the matching columns are removed so the report dictionary no longer offers
            // those fields.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FirstTime");
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("EndTime");
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("TimeWork");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                ds.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                ds.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }
            // The chosen design is stored per machine, keyed by the host name trimmed and
            // lowercased, so two PCs can print with different layouts.
            string _DefaultNamStimulReport = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceS_RepDefaultName");
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            string defaultDesignName = SafeFarsiStr("طرح پیش فرض");
            // An empty setting or the default-design name both fall through to the built-in report
            // component in the else branch.
            if (_DefaultNamStimulReport != "" && _DefaultNamStimulReport != defaultDesignName)
            {
                StiUserReportDATA datxo = m_StiUserReportDA.GetByReportName("InvoiceS", _DefaultNamStimulReport);
                // The named design is no longer in storage, so the form is re-enabled and null is
                // returned without rendering.
                if (datxo == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.Enabled = true;
                    return PrintReportImageBytes;
                }
                StiReport s1 = new StiReport();
                s1.Load(datxo.StiReportFileStream);
                s1.ReportName = this.Text;
                // Compile comes before RegData and Render, so the dataset is registered on the
                // compiled report that actually renders. This branch has no try block, so a load
                // or render error propagates to the caller.
                s1.Compile();
                s1.RegData("جدول اطلاعات فاکتور", ds);
                s1.Render();
                s1.Dictionary.Synchronize();
                // Export, read and delete all use the same StartupPath\Report path, so a fixed
                // myFileName is reused on every call.
                s1.ExportDocument(StiExportFormat.Pdf, System.Windows.Forms.Application.StartupPath + "\\Report\\" + myFileName);
                PrintReportImageBytes = System.IO.File.ReadAllBytes(System.Windows.Forms.Application.StartupPath + "\\Report\\" + myFileName);
                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Report\\" + myFileName);
            }
            else
            {
                stiReport_SpeedInvoiceS.ReportName = this.Text;

                try
                {

                stiReport_SpeedInvoiceS.Compile();
                stiReport_SpeedInvoiceS.RegData("جدول اطلاعات فاکتور", ds);
                stiReport_SpeedInvoiceS.Render();
                stiReport_SpeedInvoiceS.Dictionary.Synchronize();
                    stiReport_SpeedInvoiceS.ExportDocument(StiExportFormat.Pdf, System.Windows.Forms.Application.StartupPath + "\\Report\\" + myFileName);
                    PrintReportImageBytes = System.IO.File.ReadAllBytes(System.Windows.Forms.Application.StartupPath + "\\Report\\" + myFileName);
                    System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Report\\" + myFileName);
                }
                catch (System.Exception ex)
                {
                    // On a render or export failure the message is shown, the form is closed, and
                    // the method still returns null.
                    XtraMessageBox.Show(ex.Message);
                    base.Close();
                }
            }

            return PrintReportImageBytes;

        }

        #region Speed Invoice

        /// <summary>
        /// Only digits and backspace (char 8) get through. char.IsNumber also accepts other Unicode
        /// digit characters.
        /// </summary>
        private void textEdit_RFID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)//8 Is BackSpace
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter triggers a card lookup. Any other key is ignored here.
        /// </summary>
        private void textEdit_RFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // A blank or whitespace-only entry is reset to an empty string and no lookup is
                // made.
                if (Convert.ToString(textEdit_RFID.EditValue).Trim() == "")
                {
                    textEdit_RFID.EditValue = "";
                    return;
                }
                // The card id is looked up as trimmed text, not as a number. A known and active
                // card selects its customer in lookUpEdit_Customer.
                CustomerRFIDDATA m_CustomerRFIDDATA = m_CustomerRFIDDA.GetById(Convert.ToString(textEdit_RFID.EditValue).Trim());
                if (m_CustomerRFIDDATA != null)
                {
                    if (m_CustomerRFIDDATA.IsActive)
                    {
                        textEdit_RFIDMessage.EditValue = "کارت شناسایی شد ";
                        // Update forces the message control to repaint at once, before the
                        // customer lookup change triggers further work.
                        this.textEdit_RFIDMessage.Update();
                        lookUpEdit_Customer.EditValue = m_CustomerRFIDDATA.CustomerId;
                    }
                    else
                    {
                        textEdit_RFIDMessage.EditValue = "کارت غیر فعال است ";
                        this.textEdit_RFIDMessage.Update();
                    }
                }
                else
                {
                    textEdit_RFIDMessage.EditValue = "کارت شناسایی نشد ";
                    this.textEdit_RFIDMessage.Update();

                }
            }
        }

        #endregion

        #region Adjustment

        private void barButtonItem_Adjustment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                AdjustmentList m_AdjustmentList;
                m_AdjustmentList = new AdjustmentList(false);
                m_AdjustmentList.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion

        #region Get Last Speed Invoice

        private void repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)//8 Is BackSpace
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, parses the typed number and shows the matching invoice total for the current
        /// user and invoice type 'S' in the bar. Text that does not parse is ignored silently.
        /// </summary>
        private void repositoryItemTextEdit_LastSpeedInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                decimal _LastSpeedInvoiceTotalPrice = 0;
                int _SpeedId;
                if (!int.TryParse(Convert.ToString(te.EditValue), out _SpeedId))
                {
                    return;
                }
                // The total arrives through the out parameter, which starts at 0 before the call.
                m_SpeedInvoiceDA.LastSpeedInvoiceOfUserIdBySpeedId(HomePageForm.CurrentUser_Data.UserId, 'S', _SpeedId, out _LastSpeedInvoiceTotalPrice);
                this.barEditItem_LastSpeedInvoiceTotalPrice.EditValue = _LastSpeedInvoiceTotalPrice;
            }
        }

        /// <summary>
        /// Returns the id of the current user's status-1, type-'S' invoice at the position named by
        /// _Flag, read from a list sorted by ascending id. The result is also stored as the new
        /// cursor. With no matching invoices it returns 0 and leaves the cursor unchanged. An
        /// unrecognised flag yields 0, and the cursor is then set to 0.
        /// </summary>
        private Int32 RetCurrentSpeedInvoiceIdForEdit(string _Flag)
        {
            Int32 Result = 0;

            string sqlQueryAdd = " and ( dbo.SpeedInvoice.StatusId=1 )";
            string sqlQuery = " where (dbo.SpeedInvoice.UserId=" + HomePageForm.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='S') " + sqlQueryAdd;

            IList<SpeedInvoiceDTO> list = m_SpeedInvoiceDA.FindDTO(sqlQuery + " order by SpeedInvoiceId  ASC ");
            int _TotalRecord = list.Count;
            if (_TotalRecord > 0)
            {
                // Lowercasing makes the flag case-insensitive, so "Next" and "next" behave the
                // same.
                switch (_Flag.ToLower())
                {
                    case "first":
                        Result = list[0].SpeedInvoiceId;
                        break;
                    // Wraps around: with ids [5, 8, 12] and cursor 5, i is 0, _Prev becomes -1,
                    // and the result is 12. If the cursor is not in the list, _Prev stays 0 and
                    // the first id is returned.
                    case "previous":
                        int _Prev = 0;
                        for (int i = 0; i < _TotalRecord; i++)
                        {
                            if (_CurrentSpeedInvoiceIdForTopButtons == list[i].SpeedInvoiceId)
                            {
                                _Prev = i - 1;
                                break;
                            }
                        }
                        if (_Prev < 0)
                        {
                            Result = list[_TotalRecord - 1].SpeedInvoiceId;
                        }
                        else
                        {
                            Result = list[_Prev].SpeedInvoiceId;
                        }
                        break;
                    // Wraps around: with ids [5, 8, 12] and cursor 12, _Next becomes 3, which
                    // equals the count, so the result is 5. A cursor missing from the list leaves
                    // _Next at 0, which also gives the first id.
                    case "next":
                        int _Next = 0;
                        for (int i = 0; i < _TotalRecord; i++)
                        {
                            if (_CurrentSpeedInvoiceIdForTopButtons == list[i].SpeedInvoiceId)
                            {
                                _Next = i + 1;
                                break;
                            }
                        }
                        if (_Next == _TotalRecord)
                        {
                            Result = list[0].SpeedInvoiceId;
                        }
                        else
                        {
                            Result = list[_Next].SpeedInvoiceId;
                        }
                        break;
                    case "last":
                        Result = list[_TotalRecord - 1].SpeedInvoiceId;
                        break;
                }

                _CurrentSpeedInvoiceIdForTopButtons = Result;
            }
            return Result;
        }

        private void repositoryItemTextEdit_CustomInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)//8 Is BackSpace
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On Enter, releases the open invoice and loads the invoice whose number was typed. That
        /// lookup is not limited to the status-1 list, so the cursor can land on an id the
        /// navigation buttons then treat as missing.
        /// </summary>
        private void repositoryItemTextEdit_CustomInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (te == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Runs only when an invoice with a positive id is loaded. A new, unsaved
                    // invoice skips the check.
                    if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
                    {
                        int _AffectedRowCount = 0;
                        m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _AffectedRowCount);
                        // -1 from Update_Editting means this invoice may not be edited.
                        // _ForceClose is set before Close so the form closes without further
                        // checks.
                        if (_AffectedRowCount == -1)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                            _ForceClose = true;
                            this.Close();
                            return;
                        }
                    }
                    // An empty box makes Convert.ToInt32 throw, and the catch below shows that
                    // error as a message.
                    SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(Convert.ToInt32(te.EditValue));
                    if (m_SpeedInvoiceDATA != null)
                    {
                        // The typed invoice becomes the cursor, so later previous/next steps start
                        // from it.
                        this._CurrentSpeedInvoiceIdForTopButtons = m_SpeedInvoiceDATA.SpeedInvoiceId;
                        CallSpeedInvoiceForm(m_SpeedInvoiceDATA);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        /// <summary>
        /// Moves to the next status-1 invoice of the current user, wrapping from the last to the
        /// first. Unlike the number box, this handler has no try block.
        /// </summary>
        private void barButtonItem_NextInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
            {
                int _AffectedRowCount = 0;
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _AffectedRowCount);
                if (_AffectedRowCount == -1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                    _ForceClose = true;
                    this.Close();
                    return;
                }
            }
            // An empty list gives id 0 here, which is passed straight to the lookup; a null result
            // shows the not-found message.
            Int32 SpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("next");
            SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(SpeedInvoiceId);
            if (m_SpeedInvoiceDATA != null)
            {
                CallSpeedInvoiceForm(m_SpeedInvoiceDATA);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        private void barButtonItem_LastInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
            {
                int _AffectedRowCount = 0;
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _AffectedRowCount);
                if (_AffectedRowCount == -1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                    _ForceClose = true;
                    this.Close();
                    return;
                }
            }
            Int32 SpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("last");
            SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(SpeedInvoiceId);
            if (m_SpeedInvoiceDATA != null)
            {
                CallSpeedInvoiceForm(m_SpeedInvoiceDATA);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        private void barButtonItem_PreviousInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
            {
                int _AffectedRowCount = 0;
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _AffectedRowCount);
                if (_AffectedRowCount == -1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                    _ForceClose = true;
                    this.Close();
                    return;
                }
            }
            Int32 SpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("previous");
            SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(SpeedInvoiceId);
            if (m_SpeedInvoiceDATA != null)
            {
                CallSpeedInvoiceForm(m_SpeedInvoiceDATA);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        private void barButtonItem_FirstInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (my_SpeedInvoiceDATA != null && my_SpeedInvoiceDATA.SpeedInvoiceId > 0)
            {
                int _AffectedRowCount = 0;
                m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out _AffectedRowCount);
                if (_AffectedRowCount == -1)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین فاکتور را نمی توانید اصلاح نمایید");
                    _ForceClose = true;
                    this.Close();
                    return;
                }
            }
            Int32 SpeedInvoiceId = RetCurrentSpeedInvoiceIdForEdit("first");
            SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(SpeedInvoiceId);
            if (m_SpeedInvoiceDATA != null)
            {
                CallSpeedInvoiceForm(m_SpeedInvoiceDATA);
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n فاکتور مورد نظر یافت نشد");
            }
        }

        #endregion

        #region Panel Top Invoice S

        #region FillPanelInvoiceS

        /// <summary>
        /// Rebuilds the temporary-invoice bar: one yellow button item per status-2 type-'S'
        /// invoice, then a refresh button. Users without the MovaghatSpeedInvoice right get a
        /// hidden bar and nothing else.
        /// </summary>
        private void RefreshPanelMovaghat()
        {
            if (!HomePageForm.CurrentUser_Data.MovaghatSpeedInvoice)
            {
                bar_MovaghatInvoice.Visible = false;
                return;
            }
            string sqlTextDel;
            // Supervisors and users allowed to see others' temporary invoices get every user's
            // invoices; everyone else gets only their own.
            if (HomePageForm.CurrentUser_Data.SuperVisor || HomePageForm.CurrentUser_Data.SeeInvoiceMovaggatOfOtherUsers)
            {
                sqlTextDel = " where (dbo.SpeedInvoice.InvoiceType='S')  AND (dbo.SpeedInvoice.StatusId = 2) ";
            }
            else
            {
                sqlTextDel = " where (dbo.SpeedInvoice.UserId=" + HomePageForm.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='S')  AND (dbo.SpeedInvoice.StatusId = 2) ";
            }
            IList<int> theSpeedInvoiceIdList = m_SpeedInvoiceDA.FindSpeedInvoiceIdListDTO(sqlTextDel + " ORDER BY dbo.SpeedInvoice.SpeedInvoiceId ");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceS2Form));
            // BeginUpdate batches the item changes into a single redraw at EndUpdate. Every exit
            // after this point must call EndUpdate.
            this.barManager1.BeginUpdate();
            this.bar_MovaghatInvoice.ItemLinks.Clear();
            this.bar_MovaghatInvoice.OptionsBar.MultiLine = true;
            DevExpress.Utils.ToolTipController defaultTooltipController = DevExpress.Utils.ToolTipController.DefaultController;
            for (int i = 0; i < theSpeedInvoiceIdList.Count; i++)
            {
                SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetFullName_Description_TotalPrice_LocationId_DeskNumber_ById_ForPanelMovaghat(theSpeedInvoiceIdList[i]);
                if (m_SpeedInvoiceDATA != null)
                {
                    DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
                    DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                    repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
                    repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
                    repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    // The invoice id is written into the item Name and the button Tag because
                    // MyItem_ItemClick and MyrepositoryItemButtonEdit_ButtonPressed parse it back
                    // from there.
                    repositoryItemButtonEdit1.Name = theSpeedInvoiceIdList[i].ToString();
                    repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.Yellow;
                    DevExpress.XtraEditors.Controls.EditorButton myEditorButton = new DevExpress.XtraEditors.Controls.EditorButton();
                    myEditorButton.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Right;
                    myEditorButton.Tag = theSpeedInvoiceIdList[i];
                    myEditorButton.ToolTip = "حذف فاکتور";
                    repositoryItemButtonEdit1.Buttons.Clear();
                    repositoryItemButtonEdit1.Buttons.Add(myEditorButton);
                    DevExpress.XtraBars.BarEditItem barEditItemMovaghat = new DevExpress.XtraBars.BarEditItem();
                    barEditItemMovaghat.Border = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                    barEditItemMovaghat.Caption = "فاکتور شماره " + theSpeedInvoiceIdList[i].ToString();
                    barEditItemMovaghat.Edit = repositoryItemButtonEdit1;
                    string _ForTootTipIsOuterOrder = "";
                    // Outer orders get a text prefix and a wider box (130 against 110) so the
                    // longer caption fits.
                    if (m_SpeedInvoiceDATA.Outer_Order)
                    {
                        barEditItemMovaghat.EditValue = "بیرون بر " + theSpeedInvoiceIdList[i];
                        barEditItemMovaghat.EditWidth = 130;
                        _ForTootTipIsOuterOrder = "بیرون بر";
                    }
                    else
                    {
                        barEditItemMovaghat.EditValue = theSpeedInvoiceIdList[i];
                        barEditItemMovaghat.EditWidth = 110;
                    }
                    barEditItemMovaghat.AutoFillWidth = true;
                    barEditItemMovaghat.Id = theSpeedInvoiceIdList[i];
                    barEditItemMovaghat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    barEditItemMovaghat.ItemAppearance.Normal.Options.UseFont = true;
                    barEditItemMovaghat.ItemAppearance.Normal.Options.UseTextOptions = true;
                    barEditItemMovaghat.Name = theSpeedInvoiceIdList[i].ToString();
                    barEditItemMovaghat.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                    // A new item is created on each rebuild, and the old links are cleared above,
                    // so each item has exactly one click handler.
                    barEditItemMovaghat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MyItem_ItemClick);

                    DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgs1 = new DevExpress.Utils.SuperToolTipSetupArgs();
                    superToolTipSetupArgs1.Title.Text = "فاکتور موقت " + _ForTootTipIsOuterOrder + " شماره " + theSpeedInvoiceIdList[i].ToString();
                    superToolTipSetupArgs1.Title.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    // The tooltip text joins customer name, description, total price formatted by
                    // FixedMyNumber, and user name, one per line.
                    superToolTipSetupArgs1.Contents.Text = "طرف حساب : " + m_SpeedInvoiceDATA.theCustomer.FullName + " \n" + m_SpeedInvoiceDATA.Description + "\nمبلغ کل : " + m_CommonDA.FixedMyNumber(m_SpeedInvoiceDATA.TotalPrice.ToString()) + "\nنام کاربر : " + m_SpeedInvoiceDATA.theUser.UserName;
                    superToolTipSetupArgs1.Contents.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    superToolTipSetupArgs1.ShowFooterSeparator = true;
                    superToolTipSetupArgs1.Footer.Text = "برای ویرایش این فاکتور ، کلیک نمایید";
                    superToolTipSetupArgs1.Footer.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    superToolTip1.Setup(superToolTipSetupArgs1);
                    superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                    // DefaultController is shared across the application, so the handler is
                    // removed before it is added again to keep one subscription however often the
                    // bar is rebuilt.
                    defaultTooltipController.HyperlinkClick -= new DevExpress.Utils.HyperlinkClickEventHandler(defaultTooltipController_HyperlinkClick);
                    defaultTooltipController.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(defaultTooltipController_HyperlinkClick);
                    barEditItemMovaghat.SuperTip = superToolTip1;

                    repositoryItemButtonEdit1.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(MyrepositoryItemButtonEdit_ButtonPressed);
                    this.bar_MovaghatInvoice.AddItem(barEditItemMovaghat);

                }
                else
                {
                    // An id whose details cannot be read ends the batch and restarts the whole
                    // rebuild from a fresh id list. The refresh button is then added by that inner
                    // call, not by this one.
                    this.barManager1.EndUpdate();
                    this.RefreshPanelMovaghat();//Baraye Az Bein Bordane 
                    return;
                }

            }


            // Added after the invoice items so it always sits at the end of the bar. Its image
            // comes from the form's own resources.
            DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshMovhaghat1 = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem_RefreshMovhaghat1.Caption = "نوسازی فاکتورهای موقت";
            barButtonItem_RefreshMovhaghat1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshMovhaghat.ImageOptions.Image")));
            barButtonItem_RefreshMovhaghat1.Name = "barButtonItem_RefreshMovhaghat";
            barButtonItem_RefreshMovhaghat1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MyRefreshMovhaghat_ItemClick);
            this.bar_MovaghatInvoice.AddItem(barButtonItem_RefreshMovhaghat1);

            this.barManager1.EndUpdate();
        }

        #endregion

        /// <summary>
        /// Deletes the temporary invoice whose id is in the pressed button's Tag, after a
        /// permission check and a confirmation prompt. This handler does not rebuild the bar; the
        /// refresh button or a later RefreshPanelMovaghat call removes the item.
        /// </summary>
        private void MyrepositoryItemButtonEdit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deletion needs either the DelMovaghatForiInvoice right or supervisor status; without
            // both the user is warned and nothing happens.
            if (!HomePageForm.CurrentUser_Data.DelMovaghatForiInvoice && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاجازه حذف فاکتور از طرف مدیریت برای شما مسدود شده است \nبرای حذف این فاکتور به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            object _SpeedInvoiceId = e.Button.Tag;
            if (Convert.ToString(_SpeedInvoiceId) == "") { return; }
            int _Id = Convert.ToInt32(_SpeedInvoiceId);
            // The invoice currently open in this form is never deleted from the bar. Any other id,
            // or any id when no invoice is loaded, goes to the confirmation prompt.
            if (my_SpeedInvoiceDATA == null || my_SpeedInvoiceDATA.SpeedInvoiceId != _Id)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف فاکتور مورد نظر مطمئن می باشید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_SpeedInvoiceDA.Delete(_Id);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه این فاکتور موقت را درج نموده اید ، \nنمی توانید آنرا حذف نمائید. \n", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Opens the temporary invoice named by the clicked item. If it no longer exists, the bar
        /// is rebuilt instead, which drops the stale item.
        /// </summary>
        private void MyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object _SpeedInvoiceId = e.Item.Name;
            if (Convert.ToString(_SpeedInvoiceId) == "") { return; }
            int _Id = Convert.ToInt32(_SpeedInvoiceId);
            SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetSpeedInvoiceSSimpleById(_Id);
            if (m_SpeedInvoiceDATA == null)
            {
                this.RefreshPanelMovaghat();
                return;
            }
            // Filters are cleared first so that DataRowCount counts every entered row, not just
            // the filtered ones, before warning that opening the invoice will discard them.
            this.gridView1.ClearColumnsFilter();
            if (this.gridView1.DataRowCount > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nکالاهایی در فاکتور درج شده است ، توجه نمایید که با فراخوانی \nفاکتور موقت ، کالاهای درج شده ، حذف می شوند . \nآیا می خواهید ادامه دهید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    this.gridControl1.Select();
                    return;
                }
            }
            this.CallSpeedInvoiceForm(m_SpeedInvoiceDATA);
        }

        /// <summary>
        /// Opens tooltip hyperlinks in the shell's default handler. Only absolute http and https
        /// links are accepted; anything else is ignored.
        /// </summary>
        private void defaultTooltipController_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            Uri _LinkUri;
            if (!Uri.TryCreate(e.Link, UriKind.Absolute, out _LinkUri) || (_LinkUri.Scheme != Uri.UriSchemeHttp && _LinkUri.Scheme != Uri.UriSchemeHttps))
            {
                return;
            }
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.FileName = e.Link;
            myProcess.StartInfo.Verb = "open";
            myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            try
            {
                // A failed launch is swallowed, so the click simply does nothing.
                myProcess.Start();
            }
            catch
            {
            }
        }

        private void MyRefreshMovhaghat_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefreshPanelMovaghat();
        }
        #endregion

        #region stimu

        /// <summary>
        /// Page-paint handler that fills the page graphics with white. It is not attached to
        /// PagePainting in this file.
        /// </summary>
        private void StiPage_PagePainting_Label(object sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage p = sender as Stimulsoft.Report.Components.StiPage;
            System.Drawing.Font fo = new System.Drawing.Font("Tahoma", 8f * (float)p.Zoom);

            StringFormat sfc = new StringFormat();
            sfc.LineAlignment = StringAlignment.Far;
            sfc.Alignment = StringAlignment.Near;
            sfc.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.Clear(System.Drawing.Color.White);
            fo.Dispose();       
            sfc.Dispose();
        }

        /// <summary>
        /// Watermark handler attached in SaveMyInvoiceSReportToPdfFile. It draws fixed text in
        /// vertical, right-to-left orientation along the far edge of each page.
        /// </summary>
        private void StiPage_PagePainting(object sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Stimulsoft.Report.Components.StiPage p = sender as Stimulsoft.Report.Components.StiPage;
            // The font size follows the page zoom, so at zoom 1.5 the text is drawn at 12 points
            // instead of 8.
            System.Drawing.Font fo = new System.Drawing.Font("Tahoma", 8f * (float)p.Zoom);

            StringFormat sfc = new StringFormat();
            sfc.LineAlignment = StringAlignment.Far;
            sfc.Alignment = StringAlignment.Near;
            sfc.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

            e.Graphics.DrawString(" نرم افزار نمونه ", fo, System.Drawing.Brushes.Black, e.ClientRectangle, sfc);
            // Font and StringFormat hold GDI resources and are created on every page paint, so
            // both are disposed straight after drawing.
            fo.Dispose();       
            sfc.Dispose();
        }
        #endregion


    }
}
