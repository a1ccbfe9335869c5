using UnityEngine;

namespace Framework
{
    // Image effect that draws its camera in gray through the shader; turned on and off with enabled.
    public class Grayscale : MonoBehaviour
    {
        public Shader shader;
    }
}
