/*
 * Drives single components and measures what they do. The tests cover a rotating part, the robot
 * hand's fetch and return, the blinking placement indicator, the SetBool state behaviour and the
 * aspect-ratio bar maths. Ticks advances frames that each last Time.fixedDeltaTime, and fails on
 * any recorded exception. Child builds a named child at a local offset under a parent, which the
 * robot hand uses as its anchor and claws.
 */
using UnityEngine;
using Xunit;

public class MovingPartsTests : GameTest
{
    static void Ticks(int count)
    {
        // Each frame lasts Time.fixedDeltaTime, so the robot hand timings below are counted in
        // fixed steps.
        EngineHost.RunFrames(count, Time.fixedDeltaTime);
        Assert.Empty(EngineHost.Exceptions);
    }

    static GameObject Child(string name, Transform parent, Vector3 local)
    {
        GameObject child = new GameObject(name);
        // Passing false keeps the child's local transform rather than its world one, so the
        // localPosition set next is relative to the parent.
        child.transform.SetParent(parent, false);
        child.transform.localPosition = local;
        return child;
    }

    [Fact]
    public void RotatingComponentTurnsAQuarterAroundItsColliderCentre()
    {
        LevelScene.Build("1-1");
        GameObject part = new GameObject("Part");
        BoxCollider box = part.AddComponent<BoxCollider>();
        // The collider centre is off the pivot, so turning about the transform origin alone would
        // move bounds.center. The check after the turn shows that the centre stays where it was.
        box.center = new Vector3(0.5f, 0f, 0f);
        RotatingComponent turner = part.AddComponent<RotatingComponent>();
        Frames(1);
        Vector3 centre = box.bounds.center;
        // Two 90° yaw turns are requested. Three frames in, the yaw reads 50° with the centre
        // unmoved, and after three more frames the part is at rest facing East.
        turner.Rotate(new Vector3(0f, 90f, 0f), true);
        turner.Rotate(new Vector3(0f, 90f, 0f));
        Frames(3);
        Assert.Equal(50f, part.transform.eulerAngles.y, 1);
        Assert.True(box.bounds.center == centre);
        Frames(3);
        Assert.False(turner.IsRotating());
        Assert.Equal(CardinalPoint.East, turner.GetCurrentCardinalPoint());
        turner.SetRotation(CardinalPoint.South);
        Assert.Equal(CardinalPoint.South, turner.GetRotationAsCardinalPoint());
        part.transform.rotation = Quaternion.Euler(30f, 0f, 0f);
        Assert.Equal(CardinalPoint.West, turner.GetRotationAsCardinalPoint());
    }

    [Fact]
    public void RobotHandFetchesTheDishAndBringsItBack()
    {
        GameObject hand = new GameObject("Hand");
        RobotHand robot = hand.AddComponent<RobotHand>();
        robot.dishPosition = Child("Anchor", hand.transform, Vector3.right);
        robot.clawTop = Child("Top", hand.transform, Vector3.up);
        robot.clawBottom = Child("Bottom", hand.transform, Vector3.down);
        robot.speed = 10f;
        Ingredient dish = new GameObject("Burger").AddComponent<Ingredient>();
        // The dish sits at x 5.1 and the anchor is one unit to the right of the hand, so the hand
        // must travel about 4.1 units for the anchor to meet the dish.
        dish.transform.position = new Vector3(5.1f, 0f, 0f);
        Ticks(1);
        int grabbed = 0, finished = 0;
        // Open measures how far the top claw is turned from identity, in degrees.
        float Open() => Quaternion.Angle(Quaternion.identity, robot.clawTop.transform.rotation);
        // GrabDish takes the finished callback first and the grabbed callback second. Grabbed
        // fires one tick after the anchor reaches the dish, and finished fires once the hand is
        // back.
        robot.GrabDish(dish, () => finished++, () => grabbed++);
        Ticks(10);
        Assert.Equal(15f, Open(), 2);
        Ticks(11);
        Assert.True(robot.dishPosition.transform.position == dish.transform.position);
        Assert.Equal(3f, Open(), 2);
        Assert.Equal(0, grabbed);
        Ticks(1);
        Assert.Equal(1, grabbed);
        Ticks(22);
        Assert.Equal(1, finished);
        Assert.Equal(Vector3.zero, hand.transform.position);
        // After the return the hand is at the origin and the dish rides at the anchor, one unit to
        // the right.
        Assert.Equal(Vector3.right, dish.transform.position);

        dish.transform.position = new Vector3(3f, 0f, 0f);
        robot.GrabDish(dish, null, null);
        Ticks(5);
        // Reset during a second fetch puts the hand back at the origin, and it stays there over 20
        // more ticks, so the fetch does not resume.
        robot.Reset();
        Assert.Equal(Vector3.zero, hand.transform.position);
        Ticks(20);
        Assert.Equal(Vector3.zero, hand.transform.position);
    }

    [Fact]
    public void PlacementIndicatorBlinksEveryHalfSecond()
    {
        GameObject indicator = new GameObject("Indicator");
        indicator.AddComponent<PlacementIndicator>();
        MeshRenderer mesh = Child("Mesh", indicator.transform, Vector3.zero).AddComponent<MeshRenderer>();
        // The mesh is on after 30 frames and off after 60, so a toggle falls between the two
        // checks.
        Frames(30);
        Assert.True(mesh.enabled);
        Frames(30);
        Assert.False(mesh.enabled);
    }

    [Fact]
    public void SetBoolSetsItsBoolOnEachEntry()
    {
        Animator animator = new GameObject("Door").AddComponent<Animator>();
        SetBool setBool = ScriptableObject.CreateInstance<SetBool>();
        // The behaviour is configured only through its serialized fields m_BoolName and m_SetTo.
        LevelScene.SetSerializedField(setBool, "m_BoolName", "Open");
        LevelScene.SetSerializedField(setBool, "m_SetTo", true);
        animator.AddStateBehaviour("Opening", setBool);
        animator.Play("Opening");
        Assert.True(animator.GetBool("Open"));
        // Clearing the bool and entering the state again shows that the value is written on every
        // entry, not just the first.
        animator.SetBool("Open", false);
        animator.Play("Opening");
        Assert.True(animator.GetBool("Open"));
    }

    [Fact]
    public void FixedAspectRatioAddsBarsOnTheLongSide()
    {
        // 1920 by 1200 is taller than 16:9. The width 1920 × 9/16 gives 1080 of 1200 rows, so the
        // height is 0.90, with bars of 0.05 above and below.
        Rect tall = FixedAspectRatio.ComputeAspectRatioRect(16f, 9f, 1920f, 1200f);
        Assert.Equal("(x:0.00, y:0.05, width:1.00, height:0.90)", tall.ToString());
        // 2560 by 1080 is wider than 16:9. The height 1080 × 16/9 gives 1920 of 2560 columns, so
        // the width is 0.75 and the x offset is 0.125 on each side.
        Rect wide = FixedAspectRatio.ComputeAspectRatioRect(16f, 9f, 2560f, 1080f);
        Assert.Equal((0.125f, 0f, 0.75f, 1f), (wide.x, wide.y, wide.width, wide.height));
    }
}
