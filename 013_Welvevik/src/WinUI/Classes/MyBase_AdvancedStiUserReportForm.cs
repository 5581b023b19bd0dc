using System.Drawing;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.StiUserReport
{
    /// <summary>
    /// Base of the advanced user-report screens: the report list (gridControl1/gridView1) inside
    /// groupControl_UserReport, and the bottom panel with the active-report choice
    /// (lookUpEdit_ActiveReport). xtraOpenFileDialog1 picks a report file to import. The derived
    /// form fills and wires them; the group's caption bar holds the buttons its CustomButtonClick handles.
    /// </summary>
    public class MyBase_AdvancedStiUserReportForm : Welvevik.WinUI.Forms.MySimpleBasedSizableNoButtonForm
    {
        protected DevExpress.XtraEditors.GroupControl groupControl_UserReport;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraEditors.PanelControl panelControl_Bottom;
        protected DevExpress.XtraEditors.LabelControl labelControl_ActiveReport;
        protected DevExpress.XtraEditors.LookUpEdit lookUpEdit_ActiveReport;
        protected DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;

        public MyBase_AdvancedStiUserReportForm()
        {
            this.groupControl_UserReport = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.labelControl_ActiveReport = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_ActiveReport = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog();
            this.SuspendLayout();

            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.groupControl_UserReport.Dock = DockStyle.Fill;
            this.groupControl_UserReport.Name = "groupControl_UserReport";
            this.groupControl_UserReport.Text = "فرم های چاپ";
            this.groupControl_UserReport.Controls.Add(this.gridControl1);
            // the caption bar's buttons, whose Tag the derived forms' CustomButtonClick reads: 0 new, 1 edit, 2 delete,
            // 3 import a file, 4 from the default template, 5 print and preview, 6 back to the default layout
            string[] buttons = { "ایجاد گزارش جدید", "ویرایش گزارش", "حذف گزارش", "ورود فایل گزارش", "استفاده از فایل پیش فرض", "پرینت و پیش نمایش", "برگشت به پیش فرض" };
            for (int tag = 0; tag < buttons.Length; tag++)
                this.groupControl_UserReport.CustomHeaderButtons.Add(new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton { Caption = buttons[tag], Tag = tag });

            this.labelControl_ActiveReport.Location = new Point(330, 16);
            this.labelControl_ActiveReport.Name = "labelControl_ActiveReport";
            this.labelControl_ActiveReport.Text = "فرم فعال :";
            this.lookUpEdit_ActiveReport.Location = new Point(10, 13);
            this.lookUpEdit_ActiveReport.Name = "lookUpEdit_ActiveReport";
            this.lookUpEdit_ActiveReport.Size = new Size(310, 20);
            this.panelControl_Bottom.Dock = DockStyle.Bottom;
            this.panelControl_Bottom.Name = "panelControl_Bottom";
            this.panelControl_Bottom.Size = new Size(420, 50);
            this.panelControl_Bottom.Controls.Add(this.labelControl_ActiveReport);
            this.panelControl_Bottom.Controls.Add(this.lookUpEdit_ActiveReport);

            this.Controls.Add(this.groupControl_UserReport);
            this.Controls.Add(this.panelControl_Bottom);
            this.ClientSize = new Size(420, 400);
            this.Name = "MyBase_AdvancedStiUserReportForm";
            this.ResumeLayout(false);
        }
    }
}
