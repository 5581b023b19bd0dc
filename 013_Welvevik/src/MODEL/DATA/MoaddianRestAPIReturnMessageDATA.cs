namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Maps the error body the tax-system service returns: a code and a message, both read as
    /// text.
    /// </summary>
    public class MoaddianRestAPIReturnMessageDATA
    {
        public string code { get; set; }
        public string message { get; set; }
    }
}
