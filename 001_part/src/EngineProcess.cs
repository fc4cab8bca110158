/*
 * Builds and drives the game's subsystems. Preload creates two objects, preload and process, under
 * the scene object named by GENERAL_LAYER_NAME, adds five preload and five process components to
 * them, and runs each preload. Prepare then gives each process its scene root names, resets and
 * configures them, and calls Improve on the player and environment preloads. It depends on Preload
 * having run, because the component fields start as null. Process, Restart, Suspend, Restore and
 * Setting forward to the process components in a fixed order.
 */
using UnityEngine;

	// Engine process.
public class EngineProcess: MonoBehaviour
{

	/// <summary>
	/// Indices 8 to 12 lie in Unity's user-definable layer range, since built-in layers occupy 0 to
	/// 7.
	/// </summary>
	public const int GENERAL_LAYER_INDEX = 8;
	public const int PLAYERS_LAYER_INDEX = 9;
	public const int ENVIRON_LAYER_INDEX = 10;
	public const int HELPERS_LAYER_INDEX = 11;
	public const int DISPLAY_LAYER_INDEX = 12;

	/// <summary>
	/// GENERAL_LAYER_NAME is looked up with GameObject.Find, which returns only active objects and
	/// gives null when none matches, so Preload throws if that object is absent. The other names
	/// are passed to the process components as they stand.
	/// </summary>
	public const string GENERAL_LAYER_NAME = "0.General";
	public const string PLAYERS_LAYER_NAME = "1.Players";
	public const string ENVIRON_LAYER_NAME = "2.Environ";
	public const string HELPERS_LAYER_NAME = "3.Helpers";
	public const string DISPLAY_LAYER_NAME = "4.Display";

	public const string REGIMES_FOREBEAR_NAME = "regimes";
	public const string REGIMES_CHILDREN_NAME = "regime_";
	public const string ENVIRES_FOREBEAR_NAME = "envires";
	public const string ENVIRES_CHILDREN_NAME = "envire_";

	public const string PLAYERS_FOREBEAR_NAME = "players";
	public const string PLAYERS_CHILDREN_NAME = "player_";
	public const string REGENTS_FOREBEAR_NAME = "regents";
	public const string REGENTS_CHILDREN_NAME = "regent_";
	public const string PERSONS_FOREBEAR_NAME = "persons";
	public const string PERSONS_CHILDREN_NAME = "person_";
	public const string INTENTS_FOREBEAR_NAME = "intents";
	public const string INTENTS_CHILDREN_NAME = "intent_";
	public const string ACTIONS_FOREBEAR_NAME = "actions";
	public const string ACTIONS_CHILDREN_NAME = "action_";
	public const string BUTTONS_FOREBEAR_NAME = "buttons";
	public const string BUTTONS_CHILDREN_NAME = "button_";
	public const string BANNERS_FOREBEAR_NAME = "banners";
	public const string BANNERS_CHILDREN_NAME = "banner_";

	public const string MEMBERS_FOREBEAR_NAME = "members";
	public const string MEMBERS_CHILDREN_NAME = "member_";
	public const string EFFECTS_FOREBEAR_NAME = "effects";
	public const string EFFECTS_CHILDREN_NAME = "effect_";
	public const string LOOKERS_FOREBEAR_NAME = "lookers";
	public const string LOOKERS_CHILDREN_NAME = "looker_";
	public const string TREMORS_FOREBEAR_NAME = "tremors";
	public const string TREMORS_CHILDREN_NAME = "tremor_";
	public const string WOOBLES_FOREBEAR_NAME = "woobles";
	public const string WOOBLES_CHILDREN_NAME = "wooble_";
	public const string SHADOWS_FOREBEAR_NAME = "shadows";
	public const string SHADOWS_CHILDREN_NAME = "shadow_";
	public const string HINDERS_FOREBEAR_NAME = "hinders";
	public const string HINDERS_CHILDREN_NAME = "hinder_";
	public const string BREEZES_FOREBEAR_NAME = "breezes";
	public const string BREEZES_CHILDREN_NAME = "breeze_";

	public const string ASPECTS_FOREBEAR_NAME = "aspects";
	public const string ASPECTS_CHILDREN_NAME = "aspect_";
	public const string VISAGES_FOREBEAR_NAME = "visages";
	public const string VISAGES_CHILDREN_NAME = "visage_";

	public const string PRELOAD_FOREBEAR_NAME = "preload";
	public const string PROCESS_FOREBEAR_NAME = "process";

	public const string BURST_HELPER_NAME = "effect_burst";
	public const string TRAIL_HELPER_NAME = "effect_trail";


	/// <summary>
	/// Roots created by Preload; both are null until then.
	/// </summary>
	protected GameObject preloadForebear = null;
	protected GameObject processForebear = null;


