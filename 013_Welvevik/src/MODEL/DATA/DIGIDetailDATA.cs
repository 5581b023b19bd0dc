/*
 * Holds one detail line with an ITEMCODE string and an int WEIGHT; DIGITotalDATA keeps these in
 * its TheDIGIDeatil list.
 */
namespace Welvevik.MODEL.DATA
{
    public class DIGIDetailDATA
    {
        private string _ITEMCODE;
        private int _WEIGHT;
        //-------------------------------------
        public string ITEMCODE
        {
            get { return _ITEMCODE; }
            set { _ITEMCODE = value; }
        }
        //-------------------------------------
        public int WEIGHT
        {
            get { return _WEIGHT; }
            set { _WEIGHT = value; }
        }



    }
}
