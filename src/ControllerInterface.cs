/*
 * A singleton component tracks whether the player uses mouse and keyboard or a controller, what
 * input is focused on, and a game-world sub-mode, and enables the matching input categories.
 * Setters and handlers for level start, tool status, placement and the pause menu update that
 * state and set a dirty flag; the next Update rebuilds every category from it in one pass. While
 * the UI is locked, focus and world-type requests go into deferred fields and are replayed on
 * unlock. A managed focus blocks all other focus requests and is put aside while the pause menu is
 * open. In controller mode, Update also polls toggle buttons that move focus between the world and
 * the two HUDs.
 */
using UnityEngine;

public class ControllerInterface : MonoBehaviour
{
    public enum ControlMode
    {
        Undefined = 0,
        MouseAndKeyboard,
        Controller
    }

    public enum ControlFocus
    {
        Undefined = 0,
        GameWorld,
        Simulation,
        HUD,
        UI,
        Robot,
        ScenarioHUD
    }

    /// <summary>
    /// In controller mode this picks which game-world categories PerformCategoryUpdate enables. The
    /// mouse and keyboard branch ignores it.
    /// </summary>
    public enum WorldControlType
    {
        Undefined = 0,
        Standard,
        Selecting,
        Selection,
        Highlight,
        EditSelection,
        Working
    }

    public delegate void OnControllerChangedDelegate( ControlMode mode );
    public delegate void OnControlFocusChangedDelegate( ControlFocus focus );
    public delegate void OnControlTypeChangedDelegate( WorldControlType type );


    /// <summary>
    /// Set by the first Awake, cleared in OnDestroy, and returned by GetInstance.
    /// </summary>
    private static ControllerInterface s_instance = null;


    [Tooltip( "Time (seconds) for moving between tiles." )]
    [SerializeField] private float m_CursorMoveDelay = 0.15f;
    [Tooltip( "Axis for moving in a given direction. Only needed for moving off of parts." )]
    [SerializeField] private float m_CursorMoveTolerance = 0.4f;



    private ControlMode m_controlMode = ControlMode.Undefined;
    private ControlFocus m_controlFocus = ControlFocus.Undefined;
    private WorldControlType m_controlType = WorldControlType.Undefined;
    /// <summary>
    /// When not Undefined, SetControlFocus rejects every other focus, so this pins focus until
    /// SetManagedFocus(Undefined) clears it.
    /// </summary>
    private ControlFocus m_managedFocus = ControlFocus.Undefined;

    /// <summary>
    /// Last status reported by AbstractTool.OnStatusChanged. Placing and Selecting feed the
    /// building and wiring checks in PerformCategoryUpdate.
    /// </summary>
    private AbstractTool.ToolStatus m_toolStatus = AbstractTool.ToolStatus.Inactive;

    /// <summary>
    /// Fetched on level start. SetMakingPartConnection, SetCreatingBlueprint and controller-mode
    /// GetPartUnderSelector dereference it, so they need a level to have started.
    /// </summary>
    private TileCursor m_tileCursor = null;
    private Camera m_camera = null;

    /// <summary>
    /// Looked up lazily by the controller UI branch of PerformCategoryUpdate and then reused.
    /// </summary>
    private RecipeBook m_recipeBook = null;

    /// <summary>
    /// Dirty flag. Any state change sets it and the next Update consumes it, so several changes in
    /// one frame cause a single category rebuild.
    /// </summary>
    private bool m_bCategoryUpdateRequired = false;
    private bool m_bMakingPartConnection = false;

    /// <summary>
    /// Requests made while the UI is locked, replayed by SetUILocked(false); Undefined means
    /// nothing is pending.
    /// </summary>
    private ControlFocus m_deferredControlFocusChange = ControlFocus.Undefined;
    private WorldControlType m_deferredWorldControlTypeChange = WorldControlType.Undefined;
    /// <summary>
    /// Focus in force when the UI lock was taken. On unlock in controller mode it is restored,
    /// unless a deferred focus change is applied instead.
    /// </summary>
    private ControlFocus m_cachedControlFocus = ControlFocus.Undefined;
    private bool m_bUILocked = false;

