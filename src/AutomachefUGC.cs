using System;
using System.Collections.Generic;
using UnityEngine;
using Steamworks;

/// <summary>
/// To be implemented by objects that can play a video.
/// </summary>
public interface IInstantiatedVideo
{
    void Play();
    void Pause();
    bool IsReady();
}

/// <summary>
/// Different types of callbacks for Steam Workshop.
/// </summary>
public delegate void SteamWorkshopCallback(EResult result, ulong itemId);
public delegate void SteamWorkshopProgressCallback(WorkshopUploadStatus newStatus, float progress);
public delegate void SteamWorkshopRatingCallback(uint positiveVotes, uint negativeVotes);
public delegate void SteamWorkshopTitleCallback(string title, string description);

// The side an assembler outputs finished dishes to.
public enum AssemblerOutputMode
{
    FinishedLeft,
    FinishedRight,
}

// Types of modded achievements that can be unlocked.
public enum AutomachefAchievement
{
    MachineLearning,
    CodeComplete,
    TrustedSource,
    ExperimentalFeature,
    NativeMachineCode,
    CommitAndPush,
    MakingAStatement,
    Overclocked,
    BugFixing,
    Malware,
    DataCentre,
}

// A computer's parameter types.
public enum AutomachefComputerParameterType
{
    /// <summary>
    /// Order matters here. The note below applies from Number (3) onward, so inserting a member
    /// above it shifts every later value across that boundary.
    /// </summary>
    Invalid,
    Variable,
    Output,

    // Types beyond this point will directly contribute to the program's size
    Number,
    Label,
    OrderReader,
    Input,
    Special
}

// Different types of bacteria resistance.
public enum BacteriaResistance
{
    /// <summary>
    /// None is 0, so a resistance field that was never set means no resistance.
    /// </summary>
    None,
    All,
    Fry,
    Grill,
    Process,
}

// Camera movement states.
public enum CameraMovementStatus
{
    Front,
    IsometricLeft,
    IsometricRight,
    MovingToFront,
    MovingToIsometricLeft,
    MovingToIsometricRight,
}

// Different sorts of orientations.
public enum CardinalPoint
{
    /// <summary>
    /// Declared clockwise from North (0) to West (3). A quarter turn clockwise is (value + 1) % 4,
    /// which takes West (3) back to North (0).
    /// </summary>
    North,
    East,
    South,
    West,
}

// How high in rank a container is when lumped together with others.
public enum ContainerPriority
{
    /// <summary>
    /// Rank rises with the value, from Low (0) to VeryHigh (3).
    /// </summary>
    Low,
    Normal,
    High,
    VeryHigh,
}

// The status of a contract once it is completed or failed.
public enum ContractCompletedStatus
{
    None,
    Failure,
    Success,
    SuccessWithBonus,
}

// The difficulty of a contract.
public enum ContractDifficulty
{
    Easy,
    Medium,
    Hard
}

// The goal type of a contract.
[Serializable]
public enum ContractObjectiveType
{
    /// <summary>
    /// Serialized as its integer value, so new members belong at the end, since reordering changes
    /// what saved data means. From FoodCritic (4) on, the values differ from ScenarioObjectiveType,
    /// where FoodCritic is 2, so convert between the two by name.
    /// </summary>
    DeliverDishes,
    DeliverDishesRushHour,
    DeliverDishesCraze,
    DeliverDishesOfType,
    FoodCritic,
    Ingredients,
    Power,
    NoDisasters
}

// A contract's status.
public enum ContractStatus
{
    InProgress,
    Failed,
    Completed
}

// The subtype of a contract.
[Serializable]
public enum ContractType
{
    /// <summary>
    /// Serialized by value, so append new subtypes after Refurbish.
    /// </summary>
    NewKitchen,
    Refurbish
}

// Different cooking methods.
public enum CookingOperation
{
    /// <summary>
    /// Grill is 0 and None is 4, so an unset CookingOperation reads as Grill, not None.
    /// </summary>
    Grill,
    Process,
    Fry,
    Wet,
    None
}

// The action of a rule on a Timer/Bin.
public enum CounterRuleAction
{
    DoNothing,
    OnWhenLess,
    OnWhenMore,
    OnWhenEqual
}

