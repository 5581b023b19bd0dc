using System;
using System.Globalization;
using System.Threading;
using PersianDateLibrary;
using Xunit;

namespace PersianDateLibrary.Tests
{
    public class MiladiToShamsiTests
    {
        public MiladiToShamsiTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void GetShamsiDate_PadsMonthAndDay()
        {
            Assert.Equal("1399/12/30", MiladiToShamsi.GetShamsiDate(new DateTime(2021, 3, 20)));
            Assert.Equal("1403/07/05", MiladiToShamsi.GetShamsiDate(new DateTime(2024, 9, 26)));
        }

        [Fact]
        public void FixedMyNumber_UsesSlashAsDecimalMark()
        {
            Assert.Equal("1,234/5", MiladiToShamsi.FixedMyNumber(1234.500m));
        }

        [Fact]
        public void FixedMyNumber_Rules()
        {
            // zero returns early
            Assert.Equal("0", MiladiToShamsi.FixedMyNumber(0.000m));
            // the sign of a negative stays in front
            Assert.Equal("-12/5", MiladiToShamsi.FixedMyNumber(-12.50m));
            // an all-zero fraction leaves no separator
            Assert.Equal("7", MiladiToShamsi.FixedMyNumber(7m));
        }

        [Fact]
        public void FixedMyNumber_UnderASlashDecimalCulture()
        {
            // fa-IR on .NET Framework writes '/' as the decimal mark
            var c = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            c.NumberFormat.NumberDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture = c;
            Assert.Equal("1,234/5", MiladiToShamsi.FixedMyNumber(1234.5m));
        }
    }
}