    /// <summary>
    /// While set, SetManagedFocus stores non-UI requests in m_managedFocusAfterPause instead of
    /// applying them; closing the menu applies the stored value.
    /// </summary>
    private bool m_bPauseLocked = false;
    private ControlFocus m_managedFocusAfterPause = ControlFocus.Undefined;


    public static event OnControlTypeChangedDelegate OnControlTypeChanged;
    public static event OnControllerChangedDelegate OnControlModeChanged;
    public static event OnControlFocusChangedDelegate OnControlFocusChanged;


    internal void Awake()
    {
        // A duplicate destroys only its component and returns before subscribing, so only the
        // first instance receives these events.
        if (s_instance != null)
        {
            Destroy(this);
            return;
        }

        s_instance = this;

        Initializer.OnLevelStarted += OnLevelStartedEvent;
        AbstractTool.OnStatusChanged += OnStatusChangedEvent;
        KitchenBuilder.OnStartedPlacement += OnPlacementEvent;
        KitchenBuilder.OnEndedPlacement += OnPlacementEvent;

        InGameMenu.OnPauseMenuOpening += OnPauseMenuOpeningEvent;
        InGameMenu.OnPauseMenuClosed += OnPauseMenuClosedEvent;
    }

    internal void Start()
    {
        // Cached for mouse raycasts; GetPartUnderSelector fetches it again if it is null.
        m_camera = Camera.main;
    }

    internal void Update()
    {
        // The rebuild runs before the mode check, so it also happens in mouse and keyboard mode.
        if( m_bCategoryUpdateRequired )
        {
            m_bCategoryUpdateRequired = false;
            PerformCategoryUpdate(); //Deferred until start to ensure Rewired Awake() function has been called.
        }

        // Only controller mode polls the focus toggle buttons below.
        if( m_controlMode == ControlMode.MouseAndKeyboard )
        {
            return;
        }

        if( Initializer.GetInstance() == null )
        {
            return;
        }

        // The buttons are tested in this order, and at most one acts per frame. The camera toggle
        // only leaves a HUD: from HUD it returns to the world through ToggleFocus, and from
        // ScenarioHUD through ToggleScenarioFocus.
        if( InputWrapper.GetButtonUp( (int)MachefDefs.InGameInputActions.TOGGLECAMERACTRL ) )
        {
            if( m_controlFocus == ControlFocus.HUD )
            {
                ToggleFocus();
            }
            else if( m_controlFocus == ControlFocus.ScenarioHUD )
            {
                ToggleScenarioFocus();
            }
        }
        else if( InputWrapper.GetButtonUp( (int)MachefDefs.InGameInputActions.TOGGLEKITCHENCTRL ) )
        {
            ToggleFocus();
        }
        else if( InputWrapper.GetButtonUp( (int)MachefDefs.InGameInputActions.TOGGLESCENARIOCTRL ) )
        {
            ToggleScenarioFocus();
        }
    }

    internal void OnDestroy()
    {
        // Only the registered instance clears the static slot, so destroying a duplicate leaves
        // the first instance reachable. The removals below do nothing for a duplicate, because
        // removing a handler that was never added has no effect.
        if( this == s_instance )
        {
            s_instance = null;
        }

        Initializer.OnLevelStarted -= OnLevelStartedEvent;
        AbstractTool.OnStatusChanged -= OnStatusChangedEvent;
        KitchenBuilder.OnStartedPlacement -= OnPlacementEvent;
        KitchenBuilder.OnEndedPlacement -= OnPlacementEvent;

        InGameMenu.OnPauseMenuOpening -= OnPauseMenuOpeningEvent;
        InGameMenu.OnPauseMenuClosed -= OnPauseMenuClosedEvent;
    }

