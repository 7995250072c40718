/*
 * Builds a masked 300×200 list holding 1000 units of content: twenty 50-unit items stacked down
 * from the top, under a T17ScrollRect. It then checks how pad selection, stick input, Scroll calls
 * and item tracking move the list. The last case checks the ping-pong scrolling of a wide
 * T17ScrollLabel. xUnit builds a new instance for each test, so each test gets its own scene and
 * list.
 */
using System.Linq;
using Rewired;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Mode = ControllerInterface.ControlMode;

public class ScrollingUITests : GameTest
{
    LevelScene scene;
    T17ScrollRect list;
    RectTransform[] items;

    public ScrollingUITests()
    {
        scene = LevelScene.Build("1-1");
        RectTransform view = Rect("List", null, 300f, 200f, 1f, 200f);
        view.gameObject.AddComponent<Mask>();
        RectTransform content = Rect("Content", view, 300f, 1000f, 1f, 0f);
        // Item i has its bottom pivot at -50 × (i + 1), so it covers y from -50(i+1) up to -50i
        // below the content's top edge.
        items = Enumerable.Range(0, 20).Select(i => Rect("Item" + i, content, 300f, 50f, 0f, -50f * (i + 1))).ToArray();
        list = view.gameObject.AddComponent<T17ScrollRect>();
        list.content = content;
        Frames(2);
    }

    /// <summary>
    /// The pivot's x is always 0 and only its y varies, so the y argument places the edge that
    /// pivotY selects: 1 for the top, 0 for the bottom.
    /// </summary>
    static RectTransform Rect(string name, Transform parent, float width, float height, float pivotY, float y)
    {
        var rect = (RectTransform)new GameObject(name, typeof(RectTransform)).transform;
        rect.SetParent(parent, false);
        (rect.sizeDelta, rect.pivot, rect.localPosition) = (new Vector2(width, height), new Vector2(0f, pivotY), new Vector3(0f, y, 0f));
        return rect;
    }

    /// <summary>
    /// Passing -1 selects the start button, which lies outside the list.
    /// </summary>
    void Select(int item) => scene.eventSystem.SetSelectedGameObject(item < 0 ? scene.status.startButton.gameObject : items[item].gameObject);

    [Fact]
    public void PadSelectionCentresAndStickScrolls()
    {
        StandInDevices.ConnectJoystick();
        // The stick is held down before anything is selected, so the ten frames that follow add
        // stick scrolling on top of the centred selection.
        StandInDevices.SetAxis(InputAction.UI.Vertical, -1f);
        Frames(1);
        Select(10);
        Assert.Equal(0.443f, list.verticalNormalizedPosition, 3);
        Frames(10);
        Assert.Equal(450.56f, list.content.anchoredPosition.y, 2);
        Select(-1);
        Frames(10);
        // Selecting something outside the list leaves the scroll position where the stick left it.
        Assert.Equal(450.56f, list.content.anchoredPosition.y, 2);
        // Item 9 counts as visible with the default check but not when the second argument is
        // true.
        Assert.Equal((true, false), (list.IsItemVisible(items[9]), list.IsItemVisible(items[9], true)));
    }

    [Fact]
    public void ScrollAtAnEndIsNoManualScroll()
    {
        LevelScene.SetSerializedField(list, "m_bSmoothScrollToTarget", true);
        scene.controllerInterface.SetControlMode(Mode.Controller);
        // Scroll calls made at an end of the list do not stop a later selection from moving the
        // list.
        list.Scroll(1f);
        Select(19);
        Frames(60);
        Assert.Equal(0.8f, list.verticalNormalizedPosition, 2);
        list.verticalNormalizedPosition = 1f;
        list.Scroll(-1f);
        Select(18);
        Frames(60);
        Assert.Equal(0.6f, list.verticalNormalizedPosition, 2);
    }

    [Fact]
    public void TrackingCentresUntilStopped()
    {
        scene.controllerInterface.SetControlMode(Mode.Controller);
        // While item 3 is tracked, a Scroll call is overridden and the list stays centred on that
        // item.
        list.SetTrackingItem(items[3], true);
        list.Scroll(-1f);
        Frames(1);
        Assert.Equal(0.8708f, list.verticalNormalizedPosition, 3);
        list.SetTrackingItem(items[3], false);
        list.Scroll(-1f);
        Frames(1);
        // With tracking off, the same Scroll call moves the content instead.
        Assert.Equal(103.83f, list.content.anchoredPosition.y, 2);
        list.SetTrackingItem(items[3], true);
        Select(10);
        Frames(1);
        Assert.Equal(0.443f, list.verticalNormalizedPosition, 3);
        // In mouse and keyboard mode, selecting an item does not move the list.
        scene.controllerInterface.SetControlMode(Mode.MouseAndKeyboard);
        Select(0);
        Assert.Equal(0.443f, list.verticalNormalizedPosition, 3);
        // Even with smooth scrolling on, turning tracking back on centres item 3 within one frame.
        LevelScene.SetSerializedField(list, "m_bSmoothScrollToTarget", true);
        list.SetTrackingItem(items[3], true);
        Frames(1);
        Assert.Equal(0.8708f, list.verticalNormalizedPosition, 3);
    }

    [Theory]
    [InlineData(80f)]
    [InlineData(400f)]
    public void WideLabelScrollsAcrossAndBack(float widthAtWake)
    {
        RectTransform area = Rect("Area", null, 100f, 20f, 0f, 0f), label = Rect("Label", area, widthAtWake, 20f, 0f, 0f);
        GameObject go = area.gameObject;
        // The object stays inactive while its serialized fields are set, so the label scroller
        // sees them when it wakes. T17ScrollLabel is looked up by name in the game's assembly.
        go.SetActive(false);
        ScrollRect scroll = go.AddComponent<ScrollRect>();
        scroll.content = label;
        Component scroller = go.AddComponent(typeof(Kitchen).Assembly.GetType("T17ScrollLabel"));
        LevelScene.SetSerializedField(scroller, "m_Label", label.gameObject.AddComponent<Text>());
        LevelScene.SetSerializedField(scroller, "m_ScrollRect", scroll);
        go.SetActive(true);
        label.sizeDelta = new Vector2(400f, 20f);
        string seen = "";
        for (int i = 0; i < 8; i++)
        {
            // The first sample is taken after 0.9 s and each later one 1 s after the previous.
            // Position climbs 0.25 per second to 1, holds there for one sample, then returns.
            EngineHost.RunFrames(i == 0 ? 9 : 10, 0.1f);
            // Adding 0.0 turns a negative zero into 0, so it prints without a sign.
            seen += System.Math.Round(scroll.horizontalNormalizedPosition, 3) + 0.0 + " ";
        }
        Assert.Equal("0 0.25 0.5 0.75 1 1 0.75 0.5 ", seen);
        go.SetActive(false);
        go.SetActive(true);
        // Once the label is narrowed to 80, it fits in the 100-wide area, and after a re-enable it
        // stays at 0.
        label.sizeDelta = new Vector2(80f, 20f);
        EngineHost.RunFrames(30, 0.1f);
        Assert.Equal(0f, scroll.horizontalNormalizedPosition);
    }
}
