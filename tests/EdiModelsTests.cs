/*
 * Pins how each segment parses raw strings: the null or zero fallbacks on bad input, the factor
 * each weight unit code selects, and the 400-character cap on a file row's name.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using MelsaZo.Models;

namespace MelsaZo.Models.Tests
{
    public class EdiModelsTests
    {
        // The library parses numbers with the current culture, so pin one where "." is the decimal separator.
        public EdiModelsTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

        [Fact]
        public void G62ReadsOnlyYearMonthDay()
        {
            Assert.Equal(new DateTime(2024, 1, 31), new EdiG62 { G6202 = "20240131" }.GetValue);
            // Only the compact eight-digit form parses; a dashed date and an unset G6202 both give
            // null.
            Assert.Null(new EdiG62 { G6202 = "2024-01-31" }.GetValue);
            Assert.Null(new EdiG62().GetValue);
        }

        [Fact]
        public void LXAndTD1ReadWholeNumbersElseZero()
        {
            Assert.Equal(7, new EdiLX { LX01 = "7" }.GetValue);
            Assert.Equal(0, new EdiLX { LX01 = "" }.GetValue);
            Assert.Equal(12, new EdiTD1 { TD102 = "12" }.GetValue);
            // A decimal string is no whole number, so it falls back to zero like the empty LX01.
            Assert.Equal(0, new EdiTD1 { TD102 = "1.5" }.GetValue);
        }

        [Fact]
        public void W01ReadsDecimalQuantityElseZero()
        {
            Assert.Equal(12.5M, new EdiW01 { W0101 = "12.5" }.GetW0101);
            Assert.Equal(0M, new EdiW01 { W0101 = "many" }.GetW0101);
        }

        /// <summary>
        /// MD is metric tons: 2 gives 2000 kg and 4409.24524 lb at 2.20462262 lb per kg. KG and AK
        /// read as kilograms, and an unknown code passes the value through.
        /// </summary>
        [Theory]
        [InlineData("2", "MD", "2000", "4409.24524")]
        [InlineData("10", "KG", "10", "22.0462262")]
        [InlineData("10", "AK", "10", "22.0462262")]
        [InlineData("100", "LB", "45.359237", "100")]
        [InlineData("5", "XX", "5", "5")]
        public void MEAConvertsByUnitCode(string value, string unit, string kg, string lbs)
        {
            var mea = new EdiMEA { MEA03 = value, MEA04 = unit };
            Assert.Equal(decimal.Parse(kg), mea.GetWeightAsKG);
            Assert.Equal(decimal.Parse(lbs), mea.GetWeightAsLBS);
        }

        /// <summary>
        /// L and LB read 2000 as pounds, 2000 × 0.4535924 = 907.1848 kg, with tons as kg / 1000;
        /// lowercase lb matches neither and stays as kilograms.
        /// </summary>
        [Theory]
        [InlineData("L", "907.1848", "0.9071848")]
        [InlineData("LB", "907.1848", "0.9071848")]
        [InlineData("lb", "2000", "2")]
        public void W20ConvertsOnlyExactPoundCodes(string unit, string kg, string tons)
        {
            var w20 = new EdiW20 { W2004 = "2000", W2006 = unit };
            Assert.Equal(decimal.Parse(kg), w20.GetAsKg);
            Assert.Equal(decimal.Parse(tons), w20.GetAsTon);
        }

        [Fact]
        public void W76ReadsW7602InPounds()
        {
            // W7602 holds the weight: 500 lb gives 226.7962 kg and 0.2267962 t.
            var w76 = new EdiW76 { W7601 = "9", W7602 = "500", W7603 = "L" };
            Assert.Equal(226.7962M, w76.GetAsKg);
            Assert.Equal(0.2267962M, w76.GetAsTon);
        }

        [Fact]
        public void RowRefusesFileNameOverCap()
        {
            static bool Valid(EdiFile row) =>
                Validator.TryValidateObject(row, new ValidationContext(row), new List<ValidationResult>(), validateAllProperties: true);
            // 400 characters pass and 401 fail, so the FileName cap is exactly 400.
            Assert.True(Valid(new EdiFile { FileName = new string('a', 400) }));
            Assert.False(Valid(new EdiFile { FileName = new string('a', 401) }));
        }
    }
}
