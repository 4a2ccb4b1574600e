using JALLATIX.CU.Entity.DTO;
using Xunit;

namespace JALLATIX.CU.CommonService.Tests
{
    public class PlayerLayoutTests
    {
        [Fact]
        public void EachBuiltInLayout_HasThePaneCountItsNumberGives()
        {
            // Layout261 is 26 panes, variant 1; the player picks streams by the pane count.
            foreach (var layout in PlayerLayoutEntity.DefinedLayouts)
                Assert.Equal((int)layout.Key / 10, layout.Value.Coords.Count);
        }
    }
}
