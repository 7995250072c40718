using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class T17ScrollRect : ScrollRect {

	[SerializeField] bool m_bAutoCentreOnSelectedItem = true;
	[SerializeField] float m_SmoothScrollSpeed = 0.2f;
	[SerializeField] float m_SmoothScrollBackSpeed = 0.4f; // speed used when we manually scroll and scroll back to the selected object
	[SerializeField] bool m_bAllowPadScroll = true;
	[SerializeField] bool m_bSmoothScrollToTarget = false;
	[SerializeField] float m_PadScrollSpeed = 0.5f;
	[SerializeField] bool m_bAlwaysListenForPadScroll = false;

	PointerEventData		m_eventData;
	bool					m_bInitialisedEventData = false;
	Vector2					m_scrollDelta;
	Mask					m_mask;
	bool					m_bListeningForPadScroll;
	RectTransform			m_trackingChild;
	bool					m_bIsTrackingChild;
	float					m_currentScrollSpeed = 1.0f;
	float					m_targetNormalisedHeight;
	bool					m_bMovingToTarget;
	bool					m_bManuallyScrolled;


	protected override void Awake()
	{
		base.Awake();

		// CentreOnItem needs a Mask on this same object.
		m_mask = gameObject.GetComponent<Mask>();

		// These are static events, so they must stay paired with the removals in OnDestroy.
		T17EventSystem.OnSelectedObjectChanged += OnSelectedObjectChangedEvent;
		ControllerInterface.OnControlModeChanged += OnControlModeChangedEvent;
	}


	protected override void OnDestroy()
	{
		base.OnDestroy();

		T17EventSystem.OnSelectedObjectChanged -= OnSelectedObjectChangedEvent;
		ControllerInterface.OnControlModeChanged -= OnControlModeChangedEvent;
	}


	/// <summary>
	/// Update
	/// </summary>
	internal void Update()
	{
		// While an item is tracked, it is re-centred directly every frame, and pad scrolling and
		// smooth movement are skipped.
		if (m_bIsTrackingChild)
		{
			CentreOnItem(m_trackingChild, false);
		}
		else
		{
			if (!m_bAllowPadScroll)
			{
				return;
			}

			if (!m_bListeningForPadScroll && !m_bAlwaysListenForPadScroll)
			{
				return;
			}

			if (ControllerInterface.GetInstance().IsUsingController())
			{
				if (InputWrapper.CheckAxis(InputAction.UI.Vertical))
				{
					Scroll(InputWrapper.GetAxis(InputAction.UI.Vertical));
				}
			}

			// A smooth move set up by CentreOnItem only advances once the returns above are
			// passed. It therefore also needs pad scrolling allowed and listening.
			if (m_bMovingToTarget)
			{
				float y = verticalNormalizedPosition;
				// The step is capped at speed times delta. At 0.2, a move across the full height
				// takes five seconds.
				y = Mathf.MoveTowards(y, m_targetNormalisedHeight, m_currentScrollSpeed * CachedData.deltaTime);
				verticalNormalizedPosition = y;

				if (Mathf.Approximately(y, m_targetNormalisedHeight))
				{
					m_bMovingToTarget = false;
					// Reaching the target clears the manual flag, so the next centring uses the
					// normal speed.
					m_bManuallyScrolled = false;
				}
			}
		}
	}

	/// <summary>
	/// starts or stops tracking an item, keeping the panel centred on it every frame while tracked
	/// </summary>
	public void SetTrackingItem(RectTransform item, bool bShouldTrack)
	{
		// If a different item is passed with false, it is ignored and tracking of the current item
		// carries on.
		if (m_bIsTrackingChild)
		{
			if (bShouldTrack)
			{
				m_trackingChild = item;
			}
			else
			{
				if (item == m_trackingChild)
				{
					m_trackingChild = null;
					m_bIsTrackingChild = false;
				}
			}
		}
		else
		{
			if (bShouldTrack)
			{
				m_trackingChild = item;
				m_bIsTrackingChild = true;
				m_bManuallyScrolled = false;
			}
		}
	}


	/// <summary>
	/// called when the control mode changed from mouse<->controller
	/// </summary>
	private void OnControlModeChangedEvent(ControllerInterface.ControlMode mode)
	{
		m_bListeningForPadScroll = (mode == ControllerInterface.ControlMode.Controller);
	}


	/// <summary>
	/// scroll the panel upwards or downwards by scrollAmount
	/// </summary>
	public void Scroll(float scrollAmount)
	{
		// Any manual scroll cancels a smooth move that is in progress.
		m_bMovingToTarget = false;

		// At either end, nothing happens and the panel is not marked as manually scrolled.
		if (scrollAmount < 0.0f && verticalNormalizedPosition == 0.0f)
		{
			return;
		}
		if (scrollAmount > 0.0f && verticalNormalizedPosition == 1.0f)
		{
			return;
		}

		// The event data is created once, from the event system current at the first call, and
		// then reused.
		if (!m_bInitialisedEventData)
		{
			m_eventData = new PointerEventData(EventSystem.current);
			m_bInitialisedEventData = true;
		}

		// With an axis of 1 and a pad speed of 0.5, the delta is 0.5, before ScrollRect applies
		// its scroll sensitivity.
		m_scrollDelta.y = scrollAmount * m_PadScrollSpeed;

		m_eventData.scrollDelta = m_scrollDelta;
		OnScroll(m_eventData);

		m_bManuallyScrolled = true;
	}


	/// <summary>
	/// Centres the panel on the target item, either directly or by smooth scrolling
	/// </summary>
	private void CentreOnItem(RectTransform target, bool bAllowSmoothScroll = true)
	{
		Vector2 maskSize = m_mask.rectTransform.rect.size * 0.5f;
		Vector2 contentSize = content.rect.size;

		Vector3 targetCentrePosition = content.InverseTransformPoint( target.transform.position ) + new Vector3(target.rect.size.x * 0.5f, target.rect.size.y * 0.5f, 0) * 0.5f;

		Vector2 targetNormalisedPos = new Vector2( Mathf.Clamp01(targetCentrePosition.x / (contentSize.x - maskSize.x)), 1.0f - (Mathf.Clamp01(targetCentrePosition.y / -(contentSize.y - maskSize.y))) );
		Vector2 maskNormalisedPos = new Vector2(maskSize.x / contentSize.x, maskSize.y / contentSize.y);

		targetNormalisedPos.x -= (1.0f - targetNormalisedPos.x) * maskNormalisedPos.x;
		targetNormalisedPos.y += targetNormalisedPos.y * maskNormalisedPos.y;
		targetNormalisedPos.x = Mathf.Clamp01(targetNormalisedPos.x);
		targetNormalisedPos.y = Mathf.Clamp01(targetNormalisedPos.y);

		if (m_bSmoothScrollToTarget && bAllowSmoothScroll)
		{
			// Only the vertical target is smoothed, and the horizontal one is dropped. The back
			// speed is used only after a manual scroll that has left the target off view.
			bool bUseNormalSpeed = !m_bManuallyScrolled || IsItemVisible(target, false);
			m_currentScrollSpeed = bUseNormalSpeed ? m_SmoothScrollSpeed : m_SmoothScrollBackSpeed;
			m_targetNormalisedHeight = targetNormalisedPos.y;
			m_bMovingToTarget = true;
		}
		else
		{
			normalizedPosition = targetNormalisedPos;
			m_bManuallyScrolled = false;
		}
	}


	/// <summary>
	/// callback for when the selected object changes
	/// </summary>
	private void OnSelectedObjectChangedEvent(GameObject lastSelectedObject, GameObject selectedObject)
	{
		if (ControllerInterface.GetInstance().IsUsingController())
		{
			if (!T17EventSystem.IsFromMouse())
			{
				// Only a selection inside this list keeps pad scrolling active. A null selection
				// stops it.
				m_bListeningForPadScroll = (selectedObject != null) ? selectedObject.transform.IsChildOf(transform) : false;

				if (m_bListeningForPadScroll)
				{    
					if (m_bAutoCentreOnSelectedItem)
					{
						CentreOnItem(selectedObject.transform as RectTransform);
					}
				}

				// This runs after centring, so a new non-null selection ends tracking.
				if (m_bIsTrackingChild)
				{
					if (selectedObject != null)
					{
						m_bIsTrackingChild = false;
					}
				}
			}
		}
		else
		{
			m_bListeningForPadScroll = false;
		}
	}


	/// <summary>
	/// Directly centre on an item
	/// </summary>
	public void CentreOnItem(GameObject obj, bool bAllowSmoothScroll = true)
	{
		if (obj != null)
		{
			CentreOnItem(obj.transform as RectTransform, bAllowSmoothScroll);
		}
	}


	/// <summary>
	/// Checks if the item is visible. Requires the mask to have the same position/dimensions as the scroll rect container.
	/// </summary>
	public bool IsItemVisible(RectTransform rectTransform, bool bCheckFullyVisible = false)
	{
		float yMin = 0;
		float yMax = ((RectTransform)transform).sizeDelta.y;    // assumes the mask is the same size as the scroll rect's visible area and has the same world y

		float itemY = rectTransform.position.y;

		if (bCheckFullyVisible)
		{
			float itemMaxY = itemY + rectTransform.sizeDelta.y;
			return ((itemY > yMin) && (itemY < yMax)) && ((itemMaxY > yMin) && (itemMaxY < yMax));
		}
		else
		{
			return (itemY > yMin) && (itemY < yMax);
		}
	}
}
