/*
 * Holds fourteen independent true/false options whose names refer to printing a grid view. There
 * is no logic, and every option is false on a new instance until set.
 */
namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Auto-properties only; nothing here checks combinations, such as both row appearance flags or
    /// header and footer flags set together.
    /// </summary>
    public class GridViewOptionPrintDATA
    {
        public bool GridViewExpandAllDetails
        {
            get;
            set;
        }
        public bool GridViewExpandAllGroups
        {
            get;
            set;
        }
        public bool GridViewAllowMultilineHeaders
        {
            get;
            set;
        }
        public bool GridViewAutoWidth
        {
            get;
            set;
        }
        public bool GridViewEnableAppearanceEvenRow
        {
            get;
            set;
        }
        public bool GridViewEnableAppearanceOddRow
        {
            get;
            set;
        }
        public bool GridViewPrintDetails
        {
            get;
            set;
        }
        public bool GridViewPrintFilterInfo
        {
            get;
            set;
        }
        public bool GridViewPrintFooter
        {
            get;
            set;
        }
        public bool GridViewPrintGroupFooter
        {
            get;
            set;
        }
        public bool GridViewPrintHeader
        {
            get;
            set;
        }
        public bool GridViewPrintSelectedRowsOnly
        {
            get;
            set;
        }
        public bool GridViewPrintHorzLines
        {
            get;
            set;
        }
        public bool GridViewPrintVertLines
        {
            get;
            set;
        }
    }
}
