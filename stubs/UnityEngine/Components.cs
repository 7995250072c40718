// Stand-in for the Unity engine: Component, Behaviour, MonoBehaviour, coroutines and renderers.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject;
        internal bool m_Awoken;        // Awake has run
        internal bool m_EnabledState;  // OnEnable has run and OnDisable has not since
        internal bool m_Started;       // Start has run

        public Component() { }

        /// <summary>
        /// Neither this nor transform checks m_Destroyed, so a destroyed component still hands back
        /// its old object here; Unity throws MissingReferenceException when either is read on a
        /// destroyed component.
        /// </summary>
        public GameObject gameObject => m_GameObject;
        public Transform transform => m_GameObject?.m_Transform;

        public T GetComponent<T>() => m_GameObject.GetComponent<T>();
        public Component GetComponent(Type type) => m_GameObject.GetComponent(type);
        public T[] GetComponents<T>() => m_GameObject.GetComponents<T>();
        public T GetComponentInChildren<T>(bool includeInactive = false) => m_GameObject.GetComponentInChildren<T>(includeInactive);
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => m_GameObject.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>(bool includeInactive = false) => m_GameObject.GetComponentInParent<T>(includeInactive);

        // Engine-side hooks for the stand-in's own components (not Unity messages).
        internal virtual void HostAwake() { }
        internal virtual void HostOnEnable() { }
        internal virtual void HostOnDisable() { }
        internal virtual void HostOnDestroy() { }
        internal virtual void HostFrame(float unscaledDeltaTime) { }
    }

    public class Behaviour : Component
    {
        [SerializeField] bool m_Enabled = true;

        public bool enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                EngineHost.Sync(this);
            }
        }

        internal bool enabledFlag => m_Enabled;

        // True while the behaviour is running: enabled on an active object of the live scene.
        public bool isActiveAndEnabled => !m_Destroyed && m_EnabledState;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) => EngineHost.StartCoroutine(this, routine);

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && ReferenceEquals(routine.m_Owner, this)) EngineHost.FinishCoroutine(routine, false);
        }

        public void StopAllCoroutines() => EngineHost.StopCoroutines(this);
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal bool m_Done;
        internal int m_ResumeFrame;
        internal double m_ResumeTime = double.NegativeInfinity;
        internal double m_ResumeRealtime = double.NegativeInfinity;
        internal Coroutine m_WaitingOn;
        internal readonly List<Coroutine> m_Waiters = new List<Coroutine>();

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
        }
    }

    // Waits in scaled game time.
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSecondsRealtime(float time) { m_Seconds = time; }
    }

    public class Renderer : Component
    {
        [SerializeField] bool m_Enabled = true;
        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
    }

    public class MeshRenderer : Renderer { }
}
