/*
 * Checks that the form opens visible, that the quality tooltip mentions waves, and that quality
 * starts at 300.
 */
using System.Windows.Forms;
using Xunit;

namespace SonicPhoto.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void FormStartsWithItsControlsAndTooltips()
        {
            Assert.True(form.Visible);
            Assert.Contains("waves", Field<ToolTip>("toolTip1").GetToolTip(Find<Label>("lquality")));
            Assert.Equal(300, Find<NumericUpDown>("quality").Value);
        }
    }
}
