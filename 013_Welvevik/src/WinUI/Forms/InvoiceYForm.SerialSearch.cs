/*
 * Adds products to the invoice grid in two ways: a menu button click and a serial number typed
 * into the grid's serial editor. A button's product is found from the selected tab's name and the
 * button's own name. A serial is accepted only if it matches a blocked serial on a type 'F'
 * invoice of the customer chosen in the form. Both paths end with insertProductIntoGridview and
 * then SelectActiveRowAndColumn. The KeyPress handler keeps serials from being typed into rows
 * that already hold an item, and the KeyDown handler does the lookup when Enter is pressed.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Kiccc.Ing.PcPos;
using PcPosClassLibrary;
using PosInterface;
using SSP1126.PcPos;
using System;
using System.Data.SqlTypes;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Windows.Forms;
using TosanProtocol;
using SadrPosScale;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text.Json;
using Newtonsoft.Json;
using RestSharp;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        private void B_Click(object sender, EventArgs e)
        {
            var btn = (SimpleButton)sender;

            // The button's Name must be a number, since it is used as the button number within the
            // menu; a non-numeric name makes Convert.ToInt32 throw.
            int mName = Convert.ToInt32(btn.Name);
            int mProductMenuId = 0;

            // With no tab selected the menu id stays 0 and the lookup runs with menu 0.
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                mProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            var menuItem = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(mProductMenuId, mName);
            var a = m_Product_AnbarDA.GetByIdByDapper(menuItem.Product_AnbarID);


            if (a == null)
            {
                XtraMessageBox.Show(this, ("کالا یافت نشد"));
                return;
            }

            if (a.TheProduct.IsActive == false)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + a.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Products whose Model holds this marker are service items and cannot be added as
            // goods.
            if (a.TheProduct.Model == "#*Not_Article*#")
            {
                XtraMessageBox.Show(this, "کار خدماتی را نمیتوانید وارد نمایید\n" + a.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // Adds one unit in the product's own unit of measure, keyed by the product code, with
            // a null serial record because a button is not tied to a serial.
            insertProductIntoGridview(a,
                   a.TheProduct.UOMId,
                  1,
                  a.TheProduct.ProductCode,
                  true,
                  false,
                   0,
                 false,
                 0,
                 false,
                 0,
                  null
                  );

            SelectActiveRowAndColumn();
        }


        private void SearchByAllProductCodeList()
        {
        }


        private void RepositoryItemTextEdit_SearchByProductSerial_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit _te))
            {
                return;
            }

            GridView temp = (GridView)this.gridView1;

            // DevExpress uses int.MinValue for an invalid row handle and -2147483646 for the
            // auto-filter row; typing there is left alone, while the new-item row passes through.
            if (temp.FocusedRowHandle == int.MinValue || temp.FocusedRowHandle == -2147483646)
            {
                return;
            }


            var eachrow = temp.GetRow(temp.FocusedRowHandle) as InvoiceYItemGrid_DapperDATA;
            // Set for any key that reaches a real or new-item row, before the check for an
            // existing item.
            _KeyPressInInvoice = true;

            if (eachrow != null)
            {
                // Yes moves focus to the new-item row so the serial is typed into an empty line
                // instead of over an existing item; No keeps the row and drops the key.
                if (XtraMessageBox.Show(
                    this, "کاربر گرامی : " + "\n" + "\n" + "در سطر جاری کالا درج شده است ، " +
                    "لطفا به سطر خالی بروید و سریال کالا را وارد نمایید " + "\n" + "\n" +
                    "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    temp.FocusedRowHandle = GridControl.NewItemRowHandle;
                else
                    e.Handled = true;
                return;
            }
        }

        private void RepositoryItemTextEdit_SearchByProductSerial_KeyDown(object sender, KeyEventArgs e)
        {
            var _te = sender as TextEdit;

            if (_te == null)
            {
                return;
            }

            switch (e.KeyCode)
            {
                // Delete is swallowed so it never reaches the grid.
                case Keys.Delete:
                    {
                        e.Handled = true;
                        break;
                    }
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty editor is ignored.
                if (Convert.ToString(_te.EditValue) == "")
                {
                    return;
                }

                var eachrow = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceYItemGrid_DapperDATA;

                // If the row already holds a product, Enter keeps its default behaviour and no
                // lookup is done.
                if (eachrow != null && eachrow.ProductId > 0)
                {
                    return;
                }

                // Marked handled before the lookups, so Enter is consumed even when the serial is
                // rejected below.
                e.Handled = true;

                // The normalised text is used for both lookups and as the code stored on the new
                // row.
                var mSearchProductSerial = SafeFarsiStr(Convert.ToString(_te.EditValue));

                Product_AnbarDATA a = new Product_AnbarDATA();

                var mProduct_SerialDATA = m_Product_SerialDA.GetByProductSerialByDapper(mSearchProductSerial);

                if (mProduct_SerialDATA == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "سریال وارد شده یافت نشد");
                    return;
                }

                // Quotes in the serial are doubled, so O'X becomes 'O''X'. The store and product
                // ids come from the serial record, so only that exact serial matches. A null
                // customer converts to 0, which matches invoices whose CustomerId is null or 0.
                var mSql = " Where (dbo.Product_Serial.ProductSerial='" + (mSearchProductSerial ?? "").Replace("'", "''") + "') AND (dbo.Product_Serial.AnbarId=" + mProduct_SerialDATA.AnbarId + ") " +
                    " AND (dbo.Product_Serial.ProductId=" + mProduct_SerialDATA.ProductId + ") " +
                    " AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 1 ) " +
                    " AND ( ISNULL(dbo.Invoice.CustomerId, 0) = " + Convert.ToInt32(this.lookUpEdit_Customer.EditValue) + " ) " +
                    " AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'F') ";

                var mSerialList = this.m_Product_SerialDA.FindSerialDTOByDapper(mSql);

                // No matching row means the serial did not go out to this customer on an 'F'
                // invoice, so it is rejected for a return.
                if (mSerialList.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :" + "\n\n" + "ثبت این سریال جهت فاکتور برگشت از فروش معتبر نمی باشد");
                    return;
                }

                // Fetches the product-store record from the serial's own store and product, not
                // from the grid.
                a = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(mProduct_SerialDATA.AnbarId, mProduct_SerialDATA.ProductId);


                // Inserts one unit with the serial text as the code and passes the serial record
                // so the row is tied to that serial.
                insertProductIntoGridview(
                                             a,
                                             a.TheProduct.UOMId,
                                            1,
                                            mSearchProductSerial,
                                            false,
                                            false,
                                            0,
                                            false,
                                            0,
                                            false,
                                            0,
                                            mProduct_SerialDATA
                                              );

                SelectActiveRowAndColumn();

            }
        }
    }
}
