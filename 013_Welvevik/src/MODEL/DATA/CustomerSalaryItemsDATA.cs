/*
 * Pairs a CustomerId with a SalaryItemsId under its own row id.
 */
namespace Welvevik.MODEL.DATA
{
    public class CustomerSalaryItemsDATA
    {
        public int CustomerSalaryItemsId { get; set; }  
        public int CustomerId { get; set; }
        public int SalaryItemsId { get; set; }

    }
   

}
