using Welvevik.MODEL.DA;
using Xunit;

namespace Welvevik.Tests
{
    public class NationalIdTests
    {
        [Fact]
        public void NationalCodeAndCompanyIdChecksums()
        {
            var common = new CommonDA();
            // person: ten digits, check digit from the weighted sum modulo 11 (both branches: remainder < 2 and >= 2)
            Assert.True(common.Check_NationCode("0012345679"));
            Assert.True(common.Check_NationCode("1234567891"));
            Assert.False(common.Check_NationCode("1234567890"));
            Assert.False(common.Check_NationCode("1111111111"));
            Assert.False(common.Check_NationCode("123456789"));
            Assert.False(common.Check_NationCode("12345678a1"));
            // company: eleven digits, the tenth digit plus 2 added before weighting; a remainder of 10 counts as 0
            Assert.True(common.Check_ShenasehMelli("10101234565"));
            Assert.True(common.Check_ShenasehMelli("14000000120"));
            Assert.False(common.Check_ShenasehMelli("10101234566"));
            Assert.False(common.Check_ShenasehMelli("1010123456"));
        }
    }
}
