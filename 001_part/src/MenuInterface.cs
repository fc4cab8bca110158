/*
 * Holds the menu's audio clips, textures, screen rectangles, animation and scroll values and
 * current selection state, and Prepare connects it to the scene. Prepare finds the object named
 * "0.General" and takes from it and its children the menu control, the person, environment and
 * regent description components, the audio sources, the store interface on its first camera and
 * the win particle object under that camera. It then prepares every description, runs
 * GetOptionsCurator and GetMenuCurator, loads language text for currLanguage and starts
 * menuBackgroundAudio looping on channel 0. The texture and rectangle fields are not assigned in
 * Prepare.
 */
using UnityEngine;
using System;

/// <summary>
/// Interface of game menu
/// 
/// this file contains method that initialize graphics resources and prepares all other components
/// 
/// </summary>
public partial class MenuInterface : MonoBehaviour
{

    /// <summary>
    /// Public fields are serialized by Unity, so these clips can be set in the inspector. Prepare
    /// uses only menuBackgroundAudio.
    /// </summary>
    public AudioClip menuBackgroundAudio;
    public AudioClip menuButtonClick1Audio;
    public AudioClip menuButtonClick2Audio;

    protected Texture2D maketTexture;

    protected Texture2D commonDotActiveTexture;
    protected Texture2D commonDotGreyTexture;
    protected Texture2D commonBgTexture;
    protected Texture2D commonButtonBackTexture;
    protected Texture2D commonButtonBackTextureA;
    protected Texture2D commonButtonNextTexture;
    protected Texture2D commonButtonNextTextureA;

    protected Texture2D homeBgTexture;
    protected Texture2D homeAunicTexture;
    protected Texture2D homeUnicTexture;
    protected Texture2D homeLogoTexture;
    protected Texture2D homeButtonPlayTexture;
    protected Texture2D homeButtonPlayTextureA;
    protected Texture2D homeButtonOptionsTexture;
    protected Texture2D homeButtonOptionsTextureA;
    protected Texture2D homeButtonExtrasTexture;
    protected Texture2D homeButtonExtrasTextureA;
    protected Texture2D homeButtonMuteOnTexture;
    protected Texture2D homeButtonMuteOffTexture;
    protected Texture2D homeButtonStoreTexture;
    protected Texture2D homeBannerUniCrossAndroidTexture;
    protected Texture2D homeBannerUniCrossIosTexture;

    protected Texture2D playUnicTexture;
    protected Texture2D playJaagTexture;
    protected Texture2D playButtonTexture;
    protected Texture2D playButtonTextureA;
    
    protected Texture2D optionsJaagTexture;
    protected Texture2D optionsVolumeTexture;
    protected Texture2D optionsButtonLeftTexture;
    protected Texture2D optionsButtonLeftTextureA;
    protected Texture2D optionsButtonRightTexture;
    protected Texture2D optionsButtonRightTextureA;

    protected Texture2D extrasHealthBarTexture;
    protected Texture2D extrasEnergyBarTexture;
    protected Texture2D extrasCommandsTexture;

    /// <summary>
    /// Both arrays hold 7 entries, as do pselectIconRect, pselectIconLockRect,
    /// pselectIconPersonRect, pselectBigPersonRect and currPersonOpen. A single index therefore
    /// addresses the matching slot in each of them.
    /// </summary>
    protected Texture2D[] pselectIconPersonTexture = new Texture2D[7];
    protected Texture2D[] pselectBigPersonTexture = new Texture2D[7];
    protected Texture2D pselectIconTexture;
    protected Texture2D pselectIconTextureA;
    protected Texture2D pselectIconLockTexture;
    protected Texture2D pselectParamBgTexture;
    protected Texture2D pselectParamSpeedTexture;
    protected Texture2D pselectParamPowerTexture;
    protected Texture2D pselectParamDefenseTexture;

    /// <summary>
    /// Holds 6 entries, matching the four aselect rectangle arrays and currArenaOpen, so one arena
    /// index is valid across all of them.
    /// </summary>
    protected Texture2D[] aselectIconArenaTexture = new Texture2D[6];
    protected Texture2D aselectIconBgTexture;
    protected Texture2D aselectIconBgTextureA;
    protected Texture2D aselectIconLockTexture;

    protected Texture2D loadingBgTexture;
    protected Texture2D loadingPlayer1Texture;
    protected Texture2D loadingPlayer2Texture;
    protected Texture2D loadingLevelTexture;
    protected Texture2D loadingStarsTexture;
    protected Texture2D loadingVsTexture;
    
