namespace Welvevik.MODEL.DATA
{
    public class MachinDATA
    {
    }
}
