// Stand-in for UnityEngine.Camera: an orthographic camera; Camera.main is the camera on the GameObject "Main Camera".
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public float orthographicSize { get; set; } = 5f;

        public static Camera main
        {
            get
            {
                // Finds the object named "Main Camera"; Unity takes the first enabled camera
                // tagged MainCamera.
                GameObject go = GameObject.Find("Main Camera");
                return go == null ? null : go.GetComponent<Camera>();
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unitsPerPixel = orthographicSize * 2 / Screen.height;
            Vector3 local = new Vector3((position.x - Screen.width / 2f) * unitsPerPixel, (position.y - Screen.height / 2f) * unitsPerPixel, position.z);
            return Matrix4x4.TRS(transform.position, transform.rotation, new Vector3(1, 1, 1)).MultiplyPoint3x4(local);
        }
    }
}
