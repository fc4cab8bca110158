/*
 * Holds the shared state of the game's on-screen interface: textures, layout rectangles, animation
 * factors, tutorial input flags, fonts, colors and audio, plus the current page, mode, tournament
 * progress and players. Prepare ties this component to scene objects found by name, runs the menu,
 * options and game curator setup, loads language text and restarts the game. It then picks the
 * first page from currGameMode and loads only that page's textures. gameControl, the player
 * descriptors, buttonDescripts and audioControllers are assigned only in Prepare, so it must run
 * before anything that uses them.
 */
using UnityEngine;

public partial class GameInterface : MonoBehaviour
{
	
	//-------------------------------------------------------------
	protected Texture2D 
		maketTexture,
		startText1Texture, 
		startText2Texture, 
		startText3Texture, 
		startTextFightTexture,
		tutorialBgTexture,
		tutorialComboTexture,
		tutorialButtonTexture,
		tutorialButtonTextureA,
		storyButtonTexture,
		storyButtonTextureA,
		storyImageTexture,
		storyBlackoutTexture,
		storyCloudTexture,
		storyCloudMiniTexture;
	
	public Rect	
		startText1Rect,
		startText2Rect,
		startText3Rect,
		startTextFightRect,
		tutorialGroupRect,
		tutorialBgRect,
		tutorialTextRect,
		tutorialComboRect,
		tutorialButtonSkipRect,
		tutorialCurrNumberRect,
		tutorialButtonOkRect,
		storyGroupRect,
		storyButtonRect,
		storyImageRect,
		storyTextHeaderRect,
		storyBlackoutTopRect,
		storyBlackoutBottomRect,
		pauseRegionRect,
		modalWindowTextAchivaRect;
	
	/// <summary>
	/// These arrays have fixed lengths of 9, 24, 24, 25 and 4, so any loop or index over them must
	/// stay below those counts or it throws IndexOutOfRangeException.
	/// </summary>
	public Rect[] 
		tutorialComboOffsetRect = new Rect[9],
		storyTextDialogRect = new Rect[24],
		storyCloudRect = new Rect[24],
		storyCloudMiniRect = new Rect[25],
		pauseButtonRect = new Rect[4];
	
	protected Texture2D 
		pauseBgTexture,
		pauseButtonTexture,
		pauseButtonTextureA,
		playPauseButtonTexture,
		playPauseButtonTextureA,
		optionsVolumeTexture,
		optionsButtonLeftTexture,
		optionsButtonLeftTextureA,
		optionsButtonRightTexture,
		optionsButtonRightTextureA,
		loadingBgTexture,
		loadingPlayer1Texture,
		loadingPlayer2Texture,
		loadingLevelTexture,
		loadingStarsTexture,
		loadingVsTexture,
		modalWindowWinTexture,
		modalWindowLossTexture,
		modalWindowLTTexture,
		modalWindowCTTexture,
		modalWindowLCTexture,
		modalWindowCCTexture,
		modalWindowLBTexture,
		modalWindowCBTexture,
		modalWindowBgTexture,
		modalWindowButtonTexture,
		modalWindowButtonTextureA,
		modalWindowButtonXTexture,
		modalWindowButtonXTextureA;
	
	protected Rect
		maketRect,
		pauseBgRect,
		playPauseButtonRect,
		playTextScoreRect,
		optionsHeaderRect,
		optionsTextSoundRect,
		optionsTextLanguageRect,
		optionsTextVibrationRect,
		optionsTextCurLanguageRect,
		optionsTextCurVibrationRect,
		loadingBgRect,
		loadingLevelRect,
		loadingPlayer1Rect,
		loadingPlayer2Rect,
		loadingStarsRect,
		loadingVsRect,
		loadingLoadingRect,
		modalWindowGroupRect,
		modalWindowTextRect,
		modalWindowTextScoreRect,
		modalWindowTextCurrScoreRect,
		modalWindowLTRect,
		modalWindowCTRect,
		modalWindowRTRect,
		modalWindowLCRect,
		modalWindowCCRect,
		modalWindowRCRect,
		modalWindowLBRect,
		modalWindowCBRect,
		modalWindowRBRect,
		modalWindowBgRect,
		modalWindowButtonXRect,
		modalWindowWinRect,
		modalWindowLossRect;
	
