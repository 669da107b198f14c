using System.Windows.Forms;
using Xunit;
using static SonicPhoto.Tests.TestUtil;

namespace SonicPhoto.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormStartsWithItsControlsAndTooltips()
        {
            using (Form1 form = Start())
            {
                Assert.True(form.Visible);
                Assert.Contains("waves", Field<ToolTip>(form, "toolTip1").GetToolTip(Find<Label>(form, "lquality")));
                Assert.Equal(300, Find<NumericUpDown>(form, "quality").Value);
            }
        }
    }
}
