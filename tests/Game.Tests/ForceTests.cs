using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ForceTests
    {
        [Fact]
        public void GravityMovesABodyUpAndBackDown()
        {
            var force = new GravityForce(new Vector3(3, 10, 0), new Vector3(0, -10, 0));
            Vector3 rise = force.UpdateSpeed(1f);
            Vector3 fall = force.UpdateSpeed(1f);
            Assert.Equal(new Vector3(3, 5, 0), rise);
            Assert.Equal(new Vector3(3, -5, 0), fall);
            Assert.Equal(new Vector3(3, -10, 0), force.speed);
        }

        [Fact]
        public void FrictionSlowsABodyAndStopsItInsteadOfReversing()
        {
            var force = new FrictionForce(new Vector3(10, 0, 0), new Vector3(-2, 0, 0));
            force.UpdateSpeed(1f);
            Assert.Equal(8f, force.speed.x);
            Assert.False(force.stoped);

            force.speed = new Vector3(1, 0, 0);
            Assert.Equal(Vector3.zero, force.UpdateSpeed(2f));
            Assert.True(force.stoped);
            Assert.Equal(Vector3.zero, force.UpdateSpeed(1f));
        }
    }
}
