/*
 * Builds the data behind the form's report tabs and sets up the product grid. Each GetData_ method
 * joins the form's filter string fields into one condition string. It passes that string, with a
 * sort order or flags picked by a radio group, to a data-access object that returns a DataSet.
 * Refresh_ProductGrid runs GetData_Product off the UI thread, binds its first table, then restores
 * or sets the column layout and hides the weight and stock columns according to the kit and the
 * user's rights. The customer check box writes _AmarCustomerLimit, which GetData_Product appends,
 * so that field's value at query time decides whether product rows are limited to one customer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Welvevik.WinUI.Forms
{
    public partial class AmariReportForm : MySimpleBasedSizableNoButtonForm
    {
        #region گزارش واسطه
        /// <summary>
        /// Builds the filter from the where, invoice-type and date-limit strings, in that order,
        /// and chooses which of the three boolean flags to set from the radio group index.
        /// </summary>
        private DataSet GetData_Vaseteh()
        {
            DataSet ds = new DataSet();
            // Indexes 0-3 set only the first flag, 4-5 only the second and 6-7 only the third. Any
            // other index, such as -1 with nothing selected, returns the empty DataSet created
            // above.
            switch(radioGroup_Vaseteh_Selection.SelectedIndex)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    ds = m_CustomerDA.FindAmarVasetehDataSetDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, true, false, false);
                    break;
                case 4:
                case 5:
                    ds = m_CustomerDA.FindAmarVasetehDataSetDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, true, false);
                    break;
                case 6:
                case 7:
                    ds = m_CustomerDA.FindAmarVasetehDataSetDTO(_AmarVasetehWhereSTR + _AmarInvoiceVasetehType + _AmarVasetehDateLimit, _AmarVasetehSortOrder, false, false, true);
                    break;
            }
            return ds;
        }
        #endregion گزارش واسطه

        #region گزارش کالا

        #region پر کردن دیتا گرید بر اساس کالا
        /// <summary>
        /// پر کردن دیتا گرید بر اساس کالا
        /// </summary>
        private async void Refresh_ProductGrid()
        {
            // The loading panel is shown before the query runs on a pool thread and hidden once
            // the await resumes on the UI thread, so the form stays responsive during the query.
            gridView_Product.ShowLoadingPanel();
            DataSet ds = await Task.Run(() => GetData_Product());
            gridView_Product.HideLoadingPanel();
            // A failed query (its message already shown) leaves the DataSet without a table.
            if (ds.Tables.Count == 0)
                return;
            // Only the first table is bound. PopulateColumns then builds one grid column per
            // DataTable column, and the by-name lookups below depend on those columns.
            gridControl_Product.DataSource = (DataTable)ds.Tables[0];
            gridControl_Product.ForceInitialize();
            gridView_Product.PopulateColumns(gridControl_Product.DataSource);


            // This try block covers only the grid setup, not the query. If a named column is
            // missing, its lookup returns null, and the resulting exception shows a message and
            // skips the remaining setup steps.
            try
            {
                // A saved layout takes priority. Without one, Vazn and SumVazn start hidden
                // because a VisibleIndex of -1 removes them from view.
                if (System.IO.File.Exists(SavedProductGridViewLayoutFileName))
                {
                    gridControl_Product.MainView.RestoreLayoutFromXml(SavedProductGridViewLayoutFileName);
                }
                else
                {
                    gridView_Product.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Product.Columns["SumVazn"].VisibleIndex = -1;
                }


                gridView_Product.ViewCaption = this.Text + " - " + xtraTabPage_Product.Text + " - " + radioGroup_ProductSelection.Properties.Items[radioGroup_ProductSelection.SelectedIndex].Description;

                // Captions are assigned after the layout is restored, so these captions are the
                // ones that show.
                gridView_Product.Columns["AnbarName"].Caption = "نام انبار";
                gridView_Product.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView_Product.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView_Product.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Product.Columns["ProductName"].Caption = "نام کالا";
                gridView_Product.Columns["SumFew"].Caption = "تعداد";
                gridView_Product.Columns["SumDiscount"].Caption = "تخفیف سطری";
                gridView_Product.Columns["SumSubTotalPrice"].Caption = "جمع مبلغ ناخالص";
                gridView_Product.Columns["SumTotalPrice"].Caption = "جمع مبلغ خالص";
                gridView_Product.Columns["Vazn"].Caption = "وزن";
                gridView_Product.Columns["SumVazn"].Caption = "جمع وزن";
                gridView_Product.Columns["BaseUOMName"].Caption = "نام واحد سنجش";
                gridView_Product.Columns["Exist"].Caption = "موجودی فعلی";


                // This is a substring test, so any kit string that contains "Vazn" anywhere turns
                // on the weight columns.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    // Setting Visible to false and AllowShowHide to false together keeps the user
                    // from bringing the column back through the column chooser, and AllowFilter
                    // false removes its filter.
                    gridView_Product.Columns["Vazn"].Visible = false;
                    gridView_Product.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Product.Columns["Vazn"].OptionsFilter.AllowFilter = false;

                    gridView_Product.Columns["SumVazn"].Visible = false;
                    gridView_Product.Columns["SumVazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Product.Columns["SumVazn"].OptionsFilter.AllowFilter = false;

                }
                else
                {
                    // This branch does not set Visible, so the weight columns keep whatever
                    // visibility the layout or VisibleIndex gave them, and the user may now show
                    // them.
                    gridView_Product.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                    gridView_Product.Columns["Vazn"].OptionsFilter.AllowFilter = true;

                    gridView_Product.Columns["SumVazn"].OptionsColumn.AllowShowHide = true;
                    gridView_Product.Columns["SumVazn"].OptionsFilter.AllowFilter = true;

                }



                // The stock column is locked out unless the user has the ViewExist right or is a
                // supervisor.
                if (!HomePageForm.CurrentUser_Data.ViewExist && !HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    gridView_Product.Columns["Exist"].Visible = false;
                    gridView_Product.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_Product.Columns["Exist"].OptionsFilter.AllowFilter = false;

                }
                else
                {

                    gridView_Product.Columns["Exist"].OptionsColumn.AllowShowHide = true;
                    gridView_Product.Columns["Exist"].OptionsFilter.AllowFilter = true;

                }

                gridView_Product.IndicatorWidth = myGridIndicatorWidth;

            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }


        #endregion پر کردن دیتا گرید بر اساس کالا

        #region دریافت دیتا از دیتابیس بر اساس کالا
        /// <summary>
        /// دریافت دیتا از دیتابیس - بر اساس انواع محدودیت‌های شکل
        /// </summary>
        private DataSet GetData_Product()
        {
            DataSet ds = new DataSet();
            if (checkEdit_DontTafkikMainProductCodeAndSayerCodha.Checked == false)
            {
                // Unless the check box is set, products are queried with separate codes. When it
                // is set, the merged-code query gets the same filter and sort.
                ds = m_Product_AnbarDA.FindAmarProductDataSetDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit, _AmarProductSortOrder);
            }
            else
            {
                ds = m_Product_AnbarDA.FindAmarMergedProductCodeProductDataSetDTO(_AmarProductWhereSTR + _AmarInvoiceProductType + _AmarProductDateLimit + _AmarCustomerLimit, _AmarProductSortOrder);

            }
            return ds;
        }

        private void radioGroup_Product_DateRange_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Only index 1 of the date range group enables the two date pickers.
            dateEdit_Product_Mabayn1.Enabled = (radioGroup_Product_DateRange.SelectedIndex == 1);
            dateEdit_Product_Mabayn2.Enabled = (radioGroup_Product_DateRange.SelectedIndex == 1);
        }


        #endregion دریافت دیتا از دیتابیس بر اساس کالا

        #endregion گزارش کالا

        #region گزارش مشتری

        private void checkEdit_ByOneCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is cleared, the customer limit becomes empty, so GetData_Product adds
            // no customer condition.
            lookUpEdit_Customer.Enabled = checkEdit_ByOneCustomer.Checked;
            if (checkEdit_ByOneCustomer.Checked == false)
            {
                lookUpEdit_Customer.Properties.DataSource = null;
                _AmarCustomerLimit = "";
            }
            else
            {
                // All customers are loaded, and the first one is preselected so a limit is built
                // at once.
                List<CustomerSimpleDTO> data1 = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = data1;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (data1.Count > 0)
                    lookUpEdit_Customer.EditValue = data1[0].CustomerId;
                if (lookUpEdit_Customer.EditValue != null)
                    _AmarCustomerLimit = " AND (dbo.Invoice.CustomerId = " + System.Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") ";
                else
                    _AmarCustomerLimit = "";

            }
        }


        #region پر کردن دیتا گرید بر اساس مشتری


        /// <summary>
        /// دریافت دیتا از دیتابیس - بر اساس انواع محدودیت‌های شکل
        /// </summary>
        private DataSet GetData_Customers()
        {
            DataSet ds = new DataSet();
            // Index 0 sorts " DESC " and index 1 sorts " ASC ". Any other index returns an empty
            // DataSet.
            switch (radioGroup_CustomerType.SelectedIndex)
            {
                case 0:
                    ds = m_CustomerDA.FindAmarDataSetDTO(_AmarCustomerWhereSTR, " DESC ");
                    break;
                case 1:
                    ds = m_CustomerDA.FindAmarDataSetDTO(_AmarCustomerWhereSTR, " ASC ");
                    break;
            }
            return ds;
        }


        #endregion پر کردن دیتا گرید بر اساس مشتری
        #endregion گزارش مشتری

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization. The base Dispose then runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
