using System.Drawing;
using Xunit;
using static SonicPhoto.Tests.TestUtil;

namespace SonicPhoto.Tests
{
    public class SoundTests
    {
        [Fact]
        public void CreateMakesTheWavAndPlaysItAgainWithoutRemaking()
        {
            using (var form = Quick())
            {
                Tick(form, "stereo", true);
                LitRow(form, 5, 2, Color.White);
                byte[] wav = MakeSound(form);
                Assert.Equal(44 + 22050 * 2 * 2, wav.Length);
                Assert.Equal(2, Channels(wav).Length);
                Assert.True(form.playing);
                Assert.Same(wav, MakeSound(form));
            }
        }
    }
}
