namespace Welvevik.MODEL.DATA
{
    public class AndroidMasirDATA
    {
    }
}
