// Stands in for the Unity engine: game objects, their components and the messages the engine sends them.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public readonly Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public GUITexture guiTexture => GetComponent<GUITexture>();
        public Collider collider => GetComponent<Collider>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        // Calls the method of that name, private ones too, on each component that has it.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components.ToArray())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string name => gameObject.name;
        public GUITexture guiTexture => gameObject.guiTexture;
        public Collider collider => gameObject.collider;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    /// <summary>
    /// Routines never resume after their first yield here; Unity resumes them on later frames.
    /// </summary>
    public class MonoBehaviour : Component
    {
        // The engine runs a routine up to its first yield in the frame that starts it.
        public void StartCoroutine(IEnumerator routine) => routine.MoveNext();
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;

        public void Rotate(Vector3 eulers)
        {
            eulerAngles.x += eulers.x;
            eulerAngles.y += eulers.y;
            eulerAngles.z += eulers.z;
        }
    }

    public class GUITexture : Component
    {
        public Rect pixelInset;
    }

    public class Collider : Component { }
}
