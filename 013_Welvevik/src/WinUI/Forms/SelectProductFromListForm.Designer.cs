namespace Welvevik.WinUI.Forms
{
    partial class SelectProductFromListForm
    {
        void RefreshGridRDown()
        {
            gridView_Down.ShowLoadingPanel();
            gridControl_Down.DataSource = invoiceRItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            gridControl_Down.ForceInitialize();

            DefinerepositoryItems();

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.UOMDTO> UOMList = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.AnbarDTO> AnbarList = m_AnbarDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;

            try
            {
                if (System.IO.File.Exists(SavedGridViewDownLayoutFileName))
                    this.gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                else
                {
                    this.gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    this.gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    this.gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    this.gridView_Down.Columns["UOMId"].VisibleIndex = -1;
                    this.gridView_Down.Columns["SubTotalPrice"].VisibleIndex = -1;
                    this.gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                    this.gridView_Down.Columns["DiscountValue"].VisibleIndex = -1;
                    this.gridView_Down.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                    this.gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                    this.gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                    this.gridView_Down.Columns["AnbarId"].VisibleIndex = -1;

                    this.gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    this.gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    this.gridView_Down.Columns["Few"].VisibleIndex = 3;
                    this.gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    this.gridView_Down.Columns["Price"].VisibleIndex = 5;
                    this.gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    this.gridView_Down.Columns["Description"].VisibleIndex = 7;

                }
                
                this.gridView_Down.Columns["InvoiceItemId"].Visible = false;
                this.gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                this.gridView_Down.Columns["Product_AnbarId"].Visible = false;
                this.gridView_Down.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductId"].Visible = false;
                this.gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["BaseUOMId"].Visible = false;
                this.gridView_Down.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["VasetehId"].Visible = false;
                this.gridView_Down.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["VasetehId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["SahmVaseteh"].Visible = false;
                this.gridView_Down.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Porsant"].Visible = false;
                this.gridView_Down.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Porsant"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Arz"].Visible = false;
                this.gridView_Down.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Arz"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Tool"].Visible = false;
                this.gridView_Down.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Tool"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductArea"].Visible = false;
                this.gridView_Down.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["MohlatTasviyeh"].Visible = false;
                this.gridView_Down.Columns["MohlatTasviyeh"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["MohlatTasviyeh"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["PurchasePrice"].Visible = false;
                this.gridView_Down.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductSerial"].Visible = false;
                this.gridView_Down.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductOrderId"].Visible = false;
                this.gridView_Down.Columns["ProductOrderId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductOrderId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductOrderItemId"].Visible = false;
                this.gridView_Down.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["OrderNumber"].Visible = false;
                this.gridView_Down.Columns["OrderNumber"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["OrderNumber"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Mazad"].Visible = false;
                this.gridView_Down.Columns["Mazad"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Mazad"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["Kasri"].Visible = false;
                this.gridView_Down.Columns["Kasri"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Kasri"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["MandehOfMazadKasri"].Visible = false;
                this.gridView_Down.Columns["MandehOfMazadKasri"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["MandehOfMazadKasri"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["SearchByProductSerial"].Visible = false;
                this.gridView_Down.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    this.gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    this.gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    this.gridView_Down.Columns["Vazn"].Visible = false;
                    this.gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    this.gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    this.gridView_Down.Columns["FewBox"].Visible = false;
                    this.gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    this.gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                
                this.gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (System.Exception ee)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ee.Message);
            }
        }
        void RefreshGridPDown()
        {
            gridView_Down.ShowLoadingPanel();
            gridControl_Down.DataSource = invoicePItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            gridControl_Down.ForceInitialize();

            DefinerepositoryItems();

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.UOMDTO> UOMList = m_UOMDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            this.repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            this.repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            this.repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;

            System.Collections.Generic.List<Welvevik.MODEL.DapperDTO.AnbarDTO> AnbarList = m_AnbarDA.FindDTOByDapper("");
            this.repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            this.repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            this.repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            this.repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;

            try
            {
                if (System.IO.File.Exists(SavedGridViewDownLayoutFileName))
                    this.gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                else
                {
                    this.gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    this.gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    this.gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    this.gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    this.gridView_Down.Columns["UOMId"].VisibleIndex = -1;
                    this.gridView_Down.Columns["SubTotalPrice"].VisibleIndex = -1;
                    this.gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                    this.gridView_Down.Columns["DiscountValue"].VisibleIndex = -1;
                    this.gridView_Down.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                    this.gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                    this.gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                    this.gridView_Down.Columns["AnbarId"].VisibleIndex = -1;

                    this.gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    this.gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    this.gridView_Down.Columns["Few"].VisibleIndex = 3;
                    this.gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    this.gridView_Down.Columns["Price"].VisibleIndex = 5;
                    this.gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    this.gridView_Down.Columns["Description"].VisibleIndex = 7;

                }

                this.gridView_Down.Columns["PreInvoiceItemId"].Visible = false;
                this.gridView_Down.Columns["PreInvoiceItemId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["PreInvoiceItemId"].OptionsFilter.AllowFilter = false;

                this.gridView_Down.Columns["Product_AnbarId"].Visible = false;
                this.gridView_Down.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["ProductId"].Visible = false;
                this.gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["BaseUOMId"].Visible = false;
                this.gridView_Down.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["PurchasePrice"].Visible = false;
                this.gridView_Down.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                this.gridView_Down.Columns["MultiSearchProductName"].Visible = false;
                this.gridView_Down.Columns["MultiSearchProductName"].OptionsColumn.AllowShowHide = false;
                this.gridView_Down.Columns["MultiSearchProductName"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    this.gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    this.gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    this.gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                this.gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (System.Exception ee)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ee.Message);
            }
        }
        
    }
}
