namespace Welvevik.WinUI.Forms
{
    partial class InvoiceAForm 
    {
               
        private void DefinerepositoryItems()
        {
            this.gridControl1.RepositoryItems.Clear();
             

            this.repositoryItemTextEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // 
            // repositoryItemTextEdit_ProductCode
            // 
            this.repositoryItemTextEdit_ProductCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductCode.Name = "repositoryItemTextEdit_ProductCode";
            this.repositoryItemTextEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductCode_KeyDown);
            this.repositoryItemTextEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductCode);

            this.repositoryItemTextEdit_ProductFanniCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // 
            // repositoryItemTextEdit_ProductFanniCode
            // 
            this.repositoryItemTextEdit_ProductFanniCode.AutoHeight = false;
            this.repositoryItemTextEdit_ProductFanniCode.MaxLength = 50;
            this.repositoryItemTextEdit_ProductFanniCode.Name = "repositoryItemTextEdit_ProductFanniCode";
            this.repositoryItemTextEdit_ProductFanniCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyDown);
            this.repositoryItemTextEdit_ProductFanniCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_ProductFanniCode_KeyPress);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_ProductFanniCode);

            this.repositoryItemPopupContainerEdit_ProductCode = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            // 
            // repositoryItemPopupContainerEdit_ProductCode
            // 
            this.repositoryItemPopupContainerEdit_ProductCode.AutoHeight = false;
            this.repositoryItemPopupContainerEdit_ProductCode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemPopupContainerEdit_ProductCode.Name = "repositoryItemPopupContainerEdit_ProductCode";
            this.repositoryItemPopupContainerEdit_ProductCode.PopupControl = this.popupContainerControl_ProductCode;
            this.repositoryItemPopupContainerEdit_ProductCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyPress);
            this.repositoryItemPopupContainerEdit_ProductCode.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_CloseUp);
            this.repositoryItemPopupContainerEdit_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_KeyDown);
            this.repositoryItemPopupContainerEdit_ProductCode.Popup += new System.EventHandler(this.RepositoryItemPopupContainerEdit_ProductCode_Popup);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemPopupContainerEdit_ProductCode);
             

            this.repositoryItemTextEdit_Few = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // 
            // repositoryItemTextEdit_Few
            // 
            this.repositoryItemTextEdit_Few.AutoHeight = false;
            this.repositoryItemTextEdit_Few.EditFormat.FormatString = "N3";
            this.repositoryItemTextEdit_Few.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit_Few.Name = "repositoryItemTextEdit_Few";
            this.gridView1.Columns["Few"].ColumnEdit = this.repositoryItemTextEdit_Few;
            this.repositoryItemTextEdit_Few.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Few_EditValueChanged);
            this.repositoryItemTextEdit_Few.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Few_KeyPress);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Few); 



            this.repositoryItemTextEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // 
            // repositoryItemTextEdit_Price
            // 
            this.repositoryItemTextEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Price.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))); 
            this.repositoryItemTextEdit_Price.AppearanceFocused.Options.UseFont = true; 
            this.repositoryItemTextEdit_Price.AutoHeight = false;
            this.repositoryItemTextEdit_Price.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Price.MaxLength = 13;
            this.repositoryItemTextEdit_Price.Name = "repositoryItemTextEdit_Price";
            this.repositoryItemTextEdit_Price.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Price_EditValueChanged);
            this.repositoryItemTextEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Price_KeyPress);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Price);




            this.repositoryItemLookUpEdit_Price = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // 
            // repositoryItemLookUpEdit_Price
            // 
            this.repositoryItemLookUpEdit_Price.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_Price.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_Price.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_Price.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_Price.AutoHeight = false;
            this.repositoryItemLookUpEdit_Price.MaxLength = 13;
            this.repositoryItemLookUpEdit_Price.Name = "repositoryItemLookUpEdit_Price";
            this.repositoryItemLookUpEdit_Price.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_Price.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_Price.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_Price.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_Price.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemLookUpEdit_Price.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemLookUpEdit_Price_QueryPopUp);
            this.repositoryItemLookUpEdit_Price.EditValueChanged += new System.EventHandler(this.RepositoryItemLookUpEdit_Price_EditValueChanged);
            this.repositoryItemLookUpEdit_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RepositoryItemLookUpEdit_Price_KeyPress);
            this.repositoryItemLookUpEdit_Price.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.RepositoryItemLookUpEdit_Price_ProcessNewValue);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_Price);
             

            this.repositoryItemTextEdit_DiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // 
            // repositoryItemTextEdit_DiscountPercent
            // 
            this.repositoryItemTextEdit_DiscountPercent.AutoHeight = false;
            this.repositoryItemTextEdit_DiscountPercent.Name = "repositoryItemTextEdit_DiscountPercent";
            this.gridView1.Columns["DiscountPercent"].ColumnEdit = this.repositoryItemTextEdit_DiscountPercent;
            this.repositoryItemTextEdit_DiscountPercent.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_DiscountPercent_EditValueChanged);
            this.repositoryItemTextEdit_DiscountPercent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_DiscountPercent_KeyPress);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountPercent);




            this.repositoryItemTextEdit_DiscountValue = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // 
            // repositoryItemTextEdit_DiscountValue
            // 
            this.repositoryItemTextEdit_DiscountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_DiscountValue.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_DiscountValue.AutoHeight = false;
            this.repositoryItemTextEdit_DiscountValue.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_DiscountValue.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_DiscountValue.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_DiscountValue.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_DiscountValue.MaxLength = 13;
            this.repositoryItemTextEdit_DiscountValue.Name = "repositoryItemTextEdit_DiscountValue";
            this.gridView1.Columns["DiscountValue"].ColumnEdit = this.repositoryItemTextEdit_DiscountValue;
            this.repositoryItemTextEdit_DiscountValue.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_DiscountValue_EditValueChanged);
            this.repositoryItemTextEdit_DiscountValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_DiscountValue_KeyPress);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_DiscountValue);

            this.repositoryItemTextEdit_Maliat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // 
            // repositoryItemTextEdit_Maliat
            // 
            this.repositoryItemTextEdit_Maliat.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Maliat.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Maliat.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Maliat.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Maliat.AutoHeight = false;
            this.repositoryItemTextEdit_Maliat.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Maliat.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Maliat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Maliat.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Maliat.MaxLength = 13;
            this.repositoryItemTextEdit_Maliat.Name = "repositoryItemTextEdit_Maliat";
            this.gridView1.Columns["Maliat"].ColumnEdit = this.repositoryItemTextEdit_Maliat;
            this.repositoryItemTextEdit_Maliat.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Maliat_EditValueChanged);
            this.repositoryItemTextEdit_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Maliat_KeyPress);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Maliat);



            this.repositoryItemTextEdit_Avarez = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            // 
            // repositoryItemTextEdit_Avarez
            // 
            this.repositoryItemTextEdit_Avarez.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Avarez.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit_Avarez.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit_Avarez.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit_Avarez.AutoHeight = false;
            
            this.repositoryItemTextEdit_Avarez.Mask.BeepOnError = true;
            this.repositoryItemTextEdit_Avarez.Mask.EditMask = "N0";
            this.repositoryItemTextEdit_Avarez.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit_Avarez.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit_Avarez.MaxLength = 13;
            this.repositoryItemTextEdit_Avarez.Name = "repositoryItemTextEdit_Avarez";
            this.gridView1.Columns["Avarez"].ColumnEdit = this.repositoryItemTextEdit_Avarez;
            this.repositoryItemTextEdit_Avarez.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit_Avarez_EditValueChanged);
            this.repositoryItemTextEdit_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit_Avarez_KeyPress);

            this.gridControl1.RepositoryItems.Add(this.repositoryItemTextEdit_Avarez);
             
            this.repositoryItemLookUpEdit_AnbarName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            //
            // repositoryItemLookUpEdit_AnbarName
            // 
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_AnbarName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_AnbarName.AutoHeight = false;
            this.repositoryItemLookUpEdit_AnbarName.Name = "repositoryItemLookUpEdit_AnbarName";
            this.gridView1.Columns["AnbarId"].ColumnEdit = this.repositoryItemLookUpEdit_AnbarName;
            this.repositoryItemLookUpEdit_AnbarName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_AnbarName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_AnbarName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_AnbarName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_AnbarName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_AnbarName_QueryPopUp); 
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_AnbarName);




            this.repositoryItemLookUpEdit_UOMName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            //
            // repositoryItemLookUpEdit_UOMName
            // 
            this.repositoryItemLookUpEdit_UOMName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.Appearance.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit_UOMName.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit_UOMName.AutoHeight = false;
            this.repositoryItemLookUpEdit_UOMName.Name = "repositoryItemLookUpEdit_UOMName";
            this.gridView1.Columns["UOMId"].ColumnEdit = this.repositoryItemLookUpEdit_UOMName;
            this.repositoryItemLookUpEdit_UOMName.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit_UOMName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.repositoryItemLookUpEdit_UOMName.AutoSearchColumnIndex = 1;
            this.repositoryItemLookUpEdit_UOMName.DropDownItemHeight = 25;
            this.repositoryItemLookUpEdit_UOMName.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit_UOMName_QueryPopUp);
            this.repositoryItemLookUpEdit_UOMName.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEdit_UOMName_EditValueChanged);
            this.gridControl1.RepositoryItems.Add(this.repositoryItemLookUpEdit_UOMName);
             
            this.repositoryItemGridLookUpEdit_Product_AnbarId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            // 
            // repositoryItemGridLookUpEdit_Product_AnbarId
            // 
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Appearance.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.AutoHeight = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Name = "repositoryItemGridLookUpEdit_Product_AnbarId";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.NullText = "محل ورود نام کالا";
            this.repositoryItemGridLookUpEdit_Product_AnbarId.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.ShowFooter = true;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.gridView1.Columns["Product_AnbarId"].ColumnEdit = this.repositoryItemGridLookUpEdit_Product_AnbarId;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.PopupView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.PopupViewProduct_AnbarId_CustomColumnDisplayText);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.View_CustomDrawRowIndicator);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.Enter += new System.EventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_Enter);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.QueryProcessKey += new DevExpress.XtraEditors.Controls.QueryProcessKeyEventHandler(this.RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey);
            this.repositoryItemGridLookUpEdit_Product_AnbarId.View.RowHeight = 30;
            this.gridControl1.RepositoryItems.Add(this.repositoryItemGridLookUpEdit_Product_AnbarId);


        }
    }
}
