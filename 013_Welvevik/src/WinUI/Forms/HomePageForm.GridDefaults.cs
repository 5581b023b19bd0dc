/*
 * Resets the current user's grid view preferences to fixed defaults by passing fourteen named
 * boolean settings, one call each, to UpdateBool on m_SetupNetDA with the user's id.
 */
using DevExpress.XtraBars;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms

{
    public partial class HomePageForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region default GridView Setting
        /// <summary>
        /// Only the keys listed here are reset, so a new grid option needs its own line.
        /// </summary>
        private void SetToDefaultGridViewItemsProc()
        {
            // Each key string must match the name the setting is read under elsewhere.
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId,"GridViewExpandAllDetails", true);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewExpandAllGroups", false);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewAllowMultilineHeaders", false);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewAutoWidth", true);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewEnableAppearanceEvenRow", false);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewEnableAppearanceOddRow", false);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewPrintDetails", true);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewPrintFilterInfo", true);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewPrintFooter", true);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewPrintGroupFooter", true);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewPrintHeader", true);
            // Printing defaults to the whole grid rather than only the selected rows, with
            // headers, footers, filter info and both kinds of grid lines turned on.
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewPrintSelectedRowsOnly", false);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewPrintHorzLines", true);
            m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "GridViewPrintVertLines", true);
        }
        #endregion
    }
}
