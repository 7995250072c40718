/*
 * Drives the part properties card through the level's input. Parts are placed on tiles, the card
 * is opened with the configure action, and its rows are read or changed through their UI
 * components. Level, Press and Hover each advance two frames after acting, so the UI has caught up
 * before the next step. Connect and Select capture the console only around the select press, where
 * "sound: …" lines appear. Alert checks that a single dialog is open, hides it and returns its
 * title and body.
 */
using System;
using System.IO;
using MaterialUI;
using Rewired;
using UnityEngine;
using Xunit;

public class PartPropertiesTests : GameTest
{
    /// <summary>
    /// Set by Level; every helper that reads scene must run after it.
    /// </summary>
    LevelScene scene;

    void Level(string level)
    {
        scene = LevelScene.Build(level);
        Frames(2);
    }

    void Press(int action)
    {
        StandInDevices.PressButton(action);
        Frames(2);
    }

    void Hover(int x, int z)
    {
        StandInDevices.MoveMouse(scene.ScreenPointOfTile(x, z));
        Frames(2);
    }

    KitchenPart Place(string name, int x, int z)
    {
        scene.builder.CreatePart(scene.Prefab(name));
        Hover(x, z);
        Press(InputAction.InGame_Working.PlacePart);
        // A placement still open after the press is cancelled. The tile is queried either way, so
        // the part returned is whatever sits on it.
        if (scene.builder.IsPartBeingPlaced())
        {
            Press(InputAction.InGame_World.Cancel);
        }
        return scene.kitchen.GetPartAt(x, z);
    }

    T Row<T>() where T : Component
    {
        // Passing includeInactive as true finds rows that are switched off, such as the label row
        // before a connection.
        return scene.properties.itemsContainer.GetComponentInChildren<T>(true);
    }

    void OpenCard(int x, int z)
    {
        Hover(x, z);
        Press(InputAction.InGame_Standard.ConfigurePart);
        Assert.True(scene.properties.IsWindowOpen());
    }

    // "+ connect", then Select over the part on (x, z).
    string Connect(int x, int z)
    {
        Row<ConnectPartPropertyObject>().Button.buttonObject.onClick.Invoke();
        Frames(1);
        // The card hides while a target is chosen and comes back after a successful pick or a
        // cancel.
        Assert.False(scene.properties.IsVisible());
        return Select(x, z);
    }

