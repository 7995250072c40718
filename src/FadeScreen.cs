using UnityEngine;

/// <summary>
/// Fades a UI panel in or out through its CanvasGroup; the panel goes inactive once faded out.
/// </summary>
[RequireComponent(typeof(CanvasGroup))]
public class FadeScreen : MonoBehaviour
{
    public float fadeSpeed = 4f;

    private CanvasGroup m_canvasGroup;
    private float m_targetAlpha;

    internal void Awake()
    {
        m_canvasGroup = GetComponent<CanvasGroup>();
    }

    internal void Update()
    {
        m_canvasGroup.alpha = Mathf.MoveTowards(m_canvasGroup.alpha, m_targetAlpha, CachedData.unscaledDeltaTime * fadeSpeed);
        if (m_targetAlpha == 0f && m_canvasGroup.alpha == 0f)
        {
            gameObject.SetActive(false);
        }
    }

    public void FadeIn()
    {
        m_targetAlpha = 1f;
        gameObject.SetActive_(true);
    }

    public void FadeOut()
    {
        m_targetAlpha = 0f;
    }
}
