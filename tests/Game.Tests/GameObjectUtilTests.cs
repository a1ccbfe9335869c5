using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class GameObjectUtilTests
    {
        [Fact]
        public void SetLayerReachesChildrenOnlyWhenAsked()
        {
            AppRunner.ResetFrameLoop();
            var root = new GameObject("root");
            var child = new GameObject("child");
            child.transform.SetParent(root.transform, false);

            GameObjectUtil.SetLayer(root, 5);
            Assert.Equal(5, root.layer);
            Assert.Equal(0, child.layer);

            GameObjectUtil.SetLayer(root, 8, true);
            Assert.Equal(8, root.layer);
            Assert.Equal(8, child.layer);
        }
    }
}
