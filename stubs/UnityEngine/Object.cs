// Stand-in for the Unity engine: UnityEngine.Object (null rule, Destroy, Instantiate, Find) and ScriptableObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextInstanceID;

        internal int m_InstanceID;
        internal string m_Name = "";
        internal bool m_Destroyed;
        internal bool m_DestroyPending;

        public Object()
        {
            m_InstanceID = ++s_NextInstanceID;
            EngineHost.RegisterObject(this);
        }

        // A component's name is its GameObject's name, as in Unity.
        public string name
        {
            get => this is Component c && c.m_GameObject is not null ? c.m_GameObject.m_Name : m_Name;
            set
            {
                if (this is Component c && c.m_GameObject is not null) c.m_GameObject.m_Name = value;
                else m_Name = value;
            }
        }

        public int GetInstanceID() => m_InstanceID;

        internal Object CloneAsset()
        {
            var copy = (Object)MemberwiseClone();
            copy.m_InstanceID = ++s_NextInstanceID;
            copy.m_Destroyed = copy.m_DestroyPending = false;
            EngineHost.RegisterObject(copy);
            return copy;
        }

        internal static bool IsAlive(Object o) => o is not null && !o.m_Destroyed;

        // Unity's rule: a destroyed object compares equal to null and is false as a bool.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null, bNull = b is null;
            if (aNull && bNull) return true;
            if (bNull) return a.m_Destroyed;
            if (aNull) return b.m_Destroyed;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => IsAlive(o);

        public override bool Equals(object other)
        {
            if (other is Object o) return this == o;
            return other == null && m_Destroyed;
        }

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => m_Destroyed ? "null" : name + " (" + GetType().FullName + ")";

        // Deferred to the end of the current frame (or the next one when called between frames).
        public static void Destroy(Object obj)
        {
            if (!IsAlive(obj) || obj.m_DestroyPending) return;
            obj.m_DestroyPending = true;
            EngineHost.s_PendingDestroy.Add(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (!IsAlive(obj)) return;
            EngineHost.DestroyNow(obj);
        }

        public static T Instantiate<T>(T original) where T : Object => (T)Cloner.Clone(original, null, false);

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Cloner.Clone(original, parent, true);

        public static Object Instantiate(Object original) => Cloner.Clone(original, null, false);

        // Components on active GameObjects of the live scene (disabled components included, as in Unity).
        public static T FindObjectOfType<T>() where T : Object
        {
            var all = FindObjectsOfType<T>();
            return all.Length > 0 ? all[0] : null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var result = new List<T>();
            if (typeof(T).IsAssignableFrom(typeof(GameObject)))
            {
                foreach (var go in EngineHost.s_SceneObjects.ToArray())
                    if (!go.m_Destroyed && go.activeInHierarchy && go is T t) result.Add(t);
                if (typeof(T) == typeof(GameObject)) return result.ToArray();
            }
            foreach (var c in EngineHost.s_SceneComponents.ToArray())
                if (!c.m_Destroyed && c.m_GameObject.m_Live && c.m_GameObject.activeInHierarchy && c is T t) result.Add(t);
            return result.ToArray();
        }
    }

    public class ScriptableObject : Object
    {
        public ScriptableObject() { }

        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            if (type == null || !typeof(ScriptableObject).IsAssignableFrom(type) || type.IsAbstract)
                throw new ArgumentException("CreateInstance needs a non-abstract ScriptableObject type, got " + type);
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.m_Name = "";
            EngineHost.Send(so, "Awake");
            EngineHost.Send(so, "OnEnable");
            return so;
        }
    }
}
