/*
 * Flattens one speed invoice into a kitchen print dataset. The item table gets one row per invoice
 * item, with the invoice header fields repeated on every row and each product's PlaceId and
 * KitchenId alongside. The customer table gets exactly one row. The two static id lists hold state
 * shared by every instance of the class and are not touched by this method.
 */
namespace Welvevik.MODEL.DA
{
    using Welvevik.MODEL.DATA;
    using System.Collections.Generic;
    using System.Data;
    using Welvevik;
    public partial class SpeedInvoiceDA
    {
       
        /// <summary>
        /// Expects theSpeedInvoiceItem, theUser, TheLocation, TheSpeedInvoiceVaseteh and
        /// theCustomer (with its TheCity) to be non-null, and each item to have TheProduct and
        /// theUOM; any null there throws. With zero items the item table stays empty, but the
        /// customer row is still added.
        /// </summary>
        public WinUI.Forms.stiDataSet.Kitchen_DataSet GetGridKithenDtos(SpeedInvoiceDATA myInvoicePrint)
        {
            WinUI.Forms.stiDataSet.Kitchen_DataSet ds = new WinUI.Forms.stiDataSet.Kitchen_DataSet();
            //**********************Fnal Send invoice ****************************

            for (int i = 0; i < myInvoicePrint.theSpeedInvoiceItem.Count; i++)
            {
                DataRow drInvoice;
                // Header values are copied into every item row, so an invoice with 3 items yields
                // 3 rows that all carry the same SpeedInvoiceId, DeskNumber and LocationName.
                drInvoice = ds.Tables["اطلاعات فاکتور"].NewRow();
                drInvoice["SpeedInvoiceId"] = myInvoicePrint.SpeedInvoiceId;
                drInvoice["CustomerId"] = myInvoicePrint.CustomerId;
                drInvoice["UserName"] = myInvoicePrint.theUser.UserName;
                drInvoice["StartDate"] = myInvoicePrint.StartDate;
                drInvoice["StartTime"] = myInvoicePrint.StartTime;
                drInvoice["Description"] = myInvoicePrint.Description;
                drInvoice["DeskNumber"] = myInvoicePrint.DeskNumber;
                drInvoice["Outer_Order"] = myInvoicePrint.Outer_Order;
                drInvoice["FewGuest"] = myInvoicePrint.FewGuest;
                drInvoice["LocationName"] = myInvoicePrint.TheLocation.LocationName;

                drInvoice["PlaceId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                drInvoice["KitchenId"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.KitchenId;

                // Only the inner Thevaseteh may be null here; TheSpeedInvoiceVaseteh itself is
                // dereferenced without a check. An empty string is stored instead of a null
                // FullName lookup.
                if (myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    drInvoice["PeikName"] = myInvoicePrint.TheSpeedInvoiceVaseteh.Thevaseteh.FullName;
                else
                    drInvoice["PeikName"] = "";

                
                drInvoice["ProductCode"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductCode;
                drInvoice["ProductName"] = myInvoicePrint.theSpeedInvoiceItem[i].TheProduct.ProductName;
                drInvoice["Few"] = myInvoicePrint.theSpeedInvoiceItem[i].Few;
                drInvoice["ItemDescription"] = myInvoicePrint.theSpeedInvoiceItem[i].Description;
                drInvoice["UOMName"] = myInvoicePrint.theSpeedInvoiceItem[i].theUOM.UOMName;
                drInvoice["ProductId"] = myInvoicePrint.theSpeedInvoiceItem[i].ProductId;

                ds.Tables["اطلاعات فاکتور"].Rows.Add(drInvoice);
            }


            //**********************Fnal Send invoice_Customer ****************************
            DataRow drCustomer;
            // A single customer row is built from theCustomer, regardless of how many item rows
            // were added above.
            drCustomer = ds.Tables["اطلاعات طرف حساب"].NewRow();
            drCustomer["CustomerId"] = myInvoicePrint.CustomerId;
            drCustomer["CustomerName"] = myInvoicePrint.theCustomer.FullName;
            drCustomer["CustomerCode"] = myInvoicePrint.theCustomer.CustomerCode;
            drCustomer["AliasName"] = myInvoicePrint.theCustomer.AliasName;
            drCustomer["Address"] = myInvoicePrint.theCustomer.Address;
            drCustomer["OfficeTel"] = myInvoicePrint.theCustomer.OfficeTel;
            drCustomer["OfficeMobile"] = myInvoicePrint.theCustomer.OfficeMobile;
            drCustomer["FaxNo"] = myInvoicePrint.theCustomer.FaxNo;
            drCustomer["EconomicCode"] = myInvoicePrint.theCustomer.EconomicCode;
            drCustomer["NationCode"] = myInvoicePrint.theCustomer.NationCode;
            drCustomer["Email"] = myInvoicePrint.theCustomer.Email;
            drCustomer["WebSite"] = myInvoicePrint.theCustomer.WebSite;
            // Mandeh is written as a fixed 0, not read from the customer.
            drCustomer["Mandeh"] = 0;

            drCustomer["CodePosti"] = myInvoicePrint.theCustomer.CodePosti;
            drCustomer["StateName"] = myInvoicePrint.theCustomer.TheCity.StateName;
            drCustomer["CityName"] = myInvoicePrint.theCustomer.TheCity.CityName;
            
            ds.Tables["اطلاعات طرف حساب"].Rows.Add(drCustomer);
           
           
            return ds;
        }

        /// <summary>
        /// Static mutable lists, shared across all instances and threads for the life of the
        /// process.
        /// </summary>
        public static IList<int> MySpeedInvoiceIdInAdjustment = new List<int>();
        public static IList<int> MyInvoiceIdInVaseteh = new List<int>();
    }
}
