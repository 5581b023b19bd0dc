namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The SMS panel's xml answer to GetCredit (Security_UserControl.GetCredit_ARMANKAVOSH reads it
    /// with XmlSerializer): success flag, status code and message, and the remaining credit.
    /// </summary>
    public class ResponseMessage
    {
        public bool IsSuccessful { get; set; }
        public int StatusCode { get; set; }
        public string Message { get; set; }
        public decimal Credit { get; set; }
    }
}
