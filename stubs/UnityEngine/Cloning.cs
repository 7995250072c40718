// Stand-in for the Unity engine: Object.Instantiate's cloning, following Unity's serialization rules.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

#pragma warning disable SYSLIB0050 // the NonSerialized/Serializable flags are exactly what Unity reads

namespace UnityEngine
{
    internal static class Cloner
    {
        const int MaxDepth = 10;

        internal static Object Clone(Object original, Transform parent, bool withParent)
        {
            if (!Object.IsAlive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject || original is Component) return CloneHierarchy(original, withParent ? parent : null);

            if (original is ScriptableObject)
            {
                var so = (ScriptableObject)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, so, new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance), 0);
                so.m_Name = original.m_Name + "(Clone)";
                EngineHost.Send(so, "Awake");
                EngineHost.Send(so, "OnEnable");
                return so;
            }

            // Engine assets (clips, textures, ...): a shallow copy with a new identity.
            var copy = original.CloneAsset();
            copy.m_Name = original.m_Name + "(Clone)";
            return copy;
        }

        static Object CloneHierarchy(Object original, Transform parent)
        {
            var srcRoot = original as GameObject ?? ((Component)original).m_GameObject;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<(Component src, Component dst)>();
            var root = CloneTree(srcRoot, map, pairs);
            root.m_Name = srcRoot.m_Name + "(Clone)";
            foreach (var (s, d) in pairs) CopyFields(s, d, map, 0);

            var st = srcRoot.m_Transform;
            var rt = root.m_Transform;
            if (parent is not null)
            {
                rt.m_Parent = parent;
                parent.m_Children.Add(rt);
            }
            else
            {
                rt.m_LocalPosition = st.position;
                rt.m_LocalRotation = st.rotation;
            }

            if (parent is null || parent.m_GameObject.m_Live) MakeLive(root);
            EngineHost.SyncTree(root);
            return original is GameObject ? root : map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            var st = src.m_Transform;
            Transform nt;
            if (st is RectTransform srt) nt = new RectTransform { m_SizeDelta = srt.m_SizeDelta, m_Pivot = srt.m_Pivot };
            else nt = new Transform();
            nt.m_LocalPosition = st.m_LocalPosition;
            nt.m_LocalRotation = st.m_LocalRotation;
            nt.m_LocalScale = st.m_LocalScale;
            var go = new GameObject(src.m_Name, nt, false) { m_ActiveSelf = src.m_ActiveSelf };
            map[src] = go;
            map[st] = nt;
            foreach (var c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                go.Attach(nc);
                map[c] = nc;
                pairs.Add((c, nc));
            }
            foreach (var child in st.m_Children)
            {
                if (child.m_Destroyed) continue;
                var cg = CloneTree(child.m_GameObject, map, pairs);
                cg.m_Transform.m_Parent = nt;
                nt.m_Children.Add(cg.m_Transform);
            }
            return go;
        }

        static void MakeLive(GameObject go)
        {
            go.m_Live = true;
            EngineHost.s_SceneObjects.Add(go);
            foreach (var c in go.m_Components) EngineHost.s_SceneComponents.Add(c);
            foreach (var child in go.m_Transform.m_Children) MakeLive(child.m_GameObject);
        }

        // Copies the serialized fields of src into dst, through the whole type hierarchy below Object.
        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            for (var t = src.GetType(); t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!IsSerializedField(f)) continue;
                    f.SetValue(dst, CopyValue(f.FieldType, f.GetValue(src), map, depth));
                }
            }
        }

        static readonly Dictionary<FieldInfo, bool> s_FieldCache = new Dictionary<FieldInfo, bool>();

        static bool IsSerializedField(FieldInfo f)
        {
            if (s_FieldCache.TryGetValue(f, out bool ok)) return ok;
            ok = !f.IsStatic && !f.IsInitOnly && !f.IsLiteral && !f.IsNotSerialized
                 && (f.IsPublic || f.IsDefined(typeof(SerializeField), false))
                 && IsSerializableType(f.FieldType, true);
            s_FieldCache[f] = ok;
            return ok;
        }

        static bool IsSerializableType(Type t, bool allowCollection)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (IsUnityStruct(t)) return true;
            if (t.IsArray) return allowCollection && t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType(), false);
            if (IsList(t)) return allowCollection && IsSerializableType(t.GetGenericArguments()[0], false);
            return IsSerializableClass(t);
        }

        /// <summary>
        /// Any value type whose namespace starts with UnityEngine counts as serialized and is
        /// copied whole, even one without [Serializable]; Unity serializes only a fixed set of
        /// built-in structs, such as Vector3, Quaternion, Color and Rect, so a field of another
        /// engine struct is carried over to the clone here but not by Unity's Instantiate.
        /// </summary>
        static bool IsUnityStruct(Type t) => t.IsValueType && t.Namespace != null && t.Namespace.StartsWith("UnityEngine", StringComparison.Ordinal);

        static bool IsList(Type t) => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);

        // [System.Serializable] classes and structs of the game (not the base library's own types).
        static bool IsSerializableClass(Type t) =>
            (t.Attributes & TypeAttributes.Serializable) != 0 && !t.IsAbstract && !t.IsInterface
            && !typeof(Delegate).IsAssignableFrom(t) && t.Assembly != typeof(object).Assembly;

        static object CopyValue(Type t, object v, Dictionary<Object, Object> map, int depth)
        {
            if (t.IsPrimitive || t.IsEnum || IsUnityStruct(t)) return v;
            if (t == typeof(string)) return v ?? "";   // serialized strings are never null
            if (typeof(Object).IsAssignableFrom(t))
                return v is Object o && map.TryGetValue(o, out var mapped) ? mapped : v;
            if (t.IsArray)
            {
                var et = t.GetElementType();
                var src = (Array)v;
                var arr = Array.CreateInstance(et, src?.Length ?? 0);
                for (int i = 0; i < arr.Length; i++) arr.SetValue(CopyValue(et, src.GetValue(i), map, depth + 1), i);
                return arr;
            }
            if (IsList(t))
            {
                var et = t.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(t);
                if (v is IList src)
                    foreach (var e in src) list.Add(CopyValue(et, e, map, depth + 1));
                return list;
            }
            // [Serializable] class or struct: deep copy as the declared type (a null class becomes a new instance).
            if (depth >= MaxDepth) return t.IsValueType ? Activator.CreateInstance(t) : null;
            object copy;
            try { copy = Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { return t.IsValueType ? Activator.CreateInstance(t) : null; }
            if (v != null) CopyFields(v, copy, map, depth + 1);
            return copy;
        }
    }
}
