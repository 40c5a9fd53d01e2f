// Plain stand-in for the Unity engine, which is not rebuilt: only what HpManagerAndRespawner calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : System.Attribute { }
    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
        public static implicit operator Vector3(Vector2 v) => new(v.x, v.y);
    }
    public struct Quaternion { public static Quaternion identity; }
    public class Transform { public Vector3 position; }

    public class Object
    {
        public static List<GameObject> live = new();
        bool destroyed;

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            // Only the name and position carry over here, unlike Unity, which clones all
            // components and names the copy with (Clone).
            live.Add(new GameObject(original.name) { transform = { position = position } });
            return live[^1];
        }
        public static GameObject Instantiate(GameObject original, Transform parent) => Instantiate(original, parent.position, default);
        /// <summary>
        /// The object is removed at once here, while Unity destroys it at frame end.
        /// </summary>
        public static void Destroy(GameObject obj) { obj.destroyed = true; live.Remove(obj); }
        public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
    }

    public class GameObject(string name) : Object { public string name = name; public Transform transform = new(); }
    public class MonoBehaviour : Object { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loaded;
        public static void LoadScene(string name) => loaded = name;
    }
}
