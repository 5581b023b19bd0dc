/*
 * Creates the form's editors, panels and status bar, and attaches their event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Layout stays suspended until all controls are configured, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceMaliForm));
            textEdit_CustomerName = new DevExpress.XtraEditors.TextEdit();
            labelControl_CustomerName = new DevExpress.XtraEditors.LabelControl();
            checkEdit_ResidPrint = new DevExpress.XtraEditors.CheckEdit();
            checkEdit_QC = new DevExpress.XtraEditors.CheckEdit();
            checkEdit_HavalehPrint = new DevExpress.XtraEditors.CheckEdit();
            checkEdit_InvoicePrint = new DevExpress.XtraEditors.CheckEdit();
            simpleButton_Sabegheh = new DevExpress.XtraEditors.SimpleButton();
            labelControl_FirstTotal = new DevExpress.XtraEditors.LabelControl();
            textEdit_FirstTotal = new DevExpress.XtraEditors.TextEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl_FewInvoiceResidPrint = new DevExpress.XtraEditors.LabelControl();
            labelControl_FewInvoiceHavalehPrint = new DevExpress.XtraEditors.LabelControl();
            labelControl_FewInvoicePrint = new DevExpress.XtraEditors.LabelControl();
            lookUpEdit_InvoiceResidActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            lookUpEdit_InvoiceHavalehActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            lookUpEdit_InvoiceActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            simpleButton_MultiPos = new DevExpress.XtraEditors.SimpleButton();
            checkEdit_TasviyehInMarkaz = new DevExpress.XtraEditors.CheckEdit();
            simpleButton_MoreVaseteh = new DevExpress.XtraEditors.SimpleButton();
            labelControl_PriceToText = new DevExpress.XtraEditors.LabelControl();
            labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            textEdit_Description = new DevExpress.XtraEditors.TextEdit();
            labelControl_Mandeh = new DevExpress.XtraEditors.LabelControl();
            textEdit_Mandeh = new DevExpress.XtraEditors.TextEdit();
            labelControl_Total = new DevExpress.XtraEditors.LabelControl();
            textEdit_Total = new DevExpress.XtraEditors.TextEdit();
            labelControl_GerdShodeh = new DevExpress.XtraEditors.LabelControl();
            textEdit_GerdShodeh = new DevExpress.XtraEditors.TextEdit();
            dateEdit_TasviehDate = new DevExpress.XtraEditors.DateEdit();
            labelControl_TasviyehRooz = new DevExpress.XtraEditors.LabelControl();
            textEdit_TasviyehRooz = new DevExpress.XtraEditors.TextEdit();
            checkEdit_TasviehDate = new DevExpress.XtraEditors.CheckEdit();
            labelControl_BonBes = new DevExpress.XtraEditors.LabelControl();
            textEdit_BonBes = new DevExpress.XtraEditors.TextEdit();
            labelControl_SumTakhfifSatri = new DevExpress.XtraEditors.LabelControl();
            textEdit_SumTakhfifSatri = new DevExpress.XtraEditors.TextEdit();
            labelControl_Nesieh = new DevExpress.XtraEditors.LabelControl();
            textEdit_Nesieh = new DevExpress.XtraEditors.TextEdit();
            simpleButton_SendToPos = new DevExpress.XtraEditors.SimpleButton();
            lookUpEdit_CartBank = new DevExpress.XtraEditors.LookUpEdit();
            lookUpEdit_Sandogh = new DevExpress.XtraEditors.LookUpEdit();
            labelControl_Bon = new DevExpress.XtraEditors.LabelControl();
            textEdit_Bon = new DevExpress.XtraEditors.TextEdit();
            labelControl_Takhfif = new DevExpress.XtraEditors.LabelControl();
            labelControl_KharjCheck = new DevExpress.XtraEditors.LabelControl();
            labelControl_Check = new DevExpress.XtraEditors.LabelControl();
            labelControl_Pos = new DevExpress.XtraEditors.LabelControl();
            textEdit_Pos = new DevExpress.XtraEditors.TextEdit();
            labelControl_Naghd = new DevExpress.XtraEditors.LabelControl();
            textEdit_Naghd = new DevExpress.XtraEditors.TextEdit();
            textEdit_Check = new DevExpress.XtraEditors.ButtonEdit();
            textEdit_KharjeCheck = new DevExpress.XtraEditors.ButtonEdit();
            textEdit_Discount = new DevExpress.XtraEditors.ButtonEdit();
            panelControl_Branch = new DevExpress.XtraEditors.PanelControl();
            labelControl_BranchCode = new DevExpress.XtraEditors.LabelControl();
            textEdit_BranchCode = new DevExpress.XtraEditors.TextEdit();
            lookUpEdit_Branch = new DevExpress.XtraEditors.LookUpEdit();
            checkEdit_Branch = new DevExpress.XtraEditors.CheckEdit();
            simpleButton_Ghest = new DevExpress.XtraEditors.SimpleButton();
            simpleButton_InvoicePrintSetting = new DevExpress.XtraEditors.SimpleButton();
            groupControl_SMS = new DevExpress.XtraEditors.GroupControl();
            radioGroup_SMS = new DevExpress.XtraEditors.RadioGroup();
            checkEdit_SendMandeh = new DevExpress.XtraEditors.CheckEdit();
            checkEdit_SendSMS = new DevExpress.XtraEditors.CheckEdit();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ParsianTimer = new Timer(components);
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar3 = new DevExpress.XtraBars.Bar();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            alertControl_Message = new DevExpress.XtraBars.Alerter.AlertControl(components);
            checkEdit_DontSendSmsLinkFile = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).BeginInit();
            panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit_CustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_ResidPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_QC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_HavalehPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_InvoicePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_FirstTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_InvoiceResidActiveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_InvoiceHavalehActiveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_InvoiceActiveReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_TasviyehInMarkaz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Mandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Total.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_GerdShodeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_TasviehDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_TasviehDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_TasviyehRooz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_TasviehDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_BonBes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_SumTakhfifSatri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Nesieh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_CartBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Sandogh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Bon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Pos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Naghd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Check.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_KharjeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Branch)).BeginInit();
            panelControl_Branch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit_BranchCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_Branch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_SMS)).BeginInit();
            groupControl_SMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radioGroup_SMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_SendMandeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_SendSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_DontSendSmsLinkFile.Properties)).BeginInit();
            SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            panelControl_Bottom.Controls.Add(checkEdit_DontSendSmsLinkFile);
            panelControl_Bottom.Controls.Add(checkEdit_SendMandeh);
            panelControl_Bottom.Controls.Add(checkEdit_SendSMS);
            panelControl_Bottom.Controls.Add(groupControl_SMS);
            panelControl_Bottom.Controls.Add(simpleButton_Ghest);
            panelControl_Bottom.Controls.Add(simpleButton_InvoicePrintSetting);
            panelControl_Bottom.Location = new System.Drawing.Point(0, 458);
            panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl_Bottom.Size = new System.Drawing.Size(621, 96);
            panelControl_Bottom.Controls.SetChildIndex(simpleButton_Taeed, 0);
            panelControl_Bottom.Controls.SetChildIndex(simpleButton_Enseraf, 0);
            panelControl_Bottom.Controls.SetChildIndex(simpleButton_InvoicePrintSetting, 0);
            panelControl_Bottom.Controls.SetChildIndex(simpleButton_Ghest, 0);
            panelControl_Bottom.Controls.SetChildIndex(groupControl_SMS, 0);
            panelControl_Bottom.Controls.SetChildIndex(checkEdit_SendSMS, 0);
            panelControl_Bottom.Controls.SetChildIndex(checkEdit_SendMandeh, 0);
            panelControl_Bottom.Controls.SetChildIndex(checkEdit_DontSendSmsLinkFile, 0);
            // 
            // simpleButton_Enseraf
            // 
            simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Enseraf.Appearance.Options.UseFont = true;
            simpleButton_Enseraf.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Enseraf.ImageOptions.Image");
            simpleButton_Enseraf.Click += new System.EventHandler(simpleButton_Enseraf_Click);
            // 
            // simpleButton_Taeed
            // 
            simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            simpleButton_Taeed.Appearance.Options.UseFont = true;
            simpleButton_Taeed.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Taeed.ImageOptions.Image");
            simpleButton_Taeed.Click += new System.EventHandler(simpleButton_Taeed_Click);
            // 
            // textEdit_CustomerName
            // 
            textEdit_CustomerName.Location = new System.Drawing.Point(176, 53);
            textEdit_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_CustomerName.Name = "textEdit_CustomerName";
            textEdit_CustomerName.Wellenia_ActivePlusMultiKeys = false;
            textEdit_CustomerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            textEdit_CustomerName.Properties.Appearance.Options.UseFont = true;
            textEdit_CustomerName.Properties.ReadOnly = true;
            textEdit_CustomerName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            textEdit_CustomerName.Size = new System.Drawing.Size(324, 20);
            textEdit_CustomerName.TabIndex = 8;
            // 
            // labelControl_CustomerName
            // 
            labelControl_CustomerName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl_CustomerName.Appearance.Options.UseFont = true;
            labelControl_CustomerName.Location = new System.Drawing.Point(506, 56);
            labelControl_CustomerName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CustomerName.Name = "labelControl_CustomerName";
            labelControl_CustomerName.Size = new System.Drawing.Size(79, 13);
            labelControl_CustomerName.TabIndex = 7;
            labelControl_CustomerName.Text = "نام طرف حساب :";
            // 
            // checkEdit_ResidPrint
            // 
            checkEdit_ResidPrint.Location = new System.Drawing.Point(128, 4);
            checkEdit_ResidPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_ResidPrint.Name = "checkEdit_ResidPrint";
            checkEdit_ResidPrint.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_ResidPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_ResidPrint.Properties.Appearance.Options.UseFont = true;
            checkEdit_ResidPrint.Properties.AutoWidth = true;
            checkEdit_ResidPrint.Properties.Caption = "چاپ رسید";
            checkEdit_ResidPrint.Size = new System.Drawing.Size(69, 19);
            checkEdit_ResidPrint.TabIndex = 28;
            checkEdit_ResidPrint.ToolTip = "Ctrl+R";
            // 
            // checkEdit_QC
            // 
            checkEdit_QC.Location = new System.Drawing.Point(65, 47);
            checkEdit_QC.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_QC.Name = "checkEdit_QC";
            checkEdit_QC.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_QC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_QC.Properties.Appearance.Options.UseFont = true;
            checkEdit_QC.Properties.AutoWidth = true;
            checkEdit_QC.Properties.Caption = "کنترل کیفیت (QC)";
            checkEdit_QC.Size = new System.Drawing.Size(105, 19);
            checkEdit_QC.TabIndex = 29;
            checkEdit_QC.ToolTip = "اگر این گزینه انتخاب نشده باشد ، برای طرف حساب فاکتور ، سند صادر نمی شود Ctrl+Q";
            // 
            // checkEdit_HavalehPrint
            // 
            checkEdit_HavalehPrint.Location = new System.Drawing.Point(347, 4);
            checkEdit_HavalehPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_HavalehPrint.Name = "checkEdit_HavalehPrint";
            checkEdit_HavalehPrint.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_HavalehPrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_HavalehPrint.Properties.Appearance.Options.UseFont = true;
            checkEdit_HavalehPrint.Properties.AutoWidth = true;
            checkEdit_HavalehPrint.Properties.Caption = "چاپ حواله";
            checkEdit_HavalehPrint.Size = new System.Drawing.Size(68, 19);
            checkEdit_HavalehPrint.TabIndex = 30;
            checkEdit_HavalehPrint.ToolTip = "Ctrl+H";
            checkEdit_HavalehPrint.CheckedChanged += new System.EventHandler(checkEdit_HavalehPrint_CheckedChanged);
            // 
            // checkEdit_InvoicePrint
            // 
            checkEdit_InvoicePrint.Location = new System.Drawing.Point(539, 4);
            checkEdit_InvoicePrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_InvoicePrint.Name = "checkEdit_InvoicePrint";
            checkEdit_InvoicePrint.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_InvoicePrint.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_InvoicePrint.Properties.Appearance.Options.UseFont = true;
            checkEdit_InvoicePrint.Properties.AutoWidth = true;
            checkEdit_InvoicePrint.Properties.Caption = "چاپ فاکتور";
            checkEdit_InvoicePrint.Size = new System.Drawing.Size(70, 19);
            checkEdit_InvoicePrint.TabIndex = 31;
            checkEdit_InvoicePrint.ToolTip = "Ctrl+P";
            checkEdit_InvoicePrint.CheckedChanged += new System.EventHandler(checkEdit_InvoicePrint_CheckedChanged);
            // 
            // simpleButton_Sabegheh
            // 
            simpleButton_Sabegheh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            simpleButton_Sabegheh.Appearance.Options.UseFont = true;
            simpleButton_Sabegheh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Sabegheh.ImageOptions.Image");
            simpleButton_Sabegheh.Location = new System.Drawing.Point(10, 70);
            simpleButton_Sabegheh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_Sabegheh.Name = "simpleButton_Sabegheh";
            simpleButton_Sabegheh.Size = new System.Drawing.Size(165, 33);
            simpleButton_Sabegheh.TabIndex = 192;
            simpleButton_Sabegheh.Text = "سابقه مشتری  F4";
            simpleButton_Sabegheh.Click += new System.EventHandler(simpleButton_Sabegheh_Click);
            // 
            // labelControl_FirstTotal
            // 
            labelControl_FirstTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_FirstTotal.Appearance.Options.UseFont = true;
            labelControl_FirstTotal.Location = new System.Drawing.Point(506, 80);
            labelControl_FirstTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_FirstTotal.Name = "labelControl_FirstTotal";
            labelControl_FirstTotal.Size = new System.Drawing.Size(63, 13);
            labelControl_FirstTotal.TabIndex = 194;
            labelControl_FirstTotal.Text = "مبلغ خالص :";
            // 
            // textEdit_FirstTotal
            // 
            textEdit_FirstTotal.EditValue = "0";
            textEdit_FirstTotal.Location = new System.Drawing.Point(358, 77);
            textEdit_FirstTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_FirstTotal.Name = "textEdit_FirstTotal";
            textEdit_FirstTotal.Wellenia_ActivePlusMultiKeys = false;
            textEdit_FirstTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_FirstTotal.Properties.Appearance.Options.UseFont = true;
            textEdit_FirstTotal.Properties.DisplayFormat.FormatString = "N0";
            textEdit_FirstTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_FirstTotal.Properties.EditFormat.FormatString = "N0";
            textEdit_FirstTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_FirstTotal.Properties.Mask.BeepOnError = true;
            textEdit_FirstTotal.Properties.Mask.EditMask = "N0";
            textEdit_FirstTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_FirstTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_FirstTotal.Properties.MaxLength = 13;
            textEdit_FirstTotal.Properties.ReadOnly = true;
            textEdit_FirstTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_FirstTotal.Size = new System.Drawing.Size(142, 20);
            textEdit_FirstTotal.TabIndex = 193;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(labelControl_FewInvoiceResidPrint);
            panelControl1.Controls.Add(labelControl_FewInvoiceHavalehPrint);
            panelControl1.Controls.Add(labelControl_FewInvoicePrint);
            panelControl1.Controls.Add(lookUpEdit_InvoiceResidActiveReport);
            panelControl1.Controls.Add(lookUpEdit_InvoiceHavalehActiveReport);
            panelControl1.Controls.Add(lookUpEdit_InvoiceActiveReport);
            panelControl1.Controls.Add(textEdit_FirstTotal);
            panelControl1.Controls.Add(labelControl_CustomerName);
            panelControl1.Controls.Add(textEdit_CustomerName);
            panelControl1.Controls.Add(labelControl_FirstTotal);
            panelControl1.Controls.Add(simpleButton_Sabegheh);
            panelControl1.Controls.Add(checkEdit_InvoicePrint);
            panelControl1.Controls.Add(checkEdit_ResidPrint);
            panelControl1.Controls.Add(checkEdit_HavalehPrint);
            panelControl1.Controls.Add(checkEdit_QC);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(621, 110);
            panelControl1.TabIndex = 195;
            // 
            // labelControl_FewInvoiceResidPrint
            // 
            labelControl_FewInvoiceResidPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_FewInvoiceResidPrint.Appearance.Options.UseFont = true;
            labelControl_FewInvoiceResidPrint.Location = new System.Drawing.Point(26, 7);
            labelControl_FewInvoiceResidPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_FewInvoiceResidPrint.Name = "labelControl_FewInvoiceResidPrint";
            labelControl_FewInvoiceResidPrint.Size = new System.Drawing.Size(67, 13);
            labelControl_FewInvoiceResidPrint.TabIndex = 215;
            labelControl_FewInvoiceResidPrint.Text = "تعداد چاپ : 2";
            // 
            // labelControl_FewInvoiceHavalehPrint
            // 
            labelControl_FewInvoiceHavalehPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_FewInvoiceHavalehPrint.Appearance.Options.UseFont = true;
            labelControl_FewInvoiceHavalehPrint.Location = new System.Drawing.Point(249, 7);
            labelControl_FewInvoiceHavalehPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_FewInvoiceHavalehPrint.Name = "labelControl_FewInvoiceHavalehPrint";
            labelControl_FewInvoiceHavalehPrint.Size = new System.Drawing.Size(67, 13);
            labelControl_FewInvoiceHavalehPrint.TabIndex = 214;
            labelControl_FewInvoiceHavalehPrint.Text = "تعداد چاپ : 2";
            // 
            // labelControl_FewInvoicePrint
            // 
            labelControl_FewInvoicePrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_FewInvoicePrint.Appearance.Options.UseFont = true;
            labelControl_FewInvoicePrint.Location = new System.Drawing.Point(438, 7);
            labelControl_FewInvoicePrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_FewInvoicePrint.Name = "labelControl_FewInvoicePrint";
            labelControl_FewInvoicePrint.Size = new System.Drawing.Size(67, 13);
            labelControl_FewInvoicePrint.TabIndex = 211;
            labelControl_FewInvoicePrint.Text = "تعداد چاپ : 2";
            // 
            // lookUpEdit_InvoiceResidActiveReport
            // 
            lookUpEdit_InvoiceResidActiveReport.Location = new System.Drawing.Point(15, 27);
            lookUpEdit_InvoiceResidActiveReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_InvoiceResidActiveReport.Name = "lookUpEdit_InvoiceResidActiveReport";
            lookUpEdit_InvoiceResidActiveReport.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_InvoiceResidActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_InvoiceResidActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_InvoiceResidActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_InvoiceResidActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lookUpEdit_InvoiceResidActiveReport.Size = new System.Drawing.Size(182, 20);
            lookUpEdit_InvoiceResidActiveReport.TabIndex = 213;
            lookUpEdit_InvoiceResidActiveReport.ToolTip = "انتخاب طرح گزارش فعال";
            lookUpEdit_InvoiceResidActiveReport.Visible = false;
            lookUpEdit_InvoiceResidActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_InvoiceResidActiveReport_QueryPopUp);
            // 
            // lookUpEdit_InvoiceHavalehActiveReport
            // 
            lookUpEdit_InvoiceHavalehActiveReport.Location = new System.Drawing.Point(233, 27);
            lookUpEdit_InvoiceHavalehActiveReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_InvoiceHavalehActiveReport.Name = "lookUpEdit_InvoiceHavalehActiveReport";
            lookUpEdit_InvoiceHavalehActiveReport.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_InvoiceHavalehActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_InvoiceHavalehActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_InvoiceHavalehActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_InvoiceHavalehActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lookUpEdit_InvoiceHavalehActiveReport.Size = new System.Drawing.Size(182, 20);
            lookUpEdit_InvoiceHavalehActiveReport.TabIndex = 212;
            lookUpEdit_InvoiceHavalehActiveReport.ToolTip = "انتخاب طرح گزارش فعال";
            lookUpEdit_InvoiceHavalehActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_InvoiceHavalehActiveReport_QueryPopUp);
            lookUpEdit_InvoiceHavalehActiveReport.EditValueChanged += new System.EventHandler(lookUpEdit_InvoiceHavalehActiveReport_EditValueChanged);
            // 
            // lookUpEdit_InvoiceActiveReport
            // 
            lookUpEdit_InvoiceActiveReport.Location = new System.Drawing.Point(427, 27);
            lookUpEdit_InvoiceActiveReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_InvoiceActiveReport.Name = "lookUpEdit_InvoiceActiveReport";
            lookUpEdit_InvoiceActiveReport.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_InvoiceActiveReport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_InvoiceActiveReport.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_InvoiceActiveReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_InvoiceActiveReport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lookUpEdit_InvoiceActiveReport.Size = new System.Drawing.Size(182, 20);
            lookUpEdit_InvoiceActiveReport.TabIndex = 211;
            lookUpEdit_InvoiceActiveReport.ToolTip = "انتخاب طرح گزارش فعال";
            lookUpEdit_InvoiceActiveReport.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_InvoiceActiveReport_QueryPopUp);
            lookUpEdit_InvoiceActiveReport.EditValueChanged += new System.EventHandler(lookUpEdit_InvoiceActiveReport_EditValueChanged);
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(simpleButton_MultiPos);
            panelControl2.Controls.Add(checkEdit_TasviyehInMarkaz);
            panelControl2.Controls.Add(simpleButton_MoreVaseteh);
            panelControl2.Controls.Add(labelControl_PriceToText);
            panelControl2.Controls.Add(labelControl_Description);
            panelControl2.Controls.Add(textEdit_Description);
            panelControl2.Controls.Add(labelControl_Mandeh);
            panelControl2.Controls.Add(textEdit_Mandeh);
            panelControl2.Controls.Add(labelControl_Total);
            panelControl2.Controls.Add(textEdit_Total);
            panelControl2.Controls.Add(labelControl_GerdShodeh);
            panelControl2.Controls.Add(textEdit_GerdShodeh);
            panelControl2.Controls.Add(dateEdit_TasviehDate);
            panelControl2.Controls.Add(labelControl_TasviyehRooz);
            panelControl2.Controls.Add(textEdit_TasviyehRooz);
            panelControl2.Controls.Add(checkEdit_TasviehDate);
            panelControl2.Controls.Add(labelControl_BonBes);
            panelControl2.Controls.Add(textEdit_BonBes);
            panelControl2.Controls.Add(labelControl_SumTakhfifSatri);
            panelControl2.Controls.Add(textEdit_SumTakhfifSatri);
            panelControl2.Controls.Add(labelControl_Nesieh);
            panelControl2.Controls.Add(textEdit_Nesieh);
            panelControl2.Controls.Add(simpleButton_SendToPos);
            panelControl2.Controls.Add(lookUpEdit_CartBank);
            panelControl2.Controls.Add(lookUpEdit_Sandogh);
            panelControl2.Controls.Add(labelControl_Bon);
            panelControl2.Controls.Add(textEdit_Bon);
            panelControl2.Controls.Add(labelControl_Takhfif);
            panelControl2.Controls.Add(labelControl_KharjCheck);
            panelControl2.Controls.Add(labelControl_Check);
            panelControl2.Controls.Add(labelControl_Pos);
            panelControl2.Controls.Add(textEdit_Pos);
            panelControl2.Controls.Add(labelControl_Naghd);
            panelControl2.Controls.Add(textEdit_Naghd);
            panelControl2.Controls.Add(textEdit_Check);
            panelControl2.Controls.Add(textEdit_KharjeCheck);
            panelControl2.Controls.Add(textEdit_Discount);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 110);
            panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(621, 295);
            panelControl2.TabIndex = 196;
            // 
            // simpleButton_MultiPos
            // 
            simpleButton_MultiPos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            simpleButton_MultiPos.Appearance.Options.UseFont = true;
            simpleButton_MultiPos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_MultiPos.ImageOptions.Image");
            simpleButton_MultiPos.Location = new System.Drawing.Point(10, 26);
            simpleButton_MultiPos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_MultiPos.Name = "simpleButton_MultiPos";
            simpleButton_MultiPos.Size = new System.Drawing.Size(83, 24);
            simpleButton_MultiPos.TabIndex = 210;
            simpleButton_MultiPos.Text = "چند کارت";
            simpleButton_MultiPos.Click += new System.EventHandler(simpleButton_MultiPos_Click);
            // 
            // checkEdit_TasviyehInMarkaz
            // 
            checkEdit_TasviyehInMarkaz.Location = new System.Drawing.Point(149, 239);
            checkEdit_TasviyehInMarkaz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_TasviyehInMarkaz.Name = "checkEdit_TasviyehInMarkaz";
            checkEdit_TasviyehInMarkaz.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_TasviyehInMarkaz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_TasviyehInMarkaz.Properties.Appearance.Options.UseFont = true;
            checkEdit_TasviyehInMarkaz.Properties.AutoWidth = true;
            checkEdit_TasviyehInMarkaz.Properties.Caption = "تسویه این فاکتور در مرکز انجام می شود";
            checkEdit_TasviyehInMarkaz.Size = new System.Drawing.Size(203, 19);
            checkEdit_TasviyehInMarkaz.TabIndex = 209;
            checkEdit_TasviyehInMarkaz.CheckedChanged += new System.EventHandler(checkEdit_TasviyehInMarkaz_CheckedChanged);
            // 
            // simpleButton_MoreVaseteh
            // 
            simpleButton_MoreVaseteh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            simpleButton_MoreVaseteh.Appearance.Options.UseFont = true;
            simpleButton_MoreVaseteh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_MoreVaseteh.ImageOptions.Image");
            simpleButton_MoreVaseteh.Location = new System.Drawing.Point(10, 53);
            simpleButton_MoreVaseteh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_MoreVaseteh.Name = "simpleButton_MoreVaseteh";
            simpleButton_MoreVaseteh.Size = new System.Drawing.Size(165, 36);
            simpleButton_MoreVaseteh.TabIndex = 195;
            simpleButton_MoreVaseteh.Text = "معرفی واسطه  F9";
            simpleButton_MoreVaseteh.Click += new System.EventHandler(simpleButton_MoreVaseteh_Click);
            // 
            // labelControl_PriceToText
            // 
            labelControl_PriceToText.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_PriceToText.Appearance.Options.UseFont = true;
            labelControl_PriceToText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl_PriceToText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            labelControl_PriceToText.Location = new System.Drawing.Point(10, 211);
            labelControl_PriceToText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_PriceToText.Name = "labelControl_PriceToText";
            labelControl_PriceToText.Size = new System.Drawing.Size(599, 17);
            labelControl_PriceToText.TabIndex = 208;
            labelControl_PriceToText.Text = "صفر ریال";
            // 
            // labelControl_Description
            // 
            labelControl_Description.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Description.Appearance.Options.UseFont = true;
            labelControl_Description.Location = new System.Drawing.Point(506, 269);
            labelControl_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Description.Name = "labelControl_Description";
            labelControl_Description.Size = new System.Drawing.Size(47, 13);
            labelControl_Description.TabIndex = 207;
            labelControl_Description.Text = "توضیحات :";
            // 
            // textEdit_Description
            // 
            textEdit_Description.Location = new System.Drawing.Point(10, 266);
            textEdit_Description.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Description.Name = "textEdit_Description";
            textEdit_Description.Wellenia_ActivePlusMultiKeys = false;
            textEdit_Description.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Description.Properties.Appearance.Options.UseFont = true;
            textEdit_Description.Properties.MaxLength = 500;
            textEdit_Description.Size = new System.Drawing.Size(490, 20);
            textEdit_Description.TabIndex = 206;
            // 
            // labelControl_Mandeh
            // 
            labelControl_Mandeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Mandeh.Appearance.Options.UseFont = true;
            labelControl_Mandeh.Location = new System.Drawing.Point(506, 245);
            labelControl_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Mandeh.Name = "labelControl_Mandeh";
            labelControl_Mandeh.Size = new System.Drawing.Size(46, 13);
            labelControl_Mandeh.TabIndex = 205;
            labelControl_Mandeh.Text = "باقیمانده :";
            // 
            // textEdit_Mandeh
            // 
            textEdit_Mandeh.EditValue = "0";
            textEdit_Mandeh.Location = new System.Drawing.Point(358, 242);
            textEdit_Mandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Mandeh.Name = "textEdit_Mandeh";
            textEdit_Mandeh.Wellenia_ActivePlusMultiKeys = false;
            textEdit_Mandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Mandeh.Properties.Appearance.Options.UseFont = true;
            textEdit_Mandeh.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Mandeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Mandeh.Properties.EditFormat.FormatString = "N0";
            textEdit_Mandeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Mandeh.Properties.Mask.BeepOnError = true;
            textEdit_Mandeh.Properties.Mask.EditMask = "N0";
            textEdit_Mandeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Mandeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Mandeh.Properties.MaxLength = 13;
            textEdit_Mandeh.Properties.ReadOnly = true;
            textEdit_Mandeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Mandeh.Size = new System.Drawing.Size(142, 20);
            textEdit_Mandeh.TabIndex = 204;
            // 
            // labelControl_Total
            // 
            labelControl_Total.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Total.Appearance.Options.UseFont = true;
            labelControl_Total.Location = new System.Drawing.Point(506, 188);
            labelControl_Total.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Total.Name = "labelControl_Total";
            labelControl_Total.Size = new System.Drawing.Size(27, 13);
            labelControl_Total.TabIndex = 203;
            labelControl_Total.Text = "جمع :";
            // 
            // textEdit_Total
            // 
            textEdit_Total.EditValue = "0";
            textEdit_Total.Location = new System.Drawing.Point(358, 186);
            textEdit_Total.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Total.Name = "textEdit_Total";
            textEdit_Total.Wellenia_ActivePlusMultiKeys = false;
            textEdit_Total.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Total.Properties.Appearance.Options.UseFont = true;
            textEdit_Total.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Total.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Total.Properties.EditFormat.FormatString = "N0";
            textEdit_Total.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Total.Properties.Mask.BeepOnError = true;
            textEdit_Total.Properties.Mask.EditMask = "N0";
            textEdit_Total.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Total.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Total.Properties.MaxLength = 13;
            textEdit_Total.Properties.ReadOnly = true;
            textEdit_Total.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Total.Size = new System.Drawing.Size(142, 20);
            textEdit_Total.TabIndex = 202;
            textEdit_Total.EditValueChanged += new System.EventHandler(textEdit_Total_EditValueChanged);
            // 
            // labelControl_GerdShodeh
            // 
            labelControl_GerdShodeh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_GerdShodeh.Appearance.Options.UseFont = true;
            labelControl_GerdShodeh.Location = new System.Drawing.Point(506, 166);
            labelControl_GerdShodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_GerdShodeh.Name = "labelControl_GerdShodeh";
            labelControl_GerdShodeh.Size = new System.Drawing.Size(47, 13);
            labelControl_GerdShodeh.TabIndex = 199;
            labelControl_GerdShodeh.Text = "گرد شده :";
            // 
            // textEdit_GerdShodeh
            // 
            textEdit_GerdShodeh.EditValue = "0";
            textEdit_GerdShodeh.Location = new System.Drawing.Point(358, 163);
            textEdit_GerdShodeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_GerdShodeh.Name = "textEdit_GerdShodeh";
            textEdit_GerdShodeh.Wellenia_ActivePlusMultiKeys = false;
            textEdit_GerdShodeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_GerdShodeh.Properties.Appearance.Options.UseFont = true;
            textEdit_GerdShodeh.Properties.DisplayFormat.FormatString = "N0";
            textEdit_GerdShodeh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_GerdShodeh.Properties.EditFormat.FormatString = "N0";
            textEdit_GerdShodeh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_GerdShodeh.Properties.Mask.BeepOnError = true;
            textEdit_GerdShodeh.Properties.Mask.EditMask = "N0";
            textEdit_GerdShodeh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_GerdShodeh.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_GerdShodeh.Properties.MaxLength = 13;
            textEdit_GerdShodeh.Properties.ReadOnly = true;
            textEdit_GerdShodeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_GerdShodeh.Size = new System.Drawing.Size(142, 20);
            textEdit_GerdShodeh.TabIndex = 198;
            textEdit_GerdShodeh.EditValueChanged += new System.EventHandler(textEdit_GerdShodeh_EditValueChanged);
            textEdit_GerdShodeh.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_GerdShodeh_KeyDown);
            // 
            // dateEdit_TasviehDate
            // 
            dateEdit_TasviehDate.EditValue = null;
            dateEdit_TasviehDate.Location = new System.Drawing.Point(14, 96);
            dateEdit_TasviehDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dateEdit_TasviehDate.Name = "dateEdit_TasviehDate";
            dateEdit_TasviehDate.Wellenia_ActivePlusMultiKeys = true;
            dateEdit_TasviehDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateEdit_TasviehDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            dateEdit_TasviehDate.Properties.Appearance.Options.UseFont = true;
            dateEdit_TasviehDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_TasviehDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit_TasviehDate.Properties.DisplayFormat.FormatString = "";
            dateEdit_TasviehDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_TasviehDate.Properties.EditFormat.FormatString = "";
            dateEdit_TasviehDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEdit_TasviehDate.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            dateEdit_TasviehDate.Properties.Wellenia_CheckDateOnLeave = true;
            dateEdit_TasviehDate.Properties.Wellenia_CheckEmptyFillDateOnEnter = true;
            dateEdit_TasviehDate.Size = new System.Drawing.Size(86, 20);
            dateEdit_TasviehDate.TabIndex = 197;
            // 
            // labelControl_TasviyehRooz
            // 
            labelControl_TasviyehRooz.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_TasviyehRooz.Appearance.Options.UseFont = true;
            labelControl_TasviyehRooz.Location = new System.Drawing.Point(106, 98);
            labelControl_TasviyehRooz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_TasviyehRooz.Name = "labelControl_TasviyehRooz";
            labelControl_TasviyehRooz.Size = new System.Drawing.Size(18, 13);
            labelControl_TasviyehRooz.TabIndex = 196;
            labelControl_TasviyehRooz.Text = "روزه";
            // 
            // textEdit_TasviyehRooz
            // 
            textEdit_TasviyehRooz.EditValue = "0";
            textEdit_TasviyehRooz.Location = new System.Drawing.Point(129, 96);
            textEdit_TasviyehRooz.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_TasviyehRooz.Name = "textEdit_TasviyehRooz";
            textEdit_TasviyehRooz.Wellenia_ActivePlusMultiKeys = true;
            textEdit_TasviyehRooz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_TasviyehRooz.Properties.Appearance.Options.UseFont = true;
            textEdit_TasviyehRooz.Properties.DisplayFormat.FormatString = "N0";
            textEdit_TasviyehRooz.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_TasviyehRooz.Properties.EditFormat.FormatString = "N0";
            textEdit_TasviyehRooz.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_TasviyehRooz.Properties.Mask.BeepOnError = true;
            textEdit_TasviyehRooz.Properties.Mask.EditMask = "N0";
            textEdit_TasviyehRooz.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_TasviyehRooz.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_TasviyehRooz.Properties.MaxLength = 3;
            textEdit_TasviyehRooz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_TasviyehRooz.Size = new System.Drawing.Size(57, 20);
            textEdit_TasviyehRooz.TabIndex = 195;
            textEdit_TasviyehRooz.EditValueChanged += new System.EventHandler(textEdit_TasviyehRooz_EditValueChanged);
            textEdit_TasviyehRooz.KeyPress += new KeyPressEventHandler(textEdit_TasviyehRooz_KeyPress);
            // 
            // checkEdit_TasviehDate
            // 
            checkEdit_TasviehDate.Location = new System.Drawing.Point(191, 97);
            checkEdit_TasviehDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_TasviehDate.Name = "checkEdit_TasviehDate";
            checkEdit_TasviehDate.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_TasviehDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_TasviehDate.Properties.Appearance.Options.UseFont = true;
            checkEdit_TasviehDate.Properties.AutoWidth = true;
            checkEdit_TasviehDate.Properties.Caption = "تاریخ تسویه";
            checkEdit_TasviehDate.Size = new System.Drawing.Size(75, 19);
            checkEdit_TasviehDate.TabIndex = 195;
            checkEdit_TasviehDate.CheckedChanged += new System.EventHandler(checkEdit_TasviehDate_CheckedChanged);
            // 
            // labelControl_BonBes
            // 
            labelControl_BonBes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_BonBes.Appearance.Options.UseFont = true;
            labelControl_BonBes.Location = new System.Drawing.Point(161, 167);
            labelControl_BonBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_BonBes.Name = "labelControl_BonBes";
            labelControl_BonBes.Size = new System.Drawing.Size(54, 13);
            labelControl_BonBes.TabIndex = 108;
            labelControl_BonBes.Text = "پرداخت بُن :";
            // 
            // textEdit_BonBes
            // 
            textEdit_BonBes.EditValue = "0";
            textEdit_BonBes.Location = new System.Drawing.Point(14, 164);
            textEdit_BonBes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_BonBes.Name = "textEdit_BonBes";
            textEdit_BonBes.Wellenia_ActivePlusMultiKeys = true;
            textEdit_BonBes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_BonBes.Properties.Appearance.Options.UseFont = true;
            textEdit_BonBes.Properties.DisplayFormat.FormatString = "N0";
            textEdit_BonBes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_BonBes.Properties.EditFormat.FormatString = "N0";
            textEdit_BonBes.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_BonBes.Properties.Mask.BeepOnError = true;
            textEdit_BonBes.Properties.Mask.EditMask = "N0";
            textEdit_BonBes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_BonBes.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_BonBes.Properties.MaxLength = 13;
            textEdit_BonBes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_BonBes.Size = new System.Drawing.Size(142, 20);
            textEdit_BonBes.TabIndex = 107;
            textEdit_BonBes.EditValueChanged += new System.EventHandler(textEdit_BonBes_EditValueChanged);
            textEdit_BonBes.KeyPress += new KeyPressEventHandler(textEdit_BonBes_KeyPress);
            // 
            // labelControl_SumTakhfifSatri
            // 
            labelControl_SumTakhfifSatri.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_SumTakhfifSatri.Appearance.Options.UseFont = true;
            labelControl_SumTakhfifSatri.Location = new System.Drawing.Point(506, 143);
            labelControl_SumTakhfifSatri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_SumTakhfifSatri.Name = "labelControl_SumTakhfifSatri";
            labelControl_SumTakhfifSatri.Size = new System.Drawing.Size(97, 13);
            labelControl_SumTakhfifSatri.TabIndex = 106;
            labelControl_SumTakhfifSatri.Text = "جمع تخفیف سطری :";
            // 
            // textEdit_SumTakhfifSatri
            // 
            textEdit_SumTakhfifSatri.EditValue = "0";
            textEdit_SumTakhfifSatri.Location = new System.Drawing.Point(358, 140);
            textEdit_SumTakhfifSatri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_SumTakhfifSatri.Name = "textEdit_SumTakhfifSatri";
            textEdit_SumTakhfifSatri.Wellenia_ActivePlusMultiKeys = false;
            textEdit_SumTakhfifSatri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_SumTakhfifSatri.Properties.Appearance.Options.UseFont = true;
            textEdit_SumTakhfifSatri.Properties.DisplayFormat.FormatString = "N0";
            textEdit_SumTakhfifSatri.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_SumTakhfifSatri.Properties.EditFormat.FormatString = "N0";
            textEdit_SumTakhfifSatri.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_SumTakhfifSatri.Properties.Mask.BeepOnError = true;
            textEdit_SumTakhfifSatri.Properties.Mask.EditMask = "N0";
            textEdit_SumTakhfifSatri.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_SumTakhfifSatri.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_SumTakhfifSatri.Properties.MaxLength = 13;
            textEdit_SumTakhfifSatri.Properties.ReadOnly = true;
            textEdit_SumTakhfifSatri.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_SumTakhfifSatri.Size = new System.Drawing.Size(142, 20);
            textEdit_SumTakhfifSatri.TabIndex = 105;
            textEdit_SumTakhfifSatri.EditValueChanged += new System.EventHandler(textEdit_SumTakhfifSatri_EditValueChanged);
            // 
            // labelControl_Nesieh
            // 
            labelControl_Nesieh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Nesieh.Appearance.Options.UseFont = true;
            labelControl_Nesieh.Location = new System.Drawing.Point(506, 97);
            labelControl_Nesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Nesieh.Name = "labelControl_Nesieh";
            labelControl_Nesieh.Size = new System.Drawing.Size(32, 13);
            labelControl_Nesieh.TabIndex = 104;
            labelControl_Nesieh.Text = "نسیه :";
            // 
            // textEdit_Nesieh
            // 
            textEdit_Nesieh.EditValue = "0";
            textEdit_Nesieh.Location = new System.Drawing.Point(358, 95);
            textEdit_Nesieh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Nesieh.Name = "textEdit_Nesieh";
            textEdit_Nesieh.Wellenia_ActivePlusMultiKeys = true;
            textEdit_Nesieh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Nesieh.Properties.Appearance.Options.UseFont = true;
            textEdit_Nesieh.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Nesieh.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Nesieh.Properties.EditFormat.FormatString = "N0";
            textEdit_Nesieh.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Nesieh.Properties.Mask.BeepOnError = true;
            textEdit_Nesieh.Properties.Mask.EditMask = "N0";
            textEdit_Nesieh.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Nesieh.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Nesieh.Properties.MaxLength = 13;
            textEdit_Nesieh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Nesieh.Size = new System.Drawing.Size(142, 20);
            textEdit_Nesieh.TabIndex = 103;
            textEdit_Nesieh.EditValueChanged += new System.EventHandler(textEdit_Nesieh_EditValueChanged);
            textEdit_Nesieh.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_Nesieh_KeyDown);
            textEdit_Nesieh.KeyPress += new KeyPressEventHandler(textEdit_Nesieh_KeyPress);
            // 
            // simpleButton_SendToPos
            // 
            simpleButton_SendToPos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            simpleButton_SendToPos.Appearance.Options.UseFont = true;
            simpleButton_SendToPos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_SendToPos.ImageOptions.Image");
            simpleButton_SendToPos.Location = new System.Drawing.Point(95, 26);
            simpleButton_SendToPos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_SendToPos.Name = "simpleButton_SendToPos";
            simpleButton_SendToPos.Size = new System.Drawing.Size(69, 24);
            simpleButton_SendToPos.TabIndex = 102;
            simpleButton_SendToPos.Text = "ارسال";
            simpleButton_SendToPos.Click += new System.EventHandler(simpleButton_SendToPos_Click);
            // 
            // lookUpEdit_CartBank
            // 
            lookUpEdit_CartBank.Location = new System.Drawing.Point(170, 28);
            lookUpEdit_CartBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_CartBank.Name = "lookUpEdit_CartBank";
            lookUpEdit_CartBank.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_CartBank.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_CartBank.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_CartBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_CartBank.Properties.NullText = "[مقدار ویرایشی تهی است]";
            lookUpEdit_CartBank.Size = new System.Drawing.Size(182, 20);
            lookUpEdit_CartBank.TabIndex = 101;
            lookUpEdit_CartBank.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Pos_QueryPopUp);
            // 
            // lookUpEdit_Sandogh
            // 
            lookUpEdit_Sandogh.Location = new System.Drawing.Point(170, 5);
            lookUpEdit_Sandogh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_Sandogh.Name = "lookUpEdit_Sandogh";
            lookUpEdit_Sandogh.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_Sandogh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_Sandogh.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Sandogh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_Sandogh.Properties.NullText = "[مقدار ویرایشی تهی است]";
            lookUpEdit_Sandogh.Size = new System.Drawing.Size(182, 20);
            lookUpEdit_Sandogh.TabIndex = 91;
            lookUpEdit_Sandogh.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Sandogh_QueryPopUp);
            // 
            // labelControl_Bon
            // 
            labelControl_Bon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Bon.Appearance.Options.UseFont = true;
            labelControl_Bon.Location = new System.Drawing.Point(161, 144);
            labelControl_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Bon.Name = "labelControl_Bon";
            labelControl_Bon.Size = new System.Drawing.Size(51, 13);
            labelControl_Bon.TabIndex = 100;
            labelControl_Bon.Text = "دریافت بُن :";
            // 
            // textEdit_Bon
            // 
            textEdit_Bon.EditValue = "0";
            textEdit_Bon.Location = new System.Drawing.Point(14, 141);
            textEdit_Bon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Bon.Name = "textEdit_Bon";
            textEdit_Bon.Wellenia_ActivePlusMultiKeys = true;
            textEdit_Bon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Bon.Properties.Appearance.Options.UseFont = true;
            textEdit_Bon.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Bon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Bon.Properties.EditFormat.FormatString = "N0";
            textEdit_Bon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Bon.Properties.Mask.BeepOnError = true;
            textEdit_Bon.Properties.Mask.EditMask = "N0";
            textEdit_Bon.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Bon.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Bon.Properties.MaxLength = 13;
            textEdit_Bon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Bon.Size = new System.Drawing.Size(142, 20);
            textEdit_Bon.TabIndex = 99;
            textEdit_Bon.EditValueChanged += new System.EventHandler(textEdit_Bon_EditValueChanged);
            textEdit_Bon.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_Bon_KeyDown);
            textEdit_Bon.KeyPress += new KeyPressEventHandler(textEdit_Bon_KeyPress);
            // 
            // labelControl_Takhfif
            // 
            labelControl_Takhfif.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Takhfif.Appearance.Options.UseFont = true;
            labelControl_Takhfif.Location = new System.Drawing.Point(506, 120);
            labelControl_Takhfif.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Takhfif.Name = "labelControl_Takhfif";
            labelControl_Takhfif.Size = new System.Drawing.Size(37, 13);
            labelControl_Takhfif.TabIndex = 98;
            labelControl_Takhfif.Text = "تخفیف :";
            // 
            // labelControl_KharjCheck
            // 
            labelControl_KharjCheck.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_KharjCheck.Appearance.Options.UseFont = true;
            labelControl_KharjCheck.Location = new System.Drawing.Point(506, 75);
            labelControl_KharjCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_KharjCheck.Name = "labelControl_KharjCheck";
            labelControl_KharjCheck.Size = new System.Drawing.Size(47, 13);
            labelControl_KharjCheck.TabIndex = 96;
            labelControl_KharjCheck.Text = "خرج چک :";
            // 
            // labelControl_Check
            // 
            labelControl_Check.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Check.Appearance.Options.UseFont = true;
            labelControl_Check.Location = new System.Drawing.Point(506, 52);
            labelControl_Check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Check.Name = "labelControl_Check";
            labelControl_Check.Size = new System.Drawing.Size(25, 13);
            labelControl_Check.TabIndex = 94;
            labelControl_Check.Text = "چک :";
            // 
            // labelControl_Pos
            // 
            labelControl_Pos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Pos.Appearance.Options.UseFont = true;
            labelControl_Pos.Location = new System.Drawing.Point(506, 32);
            labelControl_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Pos.Name = "labelControl_Pos";
            labelControl_Pos.Size = new System.Drawing.Size(53, 13);
            labelControl_Pos.TabIndex = 92;
            labelControl_Pos.Text = "کارت خوان :";
            // 
            // textEdit_Pos
            // 
            textEdit_Pos.EditValue = "0";
            textEdit_Pos.Location = new System.Drawing.Point(358, 28);
            textEdit_Pos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Pos.Name = "textEdit_Pos";
            textEdit_Pos.Wellenia_ActivePlusMultiKeys = true;
            textEdit_Pos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Pos.Properties.Appearance.Options.UseFont = true;
            textEdit_Pos.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Pos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Pos.Properties.EditFormat.FormatString = "N0";
            textEdit_Pos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Pos.Properties.Mask.BeepOnError = true;
            textEdit_Pos.Properties.Mask.EditMask = "N0";
            textEdit_Pos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Pos.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Pos.Properties.MaxLength = 13;
            textEdit_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Pos.Size = new System.Drawing.Size(142, 20);
            textEdit_Pos.TabIndex = 90;
            textEdit_Pos.EditValueChanged += new System.EventHandler(textEdit_Pos_EditValueChanged);
            textEdit_Pos.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_Pos_KeyDown);
            textEdit_Pos.KeyPress += new KeyPressEventHandler(textEdit_Pos_KeyPress);
            // 
            // labelControl_Naghd
            // 
            labelControl_Naghd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_Naghd.Appearance.Options.UseFont = true;
            labelControl_Naghd.Location = new System.Drawing.Point(506, 6);
            labelControl_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_Naghd.Name = "labelControl_Naghd";
            labelControl_Naghd.Size = new System.Drawing.Size(22, 13);
            labelControl_Naghd.TabIndex = 89;
            labelControl_Naghd.Text = "نقد :";
            // 
            // textEdit_Naghd
            // 
            textEdit_Naghd.EditValue = "0";
            textEdit_Naghd.Location = new System.Drawing.Point(358, 4);
            textEdit_Naghd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Naghd.Name = "textEdit_Naghd";
            textEdit_Naghd.Wellenia_ActivePlusMultiKeys = true;
            textEdit_Naghd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Naghd.Properties.Appearance.Options.UseFont = true;
            textEdit_Naghd.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Naghd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Naghd.Properties.EditFormat.FormatString = "N0";
            textEdit_Naghd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Naghd.Properties.Mask.BeepOnError = true;
            textEdit_Naghd.Properties.Mask.EditMask = "N0";
            textEdit_Naghd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Naghd.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Naghd.Properties.MaxLength = 13;
            textEdit_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Naghd.Size = new System.Drawing.Size(142, 20);
            textEdit_Naghd.TabIndex = 88;
            textEdit_Naghd.EditValueChanged += new System.EventHandler(textEdit_Naghd_EditValueChanged);
            textEdit_Naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_Naghd_KeyDown);
            textEdit_Naghd.KeyPress += new KeyPressEventHandler(textEdit_Naghd_KeyPress);
            // 
            // textEdit_Check
            // 
            textEdit_Check.EditValue = "0";
            textEdit_Check.Location = new System.Drawing.Point(358, 49);
            textEdit_Check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Check.Name = "textEdit_Check";
            textEdit_Check.Wellenia_ActivePlusMultiKeys = false;
            textEdit_Check.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Check.Properties.Appearance.Options.UseFont = true;
            textEdit_Check.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_Check.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_Check.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_Check.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_Check.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            textEdit_Check.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Check.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Check.Properties.EditFormat.FormatString = "N0";
            textEdit_Check.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Check.Properties.Mask.BeepOnError = true;
            textEdit_Check.Properties.Mask.EditMask = "N0";
            textEdit_Check.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Check.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Check.Properties.MaxLength = 13;
            textEdit_Check.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            textEdit_Check.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Check.Size = new System.Drawing.Size(142, 20);
            textEdit_Check.TabIndex = 93;
            textEdit_Check.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEdit_Check_ButtonClick);
            textEdit_Check.EditValueChanged += new System.EventHandler(textEdit_Check_EditValueChanged);
            textEdit_Check.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_Check_KeyDown);
            // 
            // textEdit_KharjeCheck
            // 
            textEdit_KharjeCheck.EditValue = "0";
            textEdit_KharjeCheck.Location = new System.Drawing.Point(358, 72);
            textEdit_KharjeCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_KharjeCheck.Name = "textEdit_KharjeCheck";
            textEdit_KharjeCheck.Wellenia_ActivePlusMultiKeys = false;
            textEdit_KharjeCheck.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_KharjeCheck.Properties.Appearance.Options.UseFont = true;
            textEdit_KharjeCheck.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_KharjeCheck.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_KharjeCheck.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_KharjeCheck.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_KharjeCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            textEdit_KharjeCheck.Properties.DisplayFormat.FormatString = "N0";
            textEdit_KharjeCheck.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_KharjeCheck.Properties.EditFormat.FormatString = "N0";
            textEdit_KharjeCheck.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_KharjeCheck.Properties.Mask.BeepOnError = true;
            textEdit_KharjeCheck.Properties.Mask.EditMask = "N0";
            textEdit_KharjeCheck.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_KharjeCheck.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_KharjeCheck.Properties.MaxLength = 13;
            textEdit_KharjeCheck.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            textEdit_KharjeCheck.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_KharjeCheck.Size = new System.Drawing.Size(142, 20);
            textEdit_KharjeCheck.TabIndex = 95;
            textEdit_KharjeCheck.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEdit_KharjeCheck_ButtonClick);
            textEdit_KharjeCheck.EditValueChanged += new System.EventHandler(textEdit_KharjeCheck_EditValueChanged);
            textEdit_KharjeCheck.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_KharjeCheck_KeyDown);
            // 
            // textEdit_Discount
            // 
            textEdit_Discount.EditValue = "0";
            textEdit_Discount.Location = new System.Drawing.Point(358, 118);
            textEdit_Discount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_Discount.Name = "textEdit_Discount";
            textEdit_Discount.Wellenia_ActivePlusMultiKeys = true;
            textEdit_Discount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_Discount.Properties.Appearance.Options.UseFont = true;
            textEdit_Discount.Properties.Appearance.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_Discount.Properties.AppearanceDisabled.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_Discount.Properties.AppearanceFocused.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_Discount.Properties.AppearanceReadOnly.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            textEdit_Discount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            textEdit_Discount.Properties.DisplayFormat.FormatString = "N0";
            textEdit_Discount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Discount.Properties.EditFormat.FormatString = "N0";
            textEdit_Discount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEdit_Discount.Properties.Mask.BeepOnError = true;
            textEdit_Discount.Properties.Mask.EditMask = "N0";
            textEdit_Discount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEdit_Discount.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit_Discount.Properties.MaxLength = 13;
            textEdit_Discount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_Discount.Size = new System.Drawing.Size(142, 20);
            textEdit_Discount.TabIndex = 97;
            textEdit_Discount.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(textEdit_Discount_ButtonClick);
            textEdit_Discount.EditValueChanged += new System.EventHandler(textEdit_Discount_EditValueChanged);
            textEdit_Discount.KeyDown += new System.Windows.Forms.KeyEventHandler(textEdit_Discount_KeyDown);
            textEdit_Discount.KeyPress += new KeyPressEventHandler(textEdit_Discount_KeyPress);
            // 
            // panelControl_Branch
            // 
            panelControl_Branch.Controls.Add(labelControl_BranchCode);
            panelControl_Branch.Controls.Add(textEdit_BranchCode);
            panelControl_Branch.Controls.Add(lookUpEdit_Branch);
            panelControl_Branch.Controls.Add(checkEdit_Branch);
            panelControl_Branch.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl_Branch.Location = new System.Drawing.Point(0, 405);
            panelControl_Branch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl_Branch.Name = "panelControl_Branch";
            panelControl_Branch.Size = new System.Drawing.Size(621, 53);
            panelControl_Branch.TabIndex = 197;
            // 
            // labelControl_BranchCode
            // 
            labelControl_BranchCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            labelControl_BranchCode.Appearance.Options.UseFont = true;
            labelControl_BranchCode.Location = new System.Drawing.Point(201, 31);
            labelControl_BranchCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_BranchCode.Name = "labelControl_BranchCode";
            labelControl_BranchCode.Size = new System.Drawing.Size(48, 13);
            labelControl_BranchCode.TabIndex = 198;
            labelControl_BranchCode.Text = "کد شعبه :";
            // 
            // textEdit_BranchCode
            // 
            textEdit_BranchCode.Location = new System.Drawing.Point(14, 28);
            textEdit_BranchCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_BranchCode.Name = "textEdit_BranchCode";
            textEdit_BranchCode.Wellenia_ActivePlusMultiKeys = false;
            textEdit_BranchCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            textEdit_BranchCode.Properties.Appearance.Options.UseFont = true;
            textEdit_BranchCode.Properties.MaxLength = 15;
            textEdit_BranchCode.Properties.ReadOnly = true;
            textEdit_BranchCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_BranchCode.Size = new System.Drawing.Size(183, 20);
            textEdit_BranchCode.TabIndex = 197;
            textEdit_BranchCode.KeyPress += new KeyPressEventHandler(textEdit_BranchCode_KeyPress);
            // 
            // lookUpEdit_Branch
            // 
            lookUpEdit_Branch.Location = new System.Drawing.Point(14, 6);
            lookUpEdit_Branch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lookUpEdit_Branch.Name = "lookUpEdit_Branch";
            lookUpEdit_Branch.Wellenia_ActivePlusMultiKeys = false;
            lookUpEdit_Branch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lookUpEdit_Branch.Properties.Appearance.Options.UseFont = true;
            lookUpEdit_Branch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit_Branch.Properties.NullText = "[مقدار ویرایشی تهی است]";
            lookUpEdit_Branch.Size = new System.Drawing.Size(182, 20);
            lookUpEdit_Branch.TabIndex = 196;
            lookUpEdit_Branch.QueryPopUp += new System.ComponentModel.CancelEventHandler(lookUpEdit_Branch_QueryPopUp);
            lookUpEdit_Branch.EditValueChanged += new System.EventHandler(lookUpEdit_Branch_EditValueChanged);
            // 
            // checkEdit_Branch
            // 
            checkEdit_Branch.Location = new System.Drawing.Point(201, 7);
            checkEdit_Branch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_Branch.Name = "checkEdit_Branch";
            checkEdit_Branch.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_Branch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_Branch.Properties.Appearance.Options.UseFont = true;
            checkEdit_Branch.Properties.AutoWidth = true;
            checkEdit_Branch.Properties.Caption = "اقلام این فاکتور برای شعبه مقابل منظور گردد";
            checkEdit_Branch.Size = new System.Drawing.Size(227, 19);
            checkEdit_Branch.TabIndex = 195;
            // 
            // simpleButton_Ghest
            // 
            simpleButton_Ghest.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            simpleButton_Ghest.Appearance.Options.UseFont = true;
            simpleButton_Ghest.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_Ghest.ImageOptions.Image");
            simpleButton_Ghest.Location = new System.Drawing.Point(176, 53);
            simpleButton_Ghest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_Ghest.Name = "simpleButton_Ghest";
            simpleButton_Ghest.Size = new System.Drawing.Size(154, 38);
            simpleButton_Ghest.TabIndex = 210;
            simpleButton_Ghest.Text = "اقساط  F10";
            simpleButton_Ghest.Click += new System.EventHandler(simpleButton_Ghest_Click);
            // 
            // simpleButton_InvoicePrintSetting
            // 
            simpleButton_InvoicePrintSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            simpleButton_InvoicePrintSetting.Appearance.Options.UseFont = true;
            simpleButton_InvoicePrintSetting.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("simpleButton_InvoicePrintSetting.ImageOptions.Image");
            simpleButton_InvoicePrintSetting.Location = new System.Drawing.Point(16, 53);
            simpleButton_InvoicePrintSetting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            simpleButton_InvoicePrintSetting.Name = "simpleButton_InvoicePrintSetting";
            simpleButton_InvoicePrintSetting.Size = new System.Drawing.Size(154, 38);
            simpleButton_InvoicePrintSetting.TabIndex = 211;
            simpleButton_InvoicePrintSetting.Text = "تنظیمات چاپ فاکتور";
            simpleButton_InvoicePrintSetting.Click += new System.EventHandler(simpleButton_InvoicePrintSetting_Click);
            // 
            // groupControl_SMS
            // 
            groupControl_SMS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl_SMS.Appearance.Options.UseFont = true;
            groupControl_SMS.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupControl_SMS.AppearanceCaption.Options.UseFont = true;
            groupControl_SMS.AppearanceCaption.Options.UseTextOptions = true;
            groupControl_SMS.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            groupControl_SMS.Controls.Add(radioGroup_SMS);
            groupControl_SMS.Location = new System.Drawing.Point(438, 29);
            groupControl_SMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            groupControl_SMS.Name = "groupControl_SMS";
            groupControl_SMS.ShowCaption = false;
            groupControl_SMS.Size = new System.Drawing.Size(160, 40);
            groupControl_SMS.TabIndex = 212;
            groupControl_SMS.Text = "groupControl1";
            // 
            // radioGroup_SMS
            // 
            radioGroup_SMS.Dock = System.Windows.Forms.DockStyle.Fill;
            radioGroup_SMS.Location = new System.Drawing.Point(2, 2);
            radioGroup_SMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            radioGroup_SMS.Name = "radioGroup_SMS";
            radioGroup_SMS.Wellenia_ActivePlusMultiKeys = false;
            radioGroup_SMS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            radioGroup_SMS.Properties.Appearance.Options.UseFont = true;
            radioGroup_SMS.Properties.Columns = 2;
            radioGroup_SMS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کلی"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "جزئی") });
            radioGroup_SMS.Size = new System.Drawing.Size(156, 36);
            radioGroup_SMS.TabIndex = 0;
            // 
            // checkEdit_SendMandeh
            // 
            checkEdit_SendMandeh.Location = new System.Drawing.Point(441, 72);
            checkEdit_SendMandeh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_SendMandeh.Name = "checkEdit_SendMandeh";
            checkEdit_SendMandeh.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_SendMandeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_SendMandeh.Properties.Appearance.Options.UseFont = true;
            checkEdit_SendMandeh.Properties.AutoWidth = true;
            checkEdit_SendMandeh.Properties.Caption = "مانده حساب نیز ارسال شود";
            checkEdit_SendMandeh.Size = new System.Drawing.Size(149, 19);
            checkEdit_SendMandeh.TabIndex = 210;
            // 
            // checkEdit_SendSMS
            // 
            checkEdit_SendSMS.Location = new System.Drawing.Point(514, 8);
            checkEdit_SendSMS.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_SendSMS.Name = "checkEdit_SendSMS";
            checkEdit_SendSMS.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_SendSMS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_SendSMS.Properties.Appearance.Options.UseFont = true;
            checkEdit_SendSMS.Properties.AutoWidth = true;
            checkEdit_SendSMS.Properties.Caption = "ارسال  SMS";
            checkEdit_SendSMS.Size = new System.Drawing.Size(76, 19);
            checkEdit_SendSMS.TabIndex = 211;
            checkEdit_SendSMS.ToolTip = "Ctrl+W";
            checkEdit_SendSMS.CheckedChanged += new System.EventHandler(checkEdit_SendSMS_CheckedChanged);
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // ParsianTimer
            // 
            ParsianTimer.Tick += new System.EventHandler(ParsianTimer_Tick);
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.AllowQuickCustomization = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barStaticItem1 });
            barManager1.MaxItemId = 1;
            barManager1.RightToLeft = DevExpress.Utils.DefaultBoolean.True;
            barManager1.StatusBar = bar3;
            // 
            // bar3
            // 
            bar3.BarName = "نوار وضعیت";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DisableClose = true;
            bar3.OptionsBar.DisableCustomization = true;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "نوار وضعیت";
            // 
            // barStaticItem1
            // 
            barStaticItem1.AllowRightClickInMenu = false;
            barStaticItem1.Caption = "با زدن کلید F2 باقیمانده به محل مورد نظر انتقال می یابد";
            barStaticItem1.Id = 0;
            barStaticItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItem1.ImageOptions.Image");
            barStaticItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barStaticItem1.ImageOptions.LargeImage");
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(621, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 554);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(621, 27);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 554);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(621, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 554);
            // 
            // alertControl_Message
            // 
            alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            alertControl_Message.AppearanceCaption.Options.UseFont = true;
            alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            alertControl_Message.AppearanceText.Options.UseFont = true;
            alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            alertControl_Message.AutoHeight = true;
            alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideVertical;
            // 
            // checkEdit_DontSendSmsLinkFile
            // 
            checkEdit_DontSendSmsLinkFile.Location = new System.Drawing.Point(337, 8);
            checkEdit_DontSendSmsLinkFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            checkEdit_DontSendSmsLinkFile.Name = "checkEdit_DontSendSmsLinkFile";
            checkEdit_DontSendSmsLinkFile.Wellenia_ActivePlusMultiKeys = true;
            checkEdit_DontSendSmsLinkFile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            checkEdit_DontSendSmsLinkFile.Properties.Appearance.Options.UseFont = true;
            checkEdit_DontSendSmsLinkFile.Properties.AutoWidth = true;
            checkEdit_DontSendSmsLinkFile.Properties.Caption = "لینک فایل ارسال نشود";
            checkEdit_DontSendSmsLinkFile.Size = new System.Drawing.Size(125, 19);
            checkEdit_DontSendSmsLinkFile.TabIndex = 213;
            // 
            // InvoiceMaliForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(621, 581);
            Controls.Add(panelControl2);
            Controls.Add(panelControl_Branch);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "InvoiceMaliForm";
            Text = "InvoiceMaliForm";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(InvoiceMaliForm_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(InvoiceMaliForm_FormClosed);
            Load += new System.EventHandler(InvoiceMaliForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(InvoiceMaliForm_KeyDown);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(panelControl_Bottom, 0);
            Controls.SetChildIndex(panelControl1, 0);
            Controls.SetChildIndex(panelControl_Branch, 0);
            Controls.SetChildIndex(panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControl_Bottom)).EndInit();
            panelControl_Bottom.ResumeLayout(false);
            panelControl_Bottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit_CustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_ResidPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_QC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_HavalehPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_InvoicePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_FirstTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_InvoiceResidActiveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_InvoiceHavalehActiveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_InvoiceActiveReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_TasviyehInMarkaz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Mandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Total.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_GerdShodeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_TasviehDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEdit_TasviehDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_TasviyehRooz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_TasviehDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_BonBes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_SumTakhfifSatri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Nesieh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_CartBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Sandogh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Bon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Pos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Naghd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Check.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_KharjeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl_Branch)).EndInit();
            panelControl_Branch.ResumeLayout(false);
            panelControl_Branch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit_BranchCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEdit_Branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_Branch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl_SMS)).EndInit();
            groupControl_SMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(radioGroup_SMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_SendMandeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_SendSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkEdit_DontSendSmsLinkFile.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
