/*
 * Carries one discount group record as settable properties with no logic: its Id, the owning
 * DiscountTarh as both an Id and an optional object, limits and flags, and audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class DiscountGroupDapperDATA
    {
        public int DiscountGroupId { get; set; }

        public int DiscountTarhId { get; set; }
        /// <summary>
        /// Null until assigned, and nothing here keeps it matching DiscountTarhId.
        /// </summary>
        public DiscountTarhDapperDATA TheDiscountTarh { get; set; }

        public string DiscountGroupName { get; set; }

        public int FewMasraf { get; set; }

        public int Expireday { get; set; }

        public bool IsActive { get; set; }

        public bool DiscountByPercent { get; set; }

        public decimal BaseValue { get; set; }

        public decimal MaxTotalPrice { get; set; }

        public int UserId { get; set; }

        public string Description { get; set; }

        public DateTime CreateDate { get; set; }

        public string CreateTime { get; set; }

        public byte[] myTimeStamp { get; set; }
    }
}