    protected Texture2D modalWindowLTTexture;
    protected Texture2D modalWindowCTTexture;
    protected Texture2D modalWindowLCTexture;
    protected Texture2D modalWindowCCTexture;
    protected Texture2D modalWindowLBTexture;
    protected Texture2D modalWindowCBTexture;
    protected Texture2D modalWindowBgTexture;
    protected Texture2D modalWindowButtonTexture;
    protected Texture2D modalWindowButtonTextureA;
    protected Texture2D modalWindowButtonXTexture;
    protected Texture2D modalWindowButtonXTextureA;

    /// <summary>
    /// Indexes into audioControllers, whose order comes from the child traversal in Prepare. For
    /// index 2 to work, "0.General" and its children need at least three AudioSource components.
    /// Prepare itself reads only index 0 and fails if there is none.
    /// </summary>
    protected const int SOUND_CHANNEL = 0;
    protected const int MUSIC_CHANNEL = 1;
    protected const int NOISE_CHANNEL = 2;

    #region DECLARATION_COORDINATE

    protected Rect maketRect;

    protected Rect commonBgRect;
    protected Rect commonMenuDotRect_0;
    protected Rect commonMenuDotRect_1;
    protected Rect commonMenuDotRect_2;
    protected Rect commonMenuDotRect_3;
    protected Rect commonTextHeaderRect;
    protected Rect commonButtonBackRect;
    protected Rect commonButtonNextRect;

    protected Rect homeBgRect;
    protected Rect homeAunicRect;
    protected Rect homeUnicRect;
    protected Rect homeLogoRect;
    protected Rect homeButtonPlayRect;
    protected Rect homeButtonOptionsRect;
    protected Rect homeButtonExtrasRect;
    protected Rect homeButtonMuteRect;
    protected Rect homeButtonStoreRect;
    protected Rect homeBannerUniCrossRect;
    protected Rect homeButtonNextRect;

    protected Rect playUnicRect = new Rect(0f, 0f, 0f, 0f);
    protected Rect playJaagRect = new Rect(0f, 0f, 0f, 0f);

    public Rect playButtonFreeSparringRect;
    public Rect playButtonProfileRect;
    public Rect playButtonSurvivalRect;
    public Rect playButtonTournamentRect;
    public Rect playButtonTrainigRect;
    public Rect playButtonMoreAppRect;

    protected Rect optionsJaagRect = new Rect(0f, 0f, 0f, 0f);
    protected Rect optionsTextSoundRect;
    protected Rect optionsTextLanguageRect;
    protected Rect optionsTextVibrationRect;
    protected Rect optionsTextCurLanguageRect;
    protected Rect optionsTextCurVibrationRect;
    /// <summary>
    /// Holds ten rectangles, one per step of the volume display, next to the single
    /// optionsVolumeTexture.
    /// </summary>
    protected Rect[] optionsVolumeRect = new Rect[10];

    /// <summary>
    /// Holds six option button rectangles, indexed 0 to 5.
    /// </summary>
    protected Rect[] optionsButtonRect = new Rect[6];

    public Rect extrasHealthBarRect;
    public Rect extrasEnergyBarRect;
    public Rect extrasTextRect;
    public Rect extrasTextPointsRect;
    public Rect extrasTextCommandsRect;
    public Rect extrasCommandsRect;
    public Rect extrasRegionRect;

    protected Rect[] pselectIconRect = new Rect[7];

    protected Rect[] pselectIconLockRect = new Rect[7];

    protected Rect[] pselectIconPersonRect = new Rect[7];

    protected Rect[] pselectBigPersonRect = new Rect[7];

    protected Rect pselectTextNameRect;
    protected Rect pselectTextSpeedRect;
    protected Rect pselectTextPowerRect;
    protected Rect pselectTextDefenseRect;
    protected Rect pselectParamSpeedBgRect;
    protected Rect pselectParamPowerBgRect;
    protected Rect pselectParamDefenseBgRect;
    protected Rect pselectParamSpeedRect;
    protected Rect pselectParamPowerRect;
    protected Rect pselectParamDefenseRect;
    protected Rect pselectParamSpeedNewRect;
    protected Rect pselectParamPowerNewRect;
    protected Rect pselectParamDefenseNewRect;

    protected Rect[] aselectIconBgRect = new Rect[6];
    protected Rect[] aselectIconArenaRect = new Rect[6];
    protected Rect[] aselectIconNameRect = new Rect[6];
    protected Rect[] aselectIconLockRect = new Rect[6];

    protected Rect loadingBgRect;

    protected Rect loadingLevelRect;

    protected Rect loadingPlayer1Rect;
    protected Rect loadingPlayer2Rect;

    protected Rect loadingStarsRect;

    protected Rect loadingVsRect;

    protected Rect loadingLoadingRect;

