// Stand-in for UnityEngine.Matrix4x4: a transform matrix (column vectors, as Unity), kept transposed in System.Numerics.
using N = System.Numerics;

namespace UnityEngine
{
    public struct Matrix4x4
    {
        private N.Matrix4x4 _t;

        private Matrix4x4(N.Matrix4x4 transposed)
        {
            _t = transposed;
        }

        public static Matrix4x4 identity
        {
            get { return new Matrix4x4(N.Matrix4x4.Identity); }
        }

        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            return new Matrix4x4(N.Matrix4x4.CreateScale(s.x, s.y, s.z)
                * N.Matrix4x4.CreateFromQuaternion(new N.Quaternion(q.x, q.y, q.z, q.w))
                * N.Matrix4x4.CreateTranslation(pos.x, pos.y, pos.z));
        }

        public Matrix4x4 inverse
        {
            get
            {
                N.Matrix4x4 inv;
                return N.Matrix4x4.Invert(_t, out inv) ? new Matrix4x4(inv) : new Matrix4x4(new N.Matrix4x4());
            }
        }

        public Vector3 MultiplyVector(Vector3 v)
        {
            N.Vector3 r = N.Vector3.TransformNormal(new N.Vector3(v.x, v.y, v.z), _t);
            return new Vector3(r.X, r.Y, r.Z);
        }

        public Vector3 MultiplyPoint3x4(Vector3 v)
        {
            N.Vector3 r = N.Vector3.Transform(new N.Vector3(v.x, v.y, v.z), _t);
            return new Vector3(r.X, r.Y, r.Z);
        }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            return new Matrix4x4(b._t * a._t);
        }
    }
}
