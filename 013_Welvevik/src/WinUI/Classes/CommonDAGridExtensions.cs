using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI
{
    /// <summary>
    /// CommonDA's grid helper that the lists call (m_CommonDA.SaveGridToPdf(gridView1, name)).
    /// CommonDA lives in the model assembly, which has no grid, so the member is joined here.
    /// </summary>
    public static class CommonDAGridExtensions
    {
        /// <summary> asks for a file (named after the form) and writes the grid to it as PDF </summary>
        public static void SaveGridToPdf(this CommonDA commonDA, GridView gridView, string name)
        {
            using (var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = name + ".pdf" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    gridView.ExportToPdf(dialog.FileName);
            }
        }
    }
}
