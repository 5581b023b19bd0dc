using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeCompanyPanel()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomePageForm));
            labelControl_SerialNo.Appearance.Options.UseFont = true;
            labelControl_SerialNo.Location = new System.Drawing.Point(102, 16);
            labelControl_SerialNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_SerialNo.Name = "labelControl_SerialNo";
            labelControl_SerialNo.Size = new System.Drawing.Size(103, 13);
            labelControl_SerialNo.TabIndex = 12;
            labelControl_SerialNo.Text = "شماره سریال نرم افزار";
            panelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            panelControl2.Appearance.Options.UseFont = true;
            panelControl2.Controls.Add(textEdit_WelvevikTel);
            panelControl2.Controls.Add(hyperlinkLabelControl_WelvevikWebsite);
            panelControl2.Controls.Add(labelControl_CompanyName);
            panelControl2.Controls.Add(labelControl_CompanySubName);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(233, 107);
            panelControl2.TabIndex = 12;
            // 
            // textEdit_WelvevikTel
            // 
            textEdit_WelvevikTel.EditValue = "(000)12345678-9";
            textEdit_WelvevikTel.Location = new System.Drawing.Point(16, 54);
            textEdit_WelvevikTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit_WelvevikTel.MenuManager = HomePageForm_ribbonControl;
            textEdit_WelvevikTel.Name = "textEdit_WelvevikTel";
            textEdit_WelvevikTel.Parmida_ActivePlusMultiKeys = false;
            textEdit_WelvevikTel.Properties.AllowFocused = false;
            textEdit_WelvevikTel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            textEdit_WelvevikTel.Properties.Appearance.Options.UseFont = true;
            textEdit_WelvevikTel.Properties.Appearance.Options.UseTextOptions = true;
            textEdit_WelvevikTel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit_WelvevikTel.Properties.ReadOnly = true;
            textEdit_WelvevikTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            textEdit_WelvevikTel.Size = new System.Drawing.Size(172, 32);
            textEdit_WelvevikTel.TabIndex = 16;
            // 
            // hyperlinkLabelControl_WelvevikWebsite
            // 
            hyperlinkLabelControl_WelvevikWebsite.Appearance.Options.UseFont = true;
            hyperlinkLabelControl_WelvevikWebsite.Location = new System.Drawing.Point(58, 90);
            hyperlinkLabelControl_WelvevikWebsite.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            hyperlinkLabelControl_WelvevikWebsite.Name = "hyperlinkLabelControl_WelvevikWebsite";
            hyperlinkLabelControl_WelvevikWebsite.Size = new System.Drawing.Size(100, 13);
            hyperlinkLabelControl_WelvevikWebsite.TabIndex = 28;
            hyperlinkLabelControl_WelvevikWebsite.Text = "www.vendor.example";
            hyperlinkLabelControl_WelvevikWebsite.Click += new System.EventHandler(hyperlinkLabelControl_WelvevikWebsite_Click);
            // 
            // labelControl_CompanyName
            // 
            labelControl_CompanyName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            labelControl_CompanyName.Appearance.Options.UseFont = true;
            labelControl_CompanyName.Location = new System.Drawing.Point(41, 16);
            labelControl_CompanyName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CompanyName.Name = "labelControl_CompanyName";
            labelControl_CompanyName.Size = new System.Drawing.Size(117, 13);
            labelControl_CompanyName.TabIndex = 13;
            labelControl_CompanyName.Text = "شرکت نمونه";
            // 
            // labelControl_CompanySubName
            // 
            labelControl_CompanySubName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            labelControl_CompanySubName.Appearance.Options.UseFont = true;
            labelControl_CompanySubName.Location = new System.Drawing.Point(34, 37);
            labelControl_CompanySubName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            labelControl_CompanySubName.Name = "labelControl_CompanySubName";
            labelControl_CompanySubName.Size = new System.Drawing.Size(159, 13);
            labelControl_CompanySubName.TabIndex = 14;
            labelControl_CompanySubName.Text = "پدید آورنده نرم افزارهای نسل آینده";
            // 
            // barButtonItem8
            // 
            barButtonItem8.Caption = "barButtonItem8";
            barButtonItem8.Id = 5;
            barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            barButtonItem9.Caption = "barButtonItem9";
            barButtonItem9.Id = 10;
            barButtonItem9.Name = "barButtonItem9";
            // 
            // barToggleSwitchItem1
            // 
            barToggleSwitchItem1.Caption = "تغییر کاربر جاری";
            barToggleSwitchItem1.Id = 11;
            barToggleSwitchItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            barToggleSwitchItem1.ItemAppearance.Normal.Options.UseFont = true;
            barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // myBook
            // 
            myBook.Enabled = true;
            myBook.Location = new System.Drawing.Point(340, 182);
            myBook.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            myBook.Name = "myBook";
            myBook.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("myBook.OcxState");
            myBook.Size = new System.Drawing.Size(244, 124);
            myBook.TabIndex = 9;
            myBook.Visible = false;
            // 
            // myBookPlus
            // 
            myBookPlus.Enabled = true;
            myBookPlus.Location = new System.Drawing.Point(293, 310);
            myBookPlus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            myBookPlus.Name = "myBookPlus";
            myBookPlus.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("myBookPlus.OcxState");
            myBookPlus.Size = new System.Drawing.Size(240, 240);
            myBookPlus.TabIndex = 10;
            myBookPlus.Visible = false;
            // 
            // documentManager1
            // 
            documentManager1.MdiParent = this;
            documentManager1.MenuManager = HomePageForm_ribbonControl;
            documentManager1.View = tabbedView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            tabbedView1});
            // 
            // tabbedView1
            // 
            tabbedView1.DocumentProperties.AllowFloat = false;
            tabbedView1.DocumentProperties.AllowFloatOnDoubleClick = false;
            tabbedView1.DocumentUnpinned += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(tabbedView1_DocumentUnpinned);
            tabbedView1.DocumentClosed += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(tabbedView1_DocumentClosed);
            // 
            // timer_BranchMessage
            // 
            timer_BranchMessage.Interval = 60000;
            timer_BranchMessage.Tick += new System.EventHandler(timer_BranchMessage_Tick);
            // 
            // toastNotificationsManager_BranchMessage
            // 
            toastNotificationsManager_BranchMessage.ApplicationId = "01d1a39b-1481-4b2a-b450-f1a902409c80";
            toastNotificationsManager_BranchMessage.Notifications.AddRange(new DevExpress.XtraBars.ToastNotifications.IToastNotificationProperties[] {
            new DevExpress.XtraBars.ToastNotifications.ToastNotification("3ed9af6d-32d1-48e1-98d4-458817191835", null, "Pellentesque lacinia tellus eget volutpat", "Lorem ipsum dolor sit amet, consectetur adipisicing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua.", "Lorem ipsum dolor sit amet, consectetur adipisicing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua.", DevExpress.XtraBars.ToastNotifications.ToastNotificationTemplate.Text01)});
            toastNotificationsManager_BranchMessage.UserCancelled += new System.EventHandler<DevExpress.XtraBars.ToastNotifications.ToastNotificationEventArgs>(toastNotificationsManager_BranchMessage_UserCancelled);
            toastNotificationsManager_BranchMessage.UpdateToastContent += new System.EventHandler<DevExpress.XtraBars.ToastNotifications.UpdateToastContentEventArgs>(toastNotificationsManager_BranchMessage_UpdateToastContent);
            // 
            // timer_CustomerBirthdayMessage
            // 
            timer_CustomerBirthdayMessage.Interval = 6000;
            timer_CustomerBirthdayMessage.Tick += new System.EventHandler(timer_CustomerBirthdayMessage_Tick);
            // 
            // alertControl_Message
            // 
            alertControl_Message.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            alertControl_Message.AppearanceCaption.Options.UseFont = true;
            alertControl_Message.AppearanceCaption.Options.UseTextOptions = true;
            alertControl_Message.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            alertControl_Message.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            alertControl_Message.AppearanceText.Options.UseFont = true;
            alertControl_Message.AppearanceText.Options.UseTextOptions = true;
            alertControl_Message.AppearanceText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            alertControl_Message.AppearanceText.TextOptions.RightToLeftFixed = System.Windows.Forms.RightToLeft.No;
            alertControl_Message.AppearanceText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            alertControl_Message.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            alertControl_Message.AutoHeight = true;
            alertControl_Message.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveHorizontal;
            alertControl_Message.ButtonClick += new DevExpress.XtraBars.Alerter.AlertButtonClickEventHandler(alertControl_Message_ButtonClick);
            // 
            // HomePageForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(1476, 782);
            Controls.Add(panelControl_KhoshAmadGoee);
            Controls.Add(myBookPlus);
            Controls.Add(myBook);
            Controls.Add(dockPanel1);
            Controls.Add(hideContainerRight);
            Controls.Add(ribbonStatusBar1);
            Controls.Add(HomePageForm_ribbonControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "HomePageForm";
            Ribbon = HomePageForm_ribbonControl;
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar1;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(HomePageForm_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(HomePageForm_FormClosed);
            Load += new System.EventHandler(HomePageForm_Load);
            ((System.ComponentModel.ISupportInitialize)HomePageForm_ribbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl_KhoshAmadGoee).EndInit();
            panelControl_KhoshAmadGoee.ResumeLayout(false);
            panelControl_KhoshAmadGoee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dockManager1).EndInit();
            hideContainerRight.ResumeLayout(false);
            dockPanel_Menu.ResumeLayout(false);
            dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)navBarControl_Menu).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl_SearchInRightMenu.Properties).EndInit();
            dockPanel1.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl_ScanMe).EndInit();
            panelControl_ScanMe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureEdit_Instagram.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_SerialNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit_WelvevikTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)myBook).EndInit();
            ((System.ComponentModel.ISupportInitialize)myBookPlus).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)toastNotificationsManager_BranchMessage).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
