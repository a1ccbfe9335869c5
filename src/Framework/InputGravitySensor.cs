/*
 * Calibrates accelerometer readings against the device tilt captured when Init runs, so
 * AdjustedAccelerometer reports acceleration relative to that pose. Before Init, the identity
 * matrix passes raw input through.
 */
using UnityEngine;

namespace Framework
{
    public class InputGravitySensor
    {
        private Matrix4x4 baseMatrix = Matrix4x4.identity;
        private float gravitySensitivity = 1.0f / 10.0f;
        public InputGravitySensor()
        {

        }
        public void Init ()
        {
            CalibrateAcceleration();
        }

        private void CalibrateAcceleration()
        {
            // Rotation taking (0,0,-1), the face-up reading, onto the current reading; inverting
            // it undoes the tilt held at calibration.
            Quaternion calibrationQuaternion = Quaternion.FromToRotation(new Vector3(0, 0, -1), Input.acceleration);
            Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, calibrationQuaternion, new Vector3(1,1,1));
            baseMatrix = matrix.inverse;
        }

        public Vector3 AdjustedAccelerometer
        {
            get
            {
                // Reading the calibration tilt again yields roughly (0,0,-1), scaled by the
                // reading's length.
                return baseMatrix.MultiplyVector(Input.acceleration);
            }
        }

        private void GravityOperating ()
        {
            Vector3 acceleration = AdjustedAccelerometer;
            if (Mathf.Abs(acceleration.x) > gravitySensitivity)
            {

            }
            if (Mathf.Abs(acceleration.y) > gravitySensitivity)
            {

            }
        }
    }
}
