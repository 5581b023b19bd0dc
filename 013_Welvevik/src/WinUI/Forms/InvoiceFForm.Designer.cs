using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using M = Welvevik.MODEL.DATA;
using D = Welvevik.MODEL.DapperDATA;
using MD = Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Welvevik.WinUI.List;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm
    {
        private void barButtonItem_SelectFromProductList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            //این خط باعث باز شدن فرم کالاها می شود
            ProductsList m_ProductsList = new ProductsList(true, 'F', "ProductName", "");
            if (m_ProductsList.ShowDialog() == DialogResult.OK)
            {
                if (m_ProductsList.myProductAnbar_DataList == null || m_ProductsList.myProductAnbar_DataList.Count == 0)
                {
                    XtraMessageBox.Show(this, "لیست کالا خالی است");
                    return;
                }

                try
                {
                    RefreshProducts();

                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new System.Drawing.Point(0, 0), DevExpress.XtraSplashScreen.ParentFormState.Locked);

                    for (int i = 0; i < m_ProductsList.myProductAnbar_DataList.Count; i++)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + (i + 1).ToString() + " از " + m_ProductsList.myProductAnbar_DataList.Count);
                        //آنچه که از لیست کالا بر می گردد
                        var ProductAnbar_Data = m_ProductsList.myProductAnbar_DataList[i];
                        if (ProductAnbar_Data == null) { this.BeginInvoke(new Action(() => { XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); })); continue; }
                        if (ProductAnbar_Data.TheProduct.IsActive == false) { this.BeginInvoke(new Action(() => { XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری غیر فعال شده است ", "خطای شبکه "); })); continue; }

                        insertProductIntoGridview(ProductAnbar_Data, ProductAnbar_Data.TheProduct.UOMId, 1, ProductAnbar_Data.TheProduct.ProductCode);

                        SelectActiveRowAndColumn();
                    }

                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                }
                catch (Exception exp)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    XtraMessageBox.Show(this, exp.Message);

                }


            }
        }

        private void buttonEdit_InvoiceDescription_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            InvoiceCommentClick();
        }
        private void InvoiceCommentClick()
        {
            InvoiceCommentsList m_InvoiceCommentsList = new InvoiceCommentsList(true);
            if (m_InvoiceCommentsList.ShowDialog() == DialogResult.OK)
            {
                buttonEdit_InvoiceDescription.EditValue = m_InvoiceCommentsList.myInvoiceCommentsData.InvoiceComment;
            }
        }

        private void simpleButton_CalcPorsantVasetehKolli_Click(object sender, EventArgs e)
        {
            CalcPorsantVasetehKolli();
        }

        private void CalcPorsantVasetehKolli()
        {
            if ((checkEdit_Vaseteh.Checked == true) && (lookUpEdit_Vaseteh.EditValue != null) && (lookUpEdit_Customer.EditValue != null))
            {
                M.CustomerData m_CustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                M.CustomerData m_VasetehCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                if (m_VasetehCustomerData == null) { XtraMessageBox.Show(this, "واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return; }
                textEdit_VasetehCode.EditValue = m_VasetehCustomerData.CustomerCode;
                labelControl_WaitCalcPorsantKolli.Visible = true;
                labelControl_WaitCalcPorsantKolli.Update();
                List<D.InvoiceFItemGrid_DapperDATA> myDATA = (gridControl1.DataSource as IEnumerable<D.InvoiceFItemGrid_DapperDATA>).ToList();
                if (m_SoftwareSettingDA.GetBoolByName("PorsantVasetehKolliByVasetehPercentDarMablaghBeforeMaliatAvarez") == true)
                {
                    decimal myPorsantMablaghKalaye4 = 0;

                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        var item = (gridView1.GetRow(i) as MODEL.DapperDATA.InvoiceFItemGrid_DapperDATA);
                        if (item.TotalPrice < 0 || item.Price < 0)
                        {
                            labelControl_WaitCalcPorsantKolli.Visible = false;
                            labelControl_WaitCalcPorsantKolli.Update();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "مبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        decimal my_SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", (item.Few * item.Tool * item.Arz * item.Price)));
                        decimal this_SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", item.SubTotalPrice));
                        if (my_SubTotalPrice != this_SubTotalPrice)
                        {
                            labelControl_WaitCalcPorsantKolli.Visible = false;
                            labelControl_WaitCalcPorsantKolli.Update();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "مبلغ جمع ناخالص در ردیف " + (i + 1).ToString() + " با حاصل ضرب تعداد در قیمت برابر نشده است ، لطفا اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        if (item.Few <= 0)
                        {
                            labelControl_WaitCalcPorsantKolli.Visible = false;
                            labelControl_WaitCalcPorsantKolli.Update();
                            XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "تعداد در ردیف " + (i + 1).ToString() + " را اصلاح فرمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        decimal mybProductPorsant = m_ProductDA.GetVasetehPercentById(item.ProductId);
                        myPorsantMablaghKalaye4 = myPorsantMablaghKalaye4 + ((mybProductPorsant * item.TotalBeforMaliatAvarez) / 100);
                    }

                    textEdit_Porsant.EditValue = myPorsantMablaghKalaye4;
                }
                else
                {
                    decimal mySumTotalPrice = myDATA.Sum(item => item.TotalPrice);
                    if (m_CustomerData == null)
                    {
                        labelControl_WaitCalcPorsantKolli.Visible = false;
                        labelControl_WaitCalcPorsantKolli.Update();
                        XtraMessageBox.Show(this, "مشتری مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    if (m_CustomerData.VasetehCode > 0 && m_CustomerData.VasetehPorsant > 0)
                    {
                        decimal myPorsant = (m_CustomerData.VasetehPorsant * mySumTotalPrice) / 100;
                        textEdit_Porsant.EditValue = myPorsant;
                    }
                    else
                    {
                        decimal myPorsant = (m_VasetehCustomerData.Porsant * mySumTotalPrice) / 100;
                        textEdit_Porsant.EditValue = myPorsant;
                    }
                }
                labelControl_WaitCalcPorsantKolli.Visible = false;
                labelControl_WaitCalcPorsantKolli.Update();
                textEdit_VasetehCode.Select();
            }
        }

        private void xtraTabControl_Sarbarg_Click(object sender, EventArgs e)
        {

        }

        private void splitContainerControl_ProductMenu_SplitterPositionChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceFForm_productMenu_SplitterPosition", splitContainerControl_ProductMenu.SplitterPosition);
        }

        private void radioGroup_InnerSearchTypeInPartialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (textEdit_ProductCodeInpopupContainerControlProductName.EditValue == null) { return; }
            string NamePart = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            RefreshpopupGridByPartialProductName(NamePart);
        }
        private void popupContainerControl_ProductCode_Resize(object sender, EventArgs e)
        {
            int Width = popupContainerControl_ProductCode.Width;
            int Height = popupContainerControl_ProductCode.Height;

            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(),
                "InvoiceFpopupContainerControl_ProductCodeWidth", Width);
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().ToLower(),
                "InvoiceFpopupContainerControl_ProductCodeHeight", Height);
        }

        private void buttonEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
        {
            if (InvoiceAutoSaveId > 0)
            {
                m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(buttonEdit_InvoiceDescription.EditValue));
            }
        }

        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView)) return;
            if (!e.Info.IsRowIndicator || e.RowHandle < 0) return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void dateEdit_InvoiceDate_EditValueChanged(object sender, EventArgs e)
        {
            //Temporary for local save invoice if user Power faulure and software close before invoice save
            if (InvoiceAutoSaveId > 0)
            {
                DateTime InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                string InvoiceTime = m_CommonDA.CurrentTimeLong();
                m_InvoiceAutoSaveDA.UpdateInvoiceDate(InvoiceAutoSaveId, InvoiceDate, InvoiceTime);
            }
        }

        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            InvoiceAutoSaveList theInvoiceAutoSaveList = new InvoiceAutoSaveList(myInvoiceType);
            if (theInvoiceAutoSaveList.ShowDialog() == DialogResult.OK)
            {
                if (theInvoiceAutoSaveList.invoiceFItem == null)
                {
                    XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    myJustDelAllRow();
                    gridControl1.DataSource = theInvoiceAutoSaveList.invoiceFItem.ToArray();
                    gridControl1.ForceInitialize();
                    SelectActiveRowAndColumn();
                }
            }
        }

        private void barButtonItem_RestoreFromTextFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            SelectTextFileTypesForm theSelectTextFileTypesForm = new SelectTextFileTypesForm();
            if (theSelectTextFileTypesForm.ShowDialog() == DialogResult.OK)
            {
                switch (theSelectTextFileTypesForm._TxtFileType)
                {
                    case 0:
                        getTXTFromType_0();
                        break;
                    case 1:
                        getTXTFromType_1();
                        break;
                }
            }
        }

        private void simpleButton_GetLastInvoiceNumber_Click(object sender, EventArgs e)
        {
            textEdit_InvoiceNumber.EditValue = m_InvoiceDA.MaxInvoiceNumber(my_InvoiceDATA.InvoiceType);
        }

        private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView view = this.gridView1;
            view.GridControl.Focus();
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " + "آیا مرتب سازی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n" + "\n" + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " + "آیا گروه بندی لغو گردد ؟", " ",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0)
                return;

            if (view.GroupedColumns.Count > 0)
                return;

            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = string.Empty;

            ImportProductFromExcelForm theImportProductFromExcelForm = new ImportProductFromExcelForm("F");
            if (theImportProductFromExcelForm.ShowDialog() == DialogResult.OK)
            {
                var myProductListWithFewAfterLoadExcellFile = theImportProductFromExcelForm._ProductListWithFewAfterLoadExcellFile;


                if (NewMode == true)
                {
                    RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                }
                myJustDelAllRow();
                RefreshGridByExcellFile(myProductListWithFewAfterLoadExcellFile);
            }
        }

        private async void RefreshGridByExcellFile(List<MODEL.DTO.ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();
            try
            {
                List<D.InvoiceFItemGrid_DapperDATA> AllProductList = new List<MODEL.DapperDATA.InvoiceFItemGrid_DapperDATA>();
                await Task.Run(() =>
                {
                    AllProductList = GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile);
                });
                my_InvoiceDATA.TheInvoiceFItemGridByDapper = AllProductList;
                gridControl1.DataSource = AllProductList.ToArray();
                gridControl1.ForceInitialize();
                gridView1.HideLoadingPanel();
                SelectActiveRowAndColumn();
            }
            catch (Exception exp)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, exp.Message);
            }
        }

        private List<D.InvoiceFItemGrid_DapperDATA> GetDataFromExcellFile(List<MODEL.DTO.ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            List<D.InvoiceFItemGrid_DapperDATA> AllProductList = new List<MODEL.DapperDATA.InvoiceFItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                D.InvoiceFItemGrid_DapperDATA m_InvoiceFItemGrid_DapperDATA = new D.InvoiceFItemGrid_DapperDATA();
                m_InvoiceFItemGrid_DapperDATA.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                m_InvoiceFItemGrid_DapperDATA.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;

                m_InvoiceFItemGrid_DapperDATA.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(m_InvoiceFItemGrid_DapperDATA.AnbarId, m_InvoiceFItemGrid_DapperDATA.ProductId);
                var m_ProductData = m_ProductDA.GetByIdByDapper(m_InvoiceFItemGrid_DapperDATA.ProductId);
                if (m_InvoiceFItemGrid_DapperDATA.Product_AnbarId == 0)
                {
                    m_InvoiceFItemGrid_DapperDATA.AnbarId = m_ProductData.AnbarId;
                    m_InvoiceFItemGrid_DapperDATA.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(m_InvoiceFItemGrid_DapperDATA.AnbarId, m_InvoiceFItemGrid_DapperDATA.ProductId);
                }

                m_InvoiceFItemGrid_DapperDATA.BaseUOMId = m_ProductData.UOMId;
                m_InvoiceFItemGrid_DapperDATA.UOMId = m_ProductData.UOMId;
                m_InvoiceFItemGrid_DapperDATA.ProductMainGroupName = m_ProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                m_InvoiceFItemGrid_DapperDATA.ProductSubGroupName = m_ProductData.theProductSubGroup.ProductSubGroupName;
                m_InvoiceFItemGrid_DapperDATA.ProductCode = m_ProductData.ProductCode;
                m_InvoiceFItemGrid_DapperDATA.ProductFanniCode = m_ProductData.ProductFanniCode;
                m_InvoiceFItemGrid_DapperDATA.ProductName = m_ProductData.ProductName;
                m_InvoiceFItemGrid_DapperDATA.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                m_InvoiceFItemGrid_DapperDATA.FewInUOM = 1;
                m_InvoiceFItemGrid_DapperDATA.BaseUOMName = m_ProductData.theUOM.UOMName;
                m_InvoiceFItemGrid_DapperDATA.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;
                m_InvoiceFItemGrid_DapperDATA.SubTotalPrice = m_InvoiceFItemGrid_DapperDATA.Few * m_InvoiceFItemGrid_DapperDATA.Price;
                m_InvoiceFItemGrid_DapperDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", m_InvoiceFItemGrid_DapperDATA.SubTotalPrice));
                m_InvoiceFItemGrid_DapperDATA.DiscountPercent = 0;
                m_InvoiceFItemGrid_DapperDATA.DiscountValue = 0;
                m_InvoiceFItemGrid_DapperDATA.TotalBeforMaliatAvarez = m_InvoiceFItemGrid_DapperDATA.SubTotalPrice;
                m_InvoiceFItemGrid_DapperDATA.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                m_InvoiceFItemGrid_DapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", m_InvoiceFItemGrid_DapperDATA.Maliat));
                m_InvoiceFItemGrid_DapperDATA.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                m_InvoiceFItemGrid_DapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", m_InvoiceFItemGrid_DapperDATA.Avarez));
                m_InvoiceFItemGrid_DapperDATA.TotalPrice = m_InvoiceFItemGrid_DapperDATA.SubTotalPrice + m_InvoiceFItemGrid_DapperDATA.Maliat + m_InvoiceFItemGrid_DapperDATA.Avarez;
                m_InvoiceFItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", m_InvoiceFItemGrid_DapperDATA.TotalPrice));
                m_InvoiceFItemGrid_DapperDATA.Description = "";
                m_InvoiceFItemGrid_DapperDATA.Arz = 1;
                m_InvoiceFItemGrid_DapperDATA.Tool = 1;
                m_InvoiceFItemGrid_DapperDATA.ProductArea = m_InvoiceFItemGrid_DapperDATA.Few;
                m_InvoiceFItemGrid_DapperDATA.PurchasePrice = m_ProductData.PurchasePrice;
                m_InvoiceFItemGrid_DapperDATA.AvePurchasePrice = m_ProductData.AvePurchasePrice;
                m_InvoiceFItemGrid_DapperDATA.ProductSerial = "";
                m_InvoiceFItemGrid_DapperDATA.PhiTolidKonandeh = m_ProductData.PhiTolidKonandeh;
                m_InvoiceFItemGrid_DapperDATA.TolidKonandehSoodPercent = m_ProductData.TolidKonandehSoodPercent;
                m_InvoiceFItemGrid_DapperDATA.KhordehForoshiSoodPercent = m_ProductData.KhordehForoshiSoodPercent;
                AllProductList.Add(m_InvoiceFItemGrid_DapperDATA);
            }
            return AllProductList;
        }
    }
}
