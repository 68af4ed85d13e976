using PinYinLib;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Spelling codes from the shipped pinyin data (PinYin.sql beside PinYinLib.dll becomes PinYin.mdb
    /// in |DataDirectory|, here the test folder).
    /// </summary>
    public class PinYinTests
    {
        [Fact]
        public void PolyphonicCharacterGivesEveryInitialCombination()
        {
            // 沈 reads shěn or chén, 阳 yáng.
            Assert.Equal("s,c", PYClass.GetStringPY("沈"));
            // Each reading of 沈 is joined with the code of 阳 in order: s then c, each followed by
            // y.
            Assert.Equal("sy,cy", PYClass.GetStringPY("沈阳"));
        }

        [Fact]
        public void CharacterNotInTheTableStandsForItself()
        {
            // Only 小 has a code here; the letter and the digit are kept as they are.
            Assert.Equal("xA1", PYClass.GetStringPY("小A1"));
        }
    }
}