    protected Rect modalWindowGroupRect;
    public Rect modalWindowTextRect;
    public Rect modalWindowProfileTextRect;
    protected Rect modalWindowLTRect;
    protected Rect modalWindowCTRect;
    protected Rect modalWindowRTRect;
    protected Rect modalWindowLCRect;
    protected Rect modalWindowCCRect;
    protected Rect modalWindowRCRect;
    protected Rect modalWindowLBRect;
    protected Rect modalWindowCBRect;
    protected Rect modalWindowRBRect;
    /// <summary>
    /// Holds three button slots for the modal window, indexed 0 to 2.
    /// </summary>
    protected Rect[] modalWindowButtonRect = new Rect[3];
    protected Rect modalWindowBgRect;
    protected Rect modalWindowButtonXRect;

    #endregion

    #region DECLARATION_ANIMATION
    private Matrix4x4 menuMatrixAngle;
    protected float homeButtonPlayAngle = 0f;
    protected float homeButtonOptionsAngle = 0f;
    protected float homeButtonExtrasAngle = 0f;
    protected Vector2 homeButtonPlayCenter;
    protected Vector2 homeButtonOptionsCenter;
    protected Vector2 homeButtonExtrasCenter;
    protected Rect animHomeUniRect;
    protected Rect animHomeAuniRect;
    protected Rect animHomeButtonPlayRect;
    protected Rect animHomeButtonOptionsRect;
    protected Rect animHomeButtonExtrasRect;
    protected Rect animHomeButtonMuteRect;
    protected Rect animHomeButtonNextRect;
    protected Rect animHomeButtonStoreRect;
    protected Rect animHomeBannerUniCrossRect;
    protected float animHomeUniFactor;
    protected float animHomeAuniFactor;
    protected float animHomeButtonPlayFactor;
    protected float animHomeButtonOptionsFactor;
    protected float animHomeButtonExtrasFactor;
    protected float animHomeButtonMuteFactor;
    protected float animHomeButtonNextFactor;
    protected float animHomeButtonStoreFactor;
    protected float animHomeBannerUniCrossFactor;
    protected float animDeltaTime = 0f;
    protected float animSpeed = 1f;
    protected bool animHomeComplete = false;

    protected Vector2 currScrollPosition = Vector2.zero;
    public float nextScrollPosition = 0f;
    protected float deltaSwipePosition = 0f;
    protected float startSwipePosition = -1f;
    public int currMainMenuIndex = 0;

    protected Vector2 currScrollPlayerPosition = Vector2.zero;
    public float nextScrollPlayerPosition = 0f;
    public int currPlayerMenuIndex = 0;

    protected Vector2 currScrollProfilePosition = Vector2.zero;
    protected float deltaSwipeProfilePosition = 0f;
    protected float startSwipeProfilePosition = -1f;
    protected float nextScrollProfilePosition = 0f;

    protected Vector2 currScrollExtrasPosition = Vector2.zero;
    protected float deltaSwipeExtrasPosition = 0f;
    protected float startSwipeExtrasPosition = -1f;
    protected float nextScrollExtrasPosition = 0f;

    /// <summary>
    /// Starts at Vector2.one, a scale of 1 on both axes, until something else assigns it.
    /// </summary>
    protected Vector2 currScaleFactor = Vector2.one;

    protected short currScreenAspect;

    #endregion

    #region DECLARATION_STATE

    // текущая страница меню
    public MenuPage currPage;

    // текущая страница главного меню
    public MainMenu currMainMenuPage;
    // текущая страница меню игрока
    public PlayerMenu currPlayerMenuPage;
    // текущий вид модального окна
    public ModalWindow currModalWindow;

    public GameMode currGameMode;
    public PersonType currPlayer1;    
    public PersonType currPlayer2;
    public GameArena currGameArena;
    public GameLevel currGameLevel;
    protected PersonDescript[] personDescripts;
    protected EnvireDescript[] envireDescripts;
    protected RegentDescript[] regentDescripts;
    protected MenuControl menuControl;

    protected StoreInterface storeInterface;

    /// <summary>
    /// Every entry starts at 0 and has one entry per person slot. Prepare does not write to it.
    /// </summary>
    protected int[] currPersonOpen = new int[7] { 0, 0, 0, 0, 0, 0, 0 };
    /// <summary>
    /// Has one entry per arena slot, all starting at 0.
    /// </summary>
    protected int[] currArenaOpen = new int[6] { 0, 0, 0, 0, 0, 0 };
    
    // текущий язык перевода
    protected GameLanguage currLanguage;
    protected bool currVibration;
    protected int currTournamentIndex;
    protected int currTournamentLevel;
    protected int currAdsHide;

    public GUISkin defaultGUISkin;

    public Font guiFontText;
    public Font guiFontButton;
    public Font guiFontHeader;
    public Font guiFontName;
    public Font guiFontOptions;
    public Font guiFontScore;

