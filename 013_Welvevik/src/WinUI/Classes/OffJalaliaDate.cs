namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Written from its callers (the branch sales dashboard's report filter): a Jalali (Shamsi) calendar day,
    /// which the dashboard's JalaliToGregorian turns into the Gregorian date its queries take.
    /// </summary>
    public class OffJalaliaDate
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }
    }
}
