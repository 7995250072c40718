/*
 * Drives the interactive placement of a single kitchen part: creating it from a prefab, lifting an
 * existing part out of the kitchen to move it, following the selected tile, rotating it by hand or
 * by neighbour votes, switching variants, and committing it into the kitchen or discarding it.
 * LateUpdate reads input each frame and routes to PlacePart, CancelPartPlacement,
 * CancelPartMovement or the variant swap. The fields partBeingPlaced, partBeingPlacedBool,
 * movingPart and rotationOverride hold the placement state shared by all of these.
 * SetPartBeingPlaced is the one place that keeps the tile cursor, the variant-switch lock, the
 * keyboard pause block and the start/end events in step with that state. Every change to the
 * kitchen's contents ends in NotifyLevelManager, which reports the new total cost and marks the
 * level dirty.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class KitchenBuilder : MonoBehaviour
{
    public Kitchen kitchen;
    /// <summary>
    /// Index 0 is the default window for parts without a custom dialog; the other entries are
    /// matched by their object name against the part's custom dialog name.
    /// </summary>
    public List<PartProperties> partPropertiesWindows;
    public FadeScreen partVariantsInfo;

    /// <summary>
    /// While true, LateUpdate does nothing except finish a pending unpause; UnpauseNextFrame is the
    /// way to clear it.
    /// </summary>
    public bool paused;

    public static event Action OnUnpaused;
    public static event Action OnStartedPlacement;
    public static event Action OnEndedPlacement;

    readonly Quaternion kRotateLeft = Quaternion.Euler(new Vector3(0, -90, 0));
    readonly Quaternion kRotateRight = Quaternion.Euler(new Vector3(0, 90, 0));

    /// <summary>
    /// partBeingPlacedBool mirrors partBeingPlaced != null and is set by SetPartBeingPlaced;
    /// callers also assign it directly after each call.
    /// </summary>
    KitchenPart partBeingPlaced;
    bool bPartBeingPlacedHasVariants;
    bool partBeingPlacedBool;
    
    bool unpauseNextFrame, unpausedThisFrame;

    /// <summary>
    /// True when the part in hand was lifted out of the kitchen by MovePart; it disables
    /// multi-placement and the placed sound and lets Back put the part down again. Within this
    /// class only CreatePart sets it back to false.
    /// </summary>
    bool movingPart;

    public bool smartRotationEnabled = true;
    /// <summary>
    /// Indexed by (int)CardinalPoint, whose values the comments in HandleSmartRotation give as
    /// North 0, East 1, South 2, West 3.
    /// </summary>
    int[] smartRotationVotes = new int[4]; //four possible cardinal directions.
    /// <summary>
    /// Also set by MovePart so a moved part keeps its orientation; only AddPart clears it.
    /// </summary>
    bool rotationOverride; //player changed it manually.
    TileCursor tileCursor;

    public BlueprintTool blueprintTool;
    public MoveTool moveTool;
    public CloneTool cloneTool;

    //The reference to the InGameMenu keeps changing between restarts and stuff, so we gotta keep it up to date
    static KitchenBuilder s_Instance;

    /// <summary>
    /// Records that this builder holds a keyboard pause block, so BlockKeyboardPause and
    /// UnblockKeyboardPause are each called once per placement session.
    /// </summary>
    bool bBlockedKeyboardPause;

    public static KitchenBuilder GetInstance()
    {
        return s_Instance;
    }

    public void Awake()
    {
        // The first instance registers itself; later ones do not replace it, but every instance
        // still subscribes to the pause menu events.
        if (s_Instance == null)
        {
            s_Instance = this;
        }
        
        InGameMenu.OnPauseMenuOpened += OnPauseMenuOpenedEvent;
        InGameMenu.OnPauseMenuClosed += OnPauseMenuClosedEvent;
    }

    public void OnDestroy()
    {
        // Only the registered instance clears the static, so destroying a second instance leaves
        // the first reachable.
        if (this == s_Instance)
        {
            s_Instance = null;
        }

        InGameMenu.OnPauseMenuOpened -= OnPauseMenuOpenedEvent;
        InGameMenu.OnPauseMenuClosed -= OnPauseMenuClosedEvent;
    }

    /// <summary>
    /// Instantiates the prefab, gives a controller user focus on the game world, and hands the new
    /// instance to AddPart as a fresh placement rather than a move.
    /// </summary>
    public void CreatePart(KitchenPart prefab)
    {
        KitchenPart newPartInstance = Instantiate(prefab);

        var controllerInterface = ControllerInterface.GetInstance();
        if (controllerInterface.IsUsingController())
        {
            controllerInterface.SetControlFocus(ControllerInterface.ControlFocus.GameWorld);
        }

        movingPart = false;
        AddPart(newPartInstance);
    }

    public void AddPart(KitchenPart newPartInstance)
    {
        // A part already in hand is destroyed outright before the new one takes its place.
        if (partBeingPlacedBool)
        {
            //if there was already a part being placed, remove it.
            Destroy(partBeingPlaced.gameObject);
            SetPartBeingPlaced(null);
            partVariantsInfo.FadeOut();
        }
        SetPartBeingPlaced(newPartInstance);
        partBeingPlacedBool = true;
        // Clearing the override lets smart rotation choose the orientation of the new part.
        rotationOverride = false;
    }

    public void StopPlacingPart()
    {
        //deletes the machine being placed
        if (partBeingPlacedBool)
        {
            // The removal is announced before the object is destroyed, so the part and all kitchen
            // parts can react while it still exists. Nothing happens when no part is in hand.
            NotifyPartRemoved(partBeingPlaced);
            partBeingPlaced.DisableIndicators();
            PartsList.CloseAllExpandableButtons();
            Destroy(partBeingPlaced.gameObject);
            SetPartBeingPlaced(null);
            partBeingPlacedBool = false;
            partVariantsInfo.FadeOut();
        }
    }

    public void StopPlacingPartAndCloseUIElements()
    {
        if (partBeingPlacedBool)
        {
            StopPlacingPart();
            PartsList.CloseAllExpandableButtons();
            partVariantsInfo.FadeOut();
        }
    }

    // Update is called once per frame
    public void LateUpdate()
    {
        // After UnpauseNextFrame, the first LateUpdate clears paused and returns; the next one
        // runs normally and raises OnUnpaused at its end. If UnpauseNextFrame is called while not
        // paused, the flag stays set and ends the next pause after one frame.
        if (paused)
        {
            if (unpauseNextFrame)
            {
                paused = false;
                unpauseNextFrame = false;
                unpausedThisFrame = true;
            }
            return;
        }

        if (partBeingPlacedBool)
        {
            // Starting the simulation discards the part in hand.
            if(kitchen.IsSimRunning())
            {
                StopPlacingPart();
                return;
            }
            KitchenPart part = partBeingPlaced;
            Vector3 selectedTile = InputWrapper.GetSelectedTilePosition();
            // A zero vector is treated as no selected tile, so the part stays where it is that
            // frame.
            if (selectedTile != Vector3.zero)
            {
                // Position is left alone while the rotation animation runs.
                if (!part.IsRotating())
                {

                    
                    var boxCollider = partBeingPlaced.GetBoxCollider();
                    Vector3 offsetForNonCenteredParts = Vector3.zero; //Used for machines with an odd number of tiles, like the mixing bowl. See the partprefab for details about that
                    if (boxCollider != null)
                    {
                        // Example: transform at (2,0,3) and collider centre at (2.5,0.4,3) give
                        // (-0.5,-0.4,0), flattened to (-0.5,0,0); on tile (5,?,7) the part goes to
                        // (4.5,0,7) before HandleSnapToGrid snaps it.
                        offsetForNonCenteredParts = partBeingPlaced.ourTransform.position - boxCollider.bounds.center;
                        offsetForNonCenteredParts.Scale(new Vector3(1, 0, 1));
                    }
                    partBeingPlaced.ourTransform.position = new Vector3(selectedTile.x, 0, selectedTile.z) + offsetForNonCenteredParts;
                }

                HandleSnapToGrid();
            }

            // A manual rotation sets the override, which keeps smart rotation off until AddPart
            // starts a new placement.
            if (InputWrapper.GetButtonDown(ButtonCode.RotateLeft))
            {
                part.Rotate(kRotateLeft, true);
                rotationOverride = true;
            }
            else if (InputWrapper.GetButtonDown(ButtonCode.RotateRight))
            {
                part.Rotate(kRotateRight, true);
                rotationOverride = true;
            }

            // Checked before the general Back/Cancel branch so that Back during a move puts the
            // part back instead of destroying it.
            if (movingPart && InputWrapper.GetButtonDown(ButtonCode.Back))
            {
                //cancel the moving operation, put the part back where it was instead.
                CancelPartMovement();
                return;

            }
            if (InputWrapper.GetButtonDown(ButtonCode.Back) || InputWrapper.GetButtonDown(ButtonCode.Cancel))
            {
                CancelPartPlacement();
                return;
            }
            else if (InputWrapper.GetButtonDown(ButtonCode.Select) && !InputWrapper.IsPointerOverUI() && !part.IsRotating())
            {

                PlacePart();
                return;
            }

            if (bPartBeingPlacedHasVariants)
            {
                //show variants hint
                partVariantsInfo.FadeIn();

                if (InputWrapper.GetButtonDown(ButtonCode.VariantSwitcher))
                {
                    // Rotation, variant name and position are read before the old part is
                    // destroyed. partBeingPlacedBool is cleared first so AddPart does not try to
                    // destroy it a second time.
                    CardinalPoint rotation = part.GetRotationAsCardinalPoint();
                    string variantInternalName = part.nextVariantInternalName;
                    NotifyPartRemoved(part);
                    Vector3 selfPosition = partBeingPlaced.ourTransform.position;

                    Destroy(partBeingPlaced.gameObject);
                    SetPartBeingPlaced(null);
                    partBeingPlacedBool = false;

                    KitchenPart nextMachine = AutomachefResources.KitchenParts.CreateNewInstance(variantInternalName);
                    AddPart(nextMachine);
                    nextMachine.ourTransform.position = selfPosition;
                    nextMachine.SetRotation(rotation);
                    return;
                }
            }
            else
            {
                partVariantsInfo.FadeOut();
            }

            // Runs only for parts that opt in, when the global toggle is on and the player has not
            // rotated by hand.
            if(part.attemptSmartRotation && smartRotationEnabled && !rotationOverride)
            {
                    HandleSmartRotation();
            }

            // Indicators are refreshed every frame so the shown validity follows the current tile
            // and rotation.
            partBeingPlaced.EnableIndicators(kitchen.CanPlacePart(partBeingPlaced));
        }
        else if (!kitchen.IsSimRunning() && ControllerInterface.GetInstance().IsUsingMouseAndKeyboard() && !InputWrapper.IsPointerOverUI())
        {

            if (InputWrapper.GetButtonDown(ButtonCode.OpenPropertiesWindow))
            {
                OpenPropertiesWindow();
            }
            else if (InputWrapper.GetButtonDown(ButtonCode.MoveMachine))
            {
                MovePart();
            }

        }

        // Reached in the first full LateUpdate after the one that cleared paused.
        if (unpausedThisFrame)
        {
            unpausedThisFrame = false;
            //as much as this might be silly, you need another frame for controller focus to take proper effect, this is because Focusing UI elements if it's not focused kinda works how it's supposed to (You focus the element but actual focus isn't gived to it)
            if (OnUnpaused != null)
                OnUnpaused();
        }
    }

    public void RemoveAllParts()
    {
        kitchen.RemoveAllParts();

        NotifyLevelManager();
    }

    void NotifyPartRemoved(KitchenPart removed)
    {
        // The removed part is told first, then each part returned by the kitchen.
        removed.OnBeingRemoved();
        foreach (KitchenPart part in kitchen.GetAllKitchenParts())
        {
            part.OnAnotherPartRemoved(removed);
        }
    }

    void NotifyPartMoved(KitchenPart moved)
    {
        // Called after every successful placement, whether the part is new or moved.
        foreach (KitchenPart part in kitchen.GetAllKitchenParts())
        {
            part.OnAnotherPartMoved(moved);
        }
    }

    public void OpenPropertiesWindow()
    {
        KitchenPart part = ControllerInterface.GetInstance().GetPartUnderSelector();

        // Returns silently when nothing is under the selector or the part cannot be edited.
        if (part == null || !part.CanBeEdited())
        {
            //won't propose properties to edit at this time
            return;
        }

        //select menu based on part type
        if (part.HasPropertiesToEdit())
        {
            if (!part.HasCustomDialog())
            {
                // Uses the first window, so the list must hold at least one entry.
                partPropertiesWindows[0].Open(part, part.CanMakeConnectionsToParts());
            }
            else
            {
                //Find the correct window
                foreach (PartProperties properties in partPropertiesWindows)
                {
                    // If no window's name matches, nothing opens.
                    if (properties.name == part.GetCustomDialog())
                    {
                        properties.Open(part, part.CanMakeConnectionsToParts());
                        break;
                    }
                }
            }
        }
    }

    public void MovePart()
    {
        KitchenPart part = ControllerInterface.GetInstance().GetPartUnderSelector();

        // Immovable or unselectable parts are ignored.
        if (part != null && !part.immovable && part.CanBeSelected())
        {
            if(ControllerInterface.GetInstance().IsUsingController())
                TileCursor.GetInstance().CacheSelectedTile();

            part.OnMoveStarted();
            SetPartBeingPlaced(part);
            part.DestroyAllIngredients();
            // The part is taken into hand before its ingredients are destroyed and it leaves the
            // kitchen; the kitchen cost changes, so the level manager is notified.
            kitchen.RemovePart(part);

            
            partBeingPlacedBool = true;
            NotifyLevelManager();
            movingPart = true;
            // Forcing the override keeps smart rotation from turning the lifted part.
            rotationOverride = true;
        }
    }

    public void PlacePart(bool playSounds = true)
    {
        // kitchen.AddPart decides validity; on failure the part stays in hand and only the
        // can't-place sound plays.
        if (kitchen.AddPart(partBeingPlaced))
        {
            NotifyPartMoved(partBeingPlaced);
            partBeingPlaced.DisableIndicators();

            // Captured now because partBeingPlaced may be replaced or cleared before the sound
            // plays.
            String partName = partBeingPlaced.internalName;

            if (partBeingPlaced.CanBeMultiPlaced() && !movingPart) //Can be multi placed, and wasn't a move operation
            {
                //create a new instance of the traveler so that the traveler we were creating before gets placed down.
                KitchenPart newTraveler = Instantiate(partBeingPlaced);
                newTraveler.name = partBeingPlaced.internalName; //remove '(Clone)' - That should be ok since we only have one Kitchen
                SetPartBeingPlaced(newTraveler);
                partBeingPlacedBool = true;
            }
            else //can't be multiplaced, simply remove from variable
            {
                SetPartBeingPlaced(null);
                partBeingPlacedBool = false;
                PartsList.CloseAllExpandableButtons();
            }
            

            NotifyLevelManager();
            partVariantsInfo.FadeOut();

            // Moves, including cancelled moves, play no placed sound.
            if (playSounds && !movingPart)
            {
                GUISounds.GetInstance().PlayPartPlacedSound(partName);
            }
        }
        else if (playSounds)
        {
            GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().partCantBePlaced);
        }
    }

    public void PlacePart(KitchenPart part)
    {
        // These overloads place a given part without touching the part in hand, though the sound
        // still depends on movingPart.
        PlacePart(part, true);
    }

    public void PlacePart(KitchenPart part, bool playSounds)
    {
        if (kitchen.AddPart(part))
        {
            NotifyPartMoved(part);
            part.DisableIndicators();

            NotifyLevelManager();

            if (playSounds && !movingPart)
            {
                GUISounds.GetInstance().PlayPartPlacedSound(part.internalName);
            }
        }
        else if (playSounds)
        {
            GUISounds.GetInstance().PlaySound(GUISounds.GetInstance().partCantBePlaced);
        }
    }

    public void RemoveParts(List<KitchenPart> parts)
    {
        // The level manager is notified once for the whole batch rather than per part.
        for (int i = 0; i != parts.Count; i++)
        {
            kitchen.DestroyPart(parts[i]);
        }
        NotifyLevelManager();
    }

    public void NotifyLevelManager()
    {
        //notify the level manager
        LevelManager level = Initializer.GetInstance().levelManager;
        level.OnKitchenBuildChange(GetTotalKitchenCost());
        level.SetLevelDirty(true);
    }

    /// <summary>
    /// Immovable parts are free. Example: parts costing 100 and 250 plus an immovable one costing
    /// 500 total 350.
    /// </summary>
    public int GetTotalKitchenCost()
    {
        int totalKitchenCost = 0;
        foreach (KitchenPart part in kitchen.GetAllKitchenParts())
        {
            if (!part.immovable)
            {
                totalKitchenCost += part.cost;
            }
        }

        return totalKitchenCost;
    }


    void HandleSnapToGrid()
    {
        if (!partBeingPlaced.IsRotating() )
        {
            Vector3 position = partBeingPlaced.ourTransform.position;
            Vector3 gridPosition = kitchen.GetClosestTile(position);

            partBeingPlaced.ourTransform.position = gridPosition;
            // The part's tiles are recalculated after each snap so the placement check in
            // LateUpdate sees its current footprint.
            partBeingPlaced.CalculateTiles();
        }
    }

    void HandleSmartRotation()
    {
        // Votes are recounted from zero on every call.
        for (int i = 0; i < 4; i++)
        {
            smartRotationVotes[i] = 0; //clear vote counter
        }
        int x, z;
        CardinalPoint partRotation;
        CardinalPoint maxVote;

        kitchen.GetClosestTileCoords(partBeingPlaced.ourTransform.position, out x, out z);

        //Cast votes in all directions, if there's machines there.
        if (kitchen.IsTileOccupied(x - 1, z)) //north
        {
            partRotation = kitchen.GetPartAt(x - 1, z).GetRotationAsCardinalPoint();
            if (partRotation == CardinalPoint.East || partRotation == CardinalPoint.West)
                smartRotationVotes[(int)partRotation] += 1; //( East = 1, West = 3)
        }

        if (kitchen.IsTileOccupied(x + 1, z)) //south
        {
            partRotation = kitchen.GetPartAt(x + 1, z).GetRotationAsCardinalPoint();
            if (partRotation == CardinalPoint.East || partRotation == CardinalPoint.West)
                smartRotationVotes[(int)partRotation] += 1; //( East = 1, West = 3)
        }

        if (kitchen.IsTileOccupied(x, z - 1)) //west
        {
            partRotation = kitchen.GetPartAt(x, z - 1).GetRotationAsCardinalPoint();
            if (partRotation == CardinalPoint.North || partRotation == CardinalPoint.South)
                smartRotationVotes[(int)partRotation] += 1; //( North = 0, South = 2)
        }

        if (kitchen.IsTileOccupied(x, z + 1)) //east
        {
            partRotation = kitchen.GetPartAt(x, z + 1).GetRotationAsCardinalPoint();
            if (partRotation == CardinalPoint.North || partRotation == CardinalPoint.South)
                smartRotationVotes[(int)partRotation] += 1; //( North = 0, South = 2)
        }
        
        //find direction with most votes
        int maxValue = Mathf.Max(smartRotationVotes);
        // Array.IndexOf returns the first match, so ties go to the lower value: votes [1,1,0,0]
        // choose North.
        maxVote = (CardinalPoint)Array.IndexOf(smartRotationVotes, maxValue); //this is effectively the index of maxValue

        // With no votes the current rotation is kept.
        if (smartRotationVotes[(int)maxVote] > 0)
        {
            partBeingPlaced.SetRotation(maxVote);
        }
    }

    public void UnpauseNextFrame()
    {
        unpauseNextFrame = true;
    }

    public void TurnIndicatorsOn(KitchenPart part, bool canBuild)
    {
        // The Yes and No children are looked up by path and must exist; Range is optional.
        part.ourTransform.Find("Indicators/Yes").gameObject.SetActive(canBuild);
        part.ourTransform.Find("Indicators/No").gameObject.SetActive(!canBuild);
        part.TurnOutlineOn(canBuild ? OutlineType.Valid : OutlineType.Invalid);

		Transform rangeDisplay = part.ourTransform.Find ("Indicators/Range");
		if (rangeDisplay != null)
		{
			rangeDisplay.gameObject.SetActive(canBuild);
		}
		
    }

    public void TurnIndicatorsOff(KitchenPart part )
    {
        part.ourTransform.Find("Indicators/Yes").gameObject.SetActive(false);
        part.ourTransform.Find("Indicators/No").gameObject.SetActive(false);
        part.TurnOutlineOff();
		
		Transform rangeDisplay = part.ourTransform.Find ("Indicators/Range");
		if (rangeDisplay != null)
		{
			rangeDisplay.gameObject.SetActive(false);
		}
    }

    public bool IsSomethingBeingPlaced()
    {
        // Also true while a clone, move or blueprint tool is busy, and during a move.
        if (partBeingPlacedBool || cloneTool.IsBusy() || moveTool.IsBusy() || blueprintTool.IsBusy())
        {
            return true;
        }
        return false;
    }

    private void SetPartBeingPlaced(KitchenPart part)
    {
        partBeingPlaced = part;

        partBeingPlacedBool = (part != null);

        if (partBeingPlacedBool)
        {
            bPartBeingPlacedHasVariants = !string.IsNullOrEmpty(part.nextVariantInternalName);
            // Variant switching is locked while the part in hand has a next variant.
            InputWrapper.SetActionLocked(ActionCode.SwitchVariant, bPartBeingPlacedHasVariants);
        }
        else
        {
            InputWrapper.SetActionLocked(ActionCode.SwitchVariant, false);
        }

        if (tileCursor == null)
        {
            // The tile cursor is fetched on first use and then cached.
            tileCursor = TileCursor.GetInstance();
        }

        tileCursor.SetPartBeingPlaced(part);

        //broadcast event
        if (part != null)
        {
            // Each non-null call raises OnStartedPlacement, including replacing one part with
            // another such as a multi-place copy, but the keyboard pause is blocked only once
            // until a null call releases it.
            if (!bBlockedKeyboardPause)
            {
                InGameMenu.GetInstance().BlockKeyboardPause();
                bBlockedKeyboardPause = true;
            }

            if (OnStartedPlacement != null)
                OnStartedPlacement();
        }
        else
        {
            if (bBlockedKeyboardPause)
            {
                InGameMenu.GetInstance().UnblockKeyboardPause();
                bBlockedKeyboardPause = false;
            }

            if (OnEndedPlacement != null)
                OnEndedPlacement();
        }
    }

    public KitchenPart GetPartBeingPlaced()
    {
        return partBeingPlaced;
    }

    void OnPauseMenuOpenedEvent()
    {
        // Disabling the component stops LateUpdate until the menu closes.
        this.enabled = false;
    }

    void OnPauseMenuClosedEvent()
    {
        this.enabled = true;
    }

    public void CancelPartPlacement()
    {
        GUISounds.GetInstance().PlaySound( GUISounds.GetInstance().stopPlacingMachine );
        StopPlacingPart();
    }

    public void CancelPartMovement()
    {
        GUISounds.GetInstance().PlaySound( GUISounds.GetInstance().stopPlacingMachine );
        // The part is told of the cancel before PlacePart tries to add it back. If that fails it
        // stays in hand with the can't-place sound.
        partBeingPlaced.OnMoveCancelled();
        if(ControllerInterface.GetInstance().IsUsingController())
            TileCursor.GetInstance().RestoreSelectedTile();
        PlacePart();
    }

    public bool IsPartBeingPlaced()
    {
        // These split a held part into a fresh placement or a move by movingPart.
        return partBeingPlacedBool && !movingPart;
    }

    public bool IsPartBeingMoved()
    {
        return partBeingPlacedBool && movingPart;
    }

    public bool IsAnyToolBusy()
    {
        // Unlike IsSomethingBeingPlaced, this ignores the part in hand.
        return cloneTool.IsBusy() || moveTool.IsBusy() || blueprintTool.IsBusy();
    }

}
