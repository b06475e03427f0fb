// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, MonoBehaviour, Transform):
// objects live in the running scene, components get their messages from the frame loop in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public string name
        {
            get { return this is Component c && c.gameObject != null ? c.gameObject.name : objectName; }
            set { if (this is Component c && c.gameObject != null) c.gameObject.name = value; else objectName = value; }
        }

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        /// <summary>
        /// The rotation is ignored, and no components are copied: only the name, the collider flag,
        /// the position, the scale and the children are copied. Unity clones the object with all
        /// its components and applies the rotation.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var template = original as GameObject;
            if (template == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var copy = template.CopyInto(null);
            copy.transform.localPosition = position;
            return copy;
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj is GameObject g) g.Destroy();
            else if (obj is Component c) Engine.DestroyComponent(c);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            var g = target as GameObject ?? (target as Component)?.gameObject;
            if (g != null) g.keepOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.Components.OfType<T>().FirstOrDefault(c => c);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, Engine.AnyInstance, null, Type.EmptyTypes, null);
            if (method == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            return Engine.StartCoroutine(this, (IEnumerator)method.Invoke(this, null), methodName);
        }

        public void StopCoroutine(string methodName) { Engine.StopCoroutines(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class Transform : Component
    {
        internal Transform parent;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localPosition;
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
        /// <summary>
        /// This adds the local positions up the parent chain only, ignoring parent scale and
        /// rotation, which Unity applies.
        /// </summary>
        public Vector3 position { get { return parent == null ? localPosition : parent.position + localPosition; } }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad, active = true, hasCollider, inScene;
        public Transform transform { get; }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transform = new Transform { gameObject = this };
            if (inScene) Engine.Objects.Add(this);
        }

        public T AddComponent<T>() where T : Component
        {
            var component = (T)Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            components.Add(component);
            if (inScene) Engine.Added(component);
            return component;
        }

        public static GameObject Find(string name)
        {
            var parts = name.Split('/');
            foreach (var root in Engine.Objects.Where(o => o && o.active && o.transform.parent == null && o.name == parts[0]))
            {
                var t = root.transform;
                foreach (var part in parts.Skip(1))
                    t = t?.children.FirstOrDefault(c => c.gameObject.name == part && c.gameObject.active);
                if (t != null) return t.gameObject;
            }
            return null;
        }

        public void SetActiveRecursively(bool state)
        {
            active = state;
            foreach (var child in transform.children) child.gameObject.SetActiveRecursively(state);
        }

        internal GameObject CopyInto(Transform parent)
        {
            var copy = new GameObject(name, true) { hasCollider = hasCollider };
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            parent?.children.Add(copy.transform);
            foreach (var child in transform.children) child.gameObject.CopyInto(copy.transform);
            return copy;
        }

        internal void Destroy()
        {
            if (destroyed) return;
            foreach (var child in transform.children) child.gameObject.Destroy();
            foreach (var c in components.ToList()) Engine.DestroyComponent(c);
            destroyed = true;
            Engine.Objects.Remove(this);
        }
    }

    public class ScriptableObject : Object { }

    public class Camera : Behaviour
    {
        public static Camera main { get { return Engine.Components.OfType<Camera>().FirstOrDefault(c => c && c.gameObject.active); } }

        /// <summary>
        /// The mapping is fixed: 10 units span the screen height, and the ray starts at z -10 and
        /// points along +z, whatever the camera's settings. Unity derives the ray from the camera's
        /// projection and transform.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            float unitsPerPixel = 10f / Screen.height;
            return new Ray(new Vector3((position.x - Screen.width / 2f) * unitsPerPixel, (position.y - Screen.height / 2f) * unitsPerPixel, -10f), new Vector3(0, 0, 1));
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Transform transform { get; internal set; }
    }

    public static class Physics
    {
        /// <summary>Box colliders of 1x1x1 units around each prefab child, scaled by its localScale; rays go along +z.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float best = float.MaxValue;
            foreach (var o in Engine.Objects.Where(o => o && o.active && o.hasCollider))
            {
                Vector3 p = o.transform.position, s = o.transform.localScale;
                float distance = p.z - s.z / 2 - ray.origin.z;
                if (Math.Abs(ray.origin.x - p.x) <= s.x / 2 && Math.Abs(ray.origin.y - p.y) <= s.y / 2 && distance >= 0 && distance <= maxDistance && distance < best)
                {
                    best = distance;
                    hitInfo.transform = o.transform;
                }
            }
            return hitInfo.transform != null;
        }
    }
}