// A Dishes Acceptor's current status.
public enum DishesAcceptorStatus
{
    Idle,
    MovingToDisplayCase,
    MovingToTray,
    PickingUp,
    Returning
}

// A Dishes Arm's current status.
public enum DishesArmStatus
{
    Idle,
    Fetching,
    Returning
}

// Indicates what behaviour occurs when a player drags the mouse.
public delegate void DragToSelectCallback(System.Collections.Generic.HashSet<KitchenPart> parts);

// Types of visual effects.
public enum EffectType
{
    Bacteria,
    Crumbling,
    DishGoneBad,
    DispenserPuff,
    ExtinguisherFoam,
    Fire,
    Insects,
    Pesticide,
    Smoke,
    Sparks,
    Sprinkler,
    Steam,
    TeleporterShock,
    Welding,

    /// <summary>
    /// Undefined is 14, after every real effect. An unset field reads as Bacteria (0), not
    /// Undefined.
    /// </summary>
    Undefined
}

// Different statuses for a family NPC.
public enum FamilyStatus
{
    GoingToRestaurant,
    WaitingForFood,
    LeavingRestaurant
}

// How to filter a belt or robot arm based on their content.
public enum FilterType
{
    Anything,
    AnyIngredient,
    AnyFinishedDish,
    Specific,
}

// How a part interacts with fire.
public enum FireInteractionType
{
    None,
    Extinguisher,
    Starter,
}

// How to highlight a part.
public enum HighlightType
{
    None,
    Selected,
    Selected_EditMode,
    Invalid,
}

/// <summary>
/// To be implemented by parts that require you to connect them to 
/// something.
/// </summary>
public interface IConnectableKitchenPart
{
    List<KitchenPart> GetConnectedParts();
    /// <summary>
    /// Dictionary keys are unique, so each number maps to at most one part.
    /// </summary>
    Dictionary<int, KitchenPart> GetConnectedPartsNumbers();
    string GetConnectButtonText();
}

/// <summary>
/// To be implemented by parts that connect to each other when they 
/// transport liquids.
/// </summary>
public interface IConnectableLiquidsKitchenPart : IConnectableKitchenPart
{
    void ConnectTo(LiquidContainer liquidContainer, int portNumber);
    void ConnectFromTo(LiquidContainer liquidContainer, int originPortNumber, int targetPortNumber, bool startingPoint);
    bool IsPortFree(int number);
    PipeConnectionPort GetPortByNumber(int number);
    int GetNumberOfPorts();
    int GetFirstAvailablePortNumber();
}

/// <summary>
/// To be implemented by parts that can connect to each other.
/// </summary>
public interface IConnectableRegularKitchenPart : IConnectableKitchenPart
{
    void ConnectTo(KitchenPart kp);
}

// How a part interacts with insects.
public enum InsectsInteractionType
{
    None,
    Exterminator,
    Starter,
}

// Types of events that can take place during play. Unity events are not
// compatible with strings.
public enum KitchenEventType
{
    SpoiledDish,
    ExpiredOrder,
    InfectedFood,
    DishHasBeenInfected,
    Blackout,
    Fire,
    Insects
}

// A part wants to expose a property to the GUI.
public enum KitchenPartPropertyType
{
    Dropdown,
    Slider,
    DropdownWithButton,
    Hidden,
    Multiselect,
    LabelWithButton,
    Label,
    DropdownAndSpinner,
    Connect
}

// Used to create a string at runtime based on the part's properties.
public delegate string LabelContents(List<KitchenPartProperty> properties, GameObject itemsContainer);

// Why did a level end?
public enum LevelFailureReason
{
    OutOfReputation,
    Blackout,
    OutOfTime,
    Contract,
    Scenario
}

// The result of attempting a level.
public enum LevelOutcome
{
    InProgress,
    GoldAward,
    SilverAward,
    BronzeAward,
    /// <summary>
    /// Failure (4) sits between the awards, and GoldButNoSilverAward is 5. SavedLevelResultOutcome
    /// numbers these differently.
    /// </summary>
    Failure,
    GoldButNoSilverAward,
}

// Indicates the type of the scene.
public enum LevelType
{
    Normal,
    TimedChallenge,
    Scenario,
    TestSite,
    Contract,
    PlayerCreatedScenario
}

// Directions to move through a list.
public enum ListDirection
{
    Up,
    Down,
    Left,
    Right,
}

