/*
 * Holds a product code together with its ProductCodeId, ProductId and AnbarId, plus
 * OriginalProductCode. Only OriginalProductCode does more than store a value.
 */
using System.Data.SqlClient;


namespace DBToolsPlus.MODEL.DATA
{
    public class ProductCodesDATA
    {
        private int _ProductCodeId;
        private int _ProductId;       
        private int _AnbarId;        
        private string _ProductCode;
        private string _OriginalProductCode;

        public int ProductCodeId
        {
            get { return _ProductCodeId; }
            set { _ProductCodeId = value; }
        }
      
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

     

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public string OriginalProductCode
        {
            get { 
                // Reading never yields null. A null stored value, including one set on purpose, is
                // replaced by an empty string and kept, while ProductCode itself may still be
                // null.
                if(_OriginalProductCode==null)
                {
                    _OriginalProductCode = "";
                }
                return _OriginalProductCode; }
            set { _OriginalProductCode = value; }
        }
    }
}
