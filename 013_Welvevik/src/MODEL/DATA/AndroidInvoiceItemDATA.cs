namespace Welvevik.MODEL.DATA
{
    public class AndroidInvoiceItemDATA
    {
    }
}
