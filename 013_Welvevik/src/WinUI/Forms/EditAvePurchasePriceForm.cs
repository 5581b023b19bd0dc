/*
 * Recomputes stored average purchase prices for one product, a subgroup, a main group or every
 * product, and can also rewrite the average and last purchase prices already saved on invoice
 * rows. The constructor binds the three lookups and preselects the product passed in. The confirm
 * button builds an OR filter of invoice types into InvoiceTypesCriteria, copies the lookup values
 * into fields and starts the BackgroundWorker. DoWork walks the chosen products, calling
 * CommonDA.ChangeAveForOneProduct for each and then the two invoice-rewrite methods, which read
 * InvoiceTypesCriteria. ProgressChanged scales the row index against _MaxProgress, and
 * RunWorkerCompleted reports the outcome and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms {
    /// <summary>
    /// The worker replaces _Mypro with each product it processes, so after a run the field holds
    /// the last product handled, not the one given to the constructor.
    /// </summary>
    public class EditAvePurchasePriceForm : MySimpleBaseFixedForm {
        private ProductMainGroupDA m_MainDA;
        private ProductSubGroupDA m_SubDA;
        private ProductDA m_ProductDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private ProductData _Mypro;
        private InvoiceDA m_InvoiceDA;
        private Pro_UOMDA m_Pro_UOMDA;
        private CommonDA m_CommonDA;
        private int _flag = 0;
        private decimal _Nesbat = 0;
        /// <summary>
        /// Holds the number of products in the current run and is the denominator in
        /// ProgressChanged. DoWork sets it before its first ReportProgress call, so the bar is
        /// never scaled against a stale count.
        /// </summary>
        private int _MaxProgress = 0;
        /// <summary>
        /// These three fields are filled on the UI thread just before RunWorkerAsync. DoWork reads
        /// these copies instead of the lookups' EditValue.
        /// </summary>
        private object _ProductComboboxValue;
        private object _ProductMainGroupComboValue;
        private object _ProductSubGroupComboValue;
        private System.ComponentModel.IContainer components;
        private RadioGroup radioGroup_ProductType;
        private GroupControl groupControl_ProductType;
        private LookUpEdit lookUpEdit_Product;
        private LookUpEdit lookUpEdit_SubGroup;
        private LookUpEdit lookUpEdit_MainGroup;
        private CheckEdit checkEdit_UpdateAvePurchasePriceInInvoice;
        private CheckEdit checkEdit_UpdatePurchasePriceInInvoice;
        private LabelControl labelControl_Message;
        private BackgroundWorker backgroundWorker1;
        private ProgressBarControl progressBarControl1;
        private GroupControl groupControl_InvoiceType;
        private CheckEdit checkEdit_InvoiceQ;
        private CheckEdit checkEdit_InvoiceZ;
        private CheckEdit checkEdit_InvoiceX;
        private CheckEdit checkEdit_InvoiceK;
        private CheckEdit checkEdit_InvoiceY;
        private CheckEdit checkEdit_InvoiceFR;
        /// <summary>
        /// Holds the parenthesised OR filter of invoice types built by the confirm button, for
        /// example "(dbo.Invoice.InvoiceType = 'Y' )". It stays empty when no type box is ticked,
        /// and both invoice-rewrite methods pass it on to InvoiceDA.
        /// </summary>
        private string InvoiceTypesCriteria = "";
        /// <summary>
        /// Data access objects are created here and kept for the life of the form, including while
        /// the worker runs. myPro supplies the initial main group, subgroup and product selections,
        /// so its theProductSubGroup must be set.
        /// </summary>
        public EditAvePurchasePriceForm(ProductData myPro) {
            InitializeComponent();

            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_InvoiceDA = new InvoiceDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح آخرین و  میانگین قیمت خرید";
            _Mypro = myPro;
            // The bar stays hidden until the confirm button starts a run.
            this.progressBarControl1.Visible = false;
            this.progressBarControl1.Update();
            DataSet ds = new DataSet();
            ds = m_MainDA.FindAllMain();
            lookUpEdit_MainGroup.Properties.DataSource = ds.Tables["ProductMainGroup"];
            lookUpEdit_MainGroup.Properties.DisplayMember = "ProductMainGroupName";
            lookUpEdit_MainGroup.Properties.ValueMember = "ProductMainGroupId";
            // The lookup's value member is an int id, so the value is converted to int. Without
            // the conversion, a boxed value of another numeric type would not match any row.
            lookUpEdit_MainGroup.EditValue=Convert.ToInt32(myPro.theProductSubGroup.ProductMainGroupId);
            ds = null;
            // The subgroup list comes from Dapper rather than a DataSet. It is ordered by main
            // group name and then subgroup name, so its "MainSub" display column reads as a
            // grouped list.
            var theSubList=m_SubDA.FindAllSubMainByDapper(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
            lookUpEdit_SubGroup.Properties.DataSource = theSubList;
            lookUpEdit_SubGroup.Properties.DisplayMember = "MainSub";
            lookUpEdit_SubGroup.Properties.ValueMember = "ProductSubGroupId";
            lookUpEdit_SubGroup.EditValue=Convert.ToInt32(myPro.theProductSubGroup.ProductSubGroupId);
            DataSet dsprod = new DataSet();
            dsprod = m_ProductDA.FindAllProductWithoutAnbar(" ");
            lookUpEdit_Product.Properties.DataSource = dsprod.Tables["Product"];
            lookUpEdit_Product.Properties.DisplayMember = "ProductName";
            lookUpEdit_Product.Properties.ValueMember = "ProductId";
            lookUpEdit_Product.EditValue=Convert.ToInt32(myPro.ProductId);
            dsprod = null;

            // Setting these boxes raises their CheckedChanged handlers, which make the
            // invoice-type group visible. Radio index 3 selects the all-products branch in DoWork,
            // and the sale box (F and R) is ticked by default.
            checkEdit_UpdateAvePurchasePriceInInvoice.Checked = true;
            checkEdit_UpdatePurchasePriceInInvoice.Checked = true;
            radioGroup_ProductType.SelectedIndex = 3;
            checkEdit_InvoiceFR.Checked = true;
        }

        private void EditAvePurchasePriceForm_Load(object sender, EventArgs e) {
            // The long-running warning appears only when SplashForm._Network is set; otherwise the
            // label's design-time text is cleared.
            if (SplashForm._Network) {
                this.labelControl_Message.Text = "کاربر گرامی : \n انجام این عملیات ، کمی زمان بر ، می باشد . لذا توصیه می شود \nاین عملیات را زمانی انجام دهید که ترافیک کاری در سایر کامپیوتر ها \nنباشد";
            } else {
                this.labelControl_Message.Text = "";
            }

            // The test is "> 0", so "TopMost" counts only when it appears after the first
            // character of _Kit. A match at position 0 leaves TopMost off.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0) {
                this.TopMost = true;
            }
        }

        private void lookUpEdit_MainGroup_EditValueChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Validates the choices, locks the selection controls and starts the worker. The lookup
        /// values are copied first because DoWork reads only those copies.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e) {
            // Each ticked box appends one or two comparisons followed by " OR ". For example,
            // ticking sale and sales-return gives "… = 'F' OR … = 'R' OR … = 'Y' OR ".
            InvoiceTypesCriteria = "";
            if (checkEdit_InvoiceFR.Checked) {
                InvoiceTypesCriteria += "dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' OR ";
            }
            if (checkEdit_InvoiceY.Checked) {
                InvoiceTypesCriteria += "dbo.Invoice.InvoiceType = 'Y' OR ";
            }
            if (checkEdit_InvoiceK.Checked) {
                InvoiceTypesCriteria += "dbo.Invoice.InvoiceType = 'K' OR ";
            }
            if (checkEdit_InvoiceX.Checked) {
                InvoiceTypesCriteria += "dbo.Invoice.InvoiceType = 'X' OR ";
            }
            if (checkEdit_InvoiceZ.Checked) {
                InvoiceTypesCriteria += "dbo.Invoice.InvoiceType = 'Z' OR ";
            }
            if (checkEdit_InvoiceQ.Checked) {
                InvoiceTypesCriteria += "dbo.Invoice.InvoiceType = 'Q' OR ";
            }
            // An empty filter is allowed only when neither invoice-rewrite option is ticked. In
            // that case the worker updates only the stored product averages.
            if (InvoiceTypesCriteria == "") {
                if (checkEdit_UpdateAvePurchasePriceInInvoice.Checked || checkEdit_UpdatePurchasePriceInInvoice.Checked) {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nانتخاب حداقل یک نوع فاکتور الزامیست");
                    return;
                }
            }
            // Removing the last three characters drops the trailing "OR " but keeps one space, so
            // "'Y' OR " becomes "'Y' ". The whole string is then wrapped in parentheses so it can
            // be ANDed with other conditions. An empty string skips this step and stays empty.
            if (InvoiceTypesCriteria.Length > 3) {
                InvoiceTypesCriteria = InvoiceTypesCriteria.Substring(0, InvoiceTypesCriteria.Length - 3);
                InvoiceTypesCriteria = "(" + InvoiceTypesCriteria + ")";
            }
            // The selection controls stay disabled for the whole run, and only the success branch
            // of RunWorkerCompleted re-enables them.
            this.radioGroup_ProductType.Enabled = false;
            this.lookUpEdit_MainGroup.Enabled = false;
            this.lookUpEdit_SubGroup.Enabled = false;
            this.lookUpEdit_Product.Enabled = false;
            this.simpleButton_Taeed.Enabled = false;

            this.progressBarControl1.Visible = true;
            this.progressBarControl1.Update();

            _ProductComboboxValue = this.lookUpEdit_Product.EditValue;
            _ProductMainGroupComboValue = this.lookUpEdit_MainGroup.EditValue;
            _ProductSubGroupComboValue = this.lookUpEdit_SubGroup.EditValue;

            // The IsBusy guard stops a second RunWorkerAsync from throwing if the button is
            // somehow triggered again while a run is active.
            if (!this.backgroundWorker1.IsBusy) {
                this.backgroundWorker1.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Rewrites the stored average purchase price on this product's invoices. It starts from
        /// the product's opening quantity and first purchase price, then makes one update call per
        /// row returned by FindAllInvoiceK. Each call passes the average computed up to that row's
        /// date, which is then applied to invoices from that date onward.
        /// </summary>
        private void ChangeAveInInvoiceForOneProductNEW(int ProductId) {
            decimal FirstQuantity = 0;
            decimal FirstAveUnitPrice = 0;
            FirstAveUnitPrice = m_ProductDA.GetFirstPurchasePrice(ProductId);
            FirstQuantity = m_ProductDA.GetFirstExist(ProductId);
            DataSet ds_Invoice = m_InvoiceDA.FindAllInvoiceK(ProductId);
            // With no rows, the first purchase price is written through with an empty date string
            // and the type filter. The sale (speed) invoice table is updated only when the sale
            // box is ticked.
            if (ds_Invoice.Tables["Invoice"].Rows.Count == 0) {
                m_InvoiceDA.UpdateAvePriceInInvoiceAfterOnDateTimeNew(ProductId, FirstAveUnitPrice, "", InvoiceTypesCriteria);
                if (checkEdit_InvoiceFR.Checked) {
                    m_InvoiceDA.UpdateAvePriceInForooshSpeedInvoiceAfterOnDateTimeNew(ProductId, FirstAveUnitPrice, "");
                }
            } else {
                // Rows are processed in the order FindAllInvoiceK returns them, and each row makes
                // its own calculation and update calls. With N rows, that means N average
                // calculations and up to 2N update calls.
                for (int i = 0; i < ds_Invoice.Tables["Invoice"].Rows.Count; i++) {
                    //سندی که میانگین قیمت فاکتورش تغییر خواهد کرد
                    DateTime myDate = Convert.ToDateTime(ds_Invoice.Tables["Invoice"].Rows[i]["InvoiceDate"]);
                    decimal CalcedAve = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKBeforOneDate(ProductId, FirstQuantity, FirstAveUnitPrice, myDate);
                    // In a .NET custom format, "/" stands for the current culture's date
                    // separator. The date string sent to InvoiceDA therefore follows the machine's
                    // culture settings.
                    m_InvoiceDA.UpdateAvePriceInInvoiceAfterOnDateTimeNew(ProductId, CalcedAve, myDate.ToString("yyyy/MM/dd"), InvoiceTypesCriteria);
                    if (checkEdit_InvoiceFR.Checked) {
                        m_InvoiceDA.UpdateAvePriceInForooshSpeedInvoiceAfterOnDateTimeNew(ProductId, CalcedAve, myDate.ToString("yyyy/MM/dd"));
                    }
                }
            }
            ds_Invoice = null;
        }

        /// <summary>
        /// Mirrors ChangeAveInInvoiceForOneProductNEW for the last purchase price. It needs no
        /// opening quantity because CalcPurchasePriceInInvoiceKBeforOneDate takes only the first
        /// price and the date.
        /// </summary>
        private void ChangePurchasePriceInInvoiceForOneProductNEW(int ProductId) {
            decimal FirstAveUnitPrice = 0;
            FirstAveUnitPrice = m_ProductDA.GetFirstPurchasePrice(ProductId);
            DataSet ds_Invoice = m_InvoiceDA.FindAllInvoiceK(ProductId);
            if (ds_Invoice.Tables["Invoice"].Rows.Count == 0) {
                m_InvoiceDA.UpdatePurchasePriceInInvoiceAfterOnDateTimeNew(ProductId, FirstAveUnitPrice, "", InvoiceTypesCriteria);
                if (checkEdit_InvoiceFR.Checked) {
                    m_InvoiceDA.UpdatePurchasePriceInForooshSpeedInvoiceAfterOnDateTimeNew(ProductId, FirstAveUnitPrice, "");
                }
            } else {
                for (int i = 0; i < ds_Invoice.Tables["Invoice"].Rows.Count; i++) {
                    //سندی که میانگین قیمت فاکتورش تغییر خواهد کرد
                    DateTime myDate = Convert.ToDateTime(ds_Invoice.Tables["Invoice"].Rows[i]["InvoiceDate"]);
                    decimal CalcedPurchase = m_Product_AnbarDA.CalcPurchasePriceInInvoiceKBeforOneDate(ProductId, FirstAveUnitPrice, myDate);
                    m_InvoiceDA.UpdatePurchasePriceInInvoiceAfterOnDateTimeNew(ProductId, CalcedPurchase, myDate.ToString("yyyy/MM/dd"), InvoiceTypesCriteria);
                    if (checkEdit_InvoiceFR.Checked) {
                        m_InvoiceDA.UpdatePurchasePriceInForooshSpeedInvoiceAfterOnDateTimeNew(ProductId, CalcedPurchase, myDate.ToString("yyyy/MM/dd"));
                    }
                }
            }
            ds_Invoice = null;
        }

        /// <summary>
        /// Computes a weighted average purchase price for _Mypro and stores it through ProductDA.
        /// The running totals start from the opening stock: TotalPrice = FirstPurchasePrice ×
        /// opening quantity. They then add or subtract rows from one source only: K/X invoices if
        /// any exist, otherwise T production rows, otherwise J production rows.
        /// </summary>
        private void ChangeAveForOneProduct() {
            { // حالتی که وضعیت ولئ و میانگین قیمت در پایگاه داده آپدیت می شوند
                var TotalExistFirst = this.m_Product_AnbarDA.GetFirstExist(_Mypro.AnbarId, _Mypro.ProductId);
                decimal TotalExist = TotalExistFirst;
                decimal TotalPrice = (_Mypro.FirstPurchasePrice * TotalExist);
                DataSet ds_Invoice = this.m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
                // With no K/X invoice rows, the production tables are checked. If those are also
                // empty, the average is the first purchase price when opening stock is positive,
                // and 0 otherwise.
                if (ds_Invoice.Tables["Invoice"].Rows.Count == 0) {
                    Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                    DataSet ds_InvoiceT = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                    DataSet ds_InvoiceJ = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                    if (ds_InvoiceT.Tables["Invoice_Tolid"].Rows.Count == 0 && ds_InvoiceJ.Tables["Invoice_Tolid"].Rows.Count == 0) {
                        if (TotalExistFirst > 0) {
                            this.m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, _Mypro.FirstPurchasePrice);
                        } else {
                            this.m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, 0);
                        }
                    } else {
                        // The branch is an else-if, so J rows are used only when there are no T
                        // rows.
                        if (ds_InvoiceT.Tables["Invoice_Tolid"].Rows.Count > 0) {
                            for (int ii = 0; ii < ds_InvoiceT.Tables["Invoice_Tolid"].Rows.Count; ii++) {
                                decimal tPrice = 0; decimal tCount = 0; decimal tpc = 1;
                                Pro_UOMDATA tpdata = this.m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(ds_InvoiceT.Tables["Invoice_Tolid"].Rows[ii]["ProductId"]), Convert.ToInt32(ds_InvoiceT.Tables["Invoice_Tolid"].Rows[ii]["UOMId"]));
                                // A Pro_UOMId of 0 means no unit-conversion record matched, so a
                                // factor of 1 is used. Otherwise the row's price is divided by
                                // ConvertionFactor to express it per base unit.
                                if (tpdata.Pro_UOMId == 0) {
                                    tpc = 1;
                                } else {
                                    tpc = tpdata.ConvertionFactor;
                                }
                                // For example, Few 4, price 300 and factor 12 give tPrice 100.
                                // Only rows with a positive tPrice count, and the quantity added
                                // is Few unconverted.
                                tPrice = ((Convert.ToDecimal(ds_InvoiceT.Tables["Invoice_Tolid"].Rows[ii]["Few"]) * Convert.ToDecimal(ds_InvoiceT.Tables["Invoice_Tolid"].Rows[ii]["price"])) / tpc);
                                tCount = Convert.ToDecimal(ds_InvoiceT.Tables["Invoice_Tolid"].Rows[ii]["Few"]);
                                if (tPrice > 0) {
                                    TotalPrice = TotalPrice + tPrice;
                                    TotalExist = TotalExist + tCount;
                                }

                            }
                            // A net quantity of zero is replaced by 1 with a price of 0, which
                            // stores an average of 0 instead of dividing by zero.
                            if (TotalExist == 0) {
                                TotalExist = 1;
                                TotalPrice = 0;
                            }
                            // Absolute values make a net negative balance give a positive average.
                            // For example, a TotalPrice of -300 over a TotalExist of -3 stores
                            // 100.
                            TotalPrice = System.Math.Abs(TotalPrice);
                            TotalExist = System.Math.Abs(TotalExist);
                            this.m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, TotalPrice / TotalExist);
                        } else if (ds_InvoiceJ.Tables["Invoice_Tolid"].Rows.Count > 0) {
                            for (int ii = 0; ii < ds_InvoiceJ.Tables["Invoice_Tolid"].Rows.Count; ii++) {
                                decimal tPrice = 0; decimal tCount = 0; decimal tpc = 1;
                                Pro_UOMDATA tpdata = this.m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(ds_InvoiceJ.Tables["Invoice_Tolid"].Rows[ii]["ProductId"]), Convert.ToInt32(ds_InvoiceJ.Tables["Invoice_Tolid"].Rows[ii]["UOMId"]));
                                if (tpdata.Pro_UOMId == 0) {
                                    tpc = 1;
                                } else {
                                    tpc = tpdata.ConvertionFactor;
                                }
                                tPrice = ((Convert.ToDecimal(ds_InvoiceJ.Tables["Invoice_Tolid"].Rows[ii]["Few"]) * Convert.ToDecimal(ds_InvoiceJ.Tables["Invoice_Tolid"].Rows[ii]["price"])) / tpc);
                                tCount = Convert.ToDecimal(ds_InvoiceJ.Tables["Invoice_Tolid"].Rows[ii]["Few"]);
                                if (tPrice > 0) {
                                    TotalPrice = TotalPrice + tPrice;
                                    TotalExist = TotalExist + tCount;
                                }
                            }
                            if (TotalExist == 0) {
                                TotalExist = 1;
                                TotalPrice = 0;
                            }
                            TotalPrice = System.Math.Abs(TotalPrice);
                            TotalExist = System.Math.Abs(TotalExist);
                            this.m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, TotalPrice / TotalExist);
                        }
                    }
                    ds_InvoiceT = null;
                    ds_InvoiceJ = null;
                } else {
                    for (int ii = 0; ii < ds_Invoice.Tables["Invoice"].Rows.Count; ii++) {
                        decimal tPrice = 0; decimal tCount = 0; decimal tpc = 1;
                        Pro_UOMDATA tpdata = this.m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(ds_Invoice.Tables["Invoice"].Rows[ii]["ProductId"]), Convert.ToInt32(ds_Invoice.Tables["Invoice"].Rows[ii]["UOMId"]));
                        if (tpdata.Pro_UOMId == 0) {
                            tpc = 1;
                        } else {
                            tpc = tpdata.ConvertionFactor;
                        }
                        // The per-unit price is reduced by the row's discount spread over its
                        // quantity, then converted by the unit factor. For example, Few 5, price
                        // 120, discount 50 and factor 1 give 5 × (120 − 10) = 550. A Few of zero
                        // makes the decimal division throw DivideByZeroException.
                        tPrice = (Convert.ToDecimal(ds_Invoice.Tables["Invoice"].Rows[ii]["Few"])) * ((Convert.ToDecimal(ds_Invoice.Tables["Invoice"].Rows[ii]["price"]) - (Convert.ToDecimal(ds_Invoice.Tables["Invoice"].Rows[ii]["DiscountValue"]) / Convert.ToDecimal(ds_Invoice.Tables["Invoice"].Rows[ii]["Few"]))) / tpc);
                        tCount = Convert.ToDecimal(ds_Invoice.Tables["Invoice"].Rows[ii]["Few"]);
                        if (tPrice > 0) {
                            // K rows add to the totals, and every other type subtracts. For
                            // example, opening 10 at 100 (1000) plus the K row above gives 1550 /
                            // 15 ≈ 103.33. An X row with Few 2 at 110 then gives 1330 / 13 ≈
                            // 102.31.
                            if (ds_Invoice.Tables["Invoice"].Rows[ii]["InvoiceType"].ToString() == "K") {
                                TotalPrice = TotalPrice + tPrice;
                                TotalExist = TotalExist + tCount;
                            } else {
                                TotalPrice = TotalPrice - tPrice;
                                TotalExist = TotalExist - tCount;
                            }
                        }
                    }
                    if (TotalExist == 0) {
                        TotalExist = 1;
                        TotalPrice = 0;
                    }
                    TotalPrice = System.Math.Abs(TotalPrice);
                    TotalExist = System.Math.Abs(TotalExist);
                    this.m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, TotalPrice / TotalExist);
                }
                ds_Invoice = null;
            }
        }

        /// <summary>
        /// Any key other than Enter (character 13) is swallowed and instead opens the product
        /// search dialog, seeded with the typed character. Enter passes through to the editor
        /// unchanged.
        /// </summary>
        private void lookUpEdit_Product_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar != 13) {
                e.Handled = true;
                ProductData ptmp = this.m_ProductDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_Product.EditValue));
                // The search opens only when the current EditValue resolves to an existing
                // product.
                if (ptmp == null) {
                    XtraMessageBox.Show(this, "کالا ندارید");
                    return;
                }
                ProductsList croplist = new ProductsList(true, 'K', "ProductName", e.KeyChar.ToString());
                if (croplist.ShowDialog() == DialogResult.OK) {
                    // The lookup's data source is rebound after the dialog closes, so products
                    // added or changed from the dialog appear in the list.
                    DataSet dsprod = new DataSet();
                    dsprod = m_ProductDA.FindAllProductWithoutAnbar(" ");
                    lookUpEdit_Product.Properties.DataSource = dsprod.Tables["Product"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    // Only the first entry of the dialog's result list is used. The product is
                    // rejected if the list is empty or null, the entry is null, the product is
                    // inactive, or its Model is the service marker value.
                    if (croplist.myProductAnbar_DataList == null || croplist.myProductAnbar_DataList.Count == 0) {
                        XtraMessageBox.Show(this, "لیست کالا خالی است");
                        return;
                    }
                    var tempPA = croplist.myProductAnbar_DataList[0];
                    if (tempPA == null) {
                        this.lookUpEdit_Product.EditValue = null;
                        XtraMessageBox.Show(this, "کالا یافت نشد");
                        return;
                    }
                    if (!tempPA.TheProduct.IsActive) {
                        XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + tempPA.TheProduct.ProductName, "اخطار",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (tempPA.TheProduct.Model == "#*Not_Article*#") {
                        XtraMessageBox.Show("کار خدماتی را نمیتوانید وارد نمایید\n"
                            + tempPA.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    this.lookUpEdit_Product.EditValue = tempPA.ProductId;
                    dsprod = null;
                    return;
                } else {
                    // When the dialog is cancelled, the list is reloaded and the first product row
                    // is selected, if there is one.
                    DataSet dsprod = new DataSet();
                    dsprod = m_ProductDA.FindAllProductWithoutAnbar(" ");
                    lookUpEdit_Product.Properties.DataSource = dsprod.Tables["Product"];
                    lookUpEdit_Product.Properties.DisplayMember = "ProductName";
                    lookUpEdit_Product.Properties.ValueMember = "ProductId";
                    if (dsprod.Tables["Product"].Rows.Count > 0) {
                        this.lookUpEdit_Product.EditValue = dsprod.Tables["Product"].Rows[0]["ProductId"];
                    }
                    dsprod = null;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. The radio index picks the scope: 0 is the saved main group, 1
        /// the saved subgroup, 2 the saved single product and 3 all products. When the needed saved
        /// value is null, the case breaks without doing any work.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            int theindex = radioGroup_ProductType.SelectedIndex;
            switch (theindex) {
                case 0:
                    #region
                    if (_ProductMainGroupComboValue != null) {
                        DataSet ds = this.m_ProductDA.FindAllProductWithoutAnbar(" Where dbo.ProductMainGroup.ProductMainGroupId =" + Convert.ToInt32(_ProductMainGroupComboValue));
                        _MaxProgress = ds.Tables["Product"].Rows.Count;
                        for (int ipro = 0; ipro < ds.Tables["Product"].Rows.Count; ipro++) {
                            // Cancellation is checked only at the top of each product. A
                            // CancelAsync request therefore lets the current product finish before
                            // the loop stops.
                            if (backgroundWorker1.CancellationPending) {
                                this.backgroundWorker1.ReportProgress(0);
                                e.Cancel = true;
                                break;
                            }
                            // The 100 ms pause runs once per product, so 600 products add at least
                            // one minute of sleep to a run.
                            System.Threading.Thread.Sleep(100);
                            // The index is reported before the product is processed, so the first
                            // product reports 0. The last of N reports N − 1, just under 100%; the
                            // completed handler then sets 100.
                            this.backgroundWorker1.ReportProgress(ipro);
                            _Mypro = this.m_ProductDA.GetByIdByDapper(Convert.ToInt32(ds.Tables["Product"].Rows[ipro]["ProductId"]));
                            // Each product's stored average is recomputed before its invoices are
                            // rewritten, and the two invoice passes run only if their boxes are
                            // ticked.
                            m_CommonDA.ChangeAveForOneProduct(_Mypro);
                            if (this.checkEdit_UpdateAvePurchasePriceInInvoice.Checked) {
                                ChangeAveInInvoiceForOneProductNEW(_Mypro.ProductId);
                            }
                            if (this.checkEdit_UpdatePurchasePriceInInvoice.Checked) {
                                ChangePurchasePriceInInvoiceForOneProductNEW(_Mypro.ProductId);
                            }
                        }
                        ds = null;
                        return;
                    }
                    break;
                #endregion
                case 1:
                    #region
                    if (_ProductSubGroupComboValue != null) {
                        DataSet ds = this.m_ProductDA.FindAllProductWithoutAnbar(" Where dbo.ProductSubGroup.ProductSubGroupId =" + Convert.ToInt32(_ProductSubGroupComboValue));
                        _MaxProgress = ds.Tables["Product"].Rows.Count;
                        for (int ipro = 0; ipro < ds.Tables["Product"].Rows.Count; ipro++) {
                            if (backgroundWorker1.CancellationPending) {
                                this.backgroundWorker1.ReportProgress(0);
                                e.Cancel = true;
                                break;
                            }
                            System.Threading.Thread.Sleep(100);
                            this.backgroundWorker1.ReportProgress(ipro);
                            _Mypro = this.m_ProductDA.GetByIdByDapper(Convert.ToInt32(ds.Tables["Product"].Rows[ipro]["ProductId"]));
                            m_CommonDA.ChangeAveForOneProduct(_Mypro);
                            if (this.checkEdit_UpdateAvePurchasePriceInInvoice.Checked) {
                                ChangeAveInInvoiceForOneProductNEW(_Mypro.ProductId);
                            }
                            if (this.checkEdit_UpdatePurchasePriceInInvoice.Checked) {
                                ChangePurchasePriceInInvoiceForOneProductNEW(_Mypro.ProductId);
                            }
                        }
                        ds = null;
                        return;
                    }
                    break;
                #endregion
                case 2:
                    #region
                    if (_ProductComboboxValue != null) {
                        // A single product uses a maximum of 1 and reports 1, so the bar goes
                        // straight to 100%.
                        _MaxProgress = 1;
                        _Mypro = this.m_ProductDA.GetByIdByDapper(Convert.ToInt32(_ProductComboboxValue));
                        if (backgroundWorker1.CancellationPending) {
                            this.backgroundWorker1.ReportProgress(0);
                            e.Cancel = true;
                            return;
                        }
                        System.Threading.Thread.Sleep(100);
                        this.backgroundWorker1.ReportProgress(1);
                        m_CommonDA.ChangeAveForOneProduct(_Mypro);
                        if (this.checkEdit_UpdateAvePurchasePriceInInvoice.Checked) {
                            ChangeAveInInvoiceForOneProductNEW(_Mypro.ProductId);
                        }
                        if (this.checkEdit_UpdatePurchasePriceInInvoice.Checked) {
                            ChangePurchasePriceInInvoiceForOneProductNEW(_Mypro.ProductId);
                        }
                        return;
                    }
                    break;
                #endregion
                case 3:
                    #region
                    // An empty filter string selects every product. In this case a cancel request
                    // returns directly rather than breaking out of the loop.
                    DataSet dsTmp = this.m_ProductDA.FindAllProductWithoutAnbar(" ");
                    _MaxProgress = dsTmp.Tables["Product"].Rows.Count;
                    for (int ipro = 0; ipro < dsTmp.Tables["Product"].Rows.Count; ipro++) {
                        if (backgroundWorker1.CancellationPending) {
                            this.backgroundWorker1.ReportProgress(0);
                            e.Cancel = true;
                            return;
                        }
                        System.Threading.Thread.Sleep(100);
                        this.backgroundWorker1.ReportProgress(ipro);
                        _Mypro = this.m_ProductDA.GetByIdByDapper(Convert.ToInt32(dsTmp.Tables["Product"].Rows[ipro]["ProductId"]));
                        m_CommonDA.ChangeAveForOneProduct(_Mypro);
                        if (this.checkEdit_UpdateAvePurchasePriceInInvoice.Checked) {
                            ChangeAveInInvoiceForOneProductNEW(_Mypro.ProductId);
                        }
                        if (this.checkEdit_UpdatePurchasePriceInInvoice.Checked) {
                            ChangePurchasePriceInInvoiceForOneProductNEW(_Mypro.ProductId);
                        }
                    }
                    break;
                    #endregion
            }
        }

        /// <summary>
        /// BackgroundWorker raises this event on the UI thread. The index is scaled to a
        /// percentage: index 25 of 50 products gives (int)(25.0 / 50 × 100) = 50.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            this.progressBarControl1.EditValue = (int)((double)e.ProgressPercentage / _MaxProgress * 100);
            this.progressBarControl1.Update();
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. A cancellation or an exception from DoWork
        /// shows a message and closes the form. Success fills the bar, shows a completion message,
        /// re-enables the controls and then closes.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Cancelled == true) {
                XtraMessageBox.Show(this, "لغو پردازش");
                this.Close();
            } else if (e.Error != null) {
                XtraMessageBox.Show(this, "خطا : " + e.Error.Message);
                this.Close();
            } else {
                this.progressBarControl1.EditValue = 100;
                DevExpress.XtraEditors.XtraMessageBox.Show("عملیات اصلاح قیمت میانگین خرید به پایان رسید", " ", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                this.progressBarControl1.Visible = false;
                this.simpleButton_Taeed.Enabled = true;
                this.radioGroup_ProductType.Enabled = true;
                this.lookUpEdit_MainGroup.Enabled = true;
                this.lookUpEdit_SubGroup.Enabled = true;
                this.lookUpEdit_Product.Enabled = true;
                this.Close();
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the bound data each time the popup opens, so
        /// hiding the id and setting the captions must be repeated afterwards. The column names
        /// must match the fields in the data source.
        /// </summary>
        private void lookUpEdit_MainGroup_QueryPopUp(object sender, CancelEventArgs e) {
            LookUpEdit lup = (sender as LookUpEdit);
            if (lup != null) {
                lup.Properties.PopulateColumns();
                lup.Properties.Columns["ProductMainGroupId"].Visible = false;
                lup.Properties.Columns["ProductMainGroupCode"].Caption = "کد گروه";
                lup.Properties.Columns["ProductMainGroupName"].Caption = "نام گروه";
            }
        }

        /// <summary>
        /// The subgroup list shows the combined "MainSub" text and hides the subgroup id.
        /// </summary>
        private void lookUpEdit_SubGroup_QueryPopUp(object sender, CancelEventArgs e) {
            LookUpEdit lup = (sender as LookUpEdit);
            if (lup != null) {
                lup.Properties.PopulateColumns();
                lup.Properties.Columns["ProductSubGroupId"].Visible = false;
                lup.Properties.Columns["MainSub"].Caption = "نام گروه";
            }
        }

        private void lookUpEdit_Product_QueryPopUp(object sender, CancelEventArgs e) {
            LookUpEdit lup = (sender as LookUpEdit);
            if (lup != null) {
                lup.Properties.PopulateColumns();
                lup.Properties.Columns["ProductId"].Visible = false;
                lup.Properties.Columns["ProductCode"].Caption = "کد کالا";
                lup.Properties.Columns["ProductName"].Caption = "نام کالا";
            }
        }

        /// <summary>
        /// The invoice-type group is shown while either invoice-rewrite option is ticked. When both
        /// are cleared, the visible type boxes are unticked, so the confirm button's filter comes
        /// out empty. The X and K boxes are created hidden.
        /// </summary>
        private void checkEdit_UpdateAvePurchasePriceInInvoice_CheckedChanged(object sender, EventArgs e) {
            this.groupControl_InvoiceType.Visible = checkEdit_UpdateAvePurchasePriceInInvoice.Checked || checkEdit_UpdatePurchasePriceInInvoice.Checked;
            if (checkEdit_UpdateAvePurchasePriceInInvoice.Checked == false && checkEdit_UpdatePurchasePriceInInvoice.Checked == false) {
                checkEdit_InvoiceFR.Checked = false;
                checkEdit_InvoiceY.Checked = false;
                checkEdit_InvoiceZ.Checked = false;
                checkEdit_InvoiceQ.Checked = false;
            }
        }

        private void checkEdit_UpdatePurchasePriceInInvoice_CheckedChanged(object sender, EventArgs e) {
            this.groupControl_InvoiceType.Visible = checkEdit_UpdateAvePurchasePriceInInvoice.Checked || checkEdit_UpdatePurchasePriceInInvoice.Checked;
            if (checkEdit_UpdateAvePurchasePriceInInvoice.Checked == false && checkEdit_UpdatePurchasePriceInInvoice.Checked == false) {
                checkEdit_InvoiceFR.Checked = false;
                checkEdit_InvoiceY.Checked = false;
                checkEdit_InvoiceZ.Checked = false;
                checkEdit_InvoiceQ.Checked = false;
            }
        }

        /// <summary>
        /// While a run is active, this button only requests cancellation. The form closes from
        /// RunWorkerCompleted once DoWork notices the request at its next product boundary.
        /// </summary>
        protected override void simpleButton_Enseraf_Click(object sender, EventArgs e) {
            if (this.backgroundWorker1.IsBusy) {
                this.backgroundWorker1.CancelAsync();
            } else {
                this.Close();
            }
        }


        #region

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        #region

        /// <summary>
        /// Builds the layout. The four radio items are added in the order that DoWork's switch
        /// cases expect. The X and K type boxes are created with Visible set to false. The worker
        /// is set to report progress and accept cancellation, which DoWork and the cancel button
        /// both depend on.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditAvePurchasePriceForm));
            this.radioGroup_ProductType = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl_ProductType = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEdit_Product = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_SubGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_MainGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_UpdateAvePurchasePriceInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_UpdatePurchasePriceInInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_Message = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.groupControl_InvoiceType = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_InvoiceQ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceX = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceK = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceY = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_InvoiceFR = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductType)).BeginInit();
            this.groupControl_ProductType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UpdateAvePurchasePriceInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UpdatePurchasePriceInInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceType)).BeginInit();
            this.groupControl_InvoiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceFR.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 460);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl_Bottom.Size = new System.Drawing.Size(345, 56);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // radioGroup_ProductType
            // 
            this.radioGroup_ProductType.Location = new System.Drawing.Point(4, 21);
            this.radioGroup_ProductType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_ProductType.Name = "radioGroup_ProductType";
            this.radioGroup_ProductType.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_ProductType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_ProductType.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_ProductType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه اصلی خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "گروه فرعی خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کالای خاص"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه کالاها")});
            this.radioGroup_ProductType.Size = new System.Drawing.Size(317, 141);
            this.radioGroup_ProductType.TabIndex = 2;
            // 
            // groupControl_ProductType
            // 
            this.groupControl_ProductType.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_ProductType.AppearanceCaption.Options.UseFont = true;
            this.groupControl_ProductType.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_ProductType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_ProductType.Controls.Add(this.lookUpEdit_Product);
            this.groupControl_ProductType.Controls.Add(this.lookUpEdit_SubGroup);
            this.groupControl_ProductType.Controls.Add(this.lookUpEdit_MainGroup);
            this.groupControl_ProductType.Controls.Add(this.radioGroup_ProductType);
            this.groupControl_ProductType.Location = new System.Drawing.Point(10, 10);
            this.groupControl_ProductType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_ProductType.Name = "groupControl_ProductType";
            this.groupControl_ProductType.Size = new System.Drawing.Size(326, 166);
            this.groupControl_ProductType.TabIndex = 79;
            this.groupControl_ProductType.Text = "انتخاب نوع کالا";
            // 
            // lookUpEdit_Product
            // 
            this.lookUpEdit_Product.Location = new System.Drawing.Point(16, 99);
            this.lookUpEdit_Product.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Product.Name = "lookUpEdit_Product";
            this.lookUpEdit_Product.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Product.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Product.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lookUpEdit_Product.Size = new System.Drawing.Size(194, 20);
            this.lookUpEdit_Product.TabIndex = 70;
            this.lookUpEdit_Product.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Product_QueryPopUp);
            this.lookUpEdit_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lookUpEdit_Product_KeyPress);
            // 
            // lookUpEdit_SubGroup
            // 
            this.lookUpEdit_SubGroup.Location = new System.Drawing.Point(16, 66);
            this.lookUpEdit_SubGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_SubGroup.Name = "lookUpEdit_SubGroup";
            this.lookUpEdit_SubGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_SubGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_SubGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_SubGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lookUpEdit_SubGroup.Size = new System.Drawing.Size(194, 20);
            this.lookUpEdit_SubGroup.TabIndex = 69;
            this.lookUpEdit_SubGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_SubGroup_QueryPopUp);
            // 
            // lookUpEdit_MainGroup
            // 
            this.lookUpEdit_MainGroup.Location = new System.Drawing.Point(16, 33);
            this.lookUpEdit_MainGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_MainGroup.Name = "lookUpEdit_MainGroup";
            this.lookUpEdit_MainGroup.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_MainGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_MainGroup.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_MainGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lookUpEdit_MainGroup.Size = new System.Drawing.Size(194, 20);
            this.lookUpEdit_MainGroup.TabIndex = 68;
            this.lookUpEdit_MainGroup.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_MainGroup_QueryPopUp);
            this.lookUpEdit_MainGroup.EditValueChanged += new System.EventHandler(this.lookUpEdit_MainGroup_EditValueChanged);
            // 
            // checkEdit_UpdateAvePurchasePriceInInvoice
            // 
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Location = new System.Drawing.Point(65, 183);
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Name = "checkEdit_UpdateAvePurchasePriceInInvoice";
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Properties.AutoWidth = true;
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Properties.Caption = "اصلاح میانگین خرید ، در جدول فاکتورها نیز اعمال گردد";
            this.checkEdit_UpdateAvePurchasePriceInInvoice.Size = new System.Drawing.Size(265, 19);
            this.checkEdit_UpdateAvePurchasePriceInInvoice.TabIndex = 80;
            this.checkEdit_UpdateAvePurchasePriceInInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_UpdateAvePurchasePriceInInvoice_CheckedChanged);
            // 
            // checkEdit_UpdatePurchasePriceInInvoice
            // 
            this.checkEdit_UpdatePurchasePriceInInvoice.Location = new System.Drawing.Point(44, 206);
            this.checkEdit_UpdatePurchasePriceInInvoice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_UpdatePurchasePriceInInvoice.Name = "checkEdit_UpdatePurchasePriceInInvoice";
            this.checkEdit_UpdatePurchasePriceInInvoice.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_UpdatePurchasePriceInInvoice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_UpdatePurchasePriceInInvoice.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_UpdatePurchasePriceInInvoice.Properties.AutoWidth = true;
            this.checkEdit_UpdatePurchasePriceInInvoice.Properties.Caption = "اصلاح آخرین قیمت خرید ، در جدول فاکتورها نیز اعمال گردد";
            this.checkEdit_UpdatePurchasePriceInInvoice.Size = new System.Drawing.Size(286, 19);
            this.checkEdit_UpdatePurchasePriceInInvoice.TabIndex = 81;
            this.checkEdit_UpdatePurchasePriceInInvoice.CheckedChanged += new System.EventHandler(this.checkEdit_UpdatePurchasePriceInInvoice_CheckedChanged);
            // 
            // labelControl_Message
            // 
            this.labelControl_Message.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Message.Appearance.Options.UseFont = true;
            this.labelControl_Message.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_Message.Location = new System.Drawing.Point(5, 388);
            this.labelControl_Message.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_Message.Name = "labelControl_Message";
            this.labelControl_Message.Size = new System.Drawing.Size(326, 62);
            this.labelControl_Message.TabIndex = 83;
            this.labelControl_Message.Text = "labelControl1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.EditValue = "0";
            this.progressBarControl1.Location = new System.Drawing.Point(5, 357);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Parmida_ActivePlusMultiKeys = false;
            this.progressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBarControl1.Size = new System.Drawing.Size(325, 27);
            this.progressBarControl1.TabIndex = 84;
            // 
            // groupControl_InvoiceType
            // 
            this.groupControl_InvoiceType.Controls.Add(this.checkEdit_InvoiceQ);
            this.groupControl_InvoiceType.Controls.Add(this.checkEdit_InvoiceZ);
            this.groupControl_InvoiceType.Controls.Add(this.checkEdit_InvoiceX);
            this.groupControl_InvoiceType.Controls.Add(this.checkEdit_InvoiceK);
            this.groupControl_InvoiceType.Controls.Add(this.checkEdit_InvoiceY);
            this.groupControl_InvoiceType.Controls.Add(this.checkEdit_InvoiceFR);
            this.groupControl_InvoiceType.Location = new System.Drawing.Point(5, 246);
            this.groupControl_InvoiceType.Name = "groupControl_InvoiceType";
            this.groupControl_InvoiceType.Size = new System.Drawing.Size(331, 89);
            this.groupControl_InvoiceType.TabIndex = 85;
            this.groupControl_InvoiceType.Text = "انتخاب فاکتورهایی که اصلاحات در آن باید صورت بگیرد";
            // 
            // checkEdit_InvoiceQ
            // 
            this.checkEdit_InvoiceQ.Location = new System.Drawing.Point(45, 55);
            this.checkEdit_InvoiceQ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceQ.Name = "checkEdit_InvoiceQ";
            this.checkEdit_InvoiceQ.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceQ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvoiceQ.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceQ.Properties.AutoWidth = true;
            this.checkEdit_InvoiceQ.Properties.Caption = "مصرفی";
            this.checkEdit_InvoiceQ.Size = new System.Drawing.Size(58, 19);
            this.checkEdit_InvoiceQ.TabIndex = 87;
            // 
            // checkEdit_InvoiceZ
            // 
            this.checkEdit_InvoiceZ.Location = new System.Drawing.Point(48, 32);
            this.checkEdit_InvoiceZ.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceZ.Name = "checkEdit_InvoiceZ";
            this.checkEdit_InvoiceZ.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceZ.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvoiceZ.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceZ.Properties.AutoWidth = true;
            this.checkEdit_InvoiceZ.Properties.Caption = "ضایعات";
            this.checkEdit_InvoiceZ.Size = new System.Drawing.Size(55, 19);
            this.checkEdit_InvoiceZ.TabIndex = 86;
            // 
            // checkEdit_InvoiceX
            // 
            this.checkEdit_InvoiceX.Location = new System.Drawing.Point(124, 55);
            this.checkEdit_InvoiceX.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceX.Name = "checkEdit_InvoiceX";
            this.checkEdit_InvoiceX.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceX.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvoiceX.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceX.Properties.AutoWidth = true;
            this.checkEdit_InvoiceX.Properties.Caption = "برگشت از خرید";
            this.checkEdit_InvoiceX.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_InvoiceX.TabIndex = 85;
            this.checkEdit_InvoiceX.Visible = false;
            // 
            // checkEdit_InvoiceK
            // 
            this.checkEdit_InvoiceK.Location = new System.Drawing.Point(172, 32);
            this.checkEdit_InvoiceK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceK.Name = "checkEdit_InvoiceK";
            this.checkEdit_InvoiceK.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceK.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvoiceK.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceK.Properties.AutoWidth = true;
            this.checkEdit_InvoiceK.Properties.Caption = "خرید";
            this.checkEdit_InvoiceK.Size = new System.Drawing.Size(43, 19);
            this.checkEdit_InvoiceK.TabIndex = 84;
            this.checkEdit_InvoiceK.Visible = false;
            // 
            // checkEdit_InvoiceY
            // 
            this.checkEdit_InvoiceY.Location = new System.Drawing.Point(227, 55);
            this.checkEdit_InvoiceY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceY.Name = "checkEdit_InvoiceY";
            this.checkEdit_InvoiceY.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceY.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvoiceY.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceY.Properties.AutoWidth = true;
            this.checkEdit_InvoiceY.Properties.Caption = "برگشت از فروش";
            this.checkEdit_InvoiceY.Size = new System.Drawing.Size(98, 19);
            this.checkEdit_InvoiceY.TabIndex = 82;
            // 
            // checkEdit_InvoiceFR
            // 
            this.checkEdit_InvoiceFR.Location = new System.Drawing.Point(275, 32);
            this.checkEdit_InvoiceFR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit_InvoiceFR.Name = "checkEdit_InvoiceFR";
            this.checkEdit_InvoiceFR.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_InvoiceFR.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEdit_InvoiceFR.Properties.Appearance.Options.UseFont = true;
            this.checkEdit_InvoiceFR.Properties.AutoWidth = true;
            this.checkEdit_InvoiceFR.Properties.Caption = "فروش";
            this.checkEdit_InvoiceFR.Size = new System.Drawing.Size(50, 19);
            this.checkEdit_InvoiceFR.TabIndex = 81;
            // 
            // EditAvePurchasePriceForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 516);
            this.Controls.Add(this.groupControl_InvoiceType);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.labelControl_Message);
            this.Controls.Add(this.checkEdit_UpdatePurchasePriceInInvoice);
            this.Controls.Add(this.checkEdit_UpdateAvePurchasePriceInInvoice);
            this.Controls.Add(this.groupControl_ProductType);
            this.Name = "EditAvePurchasePriceForm";
            this.Text = "EditAvePurchasePriceForm";
            this.Load += new System.EventHandler(this.EditAvePurchasePriceForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.groupControl_ProductType, 0);
            this.Controls.SetChildIndex(this.checkEdit_UpdateAvePurchasePriceInInvoice, 0);
            this.Controls.SetChildIndex(this.checkEdit_UpdatePurchasePriceInInvoice, 0);
            this.Controls.SetChildIndex(this.labelControl_Message, 0);
            this.Controls.SetChildIndex(this.progressBarControl1, 0);
            this.Controls.SetChildIndex(this.groupControl_InvoiceType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_ProductType)).EndInit();
            this.groupControl_ProductType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_SubGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_MainGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UpdateAvePurchasePriceInInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_UpdatePurchasePriceInInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_InvoiceType)).EndInit();
            this.groupControl_InvoiceType.ResumeLayout(false);
            this.groupControl_InvoiceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_InvoiceFR.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
