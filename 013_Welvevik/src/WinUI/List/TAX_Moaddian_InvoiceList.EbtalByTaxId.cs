/*
 * Part of the TAX_Moaddian_InvoiceList form. It calls an external tax REST service for one invoice
 * with a given irtaxid, shows the outcome in alerts and records a successful reply through
 * m_InvoiceDA.UpdateForEbtal. It also saves grid and bar layouts, lets the user enter a tax id by
 * hand for the focused grid row, and loads the list data filtered by myWhereStr. The methods share
 * the form's data-access objects (m_InvoiceDA, m_CommonDA, m_SetupNetDA), alertControl_Message and
 * the layout file names held elsewhere in the class.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.ComponentModel;

using System.Threading;




using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars; 
using DevExpress.XtraBars.Ribbon; 

using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using System.Net.Http;
using Welvevik.WinUI.Forms;
using RestSharp;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using DevExpress.XtraExport;
using System.Text.Json;

#endregion


namespace Welvevik.WinUI.List
{
public partial class TAX_Moaddian_InvoiceList : MySimpleBaseList
{ 
   
    /// <summary>
    /// Sends a GET request to TaxServiceAdress plus /Tax/SendInvoiceToTAX with TAXDbName and the
    /// arguments as parameters. A successful reply updates the invoice row; any other reply only
    /// raises an alert.
    /// </summary>
    public void CAll_EbtalByirtaxid_APIAsync(int SendToTaxType, string ShenaseHafeze, string MySabtNumber, string TaxServiceAdress, int invoiceId, string irtaxid)
    {
        string invoiceTypeName = "";

        int invoiceType =  m_InvoiceDA.GetInvoiceTypeByInvoiceId(invoiceId);
        // invoiceNumber is used only in the alert captions below.
        int invoiceNumber = m_InvoiceDA.GetInvoiceNumberByInvoiceId(invoiceId);
        int HimTaxFarmId = 3;
        invoiceTypeName = "فاکتور" ;

        

        //----Call Tax Service Rest API
        var client = new RestClient(TaxServiceAdress + "/Tax/SendInvoiceToTAX");
        client.Timeout = -1;
        var request = new RestRequest(Method.GET);
        request.AddParameter("TAXDbName", TAXDbName);
        request.AddParameter("SendToTaxType", SendToTaxType);
        request.AddParameter("ShenaseHafeze", ShenaseHafeze);
        request.AddParameter("MySabtNumber", MySabtNumber);
        request.AddParameter("invoiceId", invoiceId);
        // The invoiceType parameter carries the fixed HimTaxFarmId value, 3, whatever type the
        // invoice has stored.
        request.AddParameter("invoiceType", HimTaxFarmId);
        request.AddParameter("irtaxid", irtaxid);

        // Execute is synchronous, so the UI thread waits here until the service replies or the
        // request fails.
        IRestResponse response = client.Execute(request);

        if (response == null)
        {
            XtraMessageBox.Show("کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید");
            return;
        }
        else if (response.Server != null)
        {
            if (response.IsSuccessful)
            { 
                var returnDATA = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);

                AlertInfo info1 = new AlertInfo(invoiceTypeName + " شماره " + invoiceNumber + " ارسال شد " , "شماره مالیاتی = " + returnDATA.TaxId + "\nوضعیت ارسال = " + returnDATA.ErrorMessage);
                alertControl_Message.Show(this, info1);


                // A new object carries only the fields UpdateForEbtal needs: the invoice id, the
                // returned TaxId and Inno, and the current time and user.
                InvoiceToTaxDATA item = new InvoiceToTaxDATA();

                item.InvoiceId = invoiceId;
                item.LastEbtaalTaxId = returnDATA.TaxId;
                item.LastEbtaalDateTime = DateTime.Now;
                item.LastEbtaalUserId = HomePageForm.CurrentUser_Data.UserId;
                item.Inno = returnDATA.Inno;

                string myErorMessage = m_InvoiceDA.UpdateForEbtal(item);
                // UpdateForEbtal returns an empty string on success and error text otherwise.
                if (myErorMessage != "")
                {
                    info1 = new AlertInfo("خطای آپدیت جدول فاکتور", myErorMessage);
                    alertControl_Message.Show(this, info1);
                    return;
                }
            }
            else
            {
                // A failed reply whose body contains "taxId" after its first character, for
                // example {"taxId":...} where it is found at index 2, is read as InvoiceToTaxDATA.
                // Other non-empty bodies are read as MoaddianRestAPIReturnMessageDATA.
                if (response.Content.IndexOf("taxId") > 0)
                {
                    var returnDATA = JsonConvert.DeserializeObject<InvoiceToTaxDATA>(response.Content);
                    
                    AlertInfo info1 = new AlertInfo(invoiceTypeName + " شماره " + invoiceNumber + " ارسال نشد ", returnDATA.ErrorMessage);
                    alertControl_Message.Show(this, info1);
                }
                else if (response.Content != "")
                {
                    var returnDATA = JsonConvert.DeserializeObject<MoaddianRestAPIReturnMessageDATA>(response.Content);

                    AlertInfo info1 = new AlertInfo(invoiceTypeName + " شماره " + invoiceNumber + " ارسال نشد ",  returnDATA.message);
                    alertControl_Message.Show(this, info1);
                }
                else
                {
                    // An empty body leaves only the HTTP status description to show.
                    AlertInfo info1 = new AlertInfo(invoiceTypeName + " شماره " + invoiceNumber + " ارسال نشد ", response.StatusDescription);
                    alertControl_Message.Show(this, info1);
                }
            }

        }
        else
        {
            XtraMessageBox.Show(this, "کاربر گرامی :\n\nلطفا سرویس مربوط به سامانه مؤدیان را نصب نمایید\n" + response.ErrorMessage);
        }

    }


 
    private void textEdit_taxid_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    { 
        // A button press in the taxid editor is passed on to GettextEdit_taxidValue.
        GettextEdit_taxidValue();
    }



    private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            // Style 0 also saves the detail view layout. Style 1 saves the lower grid layout and
            // stores the splitter position for the current user.
            if (GridviewListStyle == 0)
            {
                gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
            }
            if (GridviewListStyle == 1)
            {
                gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "TAX_Moaddian_InvoiceListSplitterPosition", splitContainerControl1.SplitterPosition);
            }

            // The bar layout is saved for every style. Any exception from these steps is shown as
            // a message, so the layouts written before it stay saved.
            barManager1.SaveLayoutToXml(myBarLayout);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }

    }

    private void barButtonItem_SetManualtaxid_ItemClick(object sender, ItemClickEventArgs e)
    {
        int RowHandle = gridView1.FocusedRowHandle;
        // Only a real data row goes ahead; the invalid handle and the auto-filter row are
        // excluded.
        if (RowHandle != GridControl.InvalidRowHandle && RowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(RowHandle))
        {
            int invoiceId = Convert.ToInt32(gridView1.GetRowCellValue(RowHandle, gridView1.Columns["InvoiceId"]));

            string myTaxId = m_InvoiceDA.GetTaxIdByInvoiceId(invoiceId);

            // An invoice that already has a tax id is blocked unless that id was set by hand.
            // Invoices with an empty tax id, or with a hand-set one, can be edited.
            if (m_InvoiceDA.IsUpdatedManualtaxidById(invoiceId) == false && myTaxId != "")
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nفاکتور انتخاب شده دارای شماره منحصر بفرد مالیاتی می باشد");
                return;
            }

            GetStringValueForm Frm = new GetStringValueForm(false, "شماره منحصر بفرد مالیاتی", 50, false, "");

            if (Frm.ShowDialog() == DialogResult.OK)
            {
                string ManualNewTaxId = Frm.myValue;
                int UserId = HomePageForm.CurrentUser_Data.UserId;
                // The current date goes from Miladi to Shamsi and back, and the resulting DateTime
                // is stored with the time string.
                string currentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                DateTime currentDateEn = m_CommonDA.ShamsiToMiladi(currentDate);
                string currentTime = m_CommonDA.CurrentTimeLong();

                string result = m_InvoiceDA.UpdateManualtaxid(invoiceId, ManualNewTaxId, UserId, currentDateEn, currentTime);
                XtraMessageBox.Show(this, result);
                // The grid is reloaded at the focused row handle, so the edited invoice shows its
                // new value.
                RefreshButtonClick(gridView1.FocusedRowHandle);

            }
        }
    }



    private DataSet GetTopData()
    {
        // myWhereStr holds the current filter; the DA call applies it to the invoice query.
        return m_InvoiceDA.FindDataSetTopInvoiceDTOFor_TAX_Moaddian(myWhereStr);
    }

     


    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // components is released only when disposing is true; base.Dispose runs in both cases.
        if( disposing )
        {
            if (components != null) 
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }
 
    #endregion



}
}
