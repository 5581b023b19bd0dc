namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Holds ClassStaticOperation, which Lottery_UserControl imports with
    /// `using static Welvevik.WinUI.Forms.myPublicClass.ClassStaticOperation`; it calls none of its members.
    /// </summary>
    public class myPublicClass
    {
        public static class ClassStaticOperation
        {
        }
    }
}
