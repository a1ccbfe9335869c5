using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class InputGravitySensorTests
    {
        private static void AssertNear(Vector3 expected, Vector3 actual)
        {
            Assert.True((expected - actual).magnitude < 1e-4f, "expected " + expected + " got " + actual);
        }

        [Fact]
        public void MeasuresTiltFromTheCalibratedPose()
        {
            AppRunner.ResetFrameLoop();
            Input.acceleration = new Vector3(0, -0.6f, -0.8f);
            var sensor = new InputGravitySensor();
            sensor.Init();
            AssertNear(new Vector3(0, 0, -1), sensor.AdjustedAccelerometer);

            Input.acceleration = new Vector3(0, -0.96f, -0.28f);
            AssertNear(new Vector3(0, -0.6f, -0.8f), sensor.AdjustedAccelerometer);
            Input.acceleration = new Vector3(1, 0, 0);
            AssertNear(new Vector3(1, 0, 0), sensor.AdjustedAccelerometer);
        }
    }
}
