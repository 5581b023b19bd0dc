namespace Welvevik.WinUI.Forms
{
    partial class RaaseCheckForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl_Top = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_MabdaDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_MabdaDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SarresidDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_SarresidDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_Price = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_Price = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton_Add = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl_SumPrice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_SumPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RaasDay = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RaasDay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl_RaasDate = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_RaasDate = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).BeginInit();
            this.panelControl_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Top
            // 
            this.panelControl_Top.Controls.Add(this.labelControl_MabdaDate);
            this.panelControl_Top.Controls.Add(this.dateEdit_MabdaDate);
            this.panelControl_Top.Controls.Add(this.labelControl_SarresidDate);
            this.panelControl_Top.Controls.Add(this.dateEdit_SarresidDate);
            this.panelControl_Top.Controls.Add(this.labelControl_Price);
            this.panelControl_Top.Controls.Add(this.spinEdit_Price);
            this.panelControl_Top.Controls.Add(this.simpleButton_Add);
            this.panelControl_Top.Controls.Add(this.simpleButton_Delete);
            this.panelControl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_Top.Name = "panelControl_Top";
            this.panelControl_Top.Size = new System.Drawing.Size(560, 80);
            // 
            // labelControl_MabdaDate
            // 
            this.labelControl_MabdaDate.Location = new System.Drawing.Point(470, 12);
            this.labelControl_MabdaDate.Name = "labelControl_MabdaDate";
            this.labelControl_MabdaDate.Text = "تاریخ مبدا :";
            // 
            // dateEdit_MabdaDate
            // 
            this.dateEdit_MabdaDate.Location = new System.Drawing.Point(340, 9);
            this.dateEdit_MabdaDate.Name = "dateEdit_MabdaDate";
            this.dateEdit_MabdaDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_MabdaDate.TabIndex = 0;
            this.dateEdit_MabdaDate.EditValueChanged += new System.EventHandler(this.dateEdit_MabdaDate_EditValueChanged);
            // 
            // labelControl_SarresidDate
            // 
            this.labelControl_SarresidDate.Location = new System.Drawing.Point(470, 46);
            this.labelControl_SarresidDate.Name = "labelControl_SarresidDate";
            this.labelControl_SarresidDate.Text = "تاریخ سررسید :";
            // 
            // dateEdit_SarresidDate
            // 
            this.dateEdit_SarresidDate.Location = new System.Drawing.Point(340, 43);
            this.dateEdit_SarresidDate.Name = "dateEdit_SarresidDate";
            this.dateEdit_SarresidDate.Size = new System.Drawing.Size(120, 20);
            this.dateEdit_SarresidDate.TabIndex = 1;
            // 
            // labelControl_Price
            // 
            this.labelControl_Price.Location = new System.Drawing.Point(290, 46);
            this.labelControl_Price.Name = "labelControl_Price";
            this.labelControl_Price.Text = "مبلغ :";
            // 
            // spinEdit_Price
            // 
            this.spinEdit_Price.Location = new System.Drawing.Point(160, 43);
            this.spinEdit_Price.Name = "spinEdit_Price";
            this.spinEdit_Price.Size = new System.Drawing.Size(120, 20);
            this.spinEdit_Price.TabIndex = 2;
            // 
            // simpleButton_Add
            // 
            this.simpleButton_Add.Location = new System.Drawing.Point(84, 40);
            this.simpleButton_Add.Name = "simpleButton_Add";
            this.simpleButton_Add.Size = new System.Drawing.Size(70, 26);
            this.simpleButton_Add.TabIndex = 3;
            this.simpleButton_Add.Text = "اضافه";
            this.simpleButton_Add.Click += new System.EventHandler(this.simpleButton_Add_Click);
            // 
            // simpleButton_Delete
            // 
            this.simpleButton_Delete.Location = new System.Drawing.Point(8, 40);
            this.simpleButton_Delete.Name = "simpleButton_Delete";
            this.simpleButton_Delete.Size = new System.Drawing.Size(70, 26);
            this.simpleButton_Delete.TabIndex = 4;
            this.simpleButton_Delete.Text = "حذف";
            this.simpleButton_Delete.Click += new System.EventHandler(this.simpleButton_Delete_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Controls.Add(this.labelControl_SumPrice);
            this.panelControl_Bottom.Controls.Add(this.textEdit_SumPrice);
            this.panelControl_Bottom.Controls.Add(this.labelControl_RaasDay);
            this.panelControl_Bottom.Controls.Add(this.textEdit_RaasDay);
            this.panelControl_Bottom.Controls.Add(this.labelControl_RaasDate);
            this.panelControl_Bottom.Controls.Add(this.textEdit_RaasDate);
            this.panelControl_Bottom.Size = new System.Drawing.Size(560, 90);
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Visible = false;
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Text = "خروج";
            this.simpleButton_Enseraf.Click += new System.EventHandler(this.simpleButton_Enseraf_Click);
            // 
            // labelControl_SumPrice
            // 
            this.labelControl_SumPrice.Location = new System.Drawing.Point(470, 10);
            this.labelControl_SumPrice.Name = "labelControl_SumPrice";
            this.labelControl_SumPrice.Text = "جمع مبلغ :";
            // 
            // textEdit_SumPrice
            // 
            this.textEdit_SumPrice.Location = new System.Drawing.Point(340, 7);
            this.textEdit_SumPrice.Name = "textEdit_SumPrice";
            this.textEdit_SumPrice.Properties.ReadOnly = true;
            this.textEdit_SumPrice.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl_RaasDay
            // 
            this.labelControl_RaasDay.Location = new System.Drawing.Point(470, 36);
            this.labelControl_RaasDay.Name = "labelControl_RaasDay";
            this.labelControl_RaasDay.Text = "رأس (روز) :";
            // 
            // textEdit_RaasDay
            // 
            this.textEdit_RaasDay.Location = new System.Drawing.Point(340, 33);
            this.textEdit_RaasDay.Name = "textEdit_RaasDay";
            this.textEdit_RaasDay.Properties.ReadOnly = true;
            this.textEdit_RaasDay.Size = new System.Drawing.Size(120, 20);
            // 
            // labelControl_RaasDate
            // 
            this.labelControl_RaasDate.Location = new System.Drawing.Point(470, 62);
            this.labelControl_RaasDate.Name = "labelControl_RaasDate";
            this.labelControl_RaasDate.Text = "تاریخ رأس :";
            // 
            // textEdit_RaasDate
            // 
            this.textEdit_RaasDate.Location = new System.Drawing.Point(340, 59);
            this.textEdit_RaasDate.Name = "textEdit_RaasDate";
            this.textEdit_RaasDate.Properties.ReadOnly = true;
            this.textEdit_RaasDate.Size = new System.Drawing.Size(120, 20);
            // 
            // RaaseCheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 460);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl_Top);
            this.Name = "RaaseCheckForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رأس چک";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top)).EndInit();
            this.panelControl_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl_Top;
        private DevExpress.XtraEditors.LabelControl labelControl_MabdaDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_MabdaDate;
        private DevExpress.XtraEditors.LabelControl labelControl_SarresidDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_SarresidDate;
        private DevExpress.XtraEditors.LabelControl labelControl_Price;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Price;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Add;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Delete;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl_SumPrice;
        private DevExpress.XtraEditors.TextEdit textEdit_SumPrice;
        private DevExpress.XtraEditors.LabelControl labelControl_RaasDay;
        private DevExpress.XtraEditors.TextEdit textEdit_RaasDay;
        private DevExpress.XtraEditors.LabelControl labelControl_RaasDate;
        private DevExpress.XtraEditors.TextEdit textEdit_RaasDate;
    }
}
