namespace Welvevik.MODEL.DATA
{
    public class BanksDATA
    {
    }
}
