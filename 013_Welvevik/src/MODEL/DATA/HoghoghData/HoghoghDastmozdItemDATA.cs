using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA.HoghoghData
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class HoghoghDastmozdItemDATA
    {
        public int HoghoghDastmozdItemId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int HoghoghDastmozdId { get; set; }
        public int CustomerId { get; set; }
        public decimal HoghoghRoozaneh { get; set; }
        public decimal RoozKar { get; set; }
        public decimal HoghoghMahaneh { get; set; }
        public decimal TimeEzafehKar { get; set; }
        public decimal PriceEzafehKar { get; set; }
        public decimal Maskan { get; set; }
        public decimal Jazb { get; set; }
        public decimal Olad { get; set; }
        public decimal Maz1 { get; set; }
        public decimal Maz2 { get; set; }
        public decimal Maz3 { get; set; }
        public decimal Maz4 { get; set; }
        public decimal Maz5 { get; set; }
        public decimal Maz6 { get; set; }
        public decimal Maz7 { get; set; }
        public decimal Maz8 { get; set; }
        public decimal Maz9 { get; set; }
        public decimal Maz10 { get; set; }
        public decimal Maz11 { get; set; }
        public decimal Maz12 { get; set; }
        public decimal Maz13 { get; set; }
        public decimal Maz14 { get; set; }
        public decimal Maz15 { get; set; }
        public decimal Maz16 { get; set; }
        public decimal Maz17 { get; set; }
        public decimal Maz18 { get; set; }
        public decimal Maz19 { get; set; }
        public decimal Maz20 { get; set; }
        public decimal SumHoghoghMazaya { get; set; }
        public decimal SumHoghoghMashmoolMaliat { get; set; }
        public decimal SumHoghoghMashmoolBimeh { get; set; }
        public decimal SahmeBimeh { get; set; }
        public decimal Maliat { get; set; }
        public decimal Mosaedeh { get; set; }
        public decimal Vam { get; set; }
        public decimal Kasr1 { get; set; }
        public decimal Kasr2 { get; set; }
        public decimal Kasr3 { get; set; }
        public decimal Kasr4 { get; set; }
        public decimal Kasr5 { get; set; }
        public decimal Kasr6 { get; set; }
        public decimal Kasr7 { get; set; }
        public decimal Kasr8 { get; set; }
        public decimal Kasr9 { get; set; }
        public decimal Kasr10 { get; set; }
        public decimal Kasr11 { get; set; }
        public decimal Kasr12 { get; set; }
        public decimal Kasr13 { get; set; }
        public decimal Kasr14 { get; set; }
        public decimal Kasr15 { get; set; }
        public decimal Kasr16 { get; set; }
        public decimal Kasr17 { get; set; }
        public decimal Kasr18 { get; set; }
        public decimal Kasr19 { get; set; }
        public decimal Kasr20 { get; set; }
        public decimal SumMaz { get; set; }
        public decimal SumKasr { get; set; }
        public decimal KhalesePardakhti { get; set; }
        public CustomerData TheCustomer { get; set; }
    }
}
