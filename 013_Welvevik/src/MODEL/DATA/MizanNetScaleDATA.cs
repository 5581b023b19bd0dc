/*
 * Describes one scale entry with int id, Used and model fields and a ScaleIP string. The address
 * is kept unparsed and nothing here validates it.
 */
namespace Welvevik.MODEL.DATA
{
    public class MizanNetScaleDATA
    {
        private int _ScaleID; public int ScaleID { get { return _ScaleID; } set { _ScaleID = value; } }
        private int _Used; public int Used { get { return _Used; } set { _Used = value; } }
        private string _ScaleIP; public string ScaleIP { get { return _ScaleIP; } set { _ScaleIP = value; } }
        private int _ModelID; public int ModelID { get { return _ModelID; } set { _ModelID = value; } }
    }
}
