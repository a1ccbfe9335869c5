/*
 * Holds a colour matrix that the Adjust methods build up by chaining new steps onto the current
 * one; Apply writes the result to a material's shader properties.
 */
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// 4x5 colour matrix, rows R,G,B,A; the fifth column is an offset in 0-255.
    /// </summary>
    public class ColorFilter
    {
        private static readonly float[] IDENTITY = new float[]
        {
            1, 0, 0, 0, 0,
            0, 1, 0, 0, 0,
            0, 0, 1, 0, 0,
            0, 0, 0, 1, 0
        };

        /// <summary>
        /// The three colour rows are identical, so R, G and B all get the same weighted sum.
        /// </summary>
        private static readonly float[] GRAY = new float[]
        {
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0.3086f, 0.6094f, 0.0820f, 0, 0,
            0, 0, 0, 1, 0
        };

        private static readonly float[] KUANGBAO = new float[]
        {
            1.5f, 0, 0, 0, 40,
            0, 0.6f, 0, 0, 0,
            0, 0, 0.6f, 0, 0,
            0, 0, 0, 1, 0
        };

        /// <summary>
        /// Stored row-major with five floats per row; Concat swaps in a new array rather than
        /// writing in place.
        /// </summary>
        private float[] _matrix = new float[20];

        public ColorFilter()
        {
            Reset();
        }

        public ColorFilter(float[] matrix)
        {
            // Copies the values, so later changes to the caller's array do not reach the filter;
            // the array must hold at most 20 values or CopyTo throws, and a shorter one leaves the
            // rest zero.
            matrix.CopyTo(_matrix, 0);
        }

        public void SetValues(ColorFilter filter)
        {
            filter._matrix.CopyTo(_matrix, 0);
        }

        public void Reset()
        {
            IDENTITY.CopyTo(_matrix, 0);
        }

        /// <summary>
        /// Afterwards the filter does what it did, then what the given filter does.
        /// </summary>
        public void ConcatValues(ColorFilter filter)
        {
            Concat(filter._matrix);
        }

        public void AdjustBrightness(float value)
        {
            // Example: value 0.2 gives an offset of 51 for each colour channel, which Apply sends
            // to the shader as 0.2.
            float offset = value * 255;
            Concat(new float[]
            {
                1, 0, 0, 0, offset,
                0, 1, 0, 0, offset,
                0, 0, 1, 0, offset,
                0, 0, 0, 1, 0
            });
        }

        public void AdjustGray()
        {
            Concat(GRAY);
        }

        public void AdjustKuangbao()
        {
            Concat(KUANGBAO);
        }

        public void Apply(Material material)
        {
            material.SetInt("_ApplyColorFilter", 1);
            for (int i = 0; i < 20; i++)
            {
                // Offsets are divided by 255 because the shader takes colours in 0-1, while the 16
                // other entries are sent as they are; index i is row i / 5, column i % 5.
                material.SetFloat("_ColorMatrix" + i, i % 5 == 4 ? _matrix[i] / 255 : _matrix[i]);
            }
        }

        private void Concat(float[] m)
        {
            float[] result = new float[20];
            for (int row = 0; row < 4; row++)
            {
                for (int col = 0; col < 5; col++)
                {
                    // Computes m times the current matrix with a constant 1 appended to each
                    // colour, so m's offset is added once and the current offset column is carried
                    // through m's weights.
                    float value = col == 4 ? m[row * 5 + 4] : 0;
                    for (int k = 0; k < 4; k++)
                    {
                        value += m[row * 5 + k] * _matrix[k * 5 + col];
                    }
                    result[row * 5 + col] = value;
                }
            }
            _matrix = result;
        }
    }
}
