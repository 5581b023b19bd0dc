using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Chooses the Radin scales ProductUpdateForRadinForm sends the ticked items to: the scale model
    /// (RadinScale.Model: 0 = Radin WIFI 6700, written through the plu.txt file; 1 = Radin Advanced MKII,
    /// written as requests in the Radin_MKII database), the scales of that model, and for the MKII
    /// whether the items are sent or the scale's memory is cleared.
    /// </summary>
    public partial class SelectRadinScaleForm : MyBasedSizableWithGridViewForm
    {
        private bool _Error = false;

        /// <summary> The chosen model: 0 = the text-file path (6700), else the MKII request path. </summary>
        public int _RadinScaleSelected = 0;

        /// <summary> MKII only: 0 = send the items (PLUs), else clear the scale's memory. </summary>
        public int _SendPluType = 0;

        /// <summary> Filled on OK with the selected scales of the chosen model. </summary>
        public List<RadinScaleSelectDTO> RadinScaleSelectedList = new List<RadinScaleSelectDTO>();

        private RadinScaleDA m_RadinScaleDA;

        public SelectRadinScaleForm()
        {
            this.InitializeComponent();

            m_RadinScaleDA = new RadinScaleDA();
            this.Text = "انتخاب ترازوی رادین";
            RefreshGrid();
        }

        private void RefreshGrid()
        {
            // The model is a fixed number from the radio group, not user text.
            string criteria = radioGroup_ScaleModel.SelectedIndex == 0 ? " WHERE ISNULL(Model, 0) = 0 " : " WHERE ISNULL(Model, 0) = 1 ";
            gridControl1.DataSource = m_RadinScaleDA.FindRadin6700ScaleSelectDTO(criteria).ToArray();
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            if (gridView1.Columns["RadinId"] != null)
            {
                gridView1.Columns["RadinId"].Visible = false;
            }
            radioGroup_SendPluType.Enabled = radioGroup_ScaleModel.SelectedIndex != 0;
        }

        private void radioGroup_ScaleModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            this._Error = false;

            int[] selectedIndex = gridView1.GetSelectedRows();
            if (selectedIndex.Length == 0)
            {
                this._Error = true;
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ ترازویی انتخاب نشده است");
                return;
            }

            _RadinScaleSelected = radioGroup_ScaleModel.SelectedIndex;
            _SendPluType = radioGroup_SendPluType.SelectedIndex;
            RadinScaleSelectedList = new List<RadinScaleSelectDTO>();
            for (int i = 0; i < selectedIndex.Length; i++)
            {
                // Negative handles are group rows.
                if (selectedIndex[i] >= 0)
                {
                    RadinScaleSelectedList.Add(gridView1.GetRow(selectedIndex[i]) as RadinScaleSelectDTO);
                }
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            this._Error = false;
        }

        private void SelectRadinScaleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An OK with no scale selected keeps the dialog open.
            e.Cancel = _Error;
            _Error = false;
        }
    }
}
