/*
 * Checks colour helpers. ColorUtil turns RGB and ARGB hex into 0..1 components, and ColorFilter
 * concatenates, copies and resets its 4x5 matrix, which the tests read through reflection.
 */
using System.Reflection;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ColorTests
    {
        [Fact]
        public void ColorUtilHexForms()
        {
            // Each byte becomes byte/255, so 0x80 gives 128/255. RGB input gets alpha 1, and in
            // ARGB the top byte is the alpha.
            Color rgb = ColorUtil.FromHexRGB(0xFF8000);
            Assert.Equal((1f, 128 / 255f, 0f, 1f), (rgb.r, rgb.g, rgb.b, rgb.a));
            Color argb = ColorUtil.FromHexARGB(0x80FF0000);
            Assert.Equal((1f, 0f, 0f, 128 / 255f), (argb.r, argb.g, argb.b, argb.a));
        }

        [Fact]
        public void ColorFilterConcatAppliesTheGivenFilterAfter()
        {
            ColorFilter filter = new ColorFilter(new float[]
            {
                1, 0, 0, 0, 60,
                0, 1, 0, 0, 0,
                0, 0, 1, 0, 0,
                0, 0, 0, 1, 0
            });
            filter.ConcatValues(new ColorFilter(new float[]
            {
                2, 0, 0, 0, 0,
                0, 1, 0, 0, 0,
                0, 0, 1, 0, 0,
                0, 0, 0, 0.5f, 10
            }));
            // The given filter applies after the first, so red becomes 2 * (r + 60) = 2r + 120,
            // giving m[0] 2 and m[4] 120. Alpha becomes 0.5a + 10.
            float[] m = Matrix(filter);
            Assert.Equal(2, m[0]);
            Assert.Equal(120, m[4]);
            Assert.Equal(0.5f, m[18]);
            Assert.Equal(10, m[19]);

            ColorFilter copy = new ColorFilter();
            copy.SetValues(filter);
            Assert.Equal(m, Matrix(copy));
            copy.Reset();
            // After Reset the copy matches a new filter's matrix.
            Assert.Equal(Matrix(new ColorFilter()), Matrix(copy));
        }

        private static float[] Matrix(ColorFilter filter)
        {
            return (float[])typeof(ColorFilter).GetField("_matrix", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(filter);
        }
    }
}
