/*
 * Moves this hand to an ingredient, opening the claw parts on the way, then carries the ingredient
 * back to where the hand started. GrabDish starts a run and FixedUpdate advances it from Grabbing
 * to GoingAway, calling onGrabbed on arrival and onFinished on return. Start must have run first
 * so the home position and claw rotations are recorded.
 */
using System;
using UnityEngine;

public class RobotHand : MonoBehaviour {
    public GameObject dishPosition;
    public GameObject clawTop;
    public GameObject clawBottom;
    Vector3 initialPos;
    Ingredient dishBeingHeld;
    RobotHandStatus status;
    Action onFinished;
    Action onGrabbed;
    Quaternion topOriginalRot;
    Quaternion bottomOriginalRot;
    public float speed = 1f;
    void Start() {
        initialPos = transform.position;
        topOriginalRot = clawTop.transform.rotation;
        bottomOriginalRot = clawBottom.transform.rotation;
    }
    void FixedUpdate() {
        // A missing or destroyed ingredient drops the hand to Idle, so neither callback fires.
        if (dishBeingHeld == null) {
            status = RobotHandStatus.Idle;
        }
        Vector3 start = transform.position;
        if (status == RobotHandStatus.Grabbing) {
            // Subtracts the hand-to-dishPosition offset so that dishPosition, not the hand origin,
            // lands on the ingredient.
            Vector3 end = dishBeingHeld.transform.position - (dishPosition.transform.position - transform.position);
            transform.position = Vector3.MoveTowards(start, end, CachedData.fixedDeltaTime * speed);
            // 0.16 squared means 0.4 units: farther away the claws turn 15 degrees about Y, closer
            // they turn back.
            bool moving = Vector3.SqrMagnitude(start - end) > 0.16f;
            if (moving) {
                Quaternion topRot = topOriginalRot * Quaternion.Euler(0f, 15f, 0f);
                // Turns at 30 degrees per second per unit of speed.
                clawTop.transform.rotation = Quaternion.RotateTowards(clawTop.transform.rotation, topRot, CachedData.fixedDeltaTime * speed * 30f);
                Quaternion bottomRot = bottomOriginalRot * Quaternion.Euler(0f, 15f, 0f);
                clawBottom.transform.rotation = Quaternion.RotateTowards(clawBottom.transform.rotation, bottomRot, CachedData.fixedDeltaTime * speed * 30f);
            } else {
                clawTop.transform.rotation = Quaternion.RotateTowards(clawTop.transform.rotation, topOriginalRot, CachedData.fixedDeltaTime * speed * 30f);
                clawBottom.transform.rotation = Quaternion.RotateTowards(clawBottom.transform.rotation, bottomOriginalRot, CachedData.fixedDeltaTime * speed * 30f);
            }
            // Uses the position from before this tick's move, so the switch comes one tick after
            // arrival.
            if (Vector3.SqrMagnitude(start - end) < 0.0001f) {
                status = RobotHandStatus.GoingAway;
                onGrabbed();
            }
        } else if (status == RobotHandStatus.GoingAway) {
            clawTop.transform.rotation = Quaternion.RotateTowards(clawTop.transform.rotation, topOriginalRot, CachedData.fixedDeltaTime * speed * 30f);
            clawBottom.transform.rotation = Quaternion.RotateTowards(clawBottom.transform.rotation, bottomOriginalRot, CachedData.fixedDeltaTime * speed * 30f);
            transform.position = Vector3.MoveTowards(start, initialPos, CachedData.fixedDeltaTime * speed);
            // Keeps the ingredient pinned to dishPosition as the hand returns.
            dishBeingHeld.transform.position = dishPosition.transform.position;
            if (Vector3.SqrMagnitude(start - initialPos) < 0.0001f) {
                status = RobotHandStatus.Idle;
                // Cleared before onFinished, so a callback that calls GrabDish keeps its new
                // ingredient.
                dishBeingHeld = null;
                onFinished();
            }
        }
    }
    /// <summary>
    /// Replaces any run in progress along with its callbacks.
    /// </summary>
    public void GrabDish(Ingredient dish, Action onFinished, Action onGrabbed) {
        dishBeingHeld = dish;
        status = RobotHandStatus.Grabbing;
        this.onFinished = onFinished;
        this.onGrabbed = onGrabbed;
    }
    /// <summary>
    /// Neither callback fires, and the hand jumps home at once.
    /// </summary>
    public void Reset() {
        status = RobotHandStatus.Idle;
        dishBeingHeld = null;
        transform.position = initialPos;
    }
}
