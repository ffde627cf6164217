// A plain stand-in for the Unity engine, not the engine: only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class GameObject
    {
        readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Components without the method are skipped silently, unlike Unity, which logs an error
        /// when no component receives the message.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Renderer : Component
    {
        public string sortingLayerName;
        public int sortingOrder;
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class SpaceAttribute : Attribute { }

    public class TextAsset
    {
        public string text;
    }

    public static class Resources
    {
        /// <summary>
        /// A missing file throws here, unlike Unity, which returns null.
        /// </summary>
        public static T Load<T>(string path) where T : TextAsset, new() =>
            new T { text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json")) };
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
    }
}
