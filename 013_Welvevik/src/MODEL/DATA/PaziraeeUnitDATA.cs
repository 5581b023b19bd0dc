using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class PaziraeeUnitDATA
    {
        public int PaziraeeUnitId { get; set; }
        public string PaziraeeUnitCode { get; set; }
        public string UnitType { get; set; }
        public string UnitName { get; set; }
        public string DegreeGroup { get; set; }
        public DateTime TasisDate { get; set; }
        public DateTime BahrebardariDate { get; set; }
        public int MalekId { get; set; }
        public CustomerData TheMalek { get; set; }
        public int ModirId { get; set; }
        public CustomerData TheModir { get; set; }
        public bool EducationPersonel { get; set; }
        public int FewBisavad { get; set; }
        public int FewKamSavad { get; set; }
        public int FewDiplom { get; set; }
        public int FewKardan { get; set; }
        public int FewKarshenas { get; set; }
        public int FewKarshenasArshad { get; set; }
        public int FewDoctora { get; set; }
        public int UnitZaminArea { get; set; }
        public int UnitBanaArea { get; set; }
        public int FewSalon { get; set; }
        public int FewMizSalon { get; set; }
        public int FewSandaliSalon { get; set; }
        public int FewRest { get; set; }
        public int FewMizRest { get; set; }
        public int FewSandaliRest { get; set; }
        public int FewFastFood { get; set; }
        public int FewMizFastFood { get; set; }
        public int FewSandaliFastFood { get; set; }
        public int FewCofeeShop { get; set; }
        public int FewMizCofeeShop { get; set; }
        public int FewSandaliCofeeShop { get; set; }
        public bool HammamKarkonan { get; set; }
        public bool ServiceBehdashtiOmomi { get; set; }
        public bool NamazKhaneh { get; set; }
        public bool Ashpazkhaneh { get; set; }
        public bool AbdarKhaneh { get; set; }
        public bool SardKhaneh { get; set; }
        public bool AnbarMavadGhazaee { get; set; }
        public bool LebasShooee { get; set; }
        public bool TajhizateImeni { get; set; }
        public bool SafarCartSystem { get; set; }
        public bool Rayaneh { get; set; }
        public bool Parking { get; set; }
        public string WebSite { get; set; }
        public string Email { get; set; }
        public bool Internet { get; set; }
        public bool CofeeNet { get; set; }
        public bool AberBank { get; set; }
        public string Address { get; set; }
        public string CodePosti { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public byte[] MyTimeStamp { get; set; }
    }
}