	protected AspectProcess aspectProcess = null;
	protected RegimeProcess regimeProcess = null;
	protected EnvireProcess envireProcess = null;
	protected LookerProcess lookerProcess = null;
	protected PlayerProcess playerProcess = null;

	protected AspectPreload aspectPreload = null;
	protected RegimePreload regimePreload = null;
	protected EnvirePreload envirePreload = null;
	protected LookerPreload lookerPreload = null;
	protected PlayerPreload playerPreload = null;


	public void Preload()
	{
		// Both roots are placed on layer 8 and parented under the general object with zero local
		// offset.
		this.preloadForebear = new GameObject(PRELOAD_FOREBEAR_NAME);
		this.processForebear = new GameObject(PROCESS_FOREBEAR_NAME);

		this.preloadForebear.layer = GENERAL_LAYER_INDEX;
		this.processForebear.layer = GENERAL_LAYER_INDEX;
		this.preloadForebear.transform.parent = 
			GameObject.Find(GENERAL_LAYER_NAME).transform;
		this.processForebear.transform.parent = 
			GameObject.Find(GENERAL_LAYER_NAME).transform;
		this.preloadForebear.transform.localPosition = Vector3.zero;
		this.processForebear.transform.localPosition = Vector3.zero;

		// Components are added and then preloaded in the same order: player, looker, envire,
		// regime, aspect.
		this.playerPreload = this.preloadForebear.AddComponent<PlayerPreload>();
		this.lookerPreload = this.preloadForebear.AddComponent<LookerPreload>();
		this.envirePreload = this.preloadForebear.AddComponent<EnvirePreload>();
		this.regimePreload = this.preloadForebear.AddComponent<RegimePreload>();
		this.aspectPreload = this.preloadForebear.AddComponent<AspectPreload>();

		this.playerProcess = this.processForebear.AddComponent<PlayerProcess>();
		this.lookerProcess = this.processForebear.AddComponent<LookerProcess>();
		this.envireProcess = this.processForebear.AddComponent<EnvireProcess>();
		this.regimeProcess = this.processForebear.AddComponent<RegimeProcess>();
		this.aspectProcess = this.processForebear.AddComponent<AspectProcess>();

		this.playerPreload.Preload();
		this.lookerPreload.Preload();
		this.envirePreload.Preload();
		this.regimePreload.Preload();
		this.aspectPreload.Preload();
	}

	public void Prepare()
	{
		// Each process receives the names of the scene roots it works under; the aspect process
		// receives only the display root.
		this.playerProcess.Prepare(GENERAL_LAYER_NAME, PLAYERS_LAYER_NAME);
		this.lookerProcess.Prepare(GENERAL_LAYER_NAME);
		this.envireProcess.Prepare(GENERAL_LAYER_NAME, PLAYERS_LAYER_NAME, ENVIRON_LAYER_NAME);
		this.regimeProcess.Prepare(GENERAL_LAYER_NAME);
		this.aspectProcess.Prepare(DISPLAY_LAYER_NAME);

		// Every process is reset before Setting runs, so settings are applied on top of freshly
		// reset state.
		this.playerProcess.Restart();
		this.lookerProcess.Restart();
		this.envireProcess.Restart();
		this.regimeProcess.Restart();
		this.aspectProcess.Restart();

		this.playerProcess.Setting();
		this.lookerProcess.Setting();
		this.envireProcess.Setting();
		this.regimeProcess.Setting();
		this.aspectProcess.Setting();

		// Only the player and envire preloads are improved, and only after all processes are set
		// up.
		this.playerPreload.Improve();
		this.envirePreload.Improve();

		// Skips Unity's OnGUI layout pass for this component.
		this.useGUILayout = false;
	}

	public void Process(bool pause)
	{
		// Aspect runs first, regime is not called per pass here, and pause is forwarded unchanged.
		this.aspectProcess.Process(pause);
		this.playerProcess.Process(pause);
		this.lookerProcess.Process(pause);
		this.envireProcess.Process(pause);
	}

	public void Restart()
	{
		// Restart, Suspend, Restore and Setting all fan out in the order player, looker, envire,
		// regime, aspect.
		this.playerProcess.Restart();
		this.lookerProcess.Restart();
		this.envireProcess.Restart();
		this.regimeProcess.Restart();
		this.aspectProcess.Restart();
	}

	public void Suspend()
	{
		this.playerProcess.Suspend();
		this.lookerProcess.Suspend();
		this.envireProcess.Suspend();
		this.regimeProcess.Suspend();
		this.aspectProcess.Suspend();
	}
	public void Restore()
	{
		this.playerProcess.Restore();
		this.lookerProcess.Restore();
		this.envireProcess.Restore();
		this.regimeProcess.Restore();
		this.aspectProcess.Restore();
	}

	public void Setting()
	{
		this.playerProcess.Setting();
		this.lookerProcess.Setting();
		this.envireProcess.Setting();
		this.regimeProcess.Setting();
		this.aspectProcess.Setting();
	}

}
