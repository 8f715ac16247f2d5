// Stand-in for the Unity engine, which no registry serves: only the members that the scripts call,
// over one scene. A GameObject made with new stands for an asset (a prefab) until it is instantiated.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);

    public record struct Quaternion(float x, float y, float z, float w);

    public class Object
    {
        public static T Instantiate<T>(T original) where T : Object
        {
            Transform transform = GameObjectOf(original).transform;
            return Instantiate(original, transform.position, transform.rotation);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // Copies only tag, position and rotation, where Unity clones every component and its
            // values.
            GameObject copy = new GameObject { tag = GameObjectOf(original).tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            GameObject.scene.Add(copy);
            return (T)(object)(original is GameObject ? copy : copy.transform);
        }

        public static void Destroy(Object obj)
        {
            // Removes at once and ignores components; Unity destroys after the frame and also
            // removes components.
            GameObject.scene.Remove(obj as GameObject);
        }

        static GameObject GameObjectOf(Object obj)
        {
            return obj as GameObject ?? ((Component)obj).gameObject;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        public string tag;
        public readonly Transform transform;

        public GameObject()
        {
            transform = new Transform { gameObject = this };
        }

        public GameObject gameObject => this;

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return scene.FirstOrDefault(go => go.tag == tag);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return scene.Where(go => go.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class MonoBehaviour : Component
    {
    }
}
