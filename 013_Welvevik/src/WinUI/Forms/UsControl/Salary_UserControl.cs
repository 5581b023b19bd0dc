using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.UsControl
{
    /// <summary>
    /// the salary page of the software settings (SoftWareSettingForm shows it for the "Salary" node): the
    /// salary's additions and deductions (SalaryItems), a new one or the focused one changed in
    /// SalaryItemsForm, with who made or changed it and when
    /// </summary>
    public class Salary_UserControl : myBaseUserControl
    {
        private readonly GroupControl groupControl_SalaryItems = new GroupControl { Dock = DockStyle.Fill, Name = "groupControl_SalaryItems", Text = "اضافات/کسورات حقوق" };
        private readonly GridControl gridControl_SalaryItems = new GridControl { Dock = DockStyle.Fill, Name = "gridControl_SalaryItems" };
        private readonly GridView gridView_SalaryItems;
        private readonly SalaryItemsDA m_SalaryItemsDA = new SalaryItemsDA();
        private readonly CommonDA m_CommonDA = new CommonDA();

        public Salary_UserControl()
        {
            this.Name = "Salary_UserControl";
            this.Dock = DockStyle.Fill;
            gridView_SalaryItems = new GridView(gridControl_SalaryItems) { Name = "gridView_SalaryItems" };
            gridControl_SalaryItems.MainView = gridView_SalaryItems;
            gridView_SalaryItems.OptionsBehavior.Editable = false;
            groupControl_SalaryItems.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("جدید", null), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("اصلاح", null) });
            groupControl_SalaryItems.CustomButtonClick += groupControl_SalaryItems_CustomButtonClick;
            groupControl_SalaryItems.Controls.Add(gridControl_SalaryItems);
            Controls.Add(groupControl_SalaryItems);
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            gridControl_SalaryItems.DataSource = m_SalaryItemsDA.FindDTO(" ");
            gridView_SalaryItems.PopulateColumns();
            gridView_SalaryItems.Columns["SalaryItemsId"].Visible = false;
        }

        /// <summary> the header buttons are told apart by their caption, as the other settings pages' lists </summary>
        private void groupControl_SalaryItems_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            SalaryItemsForm form;
            if (e.Button.Properties.Caption == "جدید")
            {
                form = new SalaryItemsForm();
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                form.my_SalaryItems.CreateByUserId = HomePageForm.CurrentUser_Data.UserId;
                form.my_SalaryItems.CreateDate = DateTime.Now.Date;
                form.my_SalaryItems.CreateTime = m_CommonDA.CurrentTimeLong();
                m_SalaryItemsDA.Insert(form.my_SalaryItems);
            }
            else
            {
                int rowHandle = gridView_SalaryItems.FocusedRowHandle;
                if (!gridView_SalaryItems.IsDataRow(rowHandle))
                    return;
                var salaryItems = m_SalaryItemsDA.GetById(Convert.ToInt32(gridView_SalaryItems.GetRowCellValue(rowHandle, "SalaryItemsId")));
                if (salaryItems == null || (form = new SalaryItemsForm(salaryItems)).ShowDialog() != DialogResult.OK)
                    return;
                form.my_SalaryItems.LastUpdateByUserId = HomePageForm.CurrentUser_Data.UserId;
                form.my_SalaryItems.LastUpdateDate = DateTime.Now.Date;
                form.my_SalaryItems.LastUpdateTime = m_CommonDA.CurrentTimeLong();
                m_SalaryItemsDA.Update(form.my_SalaryItems, out int NetWorkCode);
                if (NetWorkCode != 0)
                    XtraMessageBox.Show(this, "عامل مورد نظر توسط کاربر دیگری تغییر داده یا حذف شده است ", "خطای شبکه ");
            }
            RefreshGrid();
        }
    }
}