// Types of log.
public enum LogUtilLogType
{
    Normal,
    Warning,
    Error,
    Exception,
    /// <summary>
    /// NumOfTypes is 4, the count of the log types above it.
    /// </summary>
    NumOfTypes
}

// The main menu screen to move towards.
public enum MainMenuScreen
{
    Main,
    LevelSelect,
    Contracts,
    TestSite,
    Settings,
    Credits,
    HowToPlay
}

// Indicates the cooking technique of a manufacturing machine type.
public enum ManufacturingTechnique
{
    Assembling,
    Packaging,
    Dispensing,
    Mixing,
    Other,
    StorageTank
}

/// <summary>
/// Represents the load result of a (mod) scenario statically.
/// </summary>
public enum ModLoadResult
{
    /// <summary>
    /// Okay is 0 and the only non-error result. Every other member names a failure.
    /// </summary>
    Okay,
    ErrorNoLevel,
    ErrorRecipes,
    ErrorIcons,
    ErrorCouldntRead,
    ErrorDishes,
    ErrorMachines,
    ErrorMissingFriendlyNames,
    ErrorDuplicateInternalNames,
    ErrorTooLong,
    ErrorTooManyLevels,
    ErrorTooManyIngredients,
    ErrorComplexRecipe
}

/// <summary>
/// Different states of the music controller.
/// </summary>
public enum MusicControllerStatus
{
    BuildMode,
    SimMode,
    Success,
    Failure,
    RushHour
}

// Types of direction based on another component's options.
public enum NavigationDirection
{
    Up,
    Down,
    Left,
    Right,
    /// <summary>
    /// An unset field reads as Up (0), not UNINITIALIZED (4). TOTAL is 5 and counts UNINITIALIZED
    /// as well.
    /// </summary>
    UNINITIALIZED,
    TOTAL
}

// The action of a rule on an Order Reader.
public enum OrderReaderRuleAction
{
    DoNothing,
    KeepOnWhileOrderPending,
    KeepOffWhileOrderPending,
    TurnOnWhenOrderArrives,
    TurnOffWhenOrderArrives,
    /// <summary>
    /// NumberOfActions is a rule action with value 5, not a count, since four more members follow
    /// it.
    /// </summary>
    NumberOfActions,
    NumberOfActionsWhenOrderReachesTop,
    KeepOnWhileOrderCount,
    KeepOffWhileOrderCount
}

// Where did the order come from?
public enum OrderSource
{
    Restaurant,
    TakeOut,
    DriveThru
}

// To what urgency a customer is facing for their order.
public enum OrderStatus
{
    Normal,
    Delayed,
    Critical,
    AboutToExpire
}

// Different types of orders.
public enum OrderType
{
    Regular,
    RushHour,
    Critic,
    Craze
}

// Modifies the color of a selected part's outline.
public enum OutlineType
{
    Valid,
    Invalid,
    Warning,
    None
}

// Categories for the various kitchen parts, to aid in the tutorial.
public enum PartCategory
{
    Dispense,
    Transport,
    Transform,
    Assemble,
    Store,
    Control,
    Liquids,
    Disasters,
    None
}

// What the Kitchen Part is currently doing.
public enum PartStatus
{
    /// <summary>
    /// Off is 0, so a status that was never assigned reads as Off rather than Uninitialized (4).
    /// </summary>
    Off,
    Working,
    StandBy,
    Error,
    Uninitialized
}

// Different patterns that NPCs go through.
public enum PersonPathType
{
    IntoRestaurant,
    OutOfRestaurant,
    PassingBy
}

// Different types of port.
public enum PipeConnectionPortType
{
    Input,
    Output,
    None
}

// The platforms Automachef can run on.
public enum Platforms
{
    /// <summary>
    /// INVALID is -1, so Default starts at 0. That makes TOTAL 4, the number of real platforms,
    /// which fits as an array length or loop bound.
    /// </summary>
    INVALID = -1,
    Default,
    Switch,
    XBox,
    PS4,
    TOTAL
}

// The power mode a part operates in.
public enum PowerOperationMode
{
    PowerSaving,
    Normal,
    HighPower
}

// The action of a rule on a Programmable Computer.
public enum ProgrammableComputerConnectionAction
{
    OnWhenOn,
    OffWhenOn
}

