namespace Welvevik.WinUI.Forms
{
    /// <summary>The cheque owner's kind, in the order of the owner-type box: a person, or a company.</summary>
    public enum EnumCheckSahebTypes
    {
        Hagheghi = 0,
        Hoghoghi = 1
    }
}
