namespace Welvevik.MODEL.DATA
{
    public class BankAccountsDATA
    {
    }
}
