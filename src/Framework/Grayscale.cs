using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Image effect that draws its camera in gray through the shader; turned on and off with enabled.
    /// </summary>
    public class Grayscale : MonoBehaviour
    {
        public Shader shader;
    }
}
