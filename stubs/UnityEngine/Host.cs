// Stand-in for the Unity engine: Time and the host side (frame loop, lifecycle messages,
// coroutines, deferred destruction, scene bookkeeping). EngineHost is stand-in-only API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        internal static double s_Time, s_UnscaledTime, s_DeltaTime, s_UnscaledDeltaTime;
        internal static float s_TimeScale = 1f, s_FixedDeltaTime = 0.02f;
        internal static int s_FrameCount;
        internal static bool s_InFixedUpdate;

        // Reads fixedDeltaTime during FixedUpdate, as in Unity.
        public static float deltaTime => s_InFixedUpdate ? s_FixedDeltaTime : (float)s_DeltaTime;
        public static float unscaledDeltaTime => (float)s_UnscaledDeltaTime;
        public static float time => (float)s_Time;
        public static float unscaledTime => (float)s_UnscaledTime;
        /// <summary>
        /// Follows the simulated unscaled clock advanced by RunFrame, so it holds still within a
        /// frame; Unity's realtimeSinceStartup reads real elapsed time and changes during a frame.
        /// </summary>
        public static float realtimeSinceStartup => (float)s_UnscaledTime;
        public static int frameCount => s_FrameCount;
        public static float timeScale { get => s_TimeScale; set => s_TimeScale = Math.Max(0f, value); }
        public static float fixedDeltaTime { get => s_FixedDeltaTime; set => s_FixedDeltaTime = Math.Max(0.0001f, value); }
        public static float fixedUnscaledDeltaTime => s_TimeScale > 0f ? s_FixedDeltaTime / s_TimeScale : s_FixedDeltaTime;

        internal static void Reset()
        {
            s_Time = s_UnscaledTime = s_DeltaTime = s_UnscaledDeltaTime = 0;
            s_TimeScale = 1f;
            s_FixedDeltaTime = 0.02f;
            s_FrameCount = 0;
            s_InFixedUpdate = false;
        }
    }

    public static class EngineHost
    {
        const double TimeEpsilon = 1e-5;

        public static event Action OnReset;
        public static event Action BeforeFrame;
        public static event Action AfterFrame;

        // Exceptions thrown by lifecycle messages, coroutines and engine callbacks (also printed to stderr).
        public static List<Exception> Exceptions { get; } = new List<Exception>();

        internal static readonly List<GameObject> s_SceneObjects = new List<GameObject>();       // live scene, creation order
        internal static readonly List<Component> s_SceneComponents = new List<Component>();     // live scene, creation order
        internal static readonly List<Object> s_AllObjects = new List<Object>();                // everything not destroyed
        internal static readonly List<Object> s_PendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static double s_FixedAccumulator;
        static int s_DestroyedSinceCompact;

        internal static void RegisterObject(Object o) => s_AllObjects.Add(o);

        // ---- frame loop ----

        public static void RunFrames(int count, float deltaTime = 1f / 60f)
        {
            for (int i = 0; i < count; i++) RunFrame(deltaTime);
        }

        public static void RunFrame(float deltaTime = 1f / 60f)
        {
            // No upper cap is applied: Unity limits Time.deltaTime and the fixed-step catch-up by
            // Time.maximumDeltaTime (a third of a second by default), while here a step of 2 s
            // gives deltaTime 2 at timeScale 1 and, with fixedDeltaTime 0.02, about 100
            // FixedUpdate calls in this one frame.
            double dt = Math.Max(0f, deltaTime);
            Time.s_UnscaledDeltaTime = dt;
            Time.s_DeltaTime = dt * Time.s_TimeScale;
            Time.s_Time += Time.s_DeltaTime;
            Time.s_UnscaledTime += dt;
            Time.s_FrameCount++;
            BeforeFrame?.Invoke();

            foreach (var c in s_SceneComponents.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.m_Started && Running(mb))
                {
                    mb.m_Started = true;
                    Send(mb, "Start");
                }
            }

            s_FixedAccumulator += Time.s_DeltaTime;
            while (s_FixedAccumulator + 1e-7 >= Time.s_FixedDeltaTime)
            {
                s_FixedAccumulator -= Time.s_FixedDeltaTime;
                Time.s_InFixedUpdate = true;
                try { SendToStarted("FixedUpdate"); }
                finally { Time.s_InFixedUpdate = false; }
            }

            SendToStarted("Update");
            RunCoroutines();
            SendToStarted("LateUpdate");

            float udt = (float)dt;
            foreach (var c in s_SceneComponents.ToArray())
                if (!c.m_Destroyed && c.m_GameObject.m_Live) c.HostFrame(udt);

            ProcessDestroys();
            AfterFrame?.Invoke();
        }

        static bool Running(Component c) => !c.m_Destroyed && c.m_EnabledState && c.m_GameObject.m_Live;

        static void SendToStarted(string message)
        {
            foreach (var c in s_SceneComponents.ToArray())
                if (c is MonoBehaviour mb && mb.m_Started && Running(mb)) Send(mb, message);
        }

        // ---- reset ----

        public static void Reset()
        {
            s_PendingDestroy.Clear();
            foreach (var go in s_SceneObjects.ToArray())
                if (!go.m_Destroyed && go.m_Transform.m_Parent is null) DestroyNow(go);
            foreach (var o in s_AllObjects.ToArray())
                if (!o.m_Destroyed && o is GameObject go && go.m_Transform.m_Parent is null) DestroyNow(go);   // prefabs
            // Other objects (assets, ScriptableObjects) are forgotten, not destroyed: callers may keep them.
            s_PendingDestroy.Clear();
            s_SceneObjects.Clear();
            s_SceneComponents.Clear();
            s_AllObjects.Clear();
            s_Coroutines.Clear();
            s_FixedAccumulator = 0;
            Time.Reset();
            Screen.Reset();
            Cursor.Reset();
            SystemInfo.Reset();
            Application.Reset();
            Random.Reset();
            Resources.Reset();
            Shader.Reset();
            SceneManagement.SceneManager.Reset();
            EventSystems.EventSystem.ResetStatics();
            Exceptions.Clear();
            OnReset?.Invoke();
        }

        // ---- prefabs and resources ----

        // Takes the object and its children out of the live scene: no more lifecycle calls and not found
        // by Find/FindObjectOfType/Raycast/Camera.main, but it stays active so its clones are active.
        public static GameObject MakePrefab(GameObject go)
        {
            if (!Object.IsAlive(go)) throw new ArgumentException("MakePrefab needs a live GameObject");
            if (go.m_Transform.m_Parent is not null) go.m_Transform.SetParent(null, true);
            MakePrefabTree(go);
            return go;
        }

        static void MakePrefabTree(GameObject go)
        {
            go.m_Live = false;
            s_SceneObjects.Remove(go);
            foreach (var c in go.m_Components)
            {
                s_SceneComponents.Remove(c);
                c.m_EnabledState = false;
                if (c is MonoBehaviour mb) StopCoroutines(mb);
            }
            foreach (var child in go.m_Transform.m_Children) MakePrefabTree(child.m_GameObject);
        }

        // Stand-in extra: makes Resources.Load(path) return this object (e.g. a prefab made with MakePrefab).
        public static void AddResource(string path, Object asset) => Resources.Add(path, asset);

        // ---- lifecycle ----

        static readonly Dictionary<(Type, string), MethodInfo> s_MessageCache = new Dictionary<(Type, string), MethodInfo>();

        // Unity messages are found by name whatever their access, most derived declaration first.
        internal static MethodInfo FindMessage(Type type, string name)
        {
            if (s_MessageCache.TryGetValue((type, name), out var cached)) return cached;
            MethodInfo found = null;
            for (var t = type; found == null && t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
            {
                foreach (var m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (m.Name == name && m.GetParameters().Length == 0 && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
            }
            s_MessageCache[(type, name)] = found;
            return found;
        }

        internal static void Send(Object target, string message)
        {
            var m = FindMessage(target.GetType(), message);
            if (m == null) return;
            // The return value is dropped, so a Start declared as an IEnumerator never runs its
            // body here (calling an iterator method only creates it), whereas Unity starts such a
            // Start as a coroutine.
            try { m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null); }
            catch (Exception e) { ReportException(e); }
        }

        // Logged as Unity logs it, and recorded so tests and the example can fail on it.
        internal static void ReportException(Exception e)
        {
            Console.Error.WriteLine("exception: " + e);
            Exceptions.Add(e);
        }

        // Brings a component's lifecycle in line with its object's state: Awake once when it first
        // becomes active, OnEnable/OnDisable as it starts or stops running.
        internal static void Sync(Component c)
        {
            if (c.m_Destroyed || c.m_GameObject is null) return;
            var go = c.m_GameObject;
            bool mono = c is MonoBehaviour;
            if (go.m_Live && go.activeInHierarchy)
            {
                if (!c.m_Awoken)
                {
                    c.m_Awoken = true;
                    c.HostAwake();
                    if (mono) Send(c, "Awake");
                    if (c.m_Destroyed || !go.m_Live || !go.activeInHierarchy) return;
                }
                bool want = !(c is Behaviour b) || b.enabledFlag;
                if (want && !c.m_EnabledState)
                {
                    c.m_EnabledState = true;
                    c.HostOnEnable();
                    if (mono) Send(c, "OnEnable");
                }
                else if (!want && c.m_EnabledState)
                {
                    c.m_EnabledState = false;
                    if (mono) Send(c, "OnDisable");
                    c.HostOnDisable();
                }
            }
            else
            {
                if (c.m_EnabledState)
                {
                    c.m_EnabledState = false;
                    if (mono) Send(c, "OnDisable");
                    c.HostOnDisable();
                }
                if (c is MonoBehaviour mb) StopCoroutines(mb);
            }
        }

        internal static void SyncTree(GameObject go)
        {
            foreach (var c in go.m_Components.ToArray()) Sync(c);
            foreach (var child in go.m_Transform.m_Children.ToArray()) SyncTree(child.m_GameObject);
        }

        // ---- destruction ----

        internal static void ProcessDestroys()
        {
            while (s_PendingDestroy.Count > 0)
            {
                var batch = s_PendingDestroy.ToArray();
                s_PendingDestroy.Clear();
                foreach (var o in batch) DestroyNow(o);
            }
            if (s_DestroyedSinceCompact > 256)
            {
                s_AllObjects.RemoveAll(o => o.m_Destroyed);
                s_DestroyedSinceCompact = 0;
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (o.m_Destroyed) return;
            switch (o)
            {
                case GameObject go:
                {
                    var tree = new List<GameObject>();
                    CollectTree(go, tree);
                    foreach (var g in tree)
                        foreach (var c in g.m_Components.ToArray()) Disable(c);
                    foreach (var g in tree)
                        foreach (var c in g.m_Components.ToArray())
                            if (!c.m_Destroyed && c.m_Awoken && g.m_Live) { c.HostOnDestroy(); if (c is MonoBehaviour) Send(c, "OnDestroy"); }
                    var parent = go.m_Transform.m_Parent;
                    if (parent is not null) parent.m_Children.Remove(go.m_Transform);
                    go.m_Transform.m_Parent = null;
                    foreach (var g in tree)
                    {
                        foreach (var c in g.m_Components)
                        {
                            MarkDestroyed(c);
                            if (c is MonoBehaviour mb) StopCoroutines(mb);
                            if (g.m_Live) s_SceneComponents.Remove(c);
                        }
                        MarkDestroyed(g);
                        if (g.m_Live) s_SceneObjects.Remove(g);
                    }
                    break;
                }
                case Transform t:
                    Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead (" + t.name + ").");
                    o.m_DestroyPending = false;
                    break;
                case Component c:
                {
                    Disable(c);
                    if (!c.m_Destroyed && c.m_Awoken && c.m_GameObject.m_Live) { c.HostOnDestroy(); if (c is MonoBehaviour) Send(c, "OnDestroy"); }
                    if (c is MonoBehaviour mb) StopCoroutines(mb);
                    c.m_GameObject.m_Components.Remove(c);
                    s_SceneComponents.Remove(c);
                    MarkDestroyed(c);
                    break;
                }
                case ScriptableObject so:
                    Send(so, "OnDisable");
                    Send(so, "OnDestroy");
                    MarkDestroyed(so);
                    break;
                default:
                    MarkDestroyed(o);
                    break;
            }
        }

        static void Disable(Component c)
        {
            if (c.m_Destroyed || !c.m_EnabledState) return;
            c.m_EnabledState = false;
            if (c is MonoBehaviour) Send(c, "OnDisable");
            c.HostOnDisable();
        }

        static void MarkDestroyed(Object o)
        {
            o.m_Destroyed = true;
            o.m_DestroyPending = false;
            s_DestroyedSinceCompact++;
        }

        static void CollectTree(GameObject go, List<GameObject> list)
        {
            list.Add(go);
            foreach (var child in go.m_Transform.m_Children) CollectTree(child.m_GameObject, list);
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new ArgumentNullException(nameof(routine));
            if (!OwnerRunning(owner))
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + (Object.IsAlive(owner) ? owner.name : "null") + "' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine);
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        static bool OwnerRunning(MonoBehaviour owner) =>
            Object.IsAlive(owner) && owner.m_GameObject is not null && owner.m_GameObject.m_Live && owner.m_GameObject.activeInHierarchy;

        // Runs the coroutine up to its next yield and records what it waits for.
        static void Step(Coroutine co)
        {
            while (true)
            {
                if (co.m_Done) return;
                if (!OwnerRunning(co.m_Owner)) { FinishCoroutine(co, false); return; }
                bool more;
                try { more = co.m_Routine.MoveNext(); }
                catch (Exception e)
                {
                    ReportException(e);
                    FinishCoroutine(co, false);
                    return;
                }
                if (co.m_Done) return;
                if (!more) { FinishCoroutine(co, true); return; }

                object current = co.m_Routine.Current;
                co.m_ResumeFrame = Time.s_FrameCount + 1;
                co.m_ResumeTime = co.m_ResumeRealtime = double.NegativeInfinity;
                switch (current)
                {
                    case WaitForSeconds w:
                        co.m_ResumeTime = Time.s_Time + w.m_Seconds;
                        return;
                    case WaitForSecondsRealtime r:
                        co.m_ResumeRealtime = Time.s_UnscaledTime + r.m_Seconds;
                        return;
                    case Coroutine other:
                        if (other.m_Done) continue;
                        other.m_Waiters.Add(co);
                        co.m_WaitingOn = other;
                        return;
                    case IEnumerator nested:
                    {
                        var child = new Coroutine(co.m_Owner, nested);
                        s_Coroutines.Add(child);
                        Step(child);
                        if (child.m_Done) continue;
                        child.m_Waiters.Add(co);
                        co.m_WaitingOn = child;
                        return;
                    }
                    default:
                        return; // null and anything else: next frame
                }
            }
        }

        internal static void FinishCoroutine(Coroutine co, bool wakeWaiters)
        {
            if (co.m_Done) return;
            co.m_Done = true;
            if (!wakeWaiters) return;
            foreach (var w in co.m_Waiters.ToArray())
            {
                if (!w.m_Done && ReferenceEquals(w.m_WaitingOn, co))
                {
                    w.m_WaitingOn = null;
                    Step(w);
                }
            }
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (var co in s_Coroutines.ToArray())
                if (!co.m_Done && ReferenceEquals(co.m_Owner, owner)) FinishCoroutine(co, false);
        }

        static void RunCoroutines()
        {
            foreach (var co in s_Coroutines.ToArray())
            {
                if (co.m_Done || co.m_WaitingOn != null) continue;
                if (Time.s_FrameCount < co.m_ResumeFrame) continue;
                if (Time.s_Time + TimeEpsilon < co.m_ResumeTime) continue;
                if (Time.s_UnscaledTime + TimeEpsilon < co.m_ResumeRealtime) continue;
                Step(co);
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
        }
    }
}
