// Stand-in for the Unity engine: GameObject (components, activation, Find).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_Live;   // in the live scene (false for prefabs)

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, Type.EmptyTypes) { }

        // typeof(RectTransform) among the types gives the object a RectTransform instead of a Transform.
        public GameObject(string name, params Type[] components)
        {
            m_Name = name;
            bool rect = components != null && Array.IndexOf(components, typeof(RectTransform)) >= 0;
            Init(rect ? new RectTransform() : new Transform(), true);
            if (components != null)
                foreach (var t in components)
                    if (t != typeof(Transform) && t != typeof(RectTransform)) AddComponent(t);
        }

        // Used by cloning: an object with no lifecycle until it is made live.
        internal GameObject(string name, Transform transform, bool live)
        {
            m_Name = name;
            Init(transform, live);
        }

        void Init(Transform transform, bool live)
        {
            m_Live = live;
            if (live) EngineHost.s_SceneObjects.Add(this);
            m_Transform = transform;
            Attach(transform);
        }

        internal void Attach(Component c)
        {
            c.m_GameObject = this;
            m_Components.Add(c);
            if (m_Live) EngineHost.s_SceneComponents.Add(c);
        }

        public Transform transform => m_Transform;

        public GameObject gameObject => this;

        public bool activeSelf => m_ActiveSelf;

        /// <summary>
        /// Only the active flags up the parent chain are checked, so an object of a prefab made
        /// with EngineHost.MakePrefab reports true here, whereas Unity reports false for the
        /// objects of a prefab asset.
        /// </summary>
        public bool activeInHierarchy => m_ActiveSelf && (m_Transform.m_Parent is null || m_Transform.m_Parent.m_GameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            EngineHost.SyncTree(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
                throw new ArgumentException("AddComponent needs a non-abstract Component type, got " + componentType);
            if (componentType == typeof(Transform)) return m_Transform;
            if (componentType == typeof(RectTransform)) return BecomeRect();
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                if (req.m_Type != null && GetComponent(req.m_Type) == null) AddComponent(req.m_Type);
            var c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            EngineHost.Sync(c);
            return c;
        }

        // Adding a RectTransform replaces the Transform, keeping its place in the hierarchy.
        RectTransform BecomeRect()
        {
            if (m_Transform is RectTransform r) return r;
            var old = m_Transform;
            var rt = new RectTransform { m_LocalPosition = old.m_LocalPosition, m_LocalRotation = old.m_LocalRotation, m_LocalScale = old.m_LocalScale, m_Parent = old.m_Parent };
            rt.m_Children.AddRange(old.m_Children);
            foreach (var ch in rt.m_Children) ch.m_Parent = rt;
            if (old.m_Parent is not null) old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = rt;
            rt.m_GameObject = this;
            m_Components[0] = rt;
            m_Transform = rt;
            if (m_Live)
            {
                EngineHost.s_SceneComponents.Remove(old);
                EngineHost.s_SceneComponents.Add(rt);
            }
            old.m_Destroyed = true;
            return rt;
        }

        public T GetComponent<T>()
        {
            foreach (var c in m_Components)
                if (!c.m_Destroyed && c is T t) return t;
            return default;
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (var c in m_Components)
                if (!c.m_Destroyed && c is T t) list.Add(t);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            var all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default;
        }

        // Depth first, this object first; only active objects unless includeInactive.
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }

        static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (var c in go.m_Components)
                if (!c.m_Destroyed && c is T t) list.Add(t);
            foreach (var child in go.m_Transform.m_Children)
                Collect(child.m_GameObject, includeInactive, list);
        }

        public T GetComponentInParent<T>(bool includeInactive = false)
        {
            for (var t = m_Transform; t is not null; t = t.m_Parent)
            {
                var go = t.m_GameObject;
                if (!includeInactive && !go.activeInHierarchy) continue;
                var c = go.GetComponent<T>();
                if (c != null) return c;
            }
            return default;
        }

        // Active objects of the live scene; a name with '/' is a path from a root object.
        public static GameObject Find(string name)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            var objects = EngineHost.s_SceneObjects.ToArray();
            if (name.Contains('/'))
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string rootName = slash < 0 ? path : path.Substring(0, slash);
                foreach (var go in objects)
                {
                    if (go.m_Destroyed || go.m_Transform.m_Parent is not null || go.m_Name != rootName) continue;
                    var t = slash < 0 ? go.m_Transform : go.m_Transform.Find(path.Substring(slash + 1));
                    if (t is not null && t.m_GameObject.activeInHierarchy) return t.m_GameObject;
                }
                return null;
            }
            foreach (var go in objects)
                if (!go.m_Destroyed && go.m_Name == name && go.activeInHierarchy) return go;
            return null;
        }
    }
}