    /// <summary>
    /// Disables all input categories and then enables the set of categories that correspond
    /// to the input required for this frame.
    /// </summary>
    private void PerformCategoryUpdate()
    {
        // Because everything starts disabled, each branch lists only what it turns on; any
        // category it doesn't name stays off.
        InputWrapper.SetAllCategoriesEnabled( false );

        if( ApplicationState.IsInState( State.Splash ) )
        {
            InputWrapper.SetCategoryEnabled( InputCategory.Splash, true );
            InputWrapper.SetCategoryEnabled( InputCategory.MouseDetector, true );
            InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIMKB, true );
            return;
        }

        // Any non-game state other than splash gets only mouse and keyboard UI input.
        if( !ApplicationState.IsInState( State.InGame ) )
        {
            InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIMKB, true );
            return;
        }

        // Base UI input stays on for every in-game mode and focus.
        InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIBASE, true );

        if( m_controlMode == ControlMode.MouseAndKeyboard )
        {
            switch( m_controlFocus )
            {
                // The default clause covers every focus except UI and Robot, including Undefined,
                // HUD and Simulation.
                default:
                {
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.CONFIRMATION_POPUP, true );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.MONEY_COUNTER, true );

                    // Building means a tool is placing or the builder holds something; wiring
                    // means a tool is selecting or a part connection is in progress. Example:
                    // status Selecting with nothing placed gives wiring on, placing off and base
                    // world input off.
                    bool isBuilding = ( m_toolStatus == AbstractTool.ToolStatus.Placing ) || KitchenBuilder.GetInstance().IsSomethingBeingPlaced();
                    bool isWiring = ( m_toolStatus == AbstractTool.ToolStatus.Selecting ) || m_bMakingPartConnection;
                    bool isSimRunning = Initializer.GetInstance().IsSimRunning();

                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_BASE, !( isBuilding || isWiring ) );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_WIRING, isWiring );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_PLACING, isBuilding );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.SIM, isSimRunning );
                    break;
                }
                case ControlFocus.UI:
                {
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIMKB, true );
                    break;
                }
                case ControlFocus.Robot:
                {
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.ROBOT, true );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.MONEY_COUNTER, true );
                    break;
                }
            }
        }
        else
        {
            // No default case here, so an Undefined focus enables nothing beyond base UI.
            switch( m_controlFocus )
            {
                case ControlFocus.HUD://Also Scenario
                case ControlFocus.ScenarioHUD:
                {
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIMKB, true );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UICNTRL, true );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIWORLD, true );
                    break;
                }
                case ControlFocus.GameWorld:
                {
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.CONFIRMATION_POPUP, true );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.MONEY_COUNTER, true );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UICNTRL, !m_bMakingPartConnection ); //Disabled when wiring (including selecting force)

                    // Wiring input stays on unless the world type is Working with no connection in
                    // progress and no tool selecting. Standard type turns it on; Working with tool
                    // status Inactive turns it off.
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_WIRING, m_bMakingPartConnection || m_controlType != WorldControlType.Working || m_toolStatus == AbstractTool.ToolStatus.Selecting );

                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIWORLD, m_controlType == WorldControlType.Standard || m_controlType == WorldControlType.Highlight ); //Tied to world control, not selecting
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_WORLDSELECT, m_controlType == WorldControlType.Selection || m_controlType == WorldControlType.Highlight ); //Tied to world control, not selecting
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_WIRING, m_bMakingPartConnection || m_controlType != WorldControlType.Working || m_toolStatus == AbstractTool.ToolStatus.Selecting );

                    // Placing input follows the Working type alone. Highlight is the only type
                    // that turns on world UI, world selection and base world input together.
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_PLACING, m_controlType == WorldControlType.Working );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_BASE, m_controlType == WorldControlType.Standard || m_controlType == WorldControlType.Highlight ); //Cursor hint - not selecting or self-destructing
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.GW_EDITSELECTION, m_controlType == WorldControlType.EditSelection );
                    break;
                }
                case ControlFocus.Robot:
                {
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.ROBOT, true );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.MONEY_COUNTER, true );
                    break;
                }
                case ControlFocus.UI:
                {
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIMKB, true );

                    // World UI input here follows whether the recipe book object is active. A
                    // search runs only while no reference is cached, and if no book is found,
                    // world UI stays off.
                    if( m_recipeBook != null )
                    {
                        InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIWORLD, m_recipeBook.gameObject.activeSelf );
                    }
                    else
                    {
                        m_recipeBook = FindObjectOfType<RecipeBook>();

                        if( m_recipeBook != null )
                        {
                            InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.UIWORLD, m_recipeBook.gameObject.activeSelf );
                        }
                    }
                    break;
                }
                case ControlFocus.Simulation:
                {
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.SIM, true ); //Simulation Environment
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.CONFIRMATION_POPUP, true );
                    InputWrapper.SetCategoryEnabled( (int)MachefDefs.InGameInputCategories.MONEY_COUNTER, true );
                    break;
                }
            }
        }
    }

    /// <summary>
    /// GameWorld or HUD moves to ScenarioHUD, and ScenarioHUD returns to GameWorld; any other focus
    /// is left as it is.
    /// </summary>
    private void ToggleScenarioFocus()
    {
        switch( m_controlFocus )
        {
            case ControlFocus.GameWorld:
            case ControlFocus.HUD:
            {
                SetControlFocus( ControlFocus.ScenarioHUD );
                break;
            }
            case ControlFocus.ScenarioHUD:
            {
                SetControlFocus( ControlFocus.GameWorld );
                break;
            }
        }
    }

    private void ToggleFocus()
    {
        switch( m_controlFocus )
        {
            case ControlFocus.GameWorld:
            case ControlFocus.ScenarioHUD:
            {
                KitchenBuilder kitchenBuilder = KitchenBuilder.GetInstance();

                // Moving to the HUD is refused while a part is being moved or a tool is busy. A
                // part still being placed is cancelled before focus moves.
                if( kitchenBuilder.IsPartBeingMoved() || kitchenBuilder.IsAnyToolBusy() )
                {
                    return;
                }

                if( kitchenBuilder.IsPartBeingPlaced() )
                {
                    kitchenBuilder.CancelPartPlacement();
                }

                SetControlFocus( ControlFocus.HUD );

                break;
            }
            case ControlFocus.HUD:
            {
                SetControlFocus( ControlFocus.GameWorld );
                break;
            }
        }
    }


    /// <summary>
    /// This is used to temporarily lock the control type to prevent changing between mouse and keyboard and controller.
    /// As an example of this in use, when the pause menu is open, we want to make it so that inputs don't cause the elements on
    /// the HUD to respond to mouse or controller input - so we just lock the control type until the pause menu is closed.
    /// </summary>
    public bool SetUILocked( bool bLocked )
    {
        // True only when a deferred focus change was replayed during an unlock.
        bool bChangedFocus = false;

        if( bLocked )
        {
            //Store UI lock state
            m_cachedControlFocus = m_controlFocus;

            // Calling lock twice in a row caches UI as the previous focus, because the first call
            // already set focus to UI. An active managed focus other than UI blocks this switch.
            SetControlFocus( ControlFocus.UI );
            m_bUILocked = true;
        }
        else
        {
            // The flag is cleared before replaying, so the replayed setters apply at once instead
            // of being deferred again.
            m_bUILocked = false;

            bool bChangedWorldType = false;

            //Restore UI lock state
            if( m_deferredControlFocusChange != ControlFocus.Undefined )
            {
                // A deferred focus takes priority over the cached one, and the cache is dropped.
                // Setting bChangedWorldType keeps the controller path below from calling
                // SetControllerState.
                SetControlFocus( m_deferredControlFocusChange );
                m_deferredControlFocusChange = ControlFocus.Undefined;
                m_cachedControlFocus = ControlFocus.Undefined; //Clear cached focus - we no longer need it.

                bChangedFocus = true;
                bChangedWorldType = true;
            }

            if( m_deferredWorldControlTypeChange != WorldControlType.Undefined )
            {
                SetWorldControlType( m_deferredWorldControlTypeChange );
                m_deferredWorldControlTypeChange = WorldControlType.Undefined;

                bChangedWorldType = true;
            }

            // Example: lock while on GameWorld and unlock with nothing deferred, and focus returns
            // to GameWorld. If nothing is cached and no world type was replayed,
            // SetControllerState works out the focus instead.
            if( m_controlMode == ControlMode.Controller )
            {
                if( m_cachedControlFocus != ControlFocus.Undefined )
                {
                    SetControlFocus( m_cachedControlFocus );
                    m_cachedControlFocus = ControlFocus.Undefined;
                }
                else if( !bChangedWorldType )
                {
                    //If the deferred world control type didn't get setup, we didn't destroy/create wires or parts - therefore, we need to ensure that
                    //a cursor control type gets assigned. If not, then we allow the assigned world control type (possibly cached) to remain
                    SetControllerState();
                }
            }
            else
            {
                //Defer update to ensure it gets performed (the update call is for the current frame, which is this frame - so we need to move it to the next frame).
                m_bCategoryUpdateRequired = true;
            }
        }

        return bChangedFocus;
    }

    /// <summary>
    /// Controller mode locks and hides the pointer. Any other mode, including Undefined, shows it,
    /// confined to the window in full screen and free when windowed.
    /// </summary>
    public void UpdateCursorState()
    {
        if( m_controlMode == ControlMode.Controller )
        {
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
        }
        else
        {
            Cursor.lockState = Screen.fullScreen ? CursorLockMode.Confined : CursorLockMode.None;
            Cursor.visible = true;
        }
    }

    /// <summary>
    /// Chooses a controller focus in this order: Simulation while the sim runs; otherwise the
    /// managed focus if one is set; otherwise GameWorld with the Standard type. A UI or Robot focus
    /// is kept. Does nothing outside controller mode or outside the game.
    /// </summary>
    public void SetControllerState()
    {
        if( m_controlMode != ControlMode.Controller || !ApplicationState.IsInState( State.InGame ) )
        {
            return;
        }

        if( Initializer.GetInstance() != null && Initializer.GetInstance().IsSimRunning() )
        {
            SetControlFocus( ControlFocus.Simulation );
            return;
        }

        if( m_managedFocus == ControlFocus.Undefined )
        {
            if( m_controlFocus != ControlFocus.UI && m_controlFocus != ControlFocus.Robot )
            {
                SetWorldControlType( WorldControlType.Standard );
                SetControlFocus( ControlFocus.GameWorld );
            }
        }
        else
        {
            SetControlFocus( m_managedFocus );
        }
    }


    /// <summary>
    /// Control Mode: What mode are we in? M&K or Controller?
    /// </summary>
    public ControlMode controlMode
    {
        get { return m_controlMode; }
    }

    public void SetControlMode( ControlMode newMode )
    {
        // Setting the current mode again does nothing.
        if( newMode != m_controlMode )
        {
            m_controlMode = newMode;
            m_bCategoryUpdateRequired = true;

            // Listeners are notified before the allowed devices and the cursor change.
            if( OnControlModeChanged != null )
            {
                OnControlModeChanged( newMode );
            }

            // Only the device types of the new mode are allowed. Switching to controller also
            // works out a focus through SetControllerState.
            if( newMode == ControlMode.Controller )
            {
                InputWrapper.SetControllerTypeAllowed( Rewired.ControllerType.Joystick, true );
                InputWrapper.SetControllerTypeAllowed( Rewired.ControllerType.Keyboard, false );
                InputWrapper.SetControllerTypeAllowed( Rewired.ControllerType.Mouse, false );

                SetControllerState();
            }
            else
            {
                InputWrapper.SetControllerTypeAllowed( Rewired.ControllerType.Joystick, false );
                InputWrapper.SetControllerTypeAllowed( Rewired.ControllerType.Keyboard, true );
                InputWrapper.SetControllerTypeAllowed( Rewired.ControllerType.Mouse, true );
            }

            InputWrapper.FireControllerUpdate();
            UpdateCursorState();
        }
    }


    /// <summary>
    /// Control Focus: What is being controlled? Game World or HUD?
    /// </summary>
    public ControlFocus controlFocus
    {
        get { return m_controlFocus; }
    }

    /// <summary>
    /// Checks run in order. A managed focus blocks everything else. A Robot request clears the UI
    /// selection, even when it is then deferred or focus is already Robot. A UI lock defers any
    /// non-UI focus. Only a real change dirties the categories and raises the event.
    /// </summary>
    public void SetControlFocus( ControlFocus newFocus )
    {
        if( m_managedFocus != ControlFocus.Undefined && newFocus != m_managedFocus )
        {
            return; // Locked down until managed focus is removed.
        }

        // This is mainly to fix a reset USB controller numbering issue so that out of game we are clear of focus on the robot
        if( newFocus == ControlFocus.Robot )
        {
            T17EventSystem.GetInstance().ClearSelectedGameObject();
        }

        if( m_bUILocked && newFocus != ControlFocus.UI )
        {
            // Only the latest deferred request is kept.
            m_deferredControlFocusChange = newFocus;
            return;
        }

        if( newFocus != m_controlFocus )
        {
            m_controlFocus = newFocus;
            m_bCategoryUpdateRequired = true;

            if( OnControlFocusChanged != null )
            {
                OnControlFocusChanged( newFocus );
            }
        }
    }

    /// <summary>
    /// This skips the UI lock and any existing managed focus and writes focus directly. While
    /// paused, every non-UI request, Undefined included, is held until the menu closes. Undefined
    /// clears the pin but leaves the current focus unchanged.
    /// </summary>
    public void SetManagedFocus( ControlFocus newFocus )
    {
        if( m_bPauseLocked && newFocus != ControlFocus.UI )
        {
            m_managedFocusAfterPause = newFocus;
            return;
        }

        m_managedFocus = newFocus;

        if( newFocus == ControlFocus.Undefined )
        {
            return;
        }

        if( newFocus != m_controlFocus )
        {
            m_controlFocus = newFocus;
            m_bCategoryUpdateRequired = true;

            if( OnControlFocusChanged != null )
            {
                OnControlFocusChanged( newFocus );
            }
        }
    }


    /// <summary>
    /// Control Type: If focus is on Game World, are we on standard, selection or editing mode?
    /// </summary>
    public void SetWorldControlType( WorldControlType newType )
    {
        // While the UI is locked, only the last requested type is stored, to be replayed on
        // unlock.
        if( m_bUILocked )
        {
            m_deferredWorldControlTypeChange = newType;
            return;
        }

        if( newType != m_controlType )
        {
            m_controlType = newType;
            m_bCategoryUpdateRequired = true;

            if( OnControlTypeChanged != null )
            {
                OnControlTypeChanged( newType );
            }
        }
    }

    public void SetMakingPartConnection( bool bMakingConnection )
    {
        m_bMakingPartConnection = bMakingConnection;
        // Categories are rebuilt in every mode because the mouse and keyboard branch also reads
        // this flag; focus, type and cursor changes apply only to controllers.
        m_bCategoryUpdateRequired = true;

        if( controlMode == ControlMode.Controller )
        {
            if( bMakingConnection )
            {
                SetControlFocus( ControlFocus.GameWorld );
                SetWorldControlType( WorldControlType.Selecting );
            }
            else
            {
                SetWorldControlType( WorldControlType.Standard );
            }

            // Needs m_tileCursor, which is set on level start.
            m_tileCursor.SetSelectingPartForConnection( bMakingConnection );
        }
    }

    public void SetCreatingBlueprint( bool bCreatingBlueprint )
    {
        if( controlMode == ControlMode.Controller )
        {
            // Starting a blueprint only forces world focus; ending one resets the world type to
            // Standard.
            if( bCreatingBlueprint )
            {
                SetControlFocus( ControlFocus.GameWorld );
            }
            else
            {
                SetWorldControlType( WorldControlType.Standard );
            }

            m_tileCursor.SetCreatingBlueprint( bCreatingBlueprint );
        }
    }



    private void OnLevelStartedEvent()
    {
        // The cursor is fetched first because SetMakingPartConnection uses it in controller mode.
        // These setters still respect an active managed focus and the UI lock.
        m_tileCursor = TileCursor.GetInstance();
        m_bPauseLocked = false;

        SetMakingPartConnection( false );
        SetControlFocus( ControlFocus.GameWorld );
        SetWorldControlType( WorldControlType.Standard );
    }

    private void OnStatusChangedEvent( AbstractTool.ToolStatus status )
    {
        m_toolStatus = status;
        m_bCategoryUpdateRequired = true;
    }

    private void OnPlacementEvent()
    {
        m_bCategoryUpdateRequired = true;
    }

    private void OnPauseMenuOpeningEvent()
    {
        // A second opening is ignored; otherwise it would overwrite the saved managed focus with
        // Undefined.
        if( m_bPauseLocked )
        {
            return; //Don't repeat.
        }

        m_bPauseLocked = true;

        m_managedFocusAfterPause = m_managedFocus;
        m_managedFocus = ControlFocus.Undefined;
    }

    private void OnPauseMenuClosedEvent()
    {
        if( !m_bPauseLocked )
        {
            return;
        }

        // The lock is cleared before the call so the saved focus is applied rather than stored
        // again.
        m_bPauseLocked = false;

        SetManagedFocus( m_managedFocusAfterPause );
    }


    public float GetMoveDelay()
    {
        return m_CursorMoveDelay;
    }

    public float GetMoveTolerance()
    {
        return m_CursorMoveTolerance;
    }

    public static ControllerInterface GetInstance()
    {
        return s_instance;
    }

    /// <summary>
    /// In mouse and keyboard mode it raycasts from the mouse up to 50 units, unless the pointer is
    /// over UI, and returns the hit object's KitchenPart or null. Any other mode, including
    /// Undefined, asks the tile cursor.
    /// </summary>
    public KitchenPart GetPartUnderSelector()
    {
        //Replacement for (part) TileCursor.GetPartUnderCursor()
        if( m_controlMode == ControlMode.MouseAndKeyboard )
        {
            RaycastHit hit;

            if( !InputWrapper.IsPointerOverUI() )
            {
                if( m_camera == null )
                {
                    m_camera = Camera.main;
                }

                if( Physics.Raycast( m_camera.ScreenPointToRay( InputWrapper.mousePosition ), out hit, 50f ) )
                {
                    return hit.transform.gameObject.GetComponent<KitchenPart>();
                }
            }
        }
        else
        {
            return m_tileCursor.GetPartUnderCursor();
        }

        return null;
    }

    public bool IsUsingMouseAndKeyboard()
    {
        return m_controlMode == ControlMode.MouseAndKeyboard;
    }

    public bool IsUsingController()
    {
        return m_controlMode == ControlMode.Controller;
    }

    /// <summary>
    /// Cursor interaction applies only in world or simulation focus.
    /// </summary>
    public bool IsValidFocusForCursor()
    {
        return m_controlFocus == ControlFocus.GameWorld || m_controlFocus == ControlFocus.Simulation;
    }

    public bool IsFocusedOnWorld()
    {
        return m_controlFocus == ControlFocus.GameWorld;
    }

    public bool IsFocusedOnSimulation()
    {
        return m_controlFocus == ControlFocus.Simulation;
    }

    public bool IsFocusedOnHUD()
    {
        return m_controlFocus == ControlFocus.HUD;
    }

    public bool IsFocusedOnRobot()
    {
        return m_controlFocus == ControlFocus.Robot;
    }

    /// <summary>
    /// Reports the UI lock, not whether focus is UI.
    /// </summary>
    public bool IsOnUI()
    {
        return m_bUILocked;
    }
}