    /// <summary>
    /// The three-argument Color constructor sets alpha to 1, so each of these colors is fully
    /// opaque.
    /// </summary>
    public Color guiColor_GREY = new Color( 0.9f, 0.9f, 0.9f );
    public Color guiColor_WHITE = new Color( 1f, 1f, 1f );
    public Color guiColor_ORANGE = new Color( 0.867f, 0.537f, 0.012f );
    public Color guiColor_RED = new Color( 0.835f, 0.125f, 0.0f );
    public Color guiColor_GREEN = new Color( 0.388f, 0.855f, 0.031f );

    /// <summary>
    /// Filled by Prepare from GetComponentsInChildren. Entries follow hierarchy order, and
    /// SOUND_CHANNEL, MUSIC_CHANNEL and NOISE_CHANNEL index into it.
    /// </summary>
    protected AudioSource[] audioControllers;

    protected bool buttonShow = true;
    protected LanguageDescript langDescript;

    protected string currTournamentText;

    // touch
    public Vector2 touchPosition = Vector2.zero;
    // матрица пересчета координат в ландшафтном режиме
    protected Matrix4x4 scaleMatrix;

    /// <summary>
    /// Found under the camera by the path "particles/win" and switched off at the end of that
    /// lookup in Prepare.
    /// </summary>
    protected GameObject gameParticleWin;

    public bool scrollHomeBlock;


    #endregion

    /// <summary>
    /// Prepare has to run before anything reads menuControl, the description arrays,
    /// audioControllers, storeInterface, gameParticleWin or langDescript, because each of these is
    /// assigned here.
    /// </summary>
    public void Prepare()
    {
        // Every lookup searches the scene for "0.General" again. If that object is missing, Find
        // returns null and the chained call throws. GetComponentsInChildren also checks
        // "0.General" itself, but by default it skips inactive children.
        menuControl = GameObject.Find("0.General").GetComponentInChildren<MenuControl>();
        personDescripts = GameObject.Find("0.General").GetComponentsInChildren<PersonDescript>();
        envireDescripts = GameObject.Find("0.General").GetComponentsInChildren<EnvireDescript>();
        regentDescripts = GameObject.Find("0.General").GetComponentsInChildren<RegentDescript>();
        // Takes the first Camera found under "0.General" and reads StoreInterface from that
        // camera's GameObject. If the camera has no such component, storeInterface is left null.
        storeInterface = GameObject.Find("0.General").GetComponentInChildren<Camera>().GetComponent<StoreInterface>();

        // The index of each source in this array is its position in the hierarchy traversal, and
        // the channel constants depend on that order.
        audioControllers = GameObject.Find("0.General").GetComponentsInChildren<AudioSource>(); // аудио контроллеры

        // transform.Find follows the slash path relative to the camera's transform. If "particles"
        // or "win" is missing, it returns null and .gameObject throws.
        gameParticleWin = GameObject.Find("0.General").GetComponentInChildren<Camera>().transform.Find("particles/win").gameObject;
        // Deactivates the win object together with all of its children, so it stays hidden until
        // something activates it again.
        gameParticleWin.SetActiveRecursively(false);

        // Each description component gets its Prepare call before GetOptionsCurator and
        // GetMenuCurator run below.
        for(int i=0; i<personDescripts.Length; i++)
        {
            personDescripts[i].Prepare();
        }

        for(int i=0; i<envireDescripts.Length; i++)
        {
            envireDescripts[i].Prepare();
        }

        for(int i=0; i<regentDescripts.Length; i++)
        {
            regentDescripts[i].Prepare();
        }


        // Nothing in Prepare assigns currLanguage before this point. The LoadText calls below
        // receive whatever value it holds once these two calls return.
        GetOptionsCurator();
        GetMenuCurator();
        langDescript = LanguageDescript.LoadText( currLanguage );

        // Channel 0 is SOUND_CHANNEL and gets the menu background clip. Setting loop to true makes
        // it repeat, and Play starts it from the beginning.
        audioControllers[SOUND_CHANNEL].clip = menuBackgroundAudio;
        audioControllers[SOUND_CHANNEL].loop = true;
        audioControllers[SOUND_CHANNEL].Play();

        // When useGUILayout is false, Unity skips the layout pass, so OnGUI runs once per event
        // instead of twice. Any GUILayout calls in this component's OnGUI then stop working, so
        // only fixed-Rect GUI calls can be used.
        useGUILayout = false;
        // Collecting managed garbage first releases unreachable objects that still refer to
        // assets. That lets the unload that follows free more of them.
        System.GC.Collect();

        // UnloadUnusedAssets runs asynchronously and returns an operation that is not awaited
        // here, so the unloading can finish after Prepare returns.
        Resources.UnloadUnusedAssets();

        // langDescript is loaded again from the same currLanguage as the final step. The object
        // that remains in the field is therefore the one created after the unload request.
        langDescript = LanguageDescript.LoadText( currLanguage );
    }

}
