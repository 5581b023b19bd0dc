using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI
{
    /// <summary>
    /// CommonDA's grid and map helpers that the screens call (m_CommonDA.SaveGridToPdf(gridView1, name)).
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

        /// <summary> asks for a file (named after the map) and writes the map to it as PDF (MyMapForm2) </summary>
        public static void SaveMapToPdf(this CommonDA commonDA, DevExpress.XtraMap.MapControl map, string name)
        {
            using (var dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = name + ".pdf" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    map.ExportToPdf(dialog.FileName);
            }
        }
    }
}
