/*
 * Bounces a ScrollRect's horizontal normalised position between m_Start and m_End, but only while
 * the label's width exceeds this object's own width. Update re-measures the label whenever its
 * width changes, then moves the position by a speed scaled to the width ratio. m_continueAtTime
 * holds a pause deadline set at each end and on enable, with 0 meaning no pause is pending.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scrolls a label if it's too big to fit in the parent RectTransform.
/// </summary>
class T17ScrollLabel : MonoBehaviour
{
    [Tooltip("How quickly the label moves from side to side.")][SerializeField] private float m_Speed = 1f;
    [Tooltip("The normalised start of the scroll rect.")][SerializeField] private float m_Start = 0;
    [Tooltip("The normalised end of the scroll rect.")][SerializeField] private float m_End = 1f;
    [Tooltip("How long the label will pause for when it reaches either end.")][SerializeField] private float m_PauseAtEndSeconds = 1f;
    [SerializeField] private Text m_Label;
    [SerializeField] private ScrollRect m_ScrollRect;

    private RectTransform m_labelTransform;
    private float m_labelWidth;
    private float m_areaWidth;
    /// <summary>
    /// Zero is the "not paused" sentinel tested in Update, so any deadline set here must be
    /// non-zero.
    /// </summary>
    private float m_continueAtTime = 0f;
    private float m_scrollStep;
    private bool m_bMovingLeft = false;
    private bool m_bMoving;

    /// <summary>
    /// Initialisation
    /// </summary>
    internal void Awake()
    {
        m_areaWidth = ((RectTransform)transform).sizeDelta.x;
        m_labelTransform = (RectTransform)m_Label.transform;
        // Left unmeasured, so the first Update measures the label and scrolls one that is
        // already wider than the area.
        m_labelWidth = -1f;
    }

    /// <summary>
    /// OnEnable callback
    /// </summary>
    internal void OnEnable()
    {
        m_ScrollRect.horizontalNormalizedPosition = 0;
        m_bMovingLeft = false;
        // Starts each enable at the left end with a pause before the first move.
        m_continueAtTime = CachedData.time + m_PauseAtEndSeconds;
    }

    /// <summary>
    /// Scroll the label from side to side
    /// </summary>
    internal void Update()
    {
        if (m_labelTransform.sizeDelta.x != m_labelWidth)
        {
            m_labelWidth = m_labelTransform.sizeDelta.x;
            m_bMoving = m_labelWidth > m_areaWidth;
            if (m_bMoving)
            {
                // A wider label gives a smaller step, e.g. area 200 and label 400 give 0.5, so
                // with m_Speed 1 crossing 0 to 1 takes an unscaledDeltaTime total of 2.
                m_scrollStep = m_areaWidth / m_labelWidth;
            }
        }

        if (m_bMoving)
        {
            // While paused, the rest of Update is skipped; clearing the deadline lets movement
            // resume.
            if (m_continueAtTime != 0)
            {
                if (CachedData.time < m_continueAtTime)
                {
                    return;
                }
                
                m_continueAtTime = 0;
            }

            if (m_bMovingLeft)
            {
                m_ScrollRect.horizontalNormalizedPosition -= m_Speed * CachedData.unscaledDeltaTime * m_scrollStep;

                if (m_ScrollRect.horizontalNormalizedPosition <= m_Start)
                {
                    m_bMovingLeft = false;
                    m_continueAtTime = CachedData.time + m_PauseAtEndSeconds;
                    // Snapping to the end discards the frame's overshoot so every sweep starts
                    // exactly at m_Start or m_End.
                    m_ScrollRect.horizontalNormalizedPosition = m_Start;

                    return;
                }
            }
            else
            {
                m_ScrollRect.horizontalNormalizedPosition += m_Speed * CachedData.unscaledDeltaTime * m_scrollStep;

                if (m_ScrollRect.horizontalNormalizedPosition >= m_End)
                {
                    m_bMovingLeft = true;
                    m_continueAtTime = CachedData.time + m_PauseAtEndSeconds;
                    m_ScrollRect.horizontalNormalizedPosition = m_End;
                }
            }
            
        }
    }

}
