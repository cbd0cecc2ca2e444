// Stand-in for the Unity engine: what src/ and stubs/iTween.cs call, and RunFrame, one frame of an object.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
    }

    public class Transform
    {
        public Vector3 localPosition;
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.02 here, unlike Unity, where deltaTime is the measured length of the previous
        /// frame.
        /// </summary>
        public const float deltaTime = 0.02f;
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        internal bool started;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public static void Destroy(MonoBehaviour component)
        {
            // Removes the component at once, unlike Unity, which defers destruction until the end
            // of the current frame.
            component.gameObject.components.Remove(component);
        }

        internal void Call(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        internal List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            component.Call("Awake");
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components.ToArray())
            {
                component.Call(methodName);
            }
        }

        public void RunFrame()
        {
            foreach (MonoBehaviour component in components.ToArray())
            {
                if (!component.started)
                {
                    component.started = true;
                    component.Call("Start");
                }
                component.Call("Update");
            }
        }
    }
}

namespace UnityEngine.UI
{
}
