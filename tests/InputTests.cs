using System.Threading.Tasks;
using QualeNia;
using Xunit;

namespace QualeNia.Tests
{
    public class InputTests
    {
        readonly QualeNiaProcess process = new QualeNiaProcess();

        [Fact]
        public void CheckInputDataFlagsForbiddenCharactersAndCutsTo40()
        {
            Assert.Equal("00|scene one", process.CheckInputData("scene one"));
            foreach (string bad in new[] { "a<b", "a>b", "a,b", "a*b" })
                Assert.Equal("01|" + bad, process.CheckInputData(bad));
            Assert.Equal("00|" + new string('x', 40), process.CheckInputData(new string('x', 45)));
        }

        [Fact]
        public void CheckFramesAcceptsRangesStepsAndLists()
        {
            Assert.Equal("1.0-500", process.CheckFrames("0-500"));
            Assert.Equal("1.80-99:5", process.CheckFrames("80-99:5"));
            Assert.Equal("1.0,80-90", process.CheckFrames("0,80-90,"));
            Assert.Equal("0", process.CheckFrames("a-b"));
        }

        [Fact]
        public async Task CheckKeyFramesGivesEachResult()
        {
            Assert.Equal("1", process.CheckKeyFrames("0,80-90", "0,85"));
            Assert.Equal("1", process.CheckKeyFrames("0-100:5", "10"));
            Assert.Equal("0", process.CheckKeyFrames("0,80-90", "50"));
            Assert.Equal("0", process.CheckKeyFrames("0-100:5", "12"));
            Assert.Equal("2", process.CheckKeyFrames("0-100", "1,2,3,4"));
            Assert.Equal("2", process.CheckKeyFrames("0-100", "a"));
            Assert.Equal("3", process.CheckKeyFrames("0-100", "5,6,5"));
            Assert.Equal("-1", process.CheckKeyFrames("0-100", ""));

            // A step of 0 names only the start frame; the check must not spin forever.
            Task<string> zeroStep = Task.Run(() => process.CheckKeyFrames("0-10:0", "5"));
            Assert.Same(zeroStep, await Task.WhenAny(zeroStep, Task.Delay(5000)));
            Assert.Equal("0", await zeroStep);
        }

        [Fact]
        public void ReplaceBackslashDoublesEachBackslash()
        {
            Assert.Equal(@"C:\\max\\scene.max", process.replaceBackslash(@"C:\max\scene.max"));
        }
    }
}
