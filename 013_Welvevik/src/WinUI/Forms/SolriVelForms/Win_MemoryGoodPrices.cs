using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using Welvevik.Utils.SolriVelCommonTools;
using Welvevik.MODEL.SolriVelViewModels;
namespace Welvevik.WinUI.Forms.SolriVelForms
{
    /// <summary>
    /// Sets only the prices of several scale memories at once (memory number and price per row).
    /// </summary>
    public partial class Win_MemoryGoodPrices : MySimpleBasedFixedNoButtonForm
    {
        /// <summary> Raised after every send with the scale's answer. </summary>
        public EventHandler<BaseResponseViewModel> SetMemory { get; set; }
        int _HostId { get; set; }
        readonly BindingList<GetMemoryGoodDataViewModel> prices = new BindingList<GetMemoryGoodDataViewModel>();

        public Win_MemoryGoodPrices(int HostId)
        {
            InitializeComponent();
            Text = "تنظیم فقط قیمت مجموعه حافظه ها";
            _HostId = HostId;
            gridControl_Prices.DataSource = prices;
        }

        private void simpleButton_SetScaleData_Click(object sender, EventArgs e)
        {
            try
            {
                gridView_Prices.UpdateCurrentRow();
                var rows = prices.Where(p => p.MemoryNumber > 0).ToList();
                if (rows.Count == 0)
                {
                    XtraMessageBox.Show("شماره حافظه و قیمت را وارد نمایید");
                    return;
                }
                BaseResponseViewModel result = RenderScaleInstructions.SetMemoryGoodPrices(_HostId, rows);
                SetMemory?.Invoke(sender, result);
                if (result.Success)
                    Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
