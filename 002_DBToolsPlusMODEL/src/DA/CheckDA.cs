namespace DBToolsPlus.MODEL.DA
{
    /// <summary>
    /// Cheques of one database. Update_CheckForSanadId2 indexes the cheques carried into the
    /// opening vouchers (received: LandevanSanadId 1, paid: PardakhtSanadId 2) under those
    /// vouchers, through SanadIndexDA.EditSanadIndex.
    /// </summary>
    public class CheckDA
    {
        string MyDBName;

        public CheckDA(string _DBName)
        {
            MyDBName = _DBName;
        }

        public void Update_CheckForSanadId2()
        {
            new SanadIndexDA(MyDBName).EditSanadIndex();
        }
    }
}
