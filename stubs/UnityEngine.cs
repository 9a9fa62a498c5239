// Stand-in for the game engine's UnityEngine types that the plug-in uses: plain classes with
// only the members called, so the plug-in and the game stand-in compile and run outside the engine.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class MonoBehaviour : Object
    {
    }

    public class ScriptableObject : Object
    {
    }

    public enum FilterMode
    {
        Point,
        Bilinear,
    }

    /// <summary>The image bytes as read; nothing is decoded or drawn.</summary>
    public class Texture2D : Object
    {
        public Texture2D(byte[] data)
        {
            this.data = data;
        }

        public byte[] data;
        public FilterMode filterMode = FilterMode.Bilinear;
    }

    public class Sprite : Object
    {
        public Texture2D texture;
    }

    public struct Vector2
    {
        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public float x;
        public float y;
    }
}
