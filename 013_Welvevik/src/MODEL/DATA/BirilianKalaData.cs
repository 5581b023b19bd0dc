/*
 * Plain record of five values, Name, Ucode and the decimals Mojodi, Rozkhar and Rozphor, whose
 * field-backed properties store what they are given with no checks.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BirilianKalaDATA
    {
        string _Name;
        string _Ucode;
        decimal _Mojodi;
        decimal _Rozkhar;
        decimal _Rozphor;

        public string Name { get => _Name; set => _Name = value; }
        public string Ucode { get => _Ucode; set => _Ucode = value; }
        public decimal Mojodi { get => _Mojodi; set => _Mojodi = value; }
        public decimal Rozkhar { get => _Rozkhar; set => _Rozkhar = value; }
        public decimal Rozphor { get => _Rozphor; set => _Rozphor = value; }
    }
}
