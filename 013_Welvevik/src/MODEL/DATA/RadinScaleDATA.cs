/*
 * Scale connection settings: an unvalidated string IP and int port, plus workstation number,
 * model, MKII id and timestamp.
 */
namespace Welvevik.MODEL.DATA
{
    public class RadinScaleDATA
    {
        public int RadinId { get; set; }
        public string RadinScaleIp { get; set; }
        public int RadinScalePort { get; set; }
        public int Workstation_number { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int Model { get; set; }
        public int RadinMKII_Id { get; set; }
    }
}
