// The start: it plays the engine's part for one level. It builds the level scene, then reads input
// events from standard input, one a line, runs frames and prints what the game shows.
//
//   tile X Z          move the mouse over tile (X, Z)
//   press ID          press the Rewired action ID on the keyboard for one frame
//   pad ID            press the action ID on a joystick for one frame
//   axis ID VALUE     hold a joystick axis (0 lets it go)
//   joystick on|off   connect a joystick, or disconnect the last one connected
//   part NAME         click the part NAME in the parts list
//   click start|retry|menu        click a HUD button
//   click ok|yes|no               click a button of the dialog on top
//   click apply|cancel|connect    click a button of the properties card
//   choose ROW INDEX  pick option INDEX in the dropdown of the card's row ROW
//   spin ROW INDEX    pick option INDEX in the number spinner of the card's row ROW
//   frames N          run N frames (every other line runs one)
using System;
using System.Collections.Generic;
using MaterialUI;
using Rewired;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        LevelScene scene = LevelScene.Build(args.Length > 0 ? args[0] : "1-1");
        EngineHost.RunFrame();
        List<Joystick> joysticks = new List<Joystick>();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#"))
            {
                continue;
            }
            Console.WriteLine("> " + line.Trim());
            int frames = 1;
            switch (words[0])
            {
                case "tile":
                    StandInDevices.MoveMouse(scene.ScreenPointOfTile(int.Parse(words[1]), int.Parse(words[2])));
                    break;
                case "press":
                    StandInDevices.PressButton(int.Parse(words[1]));
                    break;
                case "pad":
                    StandInDevices.PressButton(int.Parse(words[1]), ControllerType.Joystick);
                    break;
                case "axis":
                    StandInDevices.SetAxis(int.Parse(words[1]), float.Parse(words[2]));
                    break;
                case "joystick":
                    if (words[1] == "on")
                    {
                        joysticks.Add(StandInDevices.ConnectJoystick());
                    }
                    else if (joysticks.Count > 0)
                    {
                        StandInDevices.DisconnectJoystick(joysticks[joysticks.Count - 1]);
                        joysticks.RemoveAt(joysticks.Count - 1);
                    }
                    break;
                case "part":
                    scene.builder.CreatePart(scene.Prefab(words[1]));
                    break;
                case "click":
                    Click(scene, words[1]);
                    break;
                case "choose":
                    scene.properties.itemsContainer.GetChild(int.Parse(words[1])).GetComponentInChildren<MaterialDropdown>().Select(int.Parse(words[2]));
                    break;
                case "spin":
                    scene.properties.itemsContainer.GetChild(int.Parse(words[1])).GetComponent<DropdownAndSpinnerPartPropertyObject>().Spinner.Select(int.Parse(words[2]));
                    break;
                case "frames":
                    frames = int.Parse(words[1]);
                    break;
                default:
                    Console.WriteLine("unknown input: " + line);
                    break;
            }
            EngineHost.RunFrames(frames);
            PrintHud(scene);
        }
        foreach (Exception e in EngineHost.Exceptions)
        {
            Console.Error.WriteLine(e);
        }
        return EngineHost.Exceptions.Count == 0 ? 0 : 1;
    }

    private static void Click(LevelScene scene, string button)
    {
        switch (button)
        {
            case "start":
                scene.status.startButton.Press();
                break;
            case "retry":
                scene.status.retryButton.Press();
                break;
            case "menu":
                scene.status.menuButton.Press();
                break;
            case "ok":
            case "yes":
                DialogManager.openDialogs[DialogManager.openDialogs.Count - 1].AffirmativeButtonClicked();
                break;
            case "no":
                DialogManager.openDialogs[DialogManager.openDialogs.Count - 1].DismissiveButtonClicked();
                break;
            case "apply":
                scene.properties.ApplyAndClose();
                break;
            case "cancel":
                scene.properties.Close();
                break;
            case "connect":
                scene.properties.itemsContainer.GetComponentInChildren<ConnectPartPropertyObject>().Button.buttonObject.Press();
                break;
        }
    }

    private static void PrintHud(LevelScene scene)
    {
        LevelStatus status = scene.status;
        string hud = "hud: funds " + status.fundsText.text + " | reputation " + status.reputationText.text + " | dishes " + status.dishesText.text
            + " | orders " + status.ordersText.text + " | power " + status.powerText.text + " | ingredients " + status.ingredientsText.text
            + " | time " + status.timeText.text;
        if (status.outcomeScreen.activeSelf)
        {
            hud += " | outcome " + status.outcomeText.text;
        }
        if (scene.properties.IsWindowOpen())
        {
            hud += " | card " + scene.properties.title.text;
        }
        if (scene.levelManager.GetLevel().IsTutorial())
        {
            hud += " | tutorial steps done " + scene.tutorial.GetCurrentStep() + "/" + scene.levelManager.GetLevel().tutorialSteps.Count;
        }
        Console.WriteLine(hud);
    }
}
