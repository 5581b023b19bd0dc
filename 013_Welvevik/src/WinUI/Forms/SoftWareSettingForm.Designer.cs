namespace Welvevik.WinUI.Forms
{
    partial class SoftWareSettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftWareSettingForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("امنیتی");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("تنظیمات عمومی");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("طرف حساب");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("ستونهای فاکتور");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("مالی");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("فروش فوری");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("منوی کالا");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("باسکول");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("اندروید");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("طراحی منوی توضیحات");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("رستوران", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("فاکتور", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("رسید");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("چاپ", new System.Windows.Forms.TreeNode[] {
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("چک");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("دفترچه قسط");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("قرعه کشی");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("پنل مدیریت پیامک");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("ترازوی دیجیتال");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("بُن");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("پخش");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("کیوسک");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("سامانه مؤدیان");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("تنظیمات فونت نرم افزار");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("منوی دیجیتال");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("حقوق و دستمزد");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("کشوی پول");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("تنظیمات جدول در فرمها");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("باشگاه مشتریان");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("کالر آی دی");
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeView1 = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 390);
            this.panelControl_Bottom.Margin = new System.Windows.Forms.Padding(3);
            this.panelControl_Bottom.Size = new System.Drawing.Size(800, 60);
            this.panelControl_Bottom.Visible = false;
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("splitContainerControl1.ContentImage")));
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerControl1.Panel1.AppearanceCaption.Options.UseFont = true;
            this.splitContainerControl1.Panel1.AutoScroll = true;
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl1.Panel1.Controls.Add(this.treeView1);
            this.splitContainerControl1.Panel1.ShowCaption = true;
            this.splitContainerControl1.Panel1.Text = "عناوین";
            this.splitContainerControl1.Panel2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainerControl1.Panel2.AppearanceCaption.Options.UseFont = true;
            this.splitContainerControl1.Panel2.AppearanceCaption.Options.UseTextOptions = true;
            this.splitContainerControl1.Panel2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.splitContainerControl1.Panel2.AutoScroll = true;
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.splitContainerControl1.Panel2.ShowCaption = true;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerControl1.Size = new System.Drawing.Size(800, 390);
            this.splitContainerControl1.SplitterPosition = 201;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "NodeSecurity";
            treeNode1.Text = "امنیتی";
            treeNode2.Name = "NodeCommonSetting";
            treeNode2.Text = "تنظیمات عمومی";
            treeNode3.Name = "NodeCustomer";
            treeNode3.Text = "طرف حساب";
            treeNode4.Name = "NodeInvoiceProduct";
            treeNode4.Text = "ستونهای فاکتور";
            treeNode5.Name = "NodeInvoiceMali";
            treeNode5.Text = "مالی";
            treeNode6.Name = "Fori";
            treeNode6.Text = "فروش فوری";
            treeNode7.Name = "InvoiceMenu";
            treeNode7.Text = "منوی کالا";
            treeNode8.Name = "Baskul";
            treeNode8.Text = "باسکول";
            treeNode9.Name = "PPC";
            treeNode9.Text = "اندروید";
            treeNode10.Name = "CommentMenu";
            treeNode10.Text = "طراحی منوی توضیحات";
            treeNode11.Name = "Rest";
            treeNode11.Text = "رستوران";
            treeNode12.Name = "NodeInvoice";
            treeNode12.Text = "فاکتور";
            treeNode13.Name = "NodeResid";
            treeNode13.Text = "رسید";
            treeNode14.Name = "NodePrint";
            treeNode14.Text = "چاپ";
            treeNode15.Name = "NodeCheck";
            treeNode15.Text = "چک";
            treeNode16.Name = "Ghest";
            treeNode16.Text = "دفترچه قسط";
            treeNode17.Name = "Lottery";
            treeNode17.Text = "قرعه کشی";
            treeNode18.Name = "SmsPanel";
            treeNode18.Text = "پنل مدیریت پیامک";
            treeNode19.Name = "Scale";
            treeNode19.Text = "ترازوی دیجیتال";
            treeNode20.Name = "Bon";
            treeNode20.Text = "بُن";
            treeNode21.Name = "PakhsheSard";
            treeNode21.Text = "پخش";
            treeNode22.Name = "Kiosk";
            treeNode22.Text = "کیوسک";
            treeNode23.Name = "MoaddianMaliati";
            treeNode23.Text = "سامانه مؤدیان";
            treeNode24.Name = "SoftwareFontSetting";
            treeNode24.Text = "تنظیمات فونت نرم افزار";
            treeNode25.Name = "DigitalMenu";
            treeNode25.Text = "منوی دیجیتال";
            treeNode26.Name = "Salary";
            treeNode26.Text = "حقوق و دستمزد";
            treeNode27.Name = "CashDrawer";
            treeNode27.Text = "کشوی پول";
            treeNode28.Name = "GridViewSettings";
            treeNode28.Text = "تنظیمات جدول در فرمها";
            treeNode29.Name = "CustomersClub";
            treeNode29.Text = "باشگاه مشتریان";
            treeNode30.Name = "CallerId";
            treeNode30.Text = "کالر آی دی";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode12,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
            this.treeView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeView1.Size = new System.Drawing.Size(197, 364);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // SoftWareSettingForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "SoftWareSettingForm";
            this.Text = "SoftWareSettingForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SoftWareSettingForm_FormClosed);
            this.Load += new System.EventHandler(this.SoftWareSettingForm_Load);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TreeView treeView1;
    }
}