// What type of unit accepts a package.
public enum ReceivingNodeType
{
    Belt,
    RobotArm
}

// Different operations for a relay.
public enum RepeaterRuleAction
{
    Standard,
    Inverted
}

// Different modes for a Robot Arm.
public enum RobotArmOperationMode
{
    Straight,
    Left,
    Right
}

// Display arrows options.
public enum RobotArmRangeBehavior
{
    ShortRange,
    LongRange,
}

// Robot Arm's current status.
public enum RobotArmStatus
{
    Idle,
    PickingUp,
    Releasing
}

// A Robot Hand's status.
public enum RobotHandStatus
{
    Idle,
    Grabbing,
    GoingAway
}

// The outcome of a level attempt that should be saved.
[Serializable]
public enum SavedLevelResultOutcome
{
    /// <summary>
    /// Serialized by value, so only append. The numbers match LevelOutcome only up to Bronze (3).
    /// Value 4 is GoldButNoSilver here but Failure there, so convert by name rather than by cast.
    /// </summary>
    Pending,
    Gold,
    Silver,
    Bronze,
    GoldButNoSilver
}

// The goal type of a scenario.
[Serializable]
public enum ScenarioObjectiveType
{
    /// <summary>
    /// Serialized by value. It lacks the two extra dish goals of ContractObjectiveType, so from
    /// FoodCritic (2) on the numbers differ from that enum.
    /// </summary>
    DeliverDishes,
    DeliverDishesRushHour,
    FoodCritic,
    Ingredients,
    Power,
    NoDisasters
}

// Where a scenario comes from.
public enum ScenarioSource
{
    Local,
    Workshop
}

// The current direction of a smart splitter.
public enum SmartSplitterOperationMode
{
    FilterToLeft,
    FilterToRight,
}

// The type of event a scenario is about.
[Serializable]
public enum SpecialEventType
{
    /// <summary>
    /// Serialized by value, so append new event types at the end.
    /// </summary>
    RushHour,
    FoodCritic,
    Craze
}

// The different proportions a splitter can split between the right and the left.
public enum SplitterRatio
{ 
    /// <summary>
    /// Ordered from most-left to most-right around Split1Left1Right (2). The mirrored ratio is 4
    /// minus the value, so Split3Left1Right (0) mirrors to Split1Left3Right (4).
    /// </summary>
    Split3Left1Right,
    Split2Left1Right,
    Split1Left1Right,
    Split1Left2Right,
    Split1Left3Right,
}

// Different statuses for a splitter.
public enum SplitterStatus
{
    IdleLeft,
    IdleRight,
    MovingTowardsLeft,
    DescendingLeft,
    MovingTowardsRight,
    DroppingIngredient
}

// A filter type for looking for spoiled dishes.
public enum SpoiledFilterType
{
    All,
    Spoiled,
    NotSpoiled
}

// Different states for the game.
public enum State
{
    Undefined,
    Splash,
    Frontend,
    InGame
}

// The orientation a tutorial condition expects of a part.
public enum TutorialConditionPartOrientation
{
    /// <summary>
    /// Irrelevant takes 0, so each direction is one higher than in CardinalPoint: North is 1 here
    /// and 0 there. A plain cast between the two is off by one.
    /// </summary>
    Irrelevant,
    North,
    East,
    South,
    West,
}

// The phases of a tutorial.
public enum TutorialMode
{
    NoTutorial,
    BasicTutorial,
    OrderReaderTutorial,
    PowerUsageTutorial,
    DisasterTutorial,
    LiquidsTutorial,
}

// In which manner to represent a wall.
[Serializable]
public enum WallReplacementType
{
    /// <summary>
    /// Serialized by value, so keep the member order.
    /// </summary>
    Left,
    Back,
    Right
}

// Different types of warnings that will be popped up by the game.
public enum WarningType
{
    Spoiled,
    AboutToExpire,
    Power,
    Ingredients,
    PowerUsage,
    RushHourStart,
    RushHourEnd,
    Breakdown,
    FoodCritic,
    Craze,
    DishGotInfected,
    InfectedDishInDisplay
}

// Different states of a workshop upload.
public enum WorkshopUploadStatus
{
    Idle,
    Preparing,
    Uploading,
    Committing
}

// The orientation of a crossing.
public enum ZebraCrossingMode
{
    Cars,
    Pedestrians
}
