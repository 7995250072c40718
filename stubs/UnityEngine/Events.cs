// Stand-in for the Unity engine: UnityEngine.Events (UnityAction, UnityEvent).
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    // Runtime listeners only; a cloned component gets a fresh event, as Unity's Instantiate does.
    [Serializable]
    public class UnityEvent
    {
        readonly List<UnityAction> m_Listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) => m_Listeners.Add(call);
        /// <summary>
        /// List.Remove drops only the first matching registration, here and in the generic event;
        /// Unity's RemoveListener removes every matching one.
        /// </summary>
        public void RemoveListener(UnityAction call) => m_Listeners.Remove(call);
        public void RemoveAllListeners() => m_Listeners.Clear();

        public void Invoke()
        {
            foreach (var l in m_Listeners.ToArray()) l?.Invoke();
        }
    }

    [Serializable]
    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> m_Listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => m_Listeners.Add(call);
        public void RemoveListener(UnityAction<T0> call) => m_Listeners.Remove(call);
        public void RemoveAllListeners() => m_Listeners.Clear();

        public void Invoke(T0 arg0)
        {
            foreach (var l in m_Listeners.ToArray()) l?.Invoke(arg0);
        }
    }
}
