// Stand-in for the Unity engine: Animator (parameters and states, no animation), AnimatorStateInfo and
// StateMachineBehaviour. AddStateBehaviour is stand-in API, playing the part of the controller asset.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        internal int m_ShortNameHash, m_FullPathHash;

        public int shortNameHash => m_ShortNameHash;
        public int fullPathHash => m_FullPathHash;
        public bool IsName(string name)
        {
            int h = Animator.StringToHash(name);
            return h == m_ShortNameHash || h == m_FullPathHash;
        }
    }

    public class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public class Animator : Behaviour
    {
        [Serializable]
        internal class StateEntry
        {
            public string state;
            public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
        }

        // Kept in a serialized list so clones share the "controller" (its behaviours), as an asset would.
        [SerializeField] List<StateEntry> m_States = new List<StateEntry>();

        readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();
        readonly Dictionary<string, int> m_Ints = new Dictionary<string, int>();
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        readonly HashSet<string> m_Triggers = new HashSet<string>();
        string m_Current;

        // Stable name hash (the stand-in's own, not Unity's).
        public static int StringToHash(string name)
        {
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name ?? "") h = (h ^ c) * 16777619;
                return h;
            }
        }

        public void SetBool(string name, bool value) => m_Bools[name] = value;
        /// <summary>
        /// A trigger reads as true here once set and stays set, since this stub has no transitions
        /// to consume it.
        /// </summary>
        public bool GetBool(string name) => m_Bools.TryGetValue(name, out var v) ? v : m_Triggers.Contains(name);
        public void SetTrigger(string name) => m_Triggers.Add(name);
        public void SetInteger(string name, int value) => m_Ints[name] = value;
        /// <summary>
        /// A parameter that was never set reads as 0 here without any message, while Unity logs a
        /// warning for an unknown parameter name.
        /// </summary>
        public int GetInteger(string name) => m_Ints.TryGetValue(name, out var v) ? v : 0;
        public void SetFloat(string name, float value) => m_Floats[name] = value;
        public float GetFloat(string name) => m_Floats.TryGetValue(name, out var v) ? v : 0f;

        public void AddStateBehaviour(string stateName, StateMachineBehaviour behaviour)
        {
            if (behaviour == null) throw new ArgumentNullException(nameof(behaviour));
            Entry(stateName, true).behaviours.Add(behaviour);
        }

        StateEntry Entry(string state, bool create)
        {
            foreach (var e in m_States)
                if (e.state == state) return e;
            if (!create) return null;
            var n = new StateEntry { state = state };
            m_States.Add(n);
            return n;
        }

        static AnimatorStateInfo Info(string state) => new AnimatorStateInfo
        {
            m_ShortNameHash = StringToHash(state),
            m_FullPathHash = StringToHash("Base Layer." + state),
        };

        // Exits the current state's behaviours, then enters the new state's (again when it is the same state).
        public void Play(string stateName)
        {
            // Exit and enter callbacks run at once inside Play here, whereas Unity switches the
            // state and calls state behaviours during its next animator update.
            if (m_Current != null)
            {
                var exit = Entry(m_Current, false);
                if (exit != null)
                    foreach (var b in exit.behaviours.ToArray())
                        Call(() => b.OnStateExit(this, Info(m_Current), 0));
            }
            m_Current = stateName;
            var enter = Entry(stateName, false);
            if (enter != null)
                foreach (var b in enter.behaviours.ToArray())
                    Call(() => b.OnStateEnter(this, Info(stateName), 0));
        }

        static void Call(Action a)
        {
            try { a(); }
            catch (Exception e) { EngineHost.ReportException(e); }
        }

        /// <summary>
        /// The layer index is ignored here, since this stub has only the base layer.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => Info(m_Current ?? "");

        public T[] GetBehaviours<T>() where T : StateMachineBehaviour
        {
            var list = new List<T>();
            foreach (var e in m_States)
                foreach (var b in e.behaviours)
                    if (b is T t && !list.Contains(t)) list.Add(t);
            return list.ToArray();
        }
    }
}
