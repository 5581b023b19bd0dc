/*
 * Turns a cake order into a two-table report dataset for printing, and keeps the order form's unit
 * price in step with the chosen cake and its options. The order header goes into one table row and
 * the first order item into a second row. Lookup ids are resolved to names through the form's
 * data-access fields, and missing choices are shown as a dash placeholder. Price recalculation
 * sums the cake's sale price and the added values of four option lookups, and it reruns whenever
 * one of those lookups changes. The print count is saved per machine as the user edits it.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
namespace Welvevik.WinUI.Forms
{
    public partial class SefareshCakeForm : MySimpleBaseFixedForm
    {
        #region Private Methods
        /// <summary>
        /// Returns a new dataset holding exactly one header row and one cake row for the given
        /// order. Only the first entry of TheSefareshCakeItem is read, so the order must carry at
        /// least one item, and TheUser must be loaded. Otherwise the indexing or member access
        /// throws before anything is returned.
        /// </summary>
        private stiDataSet.SefareshCake_DataSet GetGridDtos(SefareshCakeDATA mySefareshCake)
        {
            stiDataSet.SefareshCake_DataSet mySefareshCake_DataSet = new stiDataSet.SefareshCake_DataSet();

            DataRow myRow_Sefaresh = mySefareshCake_DataSet.Tables["اطلاعات کلی سفارش کیک"].NewRow();
            myRow_Sefaresh["SefareshCakeId"] = mySefareshCake.SefareshCakeId;
            myRow_Sefaresh["SefareshCakeNumber"] = mySefareshCake.SefareshCakeNumber;
            myRow_Sefaresh["UserName"] = mySefareshCake.TheUser.UserName;
            myRow_Sefaresh["SefareshDate"] = mySefareshCake.SefareshDate;
            myRow_Sefaresh["SefareshTime"] = mySefareshCake.SefareshTime;
            myRow_Sefaresh["SefareshDahandehName"] = mySefareshCake.SefareshDahandehName;
            myRow_Sefaresh["SefareshDahandehTel"] = mySefareshCake.SefareshDahandehTel;
            myRow_Sefaresh["TahivilGirandehName"] = mySefareshCake.TahivilGirandehName;
            myRow_Sefaresh["TahivilGirandehTel"] = mySefareshCake.TahivilGirandehTel;
            myRow_Sefaresh["TahvilDate"] = mySefareshCake.TahvilDate;
            myRow_Sefaresh["TahvilTime"] = mySefareshCake.TahvilTime;
            myRow_Sefaresh["MasoolSefareshOfCake"] = mySefareshCake.MasoolSefareshOfCake;
            // Codes 0 and 1 each get a fixed label, and any other code leaves the column at its
            // default value.
            switch (mySefareshCake.TahvilType)
            {
                case 0: myRow_Sefaresh["TahvilType"] = "حضوری";
                    break;
                case 1: myRow_Sefaresh["TahvilType"] = "راننده";
                    break;
            }
            // An id of zero or less means no extra product is attached. The three related columns
            // then get placeholders and a zero total instead of a database lookup.
            if (mySefareshCake.AmaniProductId > 0)
            {
                ProductData myAmaniProduct = m_ProductDA.GetByIdByDapper(mySefareshCake.AmaniProductId);
                myRow_Sefaresh["AmaniProductName"] = myAmaniProduct.ProductName;
                myRow_Sefaresh["AmaniComment"] = mySefareshCake.AmaniComment;
                myRow_Sefaresh["AmaniTotalPrice"] = mySefareshCake.AmaniTotalPrice;
            }
            else
            {
                myRow_Sefaresh["AmaniProductName"] = "---";
                myRow_Sefaresh["AmaniComment"] = "---";
                myRow_Sefaresh["AmaniTotalPrice"] = 0;
            }

            myRow_Sefaresh["Comment"] = mySefareshCake.Comment;
            // Cash and card deposits are printed as a single figure, for example 200000 cash plus
            // 300000 card gives 500000.
            myRow_Sefaresh["BeyanehNaghdCart"] = mySefareshCake.BeyanehNaghd + mySefareshCake.BeyanehCart;
            myRow_Sefaresh["TahvilAddress"] = mySefareshCake.TahvilAddress;
            myRow_Sefaresh["SefareshCakeBarcode"] = mySefareshCake.SefareshCakeBarcode;
            mySefareshCake_DataSet.Tables["اطلاعات کلی سفارش کیک"].Rows.Add(myRow_Sefaresh);

            DataRow myRow_Cake = mySefareshCake_DataSet.Tables["اطلاعات کیک"].NewRow();
            myRow_Cake["SefareshCakeItemId"] = mySefareshCake.TheSefareshCakeItem[0].SefareshCakeItemId;
            myRow_Cake["SefareshCakeId"] = mySefareshCake.TheSefareshCakeItem[0].SefareshCakeId;
            myRow_Cake["CakeName"] = mySefareshCake.TheSefareshCakeItem[0].TheProduct.ProductName;
            // Picture design type 0 prints the product's stored picture, and type 1 prints the
            // customer-supplied image. Any other value leaves both picture columns unset.
            switch (mySefareshCake.TheSefareshCakeItem[0].CakePictureTarhType)
            {
                case 0:
                    myRow_Cake["CakePictureTarh"] = "آرشیوی";
                    myRow_Cake["CakePicture"] = mySefareshCake.TheSefareshCakeItem[0].TheProduct.Picture;
                    break;
                case 1:
                    myRow_Cake["CakePictureTarh"] = "فایل مشتری";
                    if (mySefareshCake.TheSefareshCakeItem[0].CakePicture != null)
                    {
                        // The customer bytes are decoded and saved again as JPEG, so the report
                        // receives one known format whatever was uploaded. The source stream is
                        // disposed only after the image, because an image read from a stream needs
                        // that stream open while it is in use.
                        using (var source = new MemoryStream(mySefareshCake.TheSefareshCakeItem[0].CakePicture))
                        using (Image image = Image.FromStream(source))
                        using (var ms = new MemoryStream())
                        {
                            image.Save(ms, ImageFormat.Jpeg);
                            var bytes = ms.ToArray();
                            myRow_Cake["CakePicture"] = bytes;
                        }
                    }
                    else {
                        myRow_Cake["CakePicture"] = null;
                    }
                break;
            }
            myRow_Cake["ProductCode"] = mySefareshCake.TheSefareshCakeItem[0].TheProduct.ProductCode;

            // Each of the four option ids follows the same rule. A positive id is resolved to its
            // name through the matching data-access object, and zero or less prints the dash
            // placeholder.
            if (mySefareshCake.TheSefareshCakeItem[0].CakeTypeId > 0)
            {
                myRow_Cake["CakeTypeName"] = m_CakeTypeDA.GetById(mySefareshCake.TheSefareshCakeItem[0].CakeTypeId).CakeTypeName;
            }
            else
            {
                myRow_Cake["CakeTypeName"] = "---";
            }
            if (mySefareshCake.TheSefareshCakeItem[0].CakeKhamehTypeId > 0)
            {
                myRow_Cake["CakeKhamehTypeName"] = m_CakeKhamehTypeDA.GetById(mySefareshCake.TheSefareshCakeItem[0].CakeKhamehTypeId).CakeKhamehTypeName;
            }
            else
            {
                myRow_Cake["CakeKhamehTypeName"] = "---";
            }
            if (mySefareshCake.TheSefareshCakeItem[0].CakeSponchTypeId > 0)
            {
                myRow_Cake["CakeSponchTypeName"] = m_CakeSponchTypeDA.GetById(mySefareshCake.TheSefareshCakeItem[0].CakeSponchTypeId).CakeSponchTypeName;
            }
            else
            {
                myRow_Cake["CakeSponchTypeName"] = "---";
            }
            if (mySefareshCake.TheSefareshCakeItem[0].CakeMaghzTypeId > 0)
            {
                myRow_Cake["CakeMaghzTypeName"] = m_CakeMaghzTypeDA.GetById(mySefareshCake.TheSefareshCakeItem[0].CakeMaghzTypeId).CakeMaghzTypeName;
            }
            else
            {
                myRow_Cake["CakeMaghzTypeName"] = "---";
            }
            myRow_Cake["Few"] = mySefareshCake.TheSefareshCakeItem[0].Few;
            myRow_Cake["Price"] = mySefareshCake.TheSefareshCakeItem[0].Price;
            myRow_Cake["TotalPrice"] = mySefareshCake.TheSefareshCakeItem[0].TotalPrice;
            myRow_Cake["TextOnCake"] = mySefareshCake.TheSefareshCakeItem[0].TextOnCake;
            myRow_Cake["AlbumCakeCode"] = mySefareshCake.TheSefareshCakeItem[0].AlbumCakeCode;
            // The column starts with the negative label and switches to the positive one only when
            // the flag is exactly true, so any other value prints the negative label.
            myRow_Cake["HazinehChap"] = "ندارد";
            if (mySefareshCake.TheSefareshCakeItem[0].HazinehChap == true)
            {
                myRow_Cake["HazinehChap"] = "دارد";
            }
            myRow_Cake["HazinehTazeenat"] = "ندارد";
            if (mySefareshCake.TheSefareshCakeItem[0].HazinehTazeenat == true)
            {
                myRow_Cake["HazinehTazeenat"] = "دارد";
            }
            mySefareshCake_DataSet.Tables["اطلاعات کیک"].Rows.Add(myRow_Cake);
            
            return mySefareshCake_DataSet;
        }
        private void pictureEdit_CakePicture_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Stores the chosen number of printed copies under the lowercased, trimmed host name, so
        /// each machine keeps its own count. It is written on every value change, not only when
        /// printing.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewSefareshCakePrint", Convert.ToInt32(spinEdit_FewPrint.Value));
        }
        /// <summary>
        /// Rebuilds the unit price from scratch as the cake's sale price plus the PriceAddedValue
        /// of each of the four option lookups. It then writes the result into textEdit_Price,
        /// replacing whatever was typed there. For example, 500000 + 50000 + 0 + 20000 + 30000
        /// gives 600000 when the second option is empty.
        /// </summary>
        private void CalculateEndSalePrice()
        {

            decimal EndSalePrice = 0;
            decimal CakeSalePrice = 0;
            decimal CakeTypePrice = 0;
            decimal CakeKhamehTypePrice = 0;
            decimal CakeSponchTypePrice = 0;
            decimal CakeMaghzTypePrice = 0;
            // With no cake chosen, or no matching product, the base price stays 0 and only the
            // option add-ons are summed.
            if (lookUpEdit_Cake.EditValue != null)
            {
                var productId = Convert.ToInt32(lookUpEdit_Cake.EditValue);
                var product = m_ProductDA.GetProductCustom1ById(productId);
                if (product != null) CakeSalePrice = product.SalePrice;
            }

            // Convert.ToInt32 turns a null EditValue into 0, so an empty lookup skips the query
            // and adds nothing. A positive id whose record is not found likewise adds 0.
            var cakeTypeId = Convert.ToInt32(lookUpEdit_CakeType.EditValue);
            if (cakeTypeId > 0)
            {
                var cakeType = m_CakeTypeDA.GetById(cakeTypeId);
                if (cakeType != null) CakeTypePrice = cakeType.PriceAddedValue;
            }
            var cakeKhamehTypeId = Convert.ToInt32(lookUpEdit_CakeKhamehType.EditValue);
            if (cakeKhamehTypeId > 0)
            {
                var cakeKhamehType = m_CakeKhamehTypeDA.GetById(cakeKhamehTypeId);
                if (cakeKhamehType != null) CakeKhamehTypePrice = cakeKhamehType.PriceAddedValue;
            }
            var cakeSponchTypeId = Convert.ToInt32(lookUpEdit_CakeSponchType.EditValue);
            if (cakeSponchTypeId > 0)
            {
                var cakeSponchType = m_CakeSponchTypeDA.GetById(cakeSponchTypeId);
                if (cakeSponchType != null) CakeSponchTypePrice = cakeSponchType.PriceAddedValue;
            }
            var cakeMaghzTypeId = Convert.ToInt32(lookUpEdit_CakeMaghzType.EditValue);
            if (cakeMaghzTypeId > 0)
            {
                var cakeMaghzType = m_CakeMaghzTypeDA.GetById(cakeMaghzTypeId);
                if (cakeMaghzType != null) CakeMaghzTypePrice = cakeMaghzType.PriceAddedValue;
            }
            EndSalePrice = CakeSalePrice + CakeTypePrice + CakeKhamehTypePrice + CakeSponchTypePrice + CakeMaghzTypePrice;
            textEdit_Price.EditValue = EndSalePrice;
        }
        /// <summary>
        /// Each option lookup reruns the full calculation rather than adjusting the old total, so
        /// the price always reflects the current selections.
        /// </summary>
        private void lookUpEdit_CakeType_EditValueChanged(object sender, EventArgs e)
        {
            CalculateEndSalePrice();
        }
        private void lookUpEdit_CakeKhamehType_EditValueChanged(object sender, EventArgs e)
        {
            CalculateEndSalePrice();
        }
        private void lookUpEdit_CakeSponchType_EditValueChanged(object sender, EventArgs e)
        {
            CalculateEndSalePrice();
        }
        private void lookUpEdit_CakeMaghzType_EditValueChanged(object sender, EventArgs e)
        {
            CalculateEndSalePrice();
        }
        #endregion
        #region Component Intialization
        /// <summary>
        /// Releases the designer-created components container only on an explicit dispose, then
        /// always lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
