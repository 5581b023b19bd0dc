using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.List
{
    /// <summary>
    /// The report of the calls the caller id logged (opened from the invoice forms): each call's line,
    /// the caller's party, its date and time, the user and whether it was taken as an order.
    /// </summary>
    public class CallerIdLogList : XtraForm
    {
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1 = new GridView();

        public CallerIdLogList()
        {
            Text = "گزارش کالر آی دی";
            RightToLeft = RightToLeft.Yes;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridControl1.Dock = DockStyle.Fill;
            Controls.Add(gridControl1);
            gridControl1.DataSource = new CallerIdLogDA().FindDataSetDTO(" ORDER BY dbo.CallerIdLog.CallerIdLogId DESC").Tables["CallerIdLogDT"];
        }
    }
}
