/*
 * A flat row carrying a customer's id, code, name, address and OfficeMobile, plus a double
 * Latitude and Longitude pair.
 */
namespace Welvevik.MODEL.DATA
{
    public class CustomersMapDATA
    {
        public int CustomerId { get; set; }
        public string CustomerCode { get; set; }
        public string FullName { get; set; }
        public string Address { get; set; }
        public string OfficeMobile { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }

    }
    
}
