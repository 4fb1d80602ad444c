/*
 * Tests TitleTime, which reads the title, total time and format from ncc and opf files written by
 * Books. Times come back as hh:mm:ss, the format is cut to a version such as 2.02 or 3.0, and a
 * file's declared encoding is honoured. MultiIndex returns the earliest hit among several strings.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace DIMaker2013.Tests
{
    public class TitleTimeTests
    {
        private readonly TitleTime parser = new TitleTime();
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes into its own fresh
        /// folder.
        /// </summary>
        private readonly string folder = Books.NewFolder();

        [Fact]
        public void NccIsReadInTheDeclaredEncodingWithUpperCaseTimeAndOtherFormats()
        {
            // Shift_JIS with single quotes in the declaration and an upper-case NCC:totalTime, and
            // all three values must still be read.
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
            // Z39.86-2002 is expected to give 0.0, while 2005 gives 3.0.
            Assert.Equal("0.0", parser.OpfFormatGet(opf));
        }

        [Fact]
        public void FilesWithoutAnXmlDeclarationAreReadInTheSystemsEncoding()
        {
            Books.Ncc(folder, "Book", "1:02:03", "Daisy 2.02");
            Books.Opf(folder, "x.opf", "Book X", "2:03:04", "ANSI/NISO Z39.86-2005");
            string ncc = Path.Combine(folder, "ncc.html"), opf = Path.Combine(folder, "x.opf");
            foreach (string file in new[] { ncc, opf })
                File.WriteAllLines(file, File.ReadAllLines(file).Skip(1));
            Assert.Equal("Book", parser.NccTitleGet(ncc));
            // The hour is padded, so 1:02:03 becomes 01:02:03.
            Assert.Equal("01:02:03", parser.NccTimeGet(ncc));
            Assert.Equal("2.02", parser.NccFormatGet(ncc));
            Assert.Equal("Book X", parser.OpfTitleGet(opf));
            Assert.Equal("02:03:04", parser.OpfTimeGet(opf));
            Assert.Equal("3.0", parser.OpfFormatGet(opf));
        }

        [Fact]
        public void MultiIndexReturnsTheEarliestHitWhateverTheOrder()
        {
            int found;
            // B at index 2 comes before A at index 4, so the result is 2 and found is 1, B's place
            // in the array.
            Assert.Equal(2, parser.MultiIndex("xxBxA", new[] { "A", "B" }, 0, out found));
            Assert.Equal(1, found);
            Assert.Equal(0, parser.MultiIndex("AB", new[] { "B", "A" }, 0, out found));
            Assert.Equal(1, found);
            // Searching from 5, the end of the text, finds nothing, so both results are -1.
            Assert.Equal(-1, parser.MultiIndex("xxBxA", new[] { "A", "B" }, 5, out found));
            Assert.Equal(-1, found);
            // Starting at 1 skips the A at 0, so the B at 3 comes first.
            Assert.Equal(3, parser.MultiIndex("AxxBA", new[] { "A", "B" }, 1));
        }
    }
}
