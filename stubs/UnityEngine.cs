// Stands in for the Unity engine and its Universal Render Pipeline: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class RequireComponent : Attribute
    {
        /// <summary>
        /// The type is ignored in this stub; Unity adds the required component automatically.
        /// </summary>
        public RequireComponent(Type type)
        {
        }
    }

    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            // Only Awake is called here; Unity would also call OnEnable.
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T[] GetComponents<T>()
        {
            return gameObject.components.OfType<T>().ToArray();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class QualitySettings
    {
        public static Rendering.RenderPipelineAsset renderPipeline;
    }
}

namespace UnityEngine.Rendering
{
    public class RenderPipelineAsset
    {
    }
}

namespace UnityEngine.Rendering.Universal
{
    public class UniversalRenderPipelineAsset : RenderPipelineAsset
    {
        public float renderScale;
    }
}
