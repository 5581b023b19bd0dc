/*
 * Handles the product and quantity inputs of the invoice form, the per-row unit-of-measure switch
 * in gridView1, and window-state saving on close. ProductButtonClick fills lookUpEdit_Product from
 * the current lookUpEdit_Anbar and lookUpEdit_SubGroup values and copies a picked product back
 * into the four lookups. Changing comboBoxEdit_PhiMavadAvvaliyeh stores the choice and reprices
 * every grid row. Changing a row's UOM sets FewInUOM, Price and ProductCode, then hands off to
 * CallPriceChanged. Pressing Enter in the code editor looks the product up by code and inserts it
 * through insertProductIntoGridview.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.DataProcessing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

using System.Xml.Linq;
using System.Xml.XPath;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;

using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTajziyehNoFormulForm : MySimpleBasedSizableForm
    {

        private void ProductButtonClick()
        {
            // Nothing happens unless both lookups hold a value, so the Convert.ToInt32 calls below
            // never see null.
            if (lookUpEdit_Anbar.EditValue != null && lookUpEdit_SubGroup.EditValue != null)
            {
                // The using disposes the dialog after either branch. Both branches rebind
                // lookUpEdit_Product to the FindAllProductInAnbar rows for the Anbar and SubGroup
                // values as they were before the dialog, with ProductName shown and ProductId as
                // the value.
                using (ProductsList frm = new ProductsList(true, 'K', "ProductName", ""))
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DataSet ds = new DataSet();
                    ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    ds = null;
                    // Only the first entry of myProductAnbar_DataList is used and any others are
                    // ignored; an empty or null list stops here after the lookup has already been
                    // rebound.
                    if (frm.myProductAnbar_DataList == null || frm.myProductAnbar_DataList.Count == 0)
                    {
                        XtraMessageBox.Show(this, "لیست کالا خالی است");
                        return;
                    }

                    Product_AnbarDATA m = frm.myProductAnbar_DataList[0];
                    if (m == null)
                    {
                        XtraMessageBox.Show(this, "کالا یافت نشد");
                        return;
                    }

                    // An inactive product and a product whose Model equals the "#*Not_Article*#"
                    // marker are each rejected with a warning, checked in that order, and leave
                    // the four lookups unchanged.
                    if (m.TheProduct.IsActive == false)
                    {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد"+"\n"+m.TheProduct.ProductName,"اخطار",MessageBoxButtons.OK,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    if(m.TheProduct.Model == "#*Not_Article*#")
                    {
                        XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید" + "\n" + m.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The main group comes from the product's subgroup record, so all four lookups
                    // end up describing the chosen product, not the values the list was loaded
                    // from.
                    lookUpEdit_Anbar.EditValue = m.AnbarId;
                    lookUpEdit_MainGroup.EditValue = m.TheProduct.theProductSubGroup.ProductMainGroupId;
                    lookUpEdit_SubGroup.EditValue = m.TheProduct.ProductSubGroupId;
                    lookUpEdit_Product.EditValue = m.ProductId;
                }
                else
                {
                    // When the dialog is cancelled, the first loaded row becomes the selection;
                    // with zero rows the product lookup is cleared to null.
                    DataSet ds = new DataSet();
                    ds = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(lookUpEdit_Anbar.EditValue), Convert.ToInt32(lookUpEdit_SubGroup.EditValue));
                    lookUpEdit_Product.Properties.DataSource = ds.Tables["Product_Anbar"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    if (ds.Tables["Product_Anbar"].Rows.Count > 0)
                    {
                        lookUpEdit_Product.EditValue = ds.Tables["Product_Anbar"].Rows[0]["ProductId"];
                    }
                    else
                    {
                        lookUpEdit_Product.EditValue = null;
                    }
                    ds = null;
                }
            }
        }

        /// <summary>
        /// An empty or null value becomes 1. Text is parsed after '/' is turned into '.', so "2/5"
        /// reads as 2.5 under a culture whose decimal point is '.'. A parsed zero also becomes 1.
        /// Negative or unparseable text is left for the Validating handler. Setting EditValue here
        /// raises this event again, but that pass sees 1 and changes nothing.
        /// </summary>
        private void textEdit_TedadTolidi_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(textEdit_TedadTolidi.EditValue) == "")
            {
                textEdit_TedadTolidi.EditValue = 1;
            }
            decimal tedad;
            if (decimal.TryParse(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.'), out tedad) && tedad == decimal.Zero)
            {
                textEdit_TedadTolidi.EditValue = 1;
            }
        }

        /// <summary>
        /// Uses the same '/'-to-'.' replacement. "-3" or "0" cancels focus change and shows the
        /// error icon, while "0/5" (0.5) passes and clears it. Text that Convert.ToDecimal cannot
        /// read throws; it is shown in a message box and cancels without setting the error icon.
        /// Empty text is reset to 1 without cancelling.
        /// </summary>
        private void textEdit_TedadTolidi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToString(textEdit_TedadTolidi.EditValue) != "")
            {
                try
                {
                    if (Convert.ToDecimal(textEdit_TedadTolidi.EditValue.ToString().Replace('/', '.')) <= decimal.Zero)
                    {
                        e.Cancel = true;
                        dxErrorProvider1.SetError(textEdit_TedadTolidi, "تولید کمتر یا مساوی صفر مجاز نمی باشد ");
                    }
                    else
                    {
                        e.Cancel = false;
                        dxErrorProvider1.SetError(textEdit_TedadTolidi, "");
                    }
                }
                catch (Exception ee)
                {
                    XtraMessageBox.Show(this, ee.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textEdit_TedadTolidi.EditValue = 1;
            }
        }

        /// <summary>
        /// Skipped entirely when _RestoreFormClick is set. The grid layout is written first, then
        /// the window position and size go into mListLayout. A failure in either step is shown to
        /// the user and does not stop the close.
        /// </summary>
        private void InvoiceTajziyehNoFormulForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(this, ee.Message);
            }
        }

        /// <summary>
        /// _RestoreFormClick or myLockForm.forceclose bypasses the prompt. Only NewMode asks for
        /// confirmation, with Yes as the default button; in other modes this handler lets the form
        /// close.
        /// </summary>
        private void InvoiceTajziyehNoFormulForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_RestoreFormClick || myLockForm.forceclose) return;

            if (NewMode == true)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The selected index is stored under "PhiMavadAvvaliyehInTolid" before repricing. Column
        /// filters are cleared first, so DataRowCount and the loop cover every data row rather than
        /// only the filtered ones.
        /// </summary>
        private void comboBoxEdit_PhiMavadAvvaliyeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateId("PhiMavadAvvaliyehInTolid", comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex);
            gridView1.ClearColumnsFilter();
            for (int RowHandle = 0; RowHandle < gridView1.DataRowCount; RowHandle++)
            {
                object value = gridView1.GetRowCellValue(RowHandle, "ProductId");
                if (value != null)
                {
                    int ProductId = Convert.ToInt32(value);
                    // The product is fetched for every row, one database call per row, even when
                    // index 1 then uses the last purchase price from
                    // RetLastPurchasePriceForInvoice for that ProductId and the
                    // dateEdit_InvoiceDate text.
                    ProductData m = m_ProductDA.GetByIdByDapper(ProductId);
                    if (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex == 0)
                    {
                        gridView1.SetRowCellValue(RowHandle, "Price", m.AvePurchasePrice);
                    }
                    else
                    {
                        decimal LastPurchasePrice = m_InvoiceDA.RetLastPurchasePriceForInvoice(ProductId, dateEdit_InvoiceDate.Text);
                        gridView1.SetRowCellValue(RowHandle, "Price", LastPurchasePrice);
                    }
                    // Price is read back from the cell just written, and TotalPrice is Price times
                    // Few, e.g. 12.5 × 4 = 50. Rows with a null ProductId keep their old Price and
                    // TotalPrice.
                    decimal TPrice = Convert.ToDecimal(gridView1.GetRowCellValue(RowHandle, "Price")) * Convert.ToDecimal(gridView1.GetRowCellValue(RowHandle, "Few"));
                    gridView1.SetRowCellValue(RowHandle, "TotalPrice",TPrice);
                }
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source on each popup, so the
        /// visibility and caption settings are applied again every time. The data source must
        /// expose UOMId, UOMName and ShenasehInTAX columns, since they are looked up by name once
        /// any column exists.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lu = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lu != null)
            {
                lu.Properties.PopulateColumns();
                if (lu.Properties.Columns.Count > 0)
                {
                    lu.Properties.Columns["UOMId"].Visible = false;
                    //بدلیل تغییر در روند ارائه صورت مالیاتی این فیلد لازم نیست در تمامی کیت ها
                    //نمایش داده شود...از این پس در کیت مُعدیان قابل مشاهده خواهد بود
                    if(!(SplashForm._Kit.IndexOf("Moaddian") >= 0))
                        lu.Properties.Columns["ShenasehInTAX"].Visible = false;
                    lu.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        /// <summary>
        /// Works on the focused row. An empty AnbarId or ProductId ends the handler with no change,
        /// and so does a Product_Anbar record that no longer exists, which is reported as deleted
        /// by another user.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lu = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lu != null)
            {
                System.Object AnbarIdRowValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["AnbarId"]);
                System.Object ProductIdRowValue = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["ProductId"]);

                if (Convert.ToString(AnbarIdRowValue) == "" || Convert.ToString(ProductIdRowValue) == "") return;

                int AnbarId = Convert.ToInt32(AnbarIdRowValue);
                int ProductId = Convert.ToInt32(ProductIdRowValue);
                Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                if (m_Product_AnbarDATA == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                //مرحله اول : ضریب تبدیل واحد جدید را پیدا و داخل ضریب تبدیل وارد کند

                int UOMId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));

                // ConversionFactor is 1 when the chosen unit equals the row's BaseUOMId. Otherwise
                // it is the ConvertionFactor stored for this product and unit, and it falls back
                // to 1 if the returned record carries a different UOMId. Example: a unit stored
                // with factor 12 gives FewInUOM 12.
                decimal ConversionFactor = decimal.One;
                decimal theValue = 0;
                if (UOMId == Convert.ToInt32(lu.EditValue))
                {
                    ConversionFactor = decimal.One;
                }
                else
                {
                    Pro_UOMDATA m_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(ProductId, Convert.ToInt32(lu.EditValue));
                    if (m_Pro_UOMDATA.UOMId == Convert.ToInt32(lu.EditValue))
                    {
                        ConversionFactor = m_Pro_UOMDATA.ConvertionFactor;
                    }
                    else
                    {
                        ConversionFactor = decimal.One;
                    }
                }
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", ConversionFactor);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", Convert.ToInt32(lu.EditValue));
                // UOMName receives the same integer id as UOMId, matching the lookup's edit value.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMName", Convert.ToInt32(lu.EditValue));
                // Index 0 prices from AvePurchasePrice and index 1 from PurchasePrice, both scaled
                // by the factor, e.g. 12 × 3.5 = 42. Any other index leaves theValue at 0.
                switch (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex)
                {
                    case 0:
                        theValue = ConversionFactor * m_Product_AnbarDATA.TheProduct.AvePurchasePrice;
                        break;
                    case 1:
                        theValue = ConversionFactor * m_Product_AnbarDATA.TheProduct.PurchasePrice;
                        break;
                }
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", theValue);


                // The base unit takes the product's own ProductCode, and another unit takes the
                // code stored with its Pro_UOM record. When that record carries a different UOMId,
                // ProductCode is left as it was and Price is forced to 0, which is also the value
                // passed to CallPriceChanged.
                if (UOMId == Convert.ToInt32(lu.EditValue))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", m_Product_AnbarDATA.TheProduct.ProductCode);
                }
                else
                {
                    Pro_UOMDATA m_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(m_Product_AnbarDATA.TheProduct.ProductId, Convert.ToInt32(lu.EditValue));
                    if (m_Pro_UOMDATA.UOMId == Convert.ToInt32(lu.EditValue))
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", m_Pro_UOMDATA.ProductCode);
                    }
                    else
                    {
                        theValue = 0;
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", theValue);
                    }
                }

                //مرحله آخر: محاسبه مبلغ سطر
                CallPriceChanged(gridView1.FocusedRowHandle, theValue);
            }
        }

        /// <summary>
        /// columnIndex actually holds a row handle. -2147483648 is the grid's invalid row handle
        /// and -2147483646 its auto-filter row, and keys there are ignored.
        /// </summary>
        private void RepositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.TextEdit)) return;

            int columnIndex = gridView1.FocusedRowHandle;
            if (columnIndex == -2147483648 || columnIndex == -2147483646)
            {
                return;
            }

            // The flag is set on every key that reaches this point, before the filled-row check
            // and whether or not that key is later dropped.
            _KeyPressInInvoice = true;

            if (DontShowSearchProduct)
            {
                object ProductValue = gridView1.GetFocusedRowCellValue("ProductId");
                if (ProductValue != null)
                {
                    if (Convert.ToString(ProductValue) != "")
                    {
                        // No keeps the filled row and drops the key; Yes moves focus to the new-item row (int.MinValue + 1), so the code typed
                        // next goes into an empty row instead of overwriting the product already
                        // in this one.
                        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            gridView1.FocusedRowHandle = -2147483647;
                        else
                            e.Handled = true;
                    }
                }
            }
        }

        private void RepositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete is always swallowed in this editor. F5 runs ChangeSpecification before the
            // sender is even checked, so it fires for any sender.
            if (e.KeyCode == Keys.Delete) e.Handled = true;
            switch (e.KeyCode)
            {
                case Keys.F5:
                    ChangeSpecification();
                    break;
            }

            DevExpress.XtraEditors.TextEdit ApTextEdit = sender as DevExpress.XtraEditors.TextEdit;
            if (ApTextEdit == null) return;

            if (e.KeyCode == Keys.Return)
            {
                // Enter does nothing on empty text or when the focused row already holds a product
                // with ProductId above zero, so an existing line is never replaced here.
                if (Convert.ToString(ApTextEdit.EditValue) == "") return;

                Invoice_TolidItemGrid_DapperDATA m = gridView1.GetRow(gridView1.FocusedRowHandle) as Invoice_TolidItemGrid_DapperDATA;
                if (m != null)
                {
                    if (m.ProductId > 0) return;
                }
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // The typed text is passed through SafeFarsiStr before lookup. The technical
                    // code via GetSimpleByFanniCode is tried first, and the ProductCode table is
                    // tried only when it returns null. A missing match or ProductId 0 shows "code
                    // not found".
                    string wherein = SafeFarsiStr(Convert.ToString(ApTextEdit.EditValue));
                    Product_AnbarDATA m1 = new Product_AnbarDATA();
                    ProductData ProductDATA = m_ProductDA.GetSimpleByFanniCode(wherein);
                    if (ProductDATA == null)
                    {
                        ProductCodeDATA m2 = m_ProductCodeDA.GetByCode(wherein);
                        if (m2 == null || m2.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Either match supplies an AnbarId and ProductId, which are resolved to a
                        // fresh Product_Anbar record; the empty object created above is always
                        // replaced.
                        m1 = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(m2.AnbarId, m2.ProductId);
                    }
                    else
                    {
                        m1 = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(ProductDATA.AnbarId, ProductDATA.ProductId);
                    }
                    if (m1 != null)
                    {
                        // The product goes in with its base UOMId, conversion factor 1 and its own
                        // ProductCode, with the remaining flags and zeros passed as they stand.
                        // SelectActiveRowAndColumn then moves focus on; a null record inserts
                        // nothing.
                        insertProductIntoGridview(m1, m1.TheProduct.UOMId, decimal.One, m1.TheProduct.ProductCode, false, false, 0, false, 0, false, 0);
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }

    }
}
