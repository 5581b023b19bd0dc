using System;
using System.Globalization;
using System.Threading;
using EllaLin;
using Xunit;

namespace EllaLin.Tests
{
    public class MyClassTests
    {
        public MyClassTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void GetShamsiDate_PadsMonthAndDay()
        {
            Assert.Equal("1400/01/01", MyClass.GetShamsiDate(new DateTime(2021, 3, 21)));
        }

        [Fact]
        public void FixedMyNumber_UsesSlashAsDecimalMarkAndDropsTrailingZeros()
        {
            Assert.Equal("1,234/5", MyClass.FixedMyNumber("1234.500"));
        }

        [Fact]
        public void FixedMyNumber_Dot_KeepsDotAsDecimalMark()
        {
            Assert.Equal("12.5", MyClass.FixedMyNumber_Dot("12/50"));
        }

        [Fact]
        public void FixedMyNumber_Rules()
        {
            // empty and zero
            Assert.Equal("0", MyClass.FixedMyNumber("  "));
            Assert.Equal("0", MyClass.FixedMyNumber("0/000"));
            // signs are dropped, '/' is read as the decimal point
            Assert.Equal("12/5", MyClass.FixedMyNumber("-12/50"));
            // an all-zero fraction leaves no separator
            Assert.Equal("3", MyClass.FixedMyNumber_Dot("+3"));
        }

        [Fact]
        public void GetFigures_SpellsANumber()
        {
            Assert.Equal(" دو هزار و پانصد ", MyClass.GetFigures("2500"));
        }

        [Fact]
        public void GetFigures_Rules()
        {
            // leading zeros are dropped; tens and units are joined from twenty upwards
            Assert.Equal(" چهل و دو ", MyClass.GetFigures("0042"));
            // teens come whole
            Assert.Equal(" چهارده ", MyClass.GetFigures("14"));
            // hundreds of thousands with the last five digits zero
            Assert.Equal(" سيصد هزار ", MyClass.GetFigures("300000"));
            // millions with a remainder
            Assert.Equal(" يك ميليون و پنج ", MyClass.GetFigures("1000005"));
        }

        [Fact]
        public void GetFigures_SpellsTheWholePartOfAFraction()
        {
            // GroupCheckOutForm passes a price divided by ten
            Assert.Equal(" دوازده ", MyClass.GetFigures("12.5"));
        }

        [Fact]
        public void FixedMyNumber_UnderACommaDecimalCulture()
        {
            var c = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            c.NumberFormat.NumberDecimalSeparator = ",";
            c.NumberFormat.NumberGroupSeparator = ".";
            Thread.CurrentThread.CurrentCulture = c;
            Assert.Equal("1,234/5", MyClass.FixedMyNumber("1234/5"));
        }
    }
}
