namespace Welvevik.MODEL.DATA
{
    public class CountryDATA
    {
    }
}
