namespace Welvevik.MODEL.DATA
{
    public class CityDATA
    {
    }
}
