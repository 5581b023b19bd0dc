using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.MyServer
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MyServer_CustomerDATA
    {
        public string FullName { get; set; }
        public string Col_Code_Bed { get; set; }
        public string Moien_Code_Bed { get; set; }
        public string Tafzili_Code_Bed { get; set; }
        public string Col_Code_Bes { get; set; }
        public string Moien_Code_Bes { get; set; }
        public string Description { get; set; }
        public string Tafzili_Code_Bes { get; set; }
        public string OfficeTel { get; set; }
        public string OfficeMobile { get; set; }
        public string Address { get; set; }
        public string AliasName { get; set; }
        public string EconomicCode { get; set; }
        public string NationCode { get; set; }
        public string FaxNo { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        public decimal TakhfifPersent { get; set; }
        public decimal Etebar { get; set; }
        public bool FactOutOfEtebar { get; set; }
        public bool IsActive { get; set; }
        public bool Kharid { get; set; }
        public bool Foroosh { get; set; }
        public bool Personel { get; set; }
        public bool Vaseteh { get; set; }
        public decimal Porsant { get; set; }
        public int VasetehCode { get; set; }
        public decimal VasetehPorsant { get; set; }
        public bool InBlackList { get; set; }
        public int SellTypeId { get; set; }
        public bool NoNesieh { get; set; }
        public bool SendSms { get; set; }
        public bool UseSMSTankYou { get; set; }
        public bool SmsToMobileJanebi { get; set; }
        public string CodePosti { get; set; }
        public bool PriceByLastKharid { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int CustomerId { get; set; }
        public string CustomerCode { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
