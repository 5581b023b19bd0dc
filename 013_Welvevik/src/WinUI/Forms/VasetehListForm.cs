using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Picks one party of those the criteria select (brokers, employees, ...): the list shows them with the
    /// caption given, and the confirm button or a double click returns the chosen one in myCustomerData.
    /// </summary>
    public class VasetehListForm : MySimpleBaseList
    {
        public CustomerData myCustomerData;
        private CustomerDA m_CustomerDA;
        private readonly string _Criteria;
        private readonly string _ColName;

        public VasetehListForm(bool viewBottomPanel, string ColName, string CaptionForm, string Criteria)
        {
            m_CustomerDA = new CustomerDA();
            myCustomerData = new CustomerData();
            _Criteria = Criteria;
            _ColName = ColName;
            Text = CaptionForm;
            Name = "VasetehListForm";

            // a picker: the parties are kept in their own form
            barButtonItem_New.Visibility = BarItemVisibility.Never;
            barButtonItem_Edit.Visibility = BarItemVisibility.Never;
            barButtonItem_Delete.Visibility = BarItemVisibility.Never;
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
            simpleButton_Taeed.Click += simpleButton_Taeed_Click;
            gridView1.DoubleClick += (s, e) => simpleButton_Taeed.PerformClick();

            RefreshGrid();
        }

        private async void RefreshGrid()
        {
            gridView1.ViewCaption = Text;
            var result = await Task<List<CustomerSimpleDTO>>.Run(() => m_CustomerDA.FindAllCustomerByDapper(_Criteria));
            gridControl1.DataSource = result.ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                gridView1.Columns["CustomerId"].Visible = false;
                gridView1.Columns["CustomerName"].Caption = Text;
                if (gridView1.Columns[_ColName] != null)
                    gridView1.FocusedColumn = gridView1.Columns[_ColName];
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            var focusedRowHandle = gridView1.FocusedRowHandle;
            if (focusedRowHandle == int.MinValue || focusedRowHandle == GridControl.AutoFilterRowHandle ||
                !gridView1.IsDataRow(focusedRowHandle))
                return;

            var CustomerId = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "CustomerId"));
            myCustomerData = m_CustomerDA.GetByIdByDapper(CustomerId) ?? new CustomerData();
        }
    }
}
