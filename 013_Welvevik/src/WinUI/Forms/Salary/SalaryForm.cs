using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.Salary
{
    /// <summary>
    /// The payroll of one Shamsi month, opened by SalaryList after GetSalaryYearMonthForm: the staff
    /// (customers marked Personel) with the pay terms SalaryDA reads for them.
    /// </summary>
    public class SalaryForm : XtraForm
    {
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1;
        private readonly SimpleButton simpleButton_Enseraf = new SimpleButton();

        public SalaryForm(int salaryShamsiYear, int salaryShamsiMonth, string salaryName)
        {
            Text = salaryName + " - " + salaryShamsiYear + "/" + salaryShamsiMonth.ToString("00");
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 500);

            gridView1 = new GridView(gridControl1);
            gridControl1.MainView = gridView1;
            gridControl1.Dock = DockStyle.Fill;
            simpleButton_Enseraf.Text = "بستن";
            simpleButton_Enseraf.Dock = DockStyle.Bottom;
            simpleButton_Enseraf.DialogResult = DialogResult.Cancel;
            Controls.Add(gridControl1);
            Controls.Add(simpleButton_Enseraf);
            CancelButton = simpleButton_Enseraf;

            gridControl1.DataSource = new SalaryDA().GetSalaryDetailesFormDATAList();
            gridView1.PopulateColumns();
        }
    }
}
