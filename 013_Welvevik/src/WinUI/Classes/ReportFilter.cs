namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (the branch sales dashboard's report handlers): the date condition a report is
    /// asked for, CompareTypeFilter being Equal, Less, Greater, Between or All, as the dashboard's queries take
    /// it; a missing bound is null.
    /// </summary>
    public class ReportFilter
    {
        public string CompareTypeFilter { get; set; } = "All";
        public OffJalaliaDate FromDateTime { get; set; }
        public OffJalaliaDate ToDateTime { get; set; }
    }
}
