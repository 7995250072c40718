// Stand-in for the Unity engine: UnityEngine.UI (graphics, Button, ScrollRect, Mask, Canvas, CanvasGroup,
// LayoutRebuilder, InputField's enums). Nothing is drawn; Button.Press is stand-in API (the player's click).
using System;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField] Color m_Color = Color.white;

        public RectTransform rectTransform => transform as RectTransform;
        public virtual Color color { get => m_Color; set => m_Color = value; }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        [SerializeField] string m_Text = "";
        [SerializeField] int m_FontSize = 14;

        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
        public int fontSize { get => m_FontSize; set => m_FontSize = value; }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        public Texture texture { get => m_Texture; set => m_Texture = value; }
    }

    public class Image : MaskableGraphic { }

    public class Selectable : UIBehaviour
    {
        [SerializeField] bool m_Interactable = true;

        public bool interactable { get => m_Interactable; set => m_Interactable = value; }

        // Interactable itself and not blocked by a CanvasGroup above it, as in Unity.
        public virtual bool IsInteractable()
        {
            if (!m_Interactable) return false;
            for (var t = transform; t is not null; t = t.parent)
            {
                foreach (var g in t.gameObject.GetComponents<CanvasGroup>())
                {
                    if (!g.enabled) continue;
                    if (!g.interactable) return false;
                    if (g.ignoreParentGroups) return true;
                }
            }
            return true;
        }
    }

    public class Button : Selectable
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick { get => m_OnClick; set => m_OnClick = value; }

        // Stand-in: the player's click. Invokes onClick when the button is active and interactable.
        public void Press()
        {
            if (IsActive() && IsInteractable()) m_OnClick.Invoke();
        }
    }

    public class Mask : UIBehaviour
    {
        [SerializeField] bool m_ShowMaskGraphic = true;

        public RectTransform rectTransform => transform as RectTransform;
        public bool showMaskGraphic { get => m_ShowMaskGraphic; set => m_ShowMaskGraphic = value; }
    }

    public static class LayoutRebuilder
    {
        // No layout components exist here, so this changes nothing.
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
    }

    public class InputField : Selectable
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }
        public enum CharacterValidation { None, Integer, Decimal, Alphanumeric, Name, EmailAddress }
    }

    // The stand-in places content by its anchoredPosition inside the viewport, top-left aligned at (0, 0):
    // x runs from 0 (horizontal 0, left) to -hiddenWidth (1, right), y from hiddenHeight (vertical 0, bottom)
    // to 0 (1, top). Movement is clamped so the content never leaves the viewport.
    public class ScrollRect : UIBehaviour, IScrollHandler
    {
        [SerializeField] RectTransform m_Content;
        [SerializeField] RectTransform m_Viewport;
        [SerializeField] bool m_Horizontal = true;
        [SerializeField] bool m_Vertical = true;
        [SerializeField] float m_ScrollSensitivity = 1f;

        public RectTransform content { get => m_Content; set => m_Content = value; }
        public RectTransform viewport { get => m_Viewport; set => m_Viewport = value; }
        public bool horizontal { get => m_Horizontal; set => m_Horizontal = value; }
        public bool vertical { get => m_Vertical; set => m_Vertical = value; }
        public float scrollSensitivity { get => m_ScrollSensitivity; set => m_ScrollSensitivity = value; }

        RectTransform ViewRect => m_Viewport != null ? m_Viewport : transform as RectTransform;

        float Hidden(int axis)
        {
            var view = ViewRect;
            if (m_Content == null || view == null) return 0f;
            return axis == 0 ? m_Content.rect.width - view.rect.width : m_Content.rect.height - view.rect.height;
        }

        // With content no bigger than the view, Unity reports 1 only when the content is pushed past the
        // view's min edge, else 0.
        public float horizontalNormalizedPosition
        {
            get
            {
                if (m_Content == null) return 0f;
                float hidden = Hidden(0), x = m_Content.anchoredPosition.x;
                if (hidden <= 0f) return x < 0f ? 1f : 0f;
                return -x / hidden;
            }
            set
            {
                if (m_Content == null) return;
                float hidden = Hidden(0);
                var p = m_Content.anchoredPosition;
                p.x = hidden <= 0f ? 0f : -Mathf.Clamp01(value) * hidden;
                m_Content.anchoredPosition = p;
            }
        }

        public float verticalNormalizedPosition
        {
            get
            {
                if (m_Content == null) return 0f;
                float hidden = Hidden(1), y = m_Content.anchoredPosition.y;
                if (hidden <= 0f) return y < hidden ? 1f : 0f;
                return 1f - y / hidden;
            }
            set
            {
                if (m_Content == null) return;
                float hidden = Hidden(1);
                var p = m_Content.anchoredPosition;
                p.y = hidden <= 0f ? 0f : (1f - Mathf.Clamp01(value)) * hidden;
                m_Content.anchoredPosition = p;
            }
        }

        public Vector2 normalizedPosition
        {
            get => new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition);
            set
            {
                horizontalNormalizedPosition = value.x;
                verticalNormalizedPosition = value.y;
            }
        }

        // Scroll-up (positive y) moves the content down, towards the top of the list.
        public virtual void OnScroll(PointerEventData data)
        {
            if (!IsActive() || m_Content == null || data == null) return;
            Vector2 delta = data.scrollDelta;
            delta.y *= -1f;
            if (m_Vertical && !m_Horizontal)
            {
                if (Math.Abs(delta.x) > Math.Abs(delta.y)) delta.y = delta.x;
                delta.x = 0f;
            }
            if (m_Horizontal && !m_Vertical)
            {
                if (Math.Abs(delta.y) > Math.Abs(delta.x)) delta.x = delta.y;
                delta.y = 0f;
            }
            SetClamped(m_Content.anchoredPosition + delta * m_ScrollSensitivity);
        }

        // Movement is clamped: every frame the content is pulled back inside the view, so content that
        // shrank or was moved out of bounds comes back.
        protected virtual void LateUpdate()
        {
            if (m_Content != null) SetClamped(m_Content.anchoredPosition);
        }

        // Moves the content to p held inside the view on each axis that scrolls; the others don't move.
        void SetClamped(Vector2 p)
        {
            var old = m_Content.anchoredPosition;
            p.x = m_Horizontal ? Mathf.Clamp(p.x, -Math.Max(0f, Hidden(0)), 0f) : old.x;
            p.y = m_Vertical ? Mathf.Clamp(p.y, 0f, Math.Max(0f, Hidden(1))) : old.y;
            m_Content.anchoredPosition = p;
        }
    }
}

namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        [SerializeField] float m_ScaleFactor = 1f;
        public float scaleFactor { get => m_ScaleFactor; set => m_ScaleFactor = value; }
    }

    public sealed class CanvasGroup : Behaviour
    {
        [SerializeField] float m_Alpha = 1f;
        [SerializeField] bool m_BlocksRaycasts = true;
        [SerializeField] bool m_Interactable = true;
        [SerializeField] bool m_IgnoreParentGroups;

        public float alpha { get => m_Alpha; set => m_Alpha = Mathf.Clamp01(value); }
        public bool blocksRaycasts { get => m_BlocksRaycasts; set => m_BlocksRaycasts = value; }
        public bool interactable { get => m_Interactable; set => m_Interactable = value; }
        public bool ignoreParentGroups { get => m_IgnoreParentGroups; set => m_IgnoreParentGroups = value; }
    }
}
