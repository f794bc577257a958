// Stand-in for the Unity engine: only the types the plugins name.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public struct Color(float r, float g, float b, float a)
    {
        public float r = r, g = g, b = b, a = a;
    }

    public class Material
    {
        public Color color;
    }
}
