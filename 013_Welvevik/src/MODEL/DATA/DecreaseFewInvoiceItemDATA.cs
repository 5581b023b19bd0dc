/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace Welvevik.MODEL.DATA
{
    public class DecreaseFewInvoiceItemDATA
    {
    }
}
