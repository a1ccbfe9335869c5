/*
 * Checks the eight-direction helpers: stepping to the next or previous direction with wraparound,
 * mirroring left-facing directions to right-facing ones, and sorting an angle into one of eight
 * sectors on a y-down screen. GetNextDirection and GetPreviousDirection are called both as
 * extension methods and as statics.
 */
using Framework;
using Xunit;

namespace Game.Tests
{
    public class ActionDirectionUtilTests
    {
        [Fact]
        public void NextAndPreviousWrapAround()
        {
            // Next turns clockwise, so UP gives RIGHT_UP, and LEFT_UP wraps back to UP. Previous
            // turns the other way, so UP wraps to LEFT_UP.
            Assert.Equal(ActionDirection.RIGHT_UP, ActionDirection.UP.GetNextDirection());
            Assert.Equal(ActionDirection.UP, ActionDirection.LEFT_UP.GetNextDirection());
            Assert.Equal(ActionDirection.LEFT_UP, ActionDirectionUtil.GetPreviousDirection(ActionDirection.UP));
            Assert.Equal(ActionDirection.LEFT, ActionDirection.LEFT_UP.GetPreviousDirection());
        }

        [Fact]
        public void CopyDirectionMirrorsLeftFacingOnly()
        {
            // Each left-facing direction maps to its right-facing mirror, and a direction without
            // a left part, such as DOWN, comes back unchanged.
            Assert.Equal(ActionDirection.RIGHT_DOWN, ActionDirectionUtil.GetCopyDirection(ActionDirection.LEFT_DOWN));
            Assert.Equal(ActionDirection.RIGHT, ActionDirectionUtil.GetCopyDirection(ActionDirection.LEFT));
            Assert.Equal(ActionDirection.RIGHT_UP, ActionDirectionUtil.GetCopyDirection(ActionDirection.LEFT_UP));
            Assert.Equal(ActionDirection.DOWN, ActionDirectionUtil.GetCopyDirection(ActionDirection.DOWN));
        }

        /// <summary>
        /// With y pointing down, positive angles turn toward DOWN (95 gives DOWN) and negative ones
        /// toward UP (-90 gives UP). Both -180 and 170 fall on LEFT, 20 still counts as RIGHT and
        /// 45 itself already counts as RIGHT_DOWN.
        /// </summary>
        [Theory]
        [InlineData(0f, ActionDirection.RIGHT)]
        [InlineData(20f, ActionDirection.RIGHT)]
        [InlineData(45f, ActionDirection.RIGHT_DOWN)]
        [InlineData(95f, ActionDirection.DOWN)]
        [InlineData(135f, ActionDirection.LEFT_DOWN)]
        [InlineData(-180f, ActionDirection.LEFT)]
        [InlineData(170f, ActionDirection.LEFT)]
        [InlineData(-135f, ActionDirection.LEFT_UP)]
        [InlineData(-90f, ActionDirection.UP)]
        [InlineData(-40f, ActionDirection.RIGHT_UP)]
        public void Direction8SectorsWithYDown(float degree, ActionDirection expected)
        {
            Assert.Equal(expected, ActionDirectionUtil.GetDirection8(degree));
        }
    }
}
