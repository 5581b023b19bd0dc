namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm
    {
        #region InitializeComponent

        private void InitializeReportsAndAlert()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceFForm));
            this.stiReport_HavalehF.ReferencedAssemblies = new string[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll",
                "EllaLin.dll"};
            this.stiReport_HavalehF.ReportAlias = "Report";
            this.stiReport_HavalehF.ReportDataSources.Add(this.stiReportDataSource6);
            this.stiReport_HavalehF.ReportGuid = "db2afdd7225349e781d23e855818d44a";
            this.stiReport_HavalehF.ReportName = "Report";
            this.stiReport_HavalehF.ReportSource = resources.GetString("stiReport_HavalehF.ReportSource");
            this.stiReport_HavalehF.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_HavalehF.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_HavalehF.StoreImagesInResources = true;
            this.stiReport_HavalehF.UseProgressInThread = false;
            // 
            // HavalehF_DataSet1
            // 
            this.havalehF_DataSet1.DataSetName = "جداول رسید انبار فاکتور فروش";
            this.havalehF_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource6
            // 

            this.stiReportDataSource6.Item = this.havalehF_DataSet1;
            this.stiReportDataSource6.Name = "جداول رسید انبار فاکتور فروش";
            // 
            // stiReportDataSource4
            // 

            this.stiReportDataSource4.Item = this.havalehF_DataSet1;
            this.stiReportDataSource4.Name = "جداول رسید انبار فاکتور فروش";
            // 
            // stiReportDataSource3
            // 

            this.stiReportDataSource3.Item = this.invoiceFResid_DataSet1;
            this.stiReportDataSource3.Name = "اطلاعات رسید";
            this.stiReport_VasetehSatriFish.CookieContainer = null;
            this.stiReport_VasetehSatriFish.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport_VasetehSatriFish.Key = "da6f45f31fba43c5a962cc811e366909";
            this.stiReport_VasetehSatriFish.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport_VasetehSatriFish.ReferencedAssemblies = new string[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll",
                "EllaLin.dll"};
            this.stiReport_VasetehSatriFish.ReportAlias = "Report";
            this.stiReport_VasetehSatriFish.ReportDataSources.Add(this.stiReportDataSource7);
            this.stiReport_VasetehSatriFish.ReportGuid = "4296ba6f96104aa68b327d19ac9de789";
            this.stiReport_VasetehSatriFish.ReportName = "Report";
            this.stiReport_VasetehSatriFish.ReportSource = resources.GetString("stiReport_VasetehSatriFish.ReportSource");
            this.stiReport_VasetehSatriFish.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            this.stiReport_VasetehSatriFish.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport_VasetehSatriFish.StoreImagesInResources = true;
            this.stiReport_VasetehSatriFish.UseProgressInThread = false;
            // 
            // VasetehSatriFish_DataSet1
            // 
            this.vasetehSatriFish_DataSet1.DataSetName = "جدول اطلاعات فیش واسطه";
            this.vasetehSatriFish_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stiReportDataSource7
            // 

            this.stiReportDataSource7.Item = this.vasetehSatriFish_DataSet1;
            this.stiReportDataSource7.Name = "جدول اطلاعات فیش واسطه";
            // 
            // alertControl_Message
            // 
            this.alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceCaption.Options.UseFont = true;
            this.alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl_Message.AppearanceText.Options.UseFont = true;
            this.alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            this.alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            this.alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl_Message.AutoHeight = true;
            this.alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveHorizontal;
            // 
            // Appearance
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 648);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl_CallerId);
            this.Controls.Add(this.panelControl_BottomInvoice);
            this.Controls.Add(this.dockPanel_TopInvoice);
            this.Controls.Add(this.hideContainerBottom);
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(860, 640);
            this.Name = "InvoiceFForm";
            this.Text = "InvoiceFForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceFForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceFForm_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceFForm_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.hideContainerRight, 0);
            this.Controls.SetChildIndex(this.hideContainerBottom, 0);
            this.Controls.SetChildIndex(this.dockPanel_TopInvoice, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.panelControl_BottomInvoice, 0);
            this.Controls.SetChildIndex(this.panelControl_CallerId, 0);
            this.Controls.SetChildIndex(this.panelControl5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            this.panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockPanel_ProductMenu.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl_ProductMenu)).EndInit();
            this.splitContainerControl_ProductMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Category)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Sarbarg)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.dockPanel_BottomInvoice.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_VasetehSatriForAllRow)).EndInit();
            this.panelControl_VasetehSatriForAllRow.ResumeLayout(false);
            this.panelControl_VasetehSatriForAllRow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_VasetehSatriForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_VasetehSatriForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehSatriCodeForAllRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Vaseteh)).EndInit();
            this.panelControl_Vaseteh.ResumeLayout(false);
            this.panelControl_Vaseteh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Porsant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Vaseteh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_VasetehCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Vaseteh.Properties)).EndInit();
            this.dockPanel_TopInvoice.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Mhazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Mhazineh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_InvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_InvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerMandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_OfficeMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_BottomInvoice)).EndInit();
            this.panelControl_BottomInvoice.ResumeLayout(false);
            this.panelControl_BottomInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_InvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_CallerId)).EndInit();
            this.panelControl_CallerId.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_CustomerCallerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Invoice)).EndInit();
            this.groupControl_Invoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_ProductCode)).EndInit();
            this.popupContainerControl_ProductCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_PopupContainerEdit_ProductCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_InnerSearchTypeInPartialName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ProductCodeInpopupContainerControlProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintHavaleh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_PrintInvoiceInPakhshJustNesieh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceF_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceFResid_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.havalehF_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vasetehSatriFish_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion InitializeComponent
    }
}
