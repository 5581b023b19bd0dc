/*
 * Holds the connection details of one scale: an id, an IP string, a port, a workstation number and
 * a model, with no validation of the address or port.
 */
namespace Welvevik.MODEL.DTO
{
    public class RadinScaleDTO
    {
        public int RadinId { get; set; }
        public string RadinScaleIp { get; set; }
        public int RadinScalePort { get; set; }
        public int Workstation_number { get; set; }
        public string Model { get; set; }

        public RadinScaleDTO()
        {
        }
    }
}