	/// <summary>
	/// Fixed lengths of 10, 6 and 5 entries; an index at or above the length throws.
	/// </summary>
	protected Rect[]
		optionsVolumeRect = new Rect[10],
		optionsButtonRect = new Rect[6],
		modalWindowButtonRect = new Rect[5];
	
	private Matrix4x4 menuMatrixAngle;
	
	protected float 
		playUpButtonAngle,
		playDownButtonAngle,
		playLeftButtonAngle,
		playRightButtonAngle;
		
	protected Vector2 
		playUpButtonCenter,
		playDownButtonCenter,
		playLeftButtonCenter,
		playRightButtonCenter;
	
	//-------------------------------------------------------------
	protected float animSpeed = 1;
	
	public Rect
		animStartText1Rect,
		animStartText2Rect,
		animStartText3Rect,
		animStoryImageRect;
	
	public float 
		animStartText1Factor,
		animStartText2Factor,
		animStartText3Factor,
		animStartTextFightFactor;
		
	public string anmStartCurrText;
		
	public bool
		animStartSound1,
		animStartSound2,
		animStartSound3,
		animStartSoundFight;
	
	protected Rect
		animModalWindowGroupRect,
		animModalWindowWinRect,
		animModalWindowLossRect,
		animModalWindowTextAchivaRect;
		
	protected float
		animModalWindowGroupFactor,
		animModalWindowWinFactor,
		animModalWindowLossFactor,
		animModalWindowTextAchivaFactor;

	/// <summary>
	/// Starts true rather than the bool default of false.
	/// </summary>
	protected bool endAnimModalWindow = true;
		
	protected float
		animCurrScoreFactor;
	
	protected int animCurrScore;
	
	//-------------------------------------------------------------
	public GamePage currGamePage;
	public ModalWindow currModalWindow;
	
	public GameMode currGameMode;
	public bool currVibration;
	
	public int currTournamentIndex;
	public int currTournamentLevel;
	public int currTournamentComplete;
	/// <summary>
	/// Sized 7 and 6 entries; valid indices are 0–6 and 0–5.
	/// </summary>
	protected int[] currPersonOpen = new int[7];
	protected int[] currArenaOpen = new int[6];
	
	protected GameLanguage currLanguage;
	protected GameControl gameControl;
	protected PlayerDescript currPlayer1;
	protected PlayerDescript currPlayer2;
	
	public GameArena currGameArena;
	public GameLevel currGameLevel;
	public PersonType playerPerson1;
	public PersonType playerPerson2;
	
	protected int currStoryIndex;
	
	/// <summary>
	/// Starts at 60 before any other assignment.
	/// </summary>
	protected float currTimer = 60;
	protected bool fightEnd;
	
	public GUISkin defaultGUISkin;
	public Font guiFontText;
	public Font guiFontButton;
	public Font guiFontHeader;
	public Font guiFontName;
	public Font guiFontOptions;
	public Font guiFontScore;
	public AudioClip 
		menuButtonClick1Audio, 
		menuButtonClick2Audio, 
		menuStart1Audio,
		menuStart2Audio,
		menuStart3Audio,
		menuStartFightAudio,
		menuWinSoundAudio,
		menuLossSoundAudio;
	
