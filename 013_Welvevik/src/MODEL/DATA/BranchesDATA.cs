/*
 * Branch record holding identity, address and distance, database connection fields, phone and fax,
 * SalePercent, IsActive, and a linked customer given both as CustomerId and as a lazily created
 * TheCustomer object.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BranchesDATA
    {
        CustomerData _theCustomer;

        public string BranchSerial { get; set; }
        public string BranchName { get; set; }
        public string BranchAddress { get; set; }
        public decimal BranchDistanceByKM { get; set; }

        /// <summary>
        /// The connection values are plain strings, BranchPort included, and are stored without
        /// parsing or checking.
        /// </summary>
        public string WelvevikDbName { get; set; }
        public string BranchIp { get; set; }
        public string BranchPort { get; set; }
        public string InstanceName { get; set; }
        public string DbUserId { get; set; }
        public string DbPassword { get; set; }

        public string BranchTel1 { get; set; }
        public string BranchTel2 { get; set; }
        public string BranchFax { get; set; }
        public decimal SalePercent { get; set; }
        public bool IsActive { get; set; }
        public int CustomerId { get; set; }
        /// <summary> the database the branch's offline invoices are moved into (MoveBranchInvoicesIntoNewDatabaseForm) </summary>
        public string BranchOfflineDatabaseName { get; set; }

        public byte[] MyTimeStamp { get; set; }

        /// <summary>
        /// The getter never returns null, because it creates an empty CustomerData on first read.
        /// Nothing here keeps TheCustomer in step with CustomerId.
        /// </summary>
        public CustomerData TheCustomer
        {
            get
            {
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }

            set
            {
                _theCustomer = value;
            }
        }
    }
}
