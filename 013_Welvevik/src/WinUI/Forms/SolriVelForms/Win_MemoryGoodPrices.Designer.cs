namespace Welvevik.WinUI.Forms.SolriVelForms
{
    partial class Win_MemoryGoodPrices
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
            this.gridControl_Prices = new DevExpress.XtraGrid.GridControl();
            this.gridView_Prices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleButton_SetScaleData = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridControl_Prices
            // 
            this.gridControl_Prices.MainView = this.gridView_Prices;
            this.gridControl_Prices.Location = new System.Drawing.Point(12, 12);
            this.gridControl_Prices.Name = "gridControl_Prices";
            this.gridControl_Prices.Size = new System.Drawing.Size(360, 300);
            this.gridControl_Prices.TabIndex = 0;
            // 
            // gridView_Prices
            // 
            this.gridView_Prices.GridControl = this.gridControl_Prices;
            this.gridView_Prices.Name = "gridView_Prices";
            this.gridView_Prices.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView_Prices.OptionsView.ShowGroupPanel = false;
            this.gridView_Prices.Columns.AddVisible("MemoryNumber", "شماره حافظه");
            this.gridView_Prices.Columns.AddVisible("GoodUnitPrice", "قیمت کالا");
            // 
            // simpleButton_SetScaleData
            // 
            this.simpleButton_SetScaleData.Location = new System.Drawing.Point(12, 320);
            this.simpleButton_SetScaleData.Name = "simpleButton_SetScaleData";
            this.simpleButton_SetScaleData.Size = new System.Drawing.Size(360, 30);
            this.simpleButton_SetScaleData.TabIndex = 1;
            this.simpleButton_SetScaleData.Text = "ثبت قیمت ها در ترازو";
            this.simpleButton_SetScaleData.Click += new System.EventHandler(this.simpleButton_SetScaleData_Click);
            // 
            // Win_MemoryGoodPrices
            // 
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.gridControl_Prices);
            this.Controls.Add(this.simpleButton_SetScaleData);
            this.Name = "Win_MemoryGoodPrices";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl_Prices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Prices;
        private DevExpress.XtraEditors.SimpleButton simpleButton_SetScaleData;
    }
}
