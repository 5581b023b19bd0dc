namespace Welvevik.MODEL.DATA
{
    public class PreInvoiceAdjustmentDATA
    {
    }
}
