using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class PaziraeeUnitPerosnelDATA
    {
        public string Mobile { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int PaziraeeUnitId { get; set; }
        public PaziraeeUnitDATA ThePaziraeeUnit { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string FatherName { get; set; }
        public string ShenasnamehNo { get; set; }
        public string CodeMelli { get; set; }
        public int Sex { get; set; }
        public DateTime BirthDay { get; set; }
        public int Tahsilat { get; set; }
        public string Reshteh { get; set; }
        public string NoeTakhassos { get; set; }
        public string OnvaneShoghli { get; set; }
        public DateTime StartWorkingDate { get; set; }
        public int MizaneSabegheKar { get; set; }
        public string NoeMaharat { get; set; }
        public string SatheMaharat { get; set; }
        public string AshnaeeBeZabanType { get; set; }
        public string Bimeh { get; set; }
        public int TaahholStatus { get; set; }
        public decimal FewFarzand { get; set; }
        public int PaziraeeUnitPerosnelId { get; set; }
    }
}
