/*
 * Turns an object to a target local rotation a little each frame, and can keep its box collider's
 * center (or, with no collider, its pivot) in place while it turns. Rotate sets a target relative
 * to the current rotation, and the SetRotation overloads jump straight to an absolute one. Update
 * then steps toward the target. HasRotationFinished snaps the rotation, clears the rotating state
 * and refreshes the cached cardinal direction. The four cardinal points map to world rotations
 * facing forward, back, right and left, all upright.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class RotatingComponent : MonoBehaviour {
	
	/// <summary>
	/// The local rotation that Update steers toward. Rotate sets it relative to the current
	/// rotation, and both SetRotation overloads set it to the rotation just applied.
	/// </summary>
	protected Quaternion targetAngle;
	protected bool whileKeepingPosition;
	/// <summary>
	/// The world point captured when a position-keeping Rotate begins. It is the collider bounds
	/// center if there is a box collider, otherwise the transform position.
	/// </summary>
	protected Vector3 positionToKeep;
	/// <summary>
	/// Cached result of GetRotationAsCardinalPoint. SetRotation(CardinalPoint) compares against
	/// this value, so a stale cache can make it skip or repeat a turn.
	/// </summary>
	protected CardinalPoint currentCardinalDirection;
	
	protected bool isRotating;
	
	protected BoxCollider ourBoxCollider;
	
	[NonSerialized]
	public Transform ourTransform;
	
	// Whenever extending RotatingComponent and implementing Awake(),
	// Awake() must have base.Awake() as it's first line.
	protected virtual void Awake() {
		ourBoxCollider = GetComponent<BoxCollider>();
		ourTransform = transform;
	}
	
	protected void Start() {
		// Start with the target equal to the current rotation, so nothing moves until a rotation
		// is requested.
		targetAngle = ourTransform.localRotation;
		
		UpdateCachedCardinalRotation();
	}
	
	protected void Update() {
		if (isRotating) {
			// Turns at 1000 degrees per second; for example, a 90 degree turn takes about 0.09
			// seconds.
			ourTransform.localRotation = Quaternion.RotateTowards(ourTransform.localRotation, targetAngle, CachedData.deltaTime * 1000.0f);
			// HasRotationFinished is evaluated first on every rotating frame, because it is what
			// ends the rotation. It must stay ahead of the whileKeepingPosition check.
			if ((!HasRotationFinished()) && whileKeepingPosition) {
				if (ourBoxCollider != null) {
					Vector3 boundsCenter = ourBoxCollider.bounds.center;
					
					// Moves the transform by however far the bounds center drifted from the saved
					// point, so the collider's center stays put while the pivot turns.
					ourTransform.position += (positionToKeep - boundsCenter);
				} else {
					ourTransform.position = positionToKeep;
				}
			}
		}
	}
	
	public void Rotate(Vector3 angle, bool whileKeepingPosition = false) {
		Rotate(Quaternion.Euler(angle), whileKeepingPosition);
	}
	
	/// <summary>
	/// Calls made during an ongoing rotation are ignored entirely, including the sound.
	/// </summary>
	public void Rotate(Quaternion angle, bool whileKeepingPosition = false) {
		if (!IsRotating()) {
			this.whileKeepingPosition = whileKeepingPosition;
			
			// Multiplying on the right applies the turn in local space. For example, an angle of
			// Euler (0, 90, 0) adds 90 degrees about the object's own Y axis.
			targetAngle = ourTransform.localRotation * angle;
			
			GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().partRotated);
			isRotating = true;
			
			if (whileKeepingPosition) {
				if (ourBoxCollider != null) {
					positionToKeep = ourBoxCollider.bounds.center;
				} else {
					positionToKeep = ourTransform.position;
				}
			}
		}
	}
	
	public bool IsRotating() {
		return isRotating;
	}
	
	public bool HasRotationFinished() {
		// Within 0.1 degrees, the object snaps exactly onto the target and finishing side effects
		// run. This is the only place isRotating is cleared.
		if (Quaternion.Angle(ourTransform.localRotation, targetAngle) < 0.1f) {
			ourTransform.localRotation = targetAngle;
			
			whileKeepingPosition = false;
			
			isRotating = false;
			
			currentCardinalDirection = GetRotationAsCardinalPoint();
			
			return true;
		} else {
			return false;
		}
	}
	
	public void SetRotation(Quaternion quaternion) {
		Quaternion rotation = ourTransform.rotation;
		// Compares world rotation component by component. After a jump, setting isRotating lets
		// the next Update call HasRotationFinished, which refreshes the cardinal cache.
		if ((quaternion.x != rotation.x) || (quaternion.y != rotation.y) || (quaternion.z != rotation.z) || (quaternion.w != rotation.w)) {
			ourTransform.rotation = quaternion;
			targetAngle = ourTransform.localRotation;
			isRotating = true;
		}
	}
	
	public void SetRotation(CardinalPoint cp) {
		if (currentCardinalDirection != cp) {
			Quaternion cardinalPointAsDirection = GetCardinalPointAsRotation(cp);
			ourTransform.rotation = cardinalPointAsDirection;
			targetAngle = ourTransform.localRotation;
			isRotating = true;
		}
	}
	
	public CardinalPoint GetRotationAsCardinalPoint() {
		// Uses a 1 degree tolerance. Any rotation not close to north, south or east is reported as
		// West.
		if (Quaternion.Angle(ourTransform.rotation, Quaternion.LookRotation(Vector3.forward, Vector3.up)) < 1.0f) {
			return CardinalPoint.North;
		} else if (Quaternion.Angle(ourTransform.rotation, Quaternion.LookRotation(Vector3.back, Vector3.up)) < 1.0f) {
			return CardinalPoint.South;
		} else if (Quaternion.Angle(ourTransform.rotation, Quaternion.LookRotation(Vector3.right, Vector3.up)) < 1.0f) {
			return CardinalPoint.East;
		} else {
			return CardinalPoint.West;
		}
	}
	
	public Quaternion GetCardinalPointAsRotation(CardinalPoint cp) {
		if (cp == CardinalPoint.North) {
			return Quaternion.LookRotation(Vector3.forward, Vector3.up);
		} else if (cp == CardinalPoint.South) {
			return Quaternion.LookRotation(Vector3.back, Vector3.up);
		} else if (cp == CardinalPoint.East) {
			return Quaternion.LookRotation(Vector3.right, Vector3.up);
		} else {
			return Quaternion.LookRotation(Vector3.left, Vector3.up);
		}
	}
	
	public CardinalPoint GetCurrentCardinalPoint() {
		return currentCardinalDirection;
	}
	
	public BoxCollider GetBoxCollider() {
		return ourBoxCollider;
	}
	
	public void UpdateCachedCardinalRotation() {
		currentCardinalDirection = GetRotationAsCardinalPoint();
	}
}
