using System.IO;
using Xunit;

namespace DIMaker2013.Tests
{
    public class TitleTimeTests
    {
        private readonly TitleTime parser = new TitleTime();
        private readonly string folder = Books.NewFolder();

        [Fact]
        public void NccIsReadInTheDeclaredEncodingWithUpperCaseTimeAndOtherFormats()
        {
            Books.Ncc(folder, "日本語の本", "12:34:56", "Daisy 2.0", "Shift_JIS", "'", "NCC:totalTime");
            string ncc = Path.Combine(folder, "ncc.html");
            Assert.Equal("日本語の本", parser.NccTitleGet(ncc));
            Assert.Equal("12:34:56", parser.NccTimeGet(ncc));
            Assert.Equal("2.0", parser.NccFormatGet(ncc));
        }

        [Fact]
        public void OpfTakesUpperCaseTitleWholeSecondsAndOtherFormats()
        {
            Books.Opf(folder, "x.opf", "本X", "10:20:30", "ANSI/NISO Z39.86-2002", "DC:Title");
            string opf = Path.Combine(folder, "x.opf");
            Assert.Equal("本X", parser.OpfTitleGet(opf));
            Assert.Equal("10:20:30", parser.OpfTimeGet(opf));
            Assert.Equal("0.0", parser.OpfFormatGet(opf));
        }

        [Fact]
        public void MultiIndexReturnsTheEarliestHitWhateverTheOrder()
        {
            int found;
            Assert.Equal(2, parser.MultiIndex("xxBxA", new[] { "A", "B" }, 0, out found));
            Assert.Equal(1, found);
            Assert.Equal(0, parser.MultiIndex("AB", new[] { "B", "A" }, 0, out found));
            Assert.Equal(1, found);
            Assert.Equal(-1, parser.MultiIndex("xxBxA", new[] { "A", "B" }, 5, out found));
            Assert.Equal(-1, found);
            Assert.Equal(3, parser.MultiIndex("AxxBA", new[] { "A", "B" }, 1));
        }
    }
}
