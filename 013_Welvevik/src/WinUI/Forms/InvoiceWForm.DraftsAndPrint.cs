/*
 * Builds and maintains a DevExpress bar listing the current user's 'W' SpeedInvoice records with
 * status 2 (the Movaghat invoices), and prints or previews an invoice through Stimulsoft reports.
 * RefreshPanelMovaghat rebuilds the bar from the database, and SabtMovaghat, the refresh button
 * and stale-item clicks call it again. Each bar item carries its invoice id in its Name, and its
 * delete button carries the id in its Tag, so the click handlers can recover the invoice.
 * PrintMyInvoiceW picks a per-machine printer and report layout, then binds the dataset that
 * GetInvoiceWGridDtos assembles from three queries plus computed columns and an adjustments row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Collections.Generic;
using Welvevik.WinUI.Forms.stiDataSet;
using System.Net.Http;
using Newtonsoft.Json;
using DevExpress.XtraBars;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceWForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebuilds the Movaghat bar from scratch on every call, so it is the single way to bring
        /// the bar in line with the database after a save, delete or stale click.
        /// </summary>
        private void RefreshPanelMovaghat()
        {
            // Users without the MovaghatSpeedInvoice flag get a hidden bar and no query at all.
            if (HomePageForm.CurrentUser_Data.MovaghatSpeedInvoice == false)
            {
                bar_MovaghatInvoice.Visible = false;
                return;
            }
            string WhereStr = "", OrderByStr = "";
            IList<int> List_MovaghatInvoiceIds = new List<int>();
            // Only invoices of this user, of type 'W' and with StatusId 2 are listed, ordered by
            // id so the bar order is stable between refreshes.
            WhereStr = " where (dbo.SpeedInvoice.UserId=" + HomePageForm.CurrentUser_Data.UserId + ") And (dbo.SpeedInvoice.InvoiceType='W')  AND (dbo.SpeedInvoice.StatusId = 2) ";
            OrderByStr = " ORDER BY dbo.SpeedInvoice.SpeedInvoiceId ";
            List_MovaghatInvoiceIds = m_SpeedInvoiceDA.FindSpeedInvoiceIdListDTO(WhereStr + OrderByStr);

            //resources
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceWForm));

            // BeginUpdate batches the removal and re-adding of items into one layout pass, and
            // every exit path below must reach EndUpdate to balance it.
            this.barManager1.BeginUpdate();

            // The old items are copied out first because clearing ItemLinks only unlinks them.
            // Disposing them afterwards keeps items from earlier refreshes from piling up in
            // barManager1.
            List<BarItem> oldMovaghatItems = new List<BarItem>();
            foreach (BarItemLink oldLink in bar_MovaghatInvoice.ItemLinks)
                oldMovaghatItems.Add(oldLink.Item);
            bar_MovaghatInvoice.ItemLinks.Clear();
            foreach (BarItem oldItem in oldMovaghatItems)
                oldItem.Dispose();
            bar_MovaghatInvoice.OptionsBar.MultiLine = true;

            DevExpress.Utils.ToolTipController defaultTooltipController = DevExpress.Utils.ToolTipController.DefaultController;

            int i; string pr;
            for (i = 0; i < List_MovaghatInvoiceIds.Count; i++)
            {
                // Each id is looked up again for the tooltip data, so an invoice can be gone
                // between reading the id list and this call.
                SpeedInvoiceDATA panel_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetFullName_Description_TotalPrice_LocationId_DeskNumber_ById_ForPanelMovaghat(List_MovaghatInvoiceIds[i]);
                if (panel_SpeedInvoiceDATA != null)
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit myrepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
                    DevExpress.Utils.SerializableAppearanceObject appearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
                    appearanceObject35.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    appearanceObject35.Options.UseFont = true;
                    appearanceObject35.Options.UseTextOptions = true;
                    appearanceObject35.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    myrepositoryItemButtonEdit.Appearance.Assign(appearanceObject35);
                    myrepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    // The id is stored as text in several places: the repository name, the item
                    // Name (parsed back by MyItem_ItemClick) and EditValue (shown as the editor
                    // text).
                    myrepositoryItemButtonEdit.Name = List_MovaghatInvoiceIds[i].ToString();
                    DevExpress.XtraEditors.Controls.EditorButton EditorButton = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right);
                    // The delete button's Tag holds the id as an int, which
                    // MyrepositoryItemButtonEdit_ButtonPressed converts back with Convert.ToInt32.
                    EditorButton.Tag = List_MovaghatInvoiceIds[i];
                    EditorButton.ToolTip = "حذف فاکتور";
                    myrepositoryItemButtonEdit.Buttons.Clear();
                    myrepositoryItemButtonEdit.Buttons.Add(EditorButton);
                    DevExpress.XtraBars.BarEditItem MyItem = new DevExpress.XtraBars.BarEditItem();
                    MyItem.Border = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
                    MyItem.Caption = "فاکتور شماره " + List_MovaghatInvoiceIds[i].ToString();
                    MyItem.Edit = myrepositoryItemButtonEdit;
                    MyItem.EditValue = List_MovaghatInvoiceIds[i].ToString();
                    MyItem.EditWidth = 110;
                    // The item Id is set to the invoice id, so two items for the same invoice
                    // would share an Id.
                    MyItem.Id = List_MovaghatInvoiceIds[i];
                    MyItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    MyItem.ItemAppearance.Normal.Options.UseFont = true;
                    MyItem.ItemAppearance.Normal.Options.UseTextOptions = true;
                    MyItem.Name = List_MovaghatInvoiceIds[i].ToString();
                    MyItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
                    MyItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(MyItem_ItemClick);

                    DevExpress.Utils.SuperToolTip superToolTip71 = new DevExpress.Utils.SuperToolTip();
                    DevExpress.Utils.SuperToolTipSetupArgs superToolTipSetupArgs71 = new DevExpress.Utils.SuperToolTipSetupArgs();
                    superToolTipSetupArgs71.Title.Text = "فاکتور موقت شماره " + List_MovaghatInvoiceIds[i].ToString();
                    superToolTipSetupArgs71.Title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    // The tooltip body joins the customer's full name, the invoice description and
                    // the total price formatted by FixedMyNumber, one per line.
                    pr = "طرف حساب : " + panel_SpeedInvoiceDATA.theCustomer.FullName + " \n" + panel_SpeedInvoiceDATA.Description + "\nمبلغ کل : " + m_CommonDA.FixedMyNumber(panel_SpeedInvoiceDATA.TotalPrice.ToString());
                    superToolTipSetupArgs71.Contents.Text = pr;
                    superToolTipSetupArgs71.Contents.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    superToolTipSetupArgs71.ShowFooterSeparator = true;
                    superToolTipSetupArgs71.Footer.Text = "برای ویرایش این فاکتور ، کلیک نمایید";
                    superToolTipSetupArgs71.Footer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    superToolTip71.Setup(superToolTipSetupArgs71);
                    // HTML text is enabled so that links in the tooltip can raise HyperlinkClick
                    // on the shared default controller.
                    superToolTip71.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                    // DefaultController is shared by every form, so the handler is removed before
                    // it is added. Without that, each loop pass and each refresh would stack
                    // another subscription, and one link click would start the link several times.
                    defaultTooltipController.HyperlinkClick -= new DevExpress.Utils.HyperlinkClickEventHandler(defaultTooltipController_HyperlinkClick);
                    defaultTooltipController.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(defaultTooltipController_HyperlinkClick);
                    // The same remove-then-add keeps exactly one FormClosed handler, which
                    // detaches this form from the shared controller when the form closes.
                    this.FormClosed -= InvoiceWForm_ReleaseTooltipHandler;
                    this.FormClosed += InvoiceWForm_ReleaseTooltipHandler;
                    MyItem.SuperTip = superToolTip71;

                    myrepositoryItemButtonEdit.ButtonPressed += MyrepositoryItemButtonEdit_ButtonPressed;
                    bar_MovaghatInvoice.AddItem(MyItem);

                }
                else
                {
                    // A missing invoice ends the batch update, starts the whole refresh over with
                    // a freshly read id list, and returns so this pass adds nothing more.
                    barManager1.EndUpdate();
                    RefreshPanelMovaghat();
                    return;

                }
            }

            // The refresh button is added after all invoice items, so it always sits at the end of
            // the bar.
            DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshMovhaghat = new DevExpress.XtraBars.BarButtonItem();

            barButtonItem_RefreshMovhaghat.Caption = "نوسازی فاکتورهای موقت";
            barButtonItem_RefreshMovhaghat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RefreshMovhaghat.ImageOptions.Image")));
            barButtonItem_RefreshMovhaghat.Name = "barButtonItem_RefreshMovhaghat";

            barButtonItem_RefreshMovhaghat.ItemClick += MyRefreshMovhaghat_ItemClick;

            bar_MovaghatInvoice.AddItem(barButtonItem_RefreshMovhaghat);
            barManager1.EndUpdate();
        }
        /// <summary>
        /// Handles the delete button on a bar item; the id comes from the button Tag set in
        /// RefreshPanelMovaghat.
        /// </summary>
        private void MyrepositoryItemButtonEdit_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deletion is refused only when the user has neither the DelMovaghatForiInvoice right
            // nor SuperVisor; either flag alone is enough to go on.
            if (HomePageForm.CurrentUser_Data.DelMovaghatForiInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاجازه حذف فاکتور از طرف مدیریت برای شما مسدود شده است " +
                    "\nبرای حذف این فاکتور به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            object objButtonsTag1 = e.Button.Tag;
            // An empty or null Tag converts to an empty string and skips everything, so
            // Convert.ToInt32 only sees a Tag that has a value.
            if (Convert.ToString(objButtonsTag1) != "")
            {
                int MovaghatSpeedInvoiceId = Convert.ToInt32(objButtonsTag1);
                // The invoice currently loaded in the form (my_SpeedInvoiceDATA) cannot be deleted
                // from the bar, whatever the user's rights.
                if (my_SpeedInvoiceDATA.SpeedInvoiceId == MovaghatSpeedInvoiceId)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه این فاکتور موقت را درج نموده اید ، \nنمی توانید آنرا حذف نمائید. \n"
                        , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The delete runs only when the user answers Yes to the confirmation.
                    if (XtraMessageBox.Show(this, "آیا از حذف فاکتور مورد نظر مطمئن می باشید ؟" , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        m_SpeedInvoiceDA.Delete(MovaghatSpeedInvoiceId);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a Movaghat invoice from the bar, reading its id from the item Name that
        /// RefreshPanelMovaghat set.
        /// </summary>
        private void MyItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object objMyItemTag1 = e.Item.Name;
            if (Convert.ToString(objMyItemTag1) != "")
            {
                int MovaghatSpeedInvoiceId = Convert.ToInt32(objMyItemTag1);
                SpeedInvoiceDATA my_SpeedInvoiceData = m_SpeedInvoiceDA.GetSpeedInvoiceWSimpleById(MovaghatSpeedInvoiceId);
                // A null result means the invoice no longer exists, so the bar is rebuilt instead
                // of opening anything.
                if (my_SpeedInvoiceData == null)
                {
                    RefreshPanelMovaghat();
                    return;
                }
                // Filters are cleared first so that DataRowCount counts every entered row, not
                // only the rows a column filter leaves visible.
                gridView1.ClearColumnsFilter();
                if (gridView1.DataRowCount > 0)
                {
                    // Loading a saved invoice replaces the rows already in the grid, so the user
                    // is asked first when there are any. Answering No returns focus to the grid
                    // and keeps the current rows.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nکالاهایی در فاکتور درج شده است ، توجه نمایید که با فراخوانی " +
                    "\nفاکتور موقت ، کالاهای درج شده ، حذف می شوند . \nآیا می خواهید ادامه دهید ؟",
                  " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        gridControl1.Select();
                        return;
                    }
                }
                // CallSpeedInvoiceForm receives the record loaded by GetSpeedInvoiceWSimpleById,
                // not the lighter tooltip record.
                CallSpeedInvoiceForm(my_SpeedInvoiceData);
            }
        }
        /// <summary>
        /// Starts the clicked tooltip link with the shell "open" verb, so the system's registered
        /// handler for that link opens it. Any exception from Start is swallowed, and a link that
        /// cannot be opened does nothing.
        /// </summary>
        private void defaultTooltipController_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            System.Diagnostics.Process myApp = new System.Diagnostics.Process();
            myApp.StartInfo.FileName = e.Link;
            myApp.StartInfo.Verb = "open";
            myApp.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            try
            {
                myApp.Start();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Removes this form's handler from the shared DefaultController when the form closes,
        /// matching the subscription made in RefreshPanelMovaghat.
        /// </summary>
        private void InvoiceWForm_ReleaseTooltipHandler(object sender, FormClosedEventArgs e)
        {
            DevExpress.Utils.ToolTipController.DefaultController.HyperlinkClick -= defaultTooltipController_HyperlinkClick;
        }
        private void MyRefreshMovhaghat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshPanelMovaghat();
        }

        #region ZakhireBtn
        /// <summary>
        /// Both toolbar save buttons only forward to their click routines:
        /// ZakhirehMovaghatButtonClick here and ZakhirehForiClick below.
        /// </summary>
        private void barButtonItem_ZakhirehMovaghat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZakhirehMovaghatButtonClick();
        }

        /// <summary>
        /// Saves the form's invoice with status 2 and rebuilds the bar, so the saved invoice shows
        /// up among the Movaghat items.
        /// </summary>
        private void SabtMovaghat()
        {
            // The customer id and full customer record are set before saving, so the stored
            // invoice and the bar tooltip (which reads theCustomer) use the customer picked in
            // lookUpEdit_Customer.
            my_SpeedInvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetByIdByDapper(my_SpeedInvoiceDATA.CustomerId);
            // The value 2 passed here is the same StatusId that RefreshPanelMovaghat filters on.
            SpeedInvoiceSabt(2);
            int OUT_ErrorCode;
            // Update_Editting runs after SpeedInvoiceSabt with false as its flag; its out error
            // code is not read here.
            m_SpeedInvoiceDA.Update_Editting(my_SpeedInvoiceDATA, false, out OUT_ErrorCode);
            RefreshPanelMovaghat();
        }
        private void barButtonItem_ZakhirehFori_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ZakhirehForiClick();
        }
        #endregion

        #region Chap

        /// <summary>
        /// Page paint handler that clears the page surface to white.
        /// </summary>
        private void StiPage_PagePainting_Label(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            Font font10 = new Font("Tahoma", 8 * (float)sender.Zoom);

            StringFormat format1 = new StringFormat();
            format1.LineAlignment = StringAlignment.Far;
            format1.Alignment = StringAlignment.Near;
            format1.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.Clear(Color.White); //لایسنس رایگان باشد
            font10.Dispose();
            format1.Dispose();
        }
        /// <summary>
        /// Page paint handler that draws a fixed caption, scaled by the page zoom, vertically and
        /// right to left along the far edge of the page's client rectangle.
        /// </summary>
        private void StiPage_PagePainting(Stimulsoft.Report.Components.StiPage sender, Stimulsoft.Report.Events.StiPagePaintEventArgs e)
        {
            // The 8-point base size is multiplied by Zoom so the caption keeps its size relative
            // to the page; at zoom 1.5 the font is 12 points.
            Font font10 = new Font("Tahoma", 8 * (float)sender.Zoom);

            StringFormat format1 = new StringFormat();
            format1.LineAlignment = StringAlignment.Far;
            format1.Alignment = StringAlignment.Near;
            format1.FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;
            e.Graphics.DrawString(" نرم افزار کهکشان پلاس ", font10, Brushes.Black, e.ClientRectangle, format1);//لایسنس پولی باشد
            font10.Dispose();
            format1.Dispose();
        }

        #region تنظیمات چاپگر
        /// <summary>
        /// Builds the invoice dataset and either prints it to a per-machine printer or shows a
        /// preview. fewPrint picks the printer and directPrint picks print versus preview.
        /// </summary>
        private void PrintMyInvoiceW(int SpeedInvoiceId, int fewPrint, bool directPrint)
        {
            // StiPage.PagePainting is a static event, so the handler is removed before it is added
            // to keep a single subscription however many times this method runs.
            StiPage.PagePainting -= StiPage_PagePainting;
            StiPage.PagePainting += StiPage_PagePainting;

            string PrinterName = "";
            // fewPrint 1 to 6 reads the setting "1PrinterName" to "6PrinterName" for the
            // lower-cased host name. For example, fewPrint 3 reads "3PrinterName". Any other value
            // leaves PrinterName empty.
            switch (fewPrint)
            {
                case 1:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    break;
                case 2:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                    break;
                case 3:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                    break;
                case 4:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                    break;
                case 5:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                    break;
                case 6:
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                    break;
            }

            // The dataset is built before the layout is chosen, so both the stored layout and the
            // built-in report get the same data.
            SpeedInvoiceW_DataSet newRowDataSet = GetInvoiceWGridDtos(SpeedInvoiceId);
            // Columns for features missing from SplashForm._Kit are removed before the data is
            // registered, so the report does not receive them. When "Vazn" is missing, both the
            // header's TotalVazn and the items' Vazn columns go.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("ProductFanniCode");
            }
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("FewBox");
            }
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                newRowDataSet.Tables["اطلاعات فاکتور"].Columns.Remove("TotalVazn");
                newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Columns.Remove("Vazn");
            }

            // The layout name is a per-machine setting keyed by the lower-cased host name, like
            // the printer names.
            string strFileName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceW_RepDefaultName");

            // Stops the Stimulsoft designer from asking to save report changes.
            Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;
            // A stored layout is used unless the setting is empty or equals the default-design
            // name. In those two cases the form's own stiReport_SpeedInvoiceW is used.
            if ((strFileName != "") && (strFileName != this.SafeFarsiStr("طرح پیش فرض")))
            {
                StiUserReportDATA my_StiUserReportDATA = m_StiUserReportDA.GetByReportName("InvoiceW", strFileName);
                // A layout name with no matching stored report is treated as deleted by another
                // user. The form is re-enabled and nothing is printed.
                if (my_StiUserReportDATA == null)
                {
                    _ = XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    Enabled = true;
                    return;
                }
                // A new StiReport is loaded from the stored stream on every call, so the form's
                // built-in report is left untouched.
                StiReport StiReportFile = new StiReport();
                StiReportFile.Load(my_StiUserReportDATA.StiReportFileStream);
                StiReportFile.ReportName = Text;
                if (directPrint == true)
                {
                    // The printer name is assigned only for direct print, and before Compile; a
                    // preview keeps the layout's own printer setting.
                    StiReportFile.PrinterSettings.PrinterName = PrinterName;
                }
                // The order matters: compile, register the dataset under the name the layouts
                // reference, render, then synchronize the dictionary with the registered data
                // before printing or showing.
                StiReportFile.Compile();
                StiReportFile.RegData("جدول اطلاعات فاکتور", newRowDataSet);
                StiReportFile.Render();
                StiReportFile.Dictionary.Synchronize();
                if (directPrint == true)
                {
                    // Print(false) sends the rendered report to the printer without a print
                    // dialog.
                    StiReportFile.Print(false);
                }
                else
                {
                    StiReportFile.Show();
                }
                return;
            }
            else
            {
                // The built-in path runs the same sequence as the stored layout. Here an exception
                // shows its message and closes the form.
                stiReport_SpeedInvoiceW.ReportName = Text;
                try
                {
                    if (directPrint == true)
                    {
                        stiReport_SpeedInvoiceW.PrinterSettings.PrinterName = PrinterName;
                    }
                    stiReport_SpeedInvoiceW.Compile();
                    stiReport_SpeedInvoiceW.RegData("جدول اطلاعات فاکتور", newRowDataSet);
                    stiReport_SpeedInvoiceW.Render();
                    stiReport_SpeedInvoiceW.Dictionary.Synchronize();
                    if (directPrint == true)
                    {
                        stiReport_SpeedInvoiceW.Print(false);
                    }
                    else
                    {
                        stiReport_SpeedInvoiceW.Show();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message);
                    Close();
                }

            }
        }

        #endregion

        /// <summary>
        /// Assembles the report dataset from three queries (invoice header, customer, items), then
        /// fills the placeholder columns and adds a single adjustments row. Each query opens its
        /// own connection, and a failed query only shows its error message, leaving that table
        /// unfilled.
        /// </summary>
        private SpeedInvoiceW_DataSet GetInvoiceWGridDtos(int SpeedInvoiceId)
        {
            SpeedInvoiceW_DataSet newRowDataSet = new SpeedInvoiceW_DataSet();

            using (SqlConnection defCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = defCon;
                    command.CommandType = CommandType.Text;
                    // The reported TotalPrice is TotalPrice + SumMaliat + SumAvarez. TotalBarcode
                    // and Kalam come back as empty placeholders that are filled below.
                    command.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                        dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge,  
                        dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat,  
                        dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam, 
                        ISNULL(dbo.SpeedInvoice.TotalVazn, 0.0) AS TotalVazn  
                        FROM dbo.SpeedInvoice INNER JOIN 
                        dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +

                    @" WHERE (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        defCon.Open();
                        using (SqlDataAdapter dataAdapter1 = new SqlDataAdapter(command))
                        {
                            dataAdapter1.SelectCommand = command;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            dataAdapter1.SelectCommand.CommandTimeout = 0;
                            dataAdapter1.Fill(newRowDataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // Only the first header row is used; at most one row is expected, since the query
            // filters on SpeedInvoiceId.
            DateTime StartDate = Convert.ToDateTime(newRowDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            string StartTime = Convert.ToString(newRowDataSet.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);
            // The substrings assume the converted date has its year at positions 0–3, month at 5–6
            // and day at 8–9, and that StartTime has hour, minute and second at 0–1, 3–4 and 6–7.
            string st_date = m_CommonDA.MiladiToShamsi(StartDate);
            string year = st_date.Substring(0, 4);
            string month = st_date.Substring(5, 2);
            string day = st_date.Substring(8, 2);
            string invoiceid = SpeedInvoiceId.ToString();
            string hour = StartTime.Substring(0, 2);
            string minute = StartTime.Substring(3, 2);
            string second = StartTime.Substring(6, 2);

            string second2 = hour + minute + second;

            // The barcode is year, month, day, hour, minute and second with no separators,
            // followed by the invoice id. For example, a date text yyyy/MM/dd, a time hh:mm:ss and
            // id 123 give the 14 digits yyyyMMddhhmmss followed by 123.
            string barcode1 = year + month + day + second2 + invoiceid;
            newRowDataSet.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = barcode1;

            string kalam = m_KalamDA.GetKalam();
            newRowDataSet.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = kalam;

            // The customer id read from the header row drives the customer query and the balance
            // lookup.
            int CustomerId = Convert.ToInt32(newRowDataSet.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);
            using (SqlConnection defCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = defCon;
                    command.CommandType = CommandType.Text;
                    // Mandeh comes back as a 0.0 placeholder. The LEFT OUTER JOIN keeps a customer
                    // with no matching City row, and its state and city names become empty
                    // strings.
                    command.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, 
                       dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 
                       0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName,  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName 
                       FROM dbo.Customer LEFT OUTER JOIN  
                       dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode " +

                    @" WHERE(dbo.Customer.CustomerId = @CustomerId) ";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        defCon.Open();
                        using (SqlDataAdapter dataAdapter1 = new SqlDataAdapter(command))
                        {
                            dataAdapter1.SelectCommand = command;
                            dataAdapter1.SelectCommand.CommandTimeout = 0;
                            dataAdapter1.Fill(newRowDataSet, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }

                }
            }


            // The balance is fetched separately through RetMandehHesab, not in the customer query.
            decimal myMandeh = m_CustomerDA.RetMandehHesab(CustomerId);
            // The balance is written to the first customer row when the customer query
            // returned a row.
            if (newRowDataSet.Tables["اطلاعات طرف حساب"].Rows.Count > 0)
                newRowDataSet.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = myMandeh;

            using (SqlConnection defCon = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = defCon;
                    command.CommandType = CommandType.Text;
                    // Inner joins keep only items whose warehouse, Product_Anbar pair, product,
                    // subgroup, main group and both units of measure all exist. JozPrice,
                    // UnitMoadel and UnitPriceAfterDiscount are placeholders computed in the loop
                    // below.
                    command.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                    dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM,  
                    dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
                    dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  
                    0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount ,ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh,ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, 
                    ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent, 
                    ISNULL(dbo.SpeedInvoiceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceItem.FewBox, 0) AS FewBox " +

                       @" FROM dbo.SpeedInvoiceItem INNER JOIN  
                    dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  
                    dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId " +
                    @" INNER JOIN  
                    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  
                    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  
                    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  
                    dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  
                    dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId " +
                    @" Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) ";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        defCon.Open();
                        using (SqlDataAdapter dataAdapter1 = new SqlDataAdapter(command))
                        {
                            dataAdapter1.SelectCommand = command;
                            dataAdapter1.SelectCommand.CommandTimeout = 0;
                            dataAdapter1.Fill(newRowDataSet, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK,
                            MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Fills the three computed columns for each item row from that row's own quantities
            // and prices.
            for (int i = 0; i < newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                decimal Few, FewInUOM, Price, DiscountValue, Maliat, Avarez;
                string BaseUOMName;

                Few = Convert.ToDecimal(newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                FewInUOM = Convert.ToDecimal(newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                BaseUOMName = Convert.ToString(newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                Price = Convert.ToDecimal(newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                DiscountValue = Convert.ToDecimal(newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                Maliat = Convert.ToDecimal(newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                Avarez = Convert.ToDecimal(newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);
                // UnitMoadel is the quantity in base units followed by the base unit name. For
                // example, Few 3 and FewInUOM 12 give "36" (after FixedMyNumber formatting)
                // followed by a space and BaseUOMName.
                newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber(Convert.ToString(Few * FewInUOM)) + " " + BaseUOMName;
                // JozPrice is the price per base unit. For example, Price 120 with FewInUOM 12
                // gives 10.
                newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = Price / FewInUOM;
                // UnitPriceAfterDiscount spreads the row discount over the quantity. For example,
                // Price 120, DiscountValue 30 and Few 3 give 120 - 10 = 110.
                newRowDataSet.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = Price - (DiscountValue / Few);
            }

            // The adjustments table always gets exactly one row per call, built from three amounts
            // for this invoice.
            DataRow myRow = newRowDataSet.Tables["اضافات و کسورات فاکتور"].NewRow();
            decimal Mandeh, Afzodeh, Kasr;
            // Models 1, 2 and 3 are stored in the Service, Afzoodeh and Discount columns
            // respectively; the model-1 amount is held in a local named Mandeh.
            Mandeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            Afzodeh = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            Kasr = m_SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            myRow["SpeedInvoiceId"] = SpeedInvoiceId;
            myRow["Service"] = Mandeh;
            myRow["Afzoodeh"] = Afzodeh;
            myRow["Discount"] = Kasr;

            newRowDataSet.Tables["اضافات و کسورات فاکتور"].Rows.Add(myRow);
            
            return newRowDataSet;
        }

        #endregion

    }
}
