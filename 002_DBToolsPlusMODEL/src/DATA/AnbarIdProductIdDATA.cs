/*
 * Carries a pair of integer ids, AnbarId and ProductId, in plain properties with no checks; both
 * start at 0.
 */
namespace DBToolsPlus.MODEL.DATA
{
   public class AnbarIdProductIdDATA
   {
       private int _AnbarId;
        private int _ProductId;
        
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
    
   }
}
