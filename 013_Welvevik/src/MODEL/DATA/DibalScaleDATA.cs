/*
 * Describes one scale connection: MasterAddress and IpAddress strings, receive and send port
 * numbers, a Model int and an Active flag.
 */
namespace Welvevik.MODEL.DATA
{
    public class DibalScaleDATA
    {
        public int ID { get; set; }

        public string MasterAddress { get; set; }
        public string IpAddress { get; set; }

        public int ReceptionPortRx { get; set; }

        public int SendPortTx { get; set; }

        public int Model { get; set; }

        public bool Active { get; set; }

    }
}
