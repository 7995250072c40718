// Stand-in for the Unity engine: UnityEngine.EventSystems (UIBehaviour, EventSystem, event data and
// handler interfaces). EventSystem.pointerOverUI is stand-in API: the host says whether the pointer is over UI.
using System;

namespace UnityEngine.EventSystems
{
    // The one engine base class that declares Unity messages, as protected virtuals scripts override.
    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }

        public virtual bool IsActive() => isActiveAndEnabled;
    }

    public interface IEventSystemHandler { }
    public interface IScrollHandler : IEventSystemHandler { void OnScroll(PointerEventData eventData); }
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }
    public interface IDeselectHandler : IEventSystemHandler { void OnDeselect(BaseEventData eventData); }

    public class BaseEventData
    {
        readonly EventSystem m_EventSystem;

        public BaseEventData(EventSystem eventSystem) { m_EventSystem = eventSystem; }

        public GameObject selectedObject => m_EventSystem != null ? m_EventSystem.currentSelectedGameObject : null;
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left, Right, Middle }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        public Vector2 position { get; set; }
        public Vector2 scrollDelta { get; set; }
        public InputButton button { get; set; }
    }

    public class EventSystem : UIBehaviour
    {
        GameObject m_Selected;

        // The most recently enabled EventSystem; cleared when it is disabled or destroyed.
        public static EventSystem current { get; set; }

        // Stand-in: whether the pointer is over UI (read by IsPointerOverGameObject).
        public static bool pointerOverUI { get; set; }

        public GameObject currentSelectedGameObject => m_Selected;

        // Sends OnDeselect to the old selection's handlers and OnSelect to the new one's.
        public virtual void SetSelectedGameObject(GameObject selected)
        {
            if (!selected) selected = null;
            if (ReferenceEquals(selected, m_Selected)) return;
            var data = new BaseEventData(this);
            var old = m_Selected;
            if (old)
                foreach (var h in old.GetComponents<IDeselectHandler>()) h.OnDeselect(data);
            m_Selected = selected;
            if (selected)
                foreach (var h in selected.GetComponents<ISelectHandler>()) h.OnSelect(data);
        }

        public bool IsPointerOverGameObject() => pointerOverUI;
        public bool IsPointerOverGameObject(int pointerId) => pointerOverUI;

        internal override void HostOnEnable() => current = this;

        internal override void HostOnDisable()
        {
            if (ReferenceEquals(current, this)) current = null;
        }

        internal static void ResetStatics()
        {
            current = null;
            pointerOverUI = false;
        }
    }
}
