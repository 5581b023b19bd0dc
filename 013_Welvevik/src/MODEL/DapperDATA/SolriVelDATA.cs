/*
 * Holds the settings of one SolriVel entry: scale type index and Id, shop name, ConnectionType,
 * and both network and ComPort fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class SolriVelDATA
    {
        public int SolriVelId { get; set; }

        public int ScaleTypeNameIndex { get; set; }

        public int ScaleId { get; set; }

        public string ShopName { get; set; }

        /// <summary>
        /// Nothing ties ConnectionType to which connection fields are filled, and NetworkPortNumber
        /// accepts any int.
        /// </summary>
        public int ConnectionType { get; set; }

        public string SolriVelIp { get; set; }

        public int NetworkPortNumber { get; set; }

        public string ComPort { get; set; }

        public string ClientNameOfComScale { get; set; }

        public byte[] MyTimeStamp { get; set; }
    }
}
