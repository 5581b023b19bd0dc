namespace Welvevik.MODEL.DATA
{
    public class MizanNetDetailDATA
    {
    }
}
