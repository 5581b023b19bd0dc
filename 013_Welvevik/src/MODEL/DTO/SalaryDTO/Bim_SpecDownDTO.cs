/*
 * Carries further per-person fields, six strings and one date. It has no identifier field, so the
 * caller must keep track of which person a given instance belongs to.
 */
using System;

namespace Welvevik.MODEL.DTO.SalaryDTO
{
    public class Bim_SpecDownDTO
    {
        private string _Per_DName;
        public string Per_DName
        {
            get { return _Per_DName; }
            set { _Per_DName = value; }
        }
        private string _Per_IdNo;
        public string Per_IdNo
        {
            get { return _Per_IdNo; }
            set { _Per_IdNo = value; }
        }
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than null; code
        /// that needs to tell a missing date from a real one must test for that value.
        /// </summary>
        private DateTime _Per_BDate;
        public DateTime Per_BDate
        {
            get { return _Per_BDate; }
            set { _Per_BDate = value; }
        }
        private string _Per_IdPl1;
        public string Per_IdPl1
        {
            get { return _Per_IdPl1; }
            set { _Per_IdPl1 = value; }
        }
        /// <summary>
        /// Stored as text with no length or format check, and null until assigned.
        /// </summary>
        private string _Per_NatCod;
        public string Per_NatCod
        {
            get { return _Per_NatCod; }
            set { _Per_NatCod = value; }
        }
        private string _Per_Sex;
        public string Per_Sex
        {
            get { return _Per_Sex; }
            set { _Per_Sex = value; }
        }
        private string _Per_Nat;
        public string Per_Nat
        {
            get { return _Per_Nat; }
            set { _Per_Nat = value; }
        }
    }
}
