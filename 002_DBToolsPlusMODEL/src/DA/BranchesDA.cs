namespace DBToolsPlus.MODEL.DA
{
    /// <summary>Branches of one database; the form holds one per database it updates.</summary>
    public class BranchesDA
    {
        string _ConSTR;

        public BranchesDA(string _DBName)
        {
            var hostName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + hostName + "\\SERVERWELVEVIK;" + "Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }
    }
}
