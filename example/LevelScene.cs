/*
 * Builds a playable level scene in code, with no scene file, and returns a LevelScene whose fields
 * reach the main objects. Build records the level name in ApplicationState first, then creates the
 * platform, camera, UI, sound, level logic, builder and tutorial objects. Objects whose components
 * need references before they start are created inactive, wired, and then activated. After
 * building, Prefab turns part names into cached part prefabs for the builder, and
 * ScreenPointOfTile turns tile coordinates into screen positions for pointer input.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part of loading a level scene: it makes the objects the scene holds and wires
/// them as the scene's saved fields would, with blank placeholder clips for the sounds.
/// </summary>
public class LevelScene
{
    public BaseSteamPlatform platform;
    public Camera camera;
    public T17EventSystem eventSystem;
    public T17UIManager uiManager;
    public Initializer initializer;
    public Kitchen kitchen;
    public LevelManager levelManager;
    public OrderQueue orderQueue;
    public KitchenBuilder builder;
    public PartProperties properties;
    public ControllerInterface controllerInterface;
    public TileCursor tileCursor;
    public InGameMenu menu;
    public GUISounds sounds;
    public MusicController music;
    public LevelStatus status;
    public RecipeBook recipeBook;
    public TutorialManager tutorial;
    public SaveLoadManager saveLoadManager;

    /// <summary>
    /// Cache for Prefab, keyed by the part's internal name, so each name is instantiated and made a
    /// prefab once per scene.
    /// </summary>
    private Dictionary<string, KitchenPart> m_prefabs = new Dictionary<string, KitchenPart>();

    public static LevelScene Build(string levelToLoad)
    {
        // Set before any object is created, so every component added below sees the requested
        // level name.
        ApplicationState.levelToLoad = levelToLoad;
        LevelScene scene = new LevelScene();
        scene.platform = new GameObject("Platform").AddComponent<BaseSteamPlatform>();

        scene.camera = new GameObject("Main Camera").AddComponent<Camera>();
        scene.camera.transform.position = new Vector3(5f, 12f, -3f);
        // The camera sits at (5, 12, -3) and looks toward the ground point (5, 0, 4), a direction
        // of (0, -12, 7), so it views the kitchen from above at a slant.
        scene.camera.transform.rotation = Quaternion.LookRotation(new Vector3(5f, 0f, 4f) - scene.camera.transform.position, Vector3.up);
        // Added after the Camera component, because CameraMovement requires one and fetches it in
        // Awake.
        CameraMovement cameraMovement = scene.camera.gameObject.AddComponent<CameraMovement>();
        scene.eventSystem = new GameObject("EventSystem").AddComponent<T17EventSystem>();
        scene.uiManager = new GameObject("UIManager").AddComponent<T17UIManager>();
        // The loading panel starts hidden.
        scene.uiManager.loadingUI = Panel("LoadingUI", scene.uiManager.transform, false);

        scene.sounds = new GameObject("GUISounds").AddComponent<GUISounds>();
        // GetFields with no flags returns only public fields, so every public AudioClip field of
        // GUISounds gets a one-second clip named after that field.
        foreach (FieldInfo field in typeof(GUISounds).GetFields())
        {
            if (field.FieldType == typeof(AudioClip))
            {
                field.SetValue(scene.sounds, Clip(field.Name, 1f));
            }
        }
        // Created before the level, so its Awake has already set the instance that
        // AmbientSounds.GetInstance returns.
        new GameObject("AmbientSounds").AddComponent<AmbientSounds>();

        GameObject level = new GameObject("Level");
        // While the object is inactive, the added components do not run Awake, so the links set
        // below are in place before they start.
        level.SetActive(false);
        scene.kitchen = level.AddComponent<Kitchen>();
        scene.orderQueue = level.AddComponent<OrderQueue>();
        scene.levelManager = level.AddComponent<LevelManager>();
        scene.initializer = level.AddComponent<Initializer>();
        scene.initializer.kitchen = scene.kitchen;
        scene.initializer.levelManager = scene.levelManager;
        scene.initializer.orderQueue = scene.orderQueue;
        scene.levelManager.orderQueue = scene.orderQueue;
        scene.levelManager.cameraMovement = cameraMovement;
        scene.music = BuildMusic();
        scene.levelManager.musicController = scene.music;
        scene.status = BuildStatus();
        scene.levelManager.levelStatusUI = scene.status;
        // The stats object is a separate root object, so it is not held back by the inactive Level
        // object.
        scene.levelManager.testSiteModeStats = new GameObject("TestSiteModeStats").AddComponent<TestSiteModeStats>();
        scene.levelManager.testSiteModeStats.simulationTimeText = Label("SimulationTime", scene.levelManager.testSiteModeStats.transform);
        scene.saveLoadManager = new GameObject("SaveLoadManager").AddComponent<SaveLoadManager>();
        // Activating here lets the kitchen, order queue, level manager and initializer start with
        // their references already set.
        level.SetActive(true);
        new GameObject("ScenarioTools").AddComponent<ScenarioTools>();
        GameObject environmentSound = new GameObject("EnvironmentSound");
        // The object stays inactive until its AudioSource has a 60-second looping clip.
        // GetComponent below expects the EnvironmentSound component to bring an AudioSource with
        // it.
        environmentSound.SetActive(false);
        environmentSound.AddComponent<EnvironmentSound>();
        environmentSound.GetComponent<AudioSource>().clip = Clip("kitchenAmbience", 60f);
        environmentSound.GetComponent<AudioSource>().loop = true;
        environmentSound.SetActive(true);

        scene.controllerInterface = new GameObject("ControllerInterface").AddComponent<ControllerInterface>();
        scene.tileCursor = new GameObject("TileCursor").AddComponent<TileCursor>();
        scene.menu = new GameObject("InGameMenu").AddComponent<InGameMenu>();
        // The pause menu panel starts hidden under the menu object.
        scene.menu.menuPanel = Panel("PauseMenu", scene.menu.transform, false);
        scene.recipeBook = new GameObject("RecipeBook").AddComponent<RecipeBook>();
        // The recipe book exists but starts hidden.
        scene.recipeBook.gameObject.SetActive(false);

        // The Canvas is the UI root for the properties card and the builder's pop-ups.
        Transform canvas = new GameObject("Canvas", typeof(RectTransform)).AddComponent<Canvas>().transform;
        scene.properties = BuildProperties(canvas);

        GameObject builderObject = new GameObject("KitchenBuilder");
        // The builder stays inactive until its kitchen, properties window list, variants info and
        // all three tools are attached.
        builderObject.SetActive(false);
        scene.builder = builderObject.AddComponent<KitchenBuilder>();
        scene.builder.kitchen = scene.kitchen;
        scene.builder.partPropertiesWindows = new List<PartProperties> { scene.properties };
        scene.builder.partVariantsInfo = Fade("PartVariantsInfo", canvas);
        scene.builder.blueprintTool = builderObject.AddComponent<BlueprintTool>();
        scene.builder.moveTool = builderObject.AddComponent<MoveTool>();
        scene.builder.cloneTool = builderObject.AddComponent<CloneTool>();
        builderObject.SetActive(true);

        scene.tutorial = new GameObject("TutorialManager").AddComponent<TutorialManager>();
        // Both indicator prefabs are built with a PlacementIndicator and a child MeshRenderer.
        scene.tutorial.partPlacementIndicatorPrefab = Indicator("PlacementIndicator");
        scene.tutorial.partPlacementNoRotationIndicatorPrefab = Indicator("PlacementIndicatorNoRotation");
        return scene;
    }

    /// <summary>
    /// The part a button of the parts list holds.
    /// </summary>
    public KitchenPart Prefab(string internalName)
    {
        KitchenPart prefab;
        if (!m_prefabs.TryGetValue(internalName, out prefab))
        {
            prefab = AutomachefResources.KitchenParts.CreateNewInstance(internalName);
            EngineHost.MakePrefab(prefab.gameObject);
            m_prefabs[internalName] = prefab;
        }
        return prefab;
    }

    /// <summary>
    /// Where tile (x, z) is on the screen.
    /// </summary>
    public Vector2 ScreenPointOfTile(int x, int z)
    {
        return camera.WorldToScreenPoint(kitchen.GetTileCoords(x, z));
    }

    /// <summary>
    /// Sets a field by name through reflection, public or not. Used for serialized fields with no
    /// public setter. fieldName must name an instance field that GetField finds on the target's
    /// runtime type.
    /// </summary>
    public static void SetSerializedField(object target, string fieldName, object value)
    {
        target.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
    }

    /// <summary>
    /// Makes a mono, non-streamed clip at 44100 samples per second, so the length in samples is
    /// seconds × 44100. For example, 3 seconds gives 132300 samples. No sample data is written.
    /// </summary>
    private static AudioClip Clip(string name, float seconds)
    {
        return AudioClip.Create(name, (int)(seconds * 44100), 1, 44100, false);
    }

    /// <summary>
    /// Creates a UI object with a RectTransform and a Text component. SetParent with false keeps
    /// the object's local layout instead of its world position.
    /// </summary>
    private static Text Label(string name, Transform parent)
    {
        GameObject label = new GameObject(name, typeof(RectTransform));
        label.transform.SetParent(parent, false);
        return label.AddComponent<Text>();
    }

    /// <summary>
    /// Every UI object made here gets a RectTransform. The active flag decides whether it starts
    /// shown.
    /// </summary>
    private static GameObject Panel(string name, Transform parent, bool active)
    {
        GameObject panel = new GameObject(name, typeof(RectTransform));
        panel.transform.SetParent(parent, false);
        panel.SetActive(active);
        return panel;
    }

    private static Button NewButton(string name, Transform parent)
    {
        return Panel(name, parent, true).AddComponent<Button>();
    }

    /// <summary>
    /// The FadeScreen is added while the object is active, then the object is hidden.
    /// </summary>
    private static FadeScreen Fade(string name, Transform parent)
    {
        FadeScreen fade = Panel(name, parent, true).AddComponent<FadeScreen>();
        fade.gameObject.SetActive(false);
        return fade;
    }

    /// <summary>
    /// Returns the object that EngineHost.MakePrefab gives back, not the scene object built here.
    /// </summary>
    private static GameObject Indicator(string name)
    {
        GameObject indicator = new GameObject(name);
        indicator.AddComponent<PlacementIndicator>();
        new GameObject("Mesh").AddComponent<MeshRenderer>().transform.SetParent(indicator.transform, false);
        return EngineHost.MakePrefab(indicator);
    }

    private static MusicController BuildMusic()
    {
        GameObject musicObject = new GameObject("Music");
        // Kept inactive while the four audio sources, the tracks and the test-site controller are
        // assigned.
        musicObject.SetActive(false);
        MusicController music = musicObject.AddComponent<MusicController>();
        music.mainMusicSource = musicObject.AddComponent<AudioSource>();
        music.radioMusicSource = musicObject.AddComponent<AudioSource>();
        music.introMusicSource = musicObject.AddComponent<AudioSource>();
        music.loopMusicSource = musicObject.AddComponent<AudioSource>();
        // Only the loop source is set to repeat.
        music.loopMusicSource.loop = true;
        music.musicTracks = new[] { Clip("buildTrack1", 120f), Clip("buildTrack2", 120f) };
        music.radioMusicTracks = new[] { Clip("radioTrack1", 120f), Clip("radioTrack2", 120f) };
        // A single override swaps in its own music and radio tracks for the environment scene
        // named Diner.
        music.environmentOverrides = new List<MusicControllerEnvironmentOverride>
        {
            new MusicControllerEnvironmentOverride { environmentSceneName = "Diner", musicTrack = Clip("dinerTrack", 120f), radioMusicTrack = Clip("dinerRadioTrack", 120f) }
        };
        music.successIntro = Clip("successIntro", 3f);
        music.successLoop = Clip("successLoop", 30f);
        music.failureIntro = Clip("failureIntro", 3f);
        music.failureLoop = Clip("failureLoop", 30f);
        music.rushHourIntro = Clip("rushHourIntro", 4f);
        music.rushHourLoop = Clip("rushHourLoop", 30f);
        music.rushHourSfx = Clip("rushHourSfx", 1f);
        music.testSiteMusicController = musicObject.AddComponent<TestSiteMusicController>();
        music.testSiteMusicController.tracks = new[] { Clip("testSiteDrums", 60f), Clip("testSiteBass", 60f) };
        musicObject.SetActive(true);
        return music;
    }

    private static LevelStatus BuildStatus()
    {
        GameObject hud = new GameObject("HUD", typeof(RectTransform));
        // The HUD stays inactive until every label and button is attached.
        hud.SetActive(false);
        LevelStatus status = hud.AddComponent<LevelStatus>();
        status.levelNameText = Label("LevelName", hud.transform);
        status.fundsText = Label("Funds", hud.transform);
        status.reputationText = Label("Reputation", hud.transform);
        status.dishesText = Label("Dishes", hud.transform);
        status.ordersText = Label("Orders", hud.transform);
        status.powerText = Label("Power", hud.transform);
        status.ingredientsText = Label("Ingredients", hud.transform);
        status.timeText = Label("Time", hud.transform);
        // The outcome screen starts hidden and holds the outcome text and the retry button, so
        // retry shows only with an outcome. PrintHud reports the outcome only while this panel is
        // active.
        status.outcomeScreen = Panel("OutcomeScreen", hud.transform, false);
        status.outcomeText = Label("Outcome", status.outcomeScreen.transform);
        // The start and menu buttons sit directly on the HUD, so they stay visible when the
        // outcome screen is hidden.
        status.startButton = NewButton("StartButton", hud.transform);
        status.retryButton = NewButton("RetryButton", status.outcomeScreen.transform);
        status.menuButton = NewButton("MenuButton", hud.transform);
        hud.SetActive(true);
        return status;
    }

    private static PartProperties BuildProperties(Transform canvas)
    {
        GameObject window = new GameObject("PartProperties", typeof(RectTransform));
        window.transform.SetParent(canvas, false);
        // The window starts closed, and the container and CanvasGroup components are added before
        // PartProperties.
        window.SetActive(false);
        window.AddComponent<T17UIContainer>();
        window.AddComponent<CanvasGroup>();
        PartProperties properties = window.AddComponent<PartProperties>();
        ((RectTransform)window.transform).sizeDelta = new Vector2(400f, 600f);
        GameObject items = Panel("Items", window.transform, true);
        // The rows of the card live under this container. Program reaches them by child index for
        // its choose and spin commands.
        properties.itemsContainer = (RectTransform)items.transform;
        // These two fields are filled through SetSerializedField, because the code sets them by
        // name with reflection.
        SetSerializedField(properties, "t17DynamicList", items.AddComponent<T17DynamicList>());
        // The pool handler sits under the canvas, not inside the window.
        SetSerializedField(properties, "partPropertyPoolHandler", Panel("PropertyRows", canvas, true).AddComponent<PartPropertyPoolHandler>());
        properties.title = Label("Title", window.transform);
        properties.icon = Panel("Icon", window.transform, true).AddComponent<RawImage>();
        properties.numbersContainers = new List<GameObject>();
        // Four number containers are made under the canvas, all hidden, named Number0 to Number3.
        for (int i = 0; i < 4; i++)
        {
            properties.numbersContainers.Add(Panel("Number" + i, canvas, false));
        }
        // The part-selection modal starts hidden.
        properties.selectPartModal = Fade("SelectPartModal", canvas);
        return properties;
    }
}
