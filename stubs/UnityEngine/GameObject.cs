// A stand-in for the Unity engine, not the engine: objects, their scripts and colliders, and where
// they stand.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public string name { get; set; }
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; } = new Transform();

        // Nothing is parented here, so the object's own state is its state in the hierarchy.
        public bool activeInHierarchy { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.all.Add(this);
        }

        /// <summary>
        /// This stub only sets the flag; Unity also calls OnEnable or OnDisable on the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            activeInHierarchy = value;
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        /// <summary>
        /// This stub returns the first object with the tag in creation order, inactive ones
        /// included; Unity returns only an active object and throws for an undefined tag.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            return Engine.all.Find(o => o.tag == tag);
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        internal IEnumerable<MonoBehaviour> scripts
        {
            get { return components.OfType<MonoBehaviour>(); }
        }

        /// <summary>
        /// Calls methodName, private or public, on each script of this object.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (var script in scripts.ToList())
            {
                received |= Engine.Call(script, methodName, value);
            }
            if (!received)
            {
                Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class Collider : Component
    {
    }

    public class Transform
    {
        public Vector3 position { get; set; }

        // Nothing is rotated here, so the local axes are the world's.
        public void Translate(float x, float y, float z)
        {
            position = new Vector3(position.x + x, position.y + y, position.z + z);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z);
        }
    }
}