	/// <summary>
	/// The three-argument Color constructor sets alpha to 1, so all of these colors are fully
	/// opaque; components are on Unity's 0–1 scale, so orange 0.867 is about 221 of 255.
	/// </summary>
	public Color
		guiColor_GREY = new Color(0.9f, 0.9f, 0.9f),
		guiColor_TIMER = new Color(0.3f, 0.3f, 0.3f),
		guiColor_BLACK = new Color(0.0f, 0.0f, 0.0f),
		guiColor_WHITE = new Color(1.0f, 1.0f, 1.0f),
		guiColor_ORANGE = new Color(0.867f, 0.537f, 0.012f),
		guiColor_RED = new Color(0.835f, 0.125f, 0.0f),
		guiColor_GREEN = new Color(0.388f, 0.855f, 0.031f);
	
	/// <summary>
	/// Vector2.one leaves sizes unscaled until another value is assigned.
	/// </summary>
	public Vector2 currScaleFactor = Vector2.one;
	
	public short currScreenAspect;
	
	protected GameObject gameParticleWin;
	protected AudioSource[] audioControllers;
	
	/*Language*/
	protected LanguageDescript langDescript;
	
    protected ButtonDescript[] buttonDescripts;
    
    private string currAchivaText;
    private string newBestScoreText;
    
    protected Matrix4x4 scaleMatrix;
    
    protected bool
        tutorPressLeft,
        tutorPressRight,
        tutorPressUp,
        tutorPressDown,
        tutorPressKick,
        tutorPressHuck,
        tutorPressBlock,
        tutorPressMegaComboHuck,
        tutorPressMegaComboKick,
        tutorPressKickUnder,
        tutorPressKickUpper,
        tutorPressKickDouble,
        tutorPressHuckDouble;
    
    protected float bannerFullDeltaTime;
    protected bool bannerFullShow;
    
    public int currTutorialIndex;
    public int nextTutorialIndex;
    protected int tutorialCurrButtonIndex;
    protected float helpDeltaTime;
    protected float tutorialAnimFactor;
    
    protected ButtonType tutorialCurrButtonSelect = ButtonType.LEFT_BUTTON;
    /// <summary>
    /// Each array lists button presses in the order they must be entered; for example,
    /// tutorialSuper1 is right, right, then huck.
    /// </summary>
    protected ButtonType[]
        tutorialHuckCombo = new ButtonType[] { ButtonType.HUCK_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.HUCK_BUTTON },
        tutorialKickCombo = new ButtonType[] { ButtonType.KICK_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.KICK_BUTTON },
        tutorialKickUnder = new ButtonType[] { ButtonType.DOWN_BUTTON, ButtonType.KICK_BUTTON },
        tutorialKickUpper = new ButtonType[] { ButtonType.UP_BUTTON, ButtonType.KICK_BUTTON },
        tutorialSuper1 = new ButtonType[] { ButtonType.RIGHT_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.HUCK_BUTTON },
        tutorialSuper2 = new ButtonType[] { ButtonType.RIGHT_BUTTON, ButtonType.RIGHT_BUTTON, ButtonType.KICK_BUTTON };
    protected float tutorialSpeed = 2;
    
    public Vector2
        storyImageFactor = Vector2.one,
        finalImageFactor = Vector2.zero,
        deltaImageFactor = Vector2.zero;
    
    /// <summary>
    /// Twenty entries, so valid indices run from 0 to 19; each component lies between 0.2 and 0.67.
    /// </summary>
    protected Vector2[] TransformCenter = new Vector2[] {
        new Vector2(0.3f, 0.63f),
        new Vector2(0.5f, 0.5f),
        new Vector2(0.3f, 0.6f),
        new Vector2(0.2f, 0.52f),
        new Vector2(0.45f, 0.46f),
        new Vector2(0.57f, 0.63f),
        new Vector2(0.48f, 0.62f),
        new Vector2(0.5f, 0.48f),
        new Vector2(0.43f, 0.38f),
        new Vector2(0.5f, 0.53f),
        new Vector2(0.54f, 0.45f),
        new Vector2(0.3f, 0.31f),
        new Vector2(0.4f, 0.53f),
        new Vector2(0.53f, 0.43f),
        new Vector2(0.58f, 0.68f),
        new Vector2(0.43f, 0.47f),
        new Vector2(0.46f, 0.43f),
        new Vector2(0.55f, 0.53f),
        new Vector2(0.67f, 0.6f),
        new Vector2(0.57f, 0.57f)
    };
    
