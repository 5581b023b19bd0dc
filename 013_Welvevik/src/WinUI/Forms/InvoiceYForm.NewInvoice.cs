/*
 * Sets the invoice form up to enter a new invoice. It replaces the invoice data objects with fresh
 * ones tied to the current user and reads a per-machine flag. It fills the customer lookup and
 * picks a starting customer, then sets the type, date and next invoice number. Finally it binds
 * the item grid and fills the grid's lookups for UOM, Anbar and Vaseteh.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        void SetNewInvoiceForm()
        {
            Text = "ثبت فاکتور برگشت از فروش";
            NewMode = true;
            // New instances replace whatever these fields held, so nothing from an earlier invoice
            // is used through them.
            my_InvoiceDATA = new InvoiceData();
            my_InvoiceAutoSaveDapperDATA = new InvoiceAutoSaveDapperDATA();
            my_InvoiceDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
            my_InvoiceDATA.theUsers = HomePageForm.CurrentUser_Data;
            textEdit_User.EditValue = HomePageForm.CurrentUser_Data.UserName;



            // The setting is looked up by the host name, trimmed and lower-cased, so " PC-01" and
            // "pc-01" read the same row.
            FewInvoiceOfCustomerInInvoiceForm = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewInvoiceOfCustomerInInvoiceForm");
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;



            List<CustomerSimpleDTO> ListOfCustomer = m_CustomerDA.FindAllCustomerByDapper(@" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
            lookUpEdit_Customer.Properties.DataSource = ListOfCustomer;
            lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
            lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

            // With no matching customers, no customer is preselected and the lookup is left
            // without a data source.
            if (ListOfCustomer.Count > 0)
            {

                IsDefaultCustIdForFac = m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac");
                if (IsDefaultCustIdForFac == true)
                {
                    DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");

                    lookUpEdit_Customer.EditValue = DefaultCustIdForFac;
                }
                else
                {
                    // Without a stored default, the first customer in the returned order is
                    // chosen.
                    lookUpEdit_Customer.EditValue = ListOfCustomer[0].CustomerId;

                }



            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;

            }


            // The invoice type must be set here because the next-number query below reads it.
            my_InvoiceDATA.InvoiceType = myInvoiceType;


            dateEdit_InvoiceDate.EditValue = System.DateTime.Now;



            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType).ToString();

            // ToList binds the grid to a new List built from the item collection.
            gridControl1.DataSource = my_InvoiceDATA.TheInvoiceYItemGridByDapper.ToList();
            // The grid is initialized before repository items are defined and filled below.
            gridControl1.ForceInitialize();


            DefinerepositoryItems();

            RefreshNewModeProductListInRepositoryProductId();


            List<MODEL.DapperDTO.UOMDTO> ListOfUOM = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = ListOfUOM;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The drop-down shows one row more than the number of items.
            repositoryItemLookUpEdit_UOMName.DropDownRows = ListOfUOM.Count + 1;



            // The (1=1) clause matches every Anbar row.
            string sqlWhere = " Where (1=1)";
            // Only a match after the first character counts, because a _Kit that starts with
            // "InvoiceTahvil" gives 0 and keeps the (1=1) clause.
            if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
            {
                // The id is concatenated into the SQL text, so that one Anbar is left out.
                sqlWhere = " Where (AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";

            }
            List<MODEL.DapperDTO.AnbarDTO> ListOfAnbar = m_AnbarDA.FindDTOByDapper(sqlWhere);

            repositoryItemLookUpEdit_AnbarName.DataSource = ListOfAnbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = ListOfAnbar.Count + 1;



            List<CustomerSimpleDTO> ListOfVaseteh = m_CustomerDA.FindAllCustomerByDapper(@" WHERE     ( Vaseteh = 1 )  AND (IsActive=1)");
            // A placeholder with CustomerId 0 goes at index 0, so the grid offers a no-Vaseteh
            // choice first, and it is counted in DropDownRows.
            CustomerSimpleDTO noVasetehItem = new CustomerSimpleDTO();
            noVasetehItem.CustomerId = 0;
            noVasetehItem.CustomerCode = "";
            noVasetehItem.CustomerName = "واسطه ندارد";
            ListOfVaseteh.Insert(0, noVasetehItem);




            repositoryItemLookUpEdit_Vaseteh.DataSource = ListOfVaseteh;
            repositoryItemLookUpEdit_Vaseteh.ValueMember = "CustomerId";
            repositoryItemLookUpEdit_Vaseteh.DisplayMember = "CustomerName";
            repositoryItemLookUpEdit_Vaseteh.DropDownRows = ListOfVaseteh.Count + 1;

        }

    }
}