    // Returns what was printed.
    string Select(int x, int z)
    {
        Hover(x, z);
        // The console is swapped only around the press and restored in finally, so a failing press
        // can't leave the output redirected.
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            Press(InputAction.InGame_Selecting.SelectPart);
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    [Fact]
    public void PropertiesActionOpensTheCardAndOkWritesTheValues()
    {
        Level("1-1");
        KitchenPart arm = Place("RobotArm", 4, 3);
        OpenCard(4, 3);

        Assert.Equal("Robot Arm", scene.properties.title.text);
        // The robot arm card has two rows: the filter dropdown at index 0 and the delay at index
        // 1.
        Assert.Equal(2, scene.properties.itemsContainer.childCount);
        DropdownPartPropertyObject filter = scene.properties.itemsContainer.GetChild(0).GetComponent<DropdownPartPropertyObject>();
        Assert.Equal("Filter", filter.Label.text);
        Assert.Equal(new[] { "Anything", "Any ingredient", "Any finished dish" }, filter.Dropdown.optionDataList.ConvertAll(o => o.text));
        Assert.Equal(0, filter.Dropdown.currentlySelected);

        filter.Dropdown.Select(2);
        scene.properties.ApplyAndClose();
        Frames(1);
        Assert.False(scene.properties.IsWindowOpen());
        Assert.Equal("Any finished dish", arm.GetProperties()[0].GetStringRepresentation());
    }

    [Fact]
    public void SpinnerListsMinToMaxByStepAndHiddenPropertiesGetNoRow()
    {
        Level("1-1");
        KitchenPart arm = Place("RobotArm", 4, 3);
        Place("Dispenser", 6, 3);
        OpenCard(4, 3);
        MaterialDropdown delay = scene.properties.itemsContainer.GetChild(1).GetComponent<DropdownPartPropertyObject>().Dropdown;
        // Delay options run from 0 to 10 in steps of 5, so Select(1) picks 5, which becomes
        // selectedValue after apply.
        Assert.Equal(new[] { "0", "5", "10" }, delay.optionDataList.ConvertAll(o => o.text));
        delay.Select(1);
        scene.properties.ApplyAndClose();
        Assert.Equal(5, arm.GetProperties()[1].selectedValue);

        OpenCard(6, 3);
        // The dispenser's card has a single row, holding its multiselect property.
        Assert.Equal(1, scene.properties.itemsContainer.childCount);
        Assert.NotNull(Row<MultiselectPartPropertyObject>());
    }

    [Fact]
    public void CancelRestoresTheBackupOnlyAfterAnApply()
    {
        Level("1-1");
        KitchenPart counter = Place("Counter", 2, 3);
        KitchenPartProperty rule = counter.GetProperties()[0];

        OpenCard(2, 3);
        Row<DropdownAndSpinnerPartPropertyObject>().Dropdown.Select(2);
        // Close with no apply leaves the value at 0.
        scene.properties.Close();
        Assert.Equal(0, rule.selectedValue);

        // "+ connect" applies the edit; Delete cancels the connection and the card comes back.
        OpenCard(2, 3);
        Row<DropdownAndSpinnerPartPropertyObject>().Dropdown.Select(2);
        Row<DropdownAndSpinnerPartPropertyObject>().Spinner.Select(7);
        Row<ConnectPartPropertyObject>().Button.buttonObject.onClick.Invoke();
        // "+ connect" applies at once, so dropdown choice 2 and spinner 7 already read "On when
        // more 7".
        Assert.Equal("On when more 7", rule.GetStringRepresentation());
        Press(InputAction.InGame_Working.Delete);
        Assert.True(scene.properties.IsVisible());
        scene.properties.Close();
        // Close after the cancelled connection restores the value from before that apply, "Do
        // nothing 0".
        Assert.Equal("Do nothing 0", rule.GetStringRepresentation());
    }

    [Fact]
    public void ConnectingJoinsThePartsAndShowsTheirNamesAndNumbers()
    {
        Level("1-1");
        KitchenPart counter = Place("Counter", 2, 3);
        KitchenPart arm = Place("RobotArm", 5, 3);
        OpenCard(2, 3);
        LabelPartPropertyObject label = Row<LabelPartPropertyObject>();
        // The label row exists but stays inactive until the counter has a connection.
        Assert.False(label.gameObject.activeSelf);

        // A successful connection prints sound: partConnected, brings the card back, shows the
        // numbers container and fills the label with the connected part's name.
        Assert.Contains("sound: partConnected", Connect(5, 3));
        Assert.True(scene.properties.IsVisible());
        Assert.Equal(new[] { arm }, counter.GetConnectedParts());
        Assert.True(scene.properties.numbersContainers[0].activeSelf);
        Assert.True(label.gameObject.activeSelf);
        Assert.Equal("Robot Arm", label.Label.text);

        // Contents that empty and then come back as they were show the row again.
        string contents = "";
        // Swapping the Label property's labelContents for a closure over the local contents lets
        // the test change the text between frames. The row's visibility follows it each frame.
        counter.GetProperties().Find(p => p.type == KitchenPartPropertyType.Label).labelContents = (properties, container) => contents;
        Frames(1);
        Assert.False(label.gameObject.activeSelf);
        contents = "Robot Arm";
        Frames(1);
        Assert.True(label.gameObject.activeSelf);
    }

    [Fact]
    public void RefusedConnectionsWarnAndConnectNothing()
    {
        Level("1-3");
        KitchenPart counter = Place("Counter", 2, 3);
        KitchenPart arm = Place("RobotArm", 5, 3);
        KitchenPart repeater = Place("Repeater", 2, 5);
        OpenCard(2, 5);
        // The repeater on (2, 5) takes control of the arm first, so the counter's later attempt on
        // (5, 3) is refused.
        Connect(5, 3);
        scene.properties.ApplyAndClose();

        OpenCard(2, 3);
        Connect(5, 3);
        Assert.Equal("Warning: That part is already controlled by another part.", Alert());
        // The part on (9, 3) is refused as fixed to the kitchen, and the card stays hidden, so
        // selection is still under way.
        Select(9, 3);
        Assert.Equal("Warning: That part is fixed to the kitchen.", Alert());
        Assert.False(scene.properties.IsVisible());
        // Selecting the repeater raises no dialog and connects it; a second Connect to it is then
        // refused.
        Select(2, 5);
        Assert.Empty(DialogManager.openDialogs);
        Connect(2, 5);
        Assert.Equal("Warning: These parts are already connected.", Alert());
        Assert.Equal(new[] { repeater }, counter.GetConnectedParts());
    }

    [Fact]
    public void PipeTakesAFreePortOfTheOppositeDirectionAndIsWarnedOfATakenOne()
    {
        Level("1-1");
        LiquidContainer tank = (LiquidContainer)Place("Tank", 5, 3);
        PipeKitchenPart first = (PipeKitchenPart)Place("Pipe", 2, 3);
        PipeKitchenPart second = (PipeKitchenPart)Place("Pipe", 2, 5);
        PipeKitchenPart third = (PipeKitchenPart)Place("Pipe", 2, 7);

        OpenCard(2, 3);
        Assert.Contains("sound: partConnected", Connect(5, 3));
        // The first pipe takes tank port 1 and its own port 0. The second takes tank port 0 and
        // its own port 1. The third finds no free tank port, gets the warning and stays
        // unconnected.
        Assert.Same(first, tank.pipeConnectionPorts[1].connectedPart);
        Assert.Same(tank, first.ports[0].connectedPart);
        scene.properties.ApplyAndClose();

        OpenCard(2, 5);
        Connect(5, 3);
        Assert.Same(second, tank.pipeConnectionPorts[0].connectedPart);
        Assert.Same(tank, second.ports[1].connectedPart);
        scene.properties.ApplyAndClose();

        OpenCard(2, 7);
        Assert.Contains("sound: warning", Connect(5, 3));
        Assert.Equal("Warning: That pipe port is already in use.", Alert());
        Assert.Empty(third.GetConnectedParts());
    }

    string Alert()
    {
        // Fails unless exactly one dialog is open. Hiding the dialog empties openDialogs, which
        // the later Empty check relies on.
        Assert.Single(DialogManager.openDialogs);
        DialogAlert alert = DialogManager.openDialogs[0];
        alert.Hide();
        return alert.titleText + ": " + alert.bodyText;
    }
}