    /// <summary>
    /// Indices into audioControllers, which Prepare fills in the order GetComponentsInChildren
    /// returns the AudioSource components under "0.General". Prepare uses MUSIC_CHANNEL, so that
    /// object needs at least two AudioSources.
    /// </summary>
    public const int SOUND_CHANNEL = 0;
    public const int MUSIC_CHANNEL = 1;
    public const int NOISE_CHANNEL = 2;
    
    public void Prepare() {
        // GameObject.Find matches only active objects by exact name and returns null otherwise, so
        // a renamed or inactive "0.General", "player_1" or "player_2" makes the chained call throw
        // NullReferenceException.
        gameControl = GameObject.Find("0.General").GetComponentInChildren<GameControl>();
        currPlayer1 = GameObject.Find("player_1").GetComponentInChildren<PlayerDescript>();
        currPlayer2 = GameObject.Find("player_2").GetComponentInChildren<PlayerDescript>();
        // Button descriptors are taken only from player 1's hierarchy.
        buttonDescripts = currPlayer1.GetComponentsInChildren<ButtonDescript>();
        // The path "particles/win" is resolved relative to the first Camera found under
        // "0.General". If that child is missing, Transform.Find returns null and reading
        // .gameObject throws.
        gameParticleWin = GameObject.Find("0.General").GetComponentInChildren<Camera>().transform.Find("particles/win").gameObject;
        audioControllers = GameObject.Find("0.General").GetComponentsInChildren<AudioSource>();
        
        /*CURATOR*/
        GetMenuCurator();
        GetOptionsCurator();
        GetGameCurator();
        /*LANGUAGE*/
        langDescript = LanguageDescript.LoadText(currLanguage);
        
        // The restart runs before any page is chosen, so each branch below starts from a restarted
        // game.
        GameRestart();
        
        // Tutorial mode loads the tutorial page and game-button textures, calls
        // gameControl.Restore with false and pauses the music channel.
        if (currGameMode == GameMode.TUTORIAL_MODE) {
            currGamePage = GamePage.TUTORIAL_PAGE;
            LoadTextureTutorialPage();
            LoadTextureButtonGame();
            gameControl.Restore(false);
            audioControllers[MUSIC_CHANNEL].Pause();
        } else if (currGameMode == GameMode.TOURNAMENT_MODE) {
            currGamePage = GamePage.STORY_PAGE;
            // Maps the tournament to its first story index. Tournaments 1 to 5 start at 5, 8, 11,
            // 14 and 17, three apart, and tournament 0 starts at 0; for example,
            // currTournamentIndex 3 gives currStoryIndex 11. An index outside 0–5 matches no case
            // and leaves currStoryIndex as it was.
            switch (currTournamentIndex) {
            case 0: currStoryIndex = 0; break;
            case 1: currStoryIndex = 5; break;
            case 2: currStoryIndex = 8; break;
            case 3: currStoryIndex = 11; break;
            case 4: currStoryIndex = 14; break;
            case 5: currStoryIndex = 17; break;
            }
            // The story branch loads only story textures, including the image for the chosen
            // index, and no game-button or modal-window textures.
            LoadTextureStoryPage();
            LoadTextureStoryImage(currStoryIndex);
        } else {
            // Any mode other than tutorial or tournament lands here, on the start page with start,
            // game-button and modal-window textures.
            currGamePage = GamePage.START_PAGE;
            LoadTextureStartPage();
            LoadTextureButtonGame();
            LoadTextureModalWindow();
        }
    }
}
