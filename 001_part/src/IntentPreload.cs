/*
 * Builds, in a single call, a fixed table of sixty move entries as scene objects. Preload first
 * creates a root object, then for each entry creates a child object, adds an IntentDescript to it
 * and fills every field of that component with constants. Each entry pairs an IntentType with the
 * ActionType it plays and adds timing and weighting numbers, health and energy rates with separate
 * signs, four windows on power, favor, reach and range, and six flags. The fields intentsChildren
 * and intentsDescript are reused as cursors, so each block must finish all its writes before the
 * next block overwrites them. Only after the whole table exists is the root moved under the object
 * whose name the caller passes and placed at that object's origin.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour that only builds. Preload is its one working method, and the table it builds
/// lives on new scene objects, not inside this component. Each entry is a separate GameObject with
/// its own IntentDescript, so entries differ only by their component values. The object names are
/// labels that nothing here reads back.
/// </summary>
public class IntentPreload : MonoBehaviour
{
	/// <summary>
	/// Points at the component of the entry being filled. Each block reassigns it on its
	/// AddComponent line before any field write, so a field write moved above that line would
	/// change the previous entry instead. When Preload returns it still refers to the last entry
	/// built, KICK_UNDER_STUPID.
	/// </summary>
	protected IntentDescript intentsDescript;
	/// <summary>
	/// Root object of the table. Preload creates a new one on every call, so calling it twice
	/// leaves two complete tables in the scene and this field refers only to the second. Nothing
	/// here removes the first.
	/// </summary>
	protected GameObject intentsForebear;
	/// <summary>
	/// Points at the child object being built and moves in step with intentsDescript. After Preload
	/// it refers to the object named intent_65.
	/// </summary>
	protected GameObject intentsChildren;

	public IntentPreload ()
	{
		
	}

	/// <summary>
	/// Runs the whole build in one pass: the root first, then sixty entries in a fixed order, then
	/// the root is attached. The lookup by forebear happens only at the end. If no active object
	/// has that name, GameObject.Find returns null and reading its transform throws a
	/// NullReferenceException, after all sixty entries already sit in the scene under a root left
	/// at the world origin. A second call reuses nothing from an earlier one.
	/// </summary>
	public void Preload (string forebear, PlayerType player)
	{
		// Created before any entry so that each child can be parented to it as soon as it exists.
		// A new GameObject starts in the active scene at the world origin with no parent.
		intentsForebear = new GameObject ("intents");
		
		// Every entry follows the same sequence: create the child, add an IntentDescript and point
		// the cursor at it, set the layer, parent it to the root, zero its local position, then
		// write all twenty-five component fields. The numbers in the object names are labels only;
		// they are not consecutive across the table and nothing here depends on them.
		intentsChildren = new GameObject ("intent_1");
		// AddComponent returns the new component, so the cursor can be written to at once without
		// a separate GetComponent lookup.
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		// The same layer number is written literally on all sixty children and again on the root
		// at the end. A layer is not inherited from a parent, so each object needs its own
		// assignment, and a change has to be made in all sixty-one places.
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		// Setting transform.parent keeps the child's world position, so the local position is
		// reset afterwards. Each child sits at local zero under the root, and keeps that when the
		// root is later moved under forebear, so all children end at the forebear's origin.
		// Siblings keep the order they were parented in, which is the order of the blocks.
		intentsChildren.transform.localPosition = Vector3.zero;
		// Intent and action are separate fields because one action backs several intents.
		// STEP_FORWARD_ACTION backs five, one each in SECURE, ATTACK, HAMMER, MURDER and STUPID.
		// IDLE_STAND_ACTION backs IDLE_STAND_SECURE, IDLE_STAND_REPAIR and IDLE_STAND_STUPID. Each
		// IntentType appears exactly once in the table.
		intentsDescript.intent = IntentType.IDLE_STAND_SECURE;
		intentsDescript.action = ActionType.IDLE_STAND_ACTION;
		// Timer falls into a few levels across the table: 0.05 on every strike entry, 0 on every
		// step and 1 on every block start. Only the idle entries vary: 0.75 here, 0.5 for
		// IDLE_STAND_REPAIR and 0 for IDLE_STAND_STUPID.
		intentsDescript.timer = 0.75f;
		// Scale is 0 on every strike entry and nonzero on everything else. It is 0.5 for idle
		// entries and for forward and back steps, 0.8 for side steps, 1 for STEP_BACK_REPAIR and
		// the three block starts, and 0.2 only for STEP_BACK_KEEPER.
		intentsDescript.scale = 0.5f;
		// Holder is constant within each group and rises group by group: 0 for these SECURE
		// entries, 0.1 for ATTACK, HAMMER and REPAIR, 0.2 for MURDER, 0.3 for KEEPER and 0.4 for
		// STUPID. It separates the last three groups from the rest, but gives the same value to
		// ATTACK, HAMMER and REPAIR.
		intentsDescript.holder = 0f;
		// At 1.5 this is the second largest desire in the table. Only BLOCK_START_KEEPER at 2.5 is
		// higher, and BLOCK_START_REPAIR at 1.25 comes next. Side steps carry desire 0 in every
		// group.
		intentsDescript.desire = 1.5f;
		// -1 appears only on the five SECURE entries and is the only negative lengthPass.
		// Elsewhere it is 0 (REPAIR, KEEPER and the STUPID movement, idle and block entries) or
		// follows the kind of move: 0.25 for forward steps, 0.5 for single hits, 0.75 for doubles
		// and upper or under kicks, and 1 for mega combos.
		intentsDescript.lengthPass = -1f;
		// Health and energy each come as a magnitude and a separate sign. Across the table the
		// magnitudes are never negative and all direction sits in the sign. healthSign is -1 only
		// on MURDER entries and energySign is -1 only on REPAIR entries. Any entry with a zero
		// rate, like this one, pairs it with sign 1.
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		// An open side is written as float infinity rather than as a large finite number, so every
		// finite value lies inside it. With both sides infinite, as on all four windows of this
		// entry, a power of 1000 or -1000 still lies within the window. Of the SECURE entries only
		// this idle one leaves all four windows open; each step bounds range on one side.
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		// All six flags are written on every entry, even when false, so no entry relies on the
		// initial field values of a fresh IntentDescript.
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		// honest and strike hold the same value on every entry. Both are true on every HUCK, KICK
		// and MEGA_COMBO entry, and both are false on every idle, step and block entry.
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		// stupid is true on exactly the fifteen entries of the STUPID group and false on the other
		// forty-five.
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_2");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// A forward step appears in five groups, always with the same action, timer 0 and scale
		// 0.5. The copies differ in holder, desire, lengthPass, the energy or health rate, the
		// favor window and the lower range bound.
		intentsDescript.intent = IntentType.STEP_FORWARD_SECURE;
		intentsDescript.action = ActionType.STEP_FORWARD_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0f;
		intentsDescript.desire = 0.75f;
		intentsDescript.lengthPass = -1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// Only the lower range bound is set, giving the window [0.5, +inf]. A range of 0.4 falls
		// outside it and 0.6 inside. The forward steps of ATTACK, HAMMER and MURDER use a lower
		// bound of 0.3 and the STUPID one uses 0.7.
		intentsDescript.minRange = 0.5f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_3");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Step back shares its action with STEP_BACK_REPAIR, STEP_BACK_KEEPER and
		// STEP_BACK_STUPID. This copy uses the SECURE values: holder 0, lengthPass -1 and no
		// energy rate.
		intentsDescript.intent = IntentType.STEP_BACK_SECURE;
		intentsDescript.action = ActionType.STEP_BACK_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0f;
		intentsDescript.desire = 0.75f;
		intentsDescript.lengthPass = -1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		// The window here is [-inf, 3.8], the reverse of the forward step's [0.5, +inf]. Every
		// range from 0.5 to 3.8 lies in both, so range alone does not separate the two steps.
		// STEP_BACK_REPAIR uses the same 3.8 and STEP_BACK_STUPID uses 4.
		intentsDescript.maxRange = 3.8f;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		// lubber is true on exactly the four step-back entries, one each in SECURE, REPAIR, KEEPER
		// and STUPID, and false on every other entry.
		intentsDescript.lubber = true;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_4");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Side steps appear in SECURE, REPAIR and STUPID. In each group the left and right entries
		// carry the same numbers and differ only in intent and action.
		intentsDescript.intent = IntentType.STEP_LEFT_SECURE;
		intentsDescript.action = ActionType.STEP_LEFT_ACTION;
		intentsDescript.timer = 0f;
		// Side steps use scale 0.8 in every group, above the 0.5 of forward and back steps.
		intentsDescript.scale = 0.8f;
		intentsDescript.holder = 0f;
		// Desire 0 is shared by all six side-step entries across the table.
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = -1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// The window is [0.75, +inf] here and in STUPID, but [2, +inf] in REPAIR. At a range of
		// 1.5 the SECURE side steps lie inside their window while the REPAIR ones do not.
		intentsDescript.minRange = 0.75f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_5");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Mirror of STEP_LEFT_SECURE: every number matches and only intent and action differ.
		intentsDescript.intent = IntentType.STEP_RIGHT_SECURE;
		intentsDescript.action = ActionType.STEP_RIGHT_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.8f;
		intentsDescript.holder = 0f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = -1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = 0.75f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		// The ATTACK entries begin here. They share holder 0.1, energySign 1 with a nonzero
		// energyRate, and a favor window of [-inf, 0]. The HAMMER entries further down use the
		// mirror favor window [0, +inf] with the same actions.
		intentsChildren = new GameObject ("intent_6");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_FORWARD_ATTACK;
		intentsDescript.action = ActionType.STEP_FORWARD_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0.25f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// ATTACK energy rates grow with the move: 0.4 for this step, 0.5 for the HUCK_SINGLE hits,
		// 0.6 for KICK_SINGLE_R and the upper and under kicks, 0.7 for the doubles, and 0.8 for
		// the mega combos.
		intentsDescript.energyRate = 0.4f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		// Caps favor at 0 with no lower bound. A favor of -2 lies inside this window and 0.5 lies
		// outside it.
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// This forward step accepts a shorter range than STEP_FORWARD_SECURE, [0.3, +inf] against
		// [0.5, +inf]. At 0.4 only this ATTACK version lies inside its window.
		intentsDescript.minRange = 0.3f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_7");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// The strike entries from here on share one template in every group: timer 0.05, scale 0,
		// honest and strike true, and the power, reach and range windows mostly left open. They
		// differ mainly in holder, desire, lengthPass, the rates and the favor window.
		intentsDescript.intent = IntentType.HUCK_SINGLE_R_ATTACK;
		intentsDescript.action = ActionType.HUCK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		// The single hits carry desire 0.5 here and in HAMMER and STUPID. The MURDER single hits
		// carry 0, and the KEEPER ones carry 0.
		intentsDescript.desire = 0.5f;
		// 0.5 is the lengthPass of every single hit outside the KEEPER group, which sets 0 on all
		// its entries.
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.5f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// Range stays fully open on every strike entry in the table. Only movement, idle and block
		// entries bound range.
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_8");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Same numbers as HUCK_SINGLE_R_ATTACK; only intent and action differ.
		intentsDescript.intent = IntentType.HUCK_SINGLE_L_ATTACK;
		intentsDescript.action = ActionType.HUCK_SINGLE_L_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.5f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_9");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Differs from the two HUCK_SINGLE attack entries only by energyRate: 0.6 against 0.5.
		intentsDescript.intent = IntentType.KICK_SINGLE_R_ATTACK;
		intentsDescript.action = ActionType.KICK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.6f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		// The mega combos carry the largest lengthPass (1) and energyRate (0.8) in ATTACK. Their
		// desire of 0.25 ties with the upper and under kicks as the lowest of the ATTACK strikes.
		intentsChildren = new GameObject ("intent_11");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.MEGA_COMBO_H_ATTACK;
		intentsDescript.action = ActionType.MEGA_COMBO_H_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.8f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		// slower marks the longer strikes. It is true on every mega combo, double and upper or
		// under kick in every group, and false on single hits and on all movement, idle and block
		// entries.
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_12");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Same numbers as MEGA_COMBO_H_ATTACK; only intent and action differ.
		intentsDescript.intent = IntentType.MEGA_COMBO_K_ATTACK;
		intentsDescript.action = ActionType.MEGA_COMBO_K_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.8f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_13");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// The doubles sit between the single hits and the mega combos: lengthPass 0.75 and
		// energyRate 0.7, with desire back at 0.5.
		intentsDescript.intent = IntentType.HUCK_DOUBLE_ATTACK;
		intentsDescript.action = ActionType.HUCK_DOUBLE_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.7f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_14");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Same numbers as HUCK_DOUBLE_ATTACK; only intent and action differ.
		intentsDescript.intent = IntentType.KICK_DOUBLE_ATTACK;
		intentsDescript.action = ActionType.KICK_DOUBLE_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.7f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_15");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// The upper and under kicks share lengthPass 0.75 and slower with the doubles, but keep
		// energyRate 0.6 and desire 0.25.
		intentsDescript.intent = IntentType.KICK_UPPER_ATTACK;
		intentsDescript.action = ActionType.KICK_UPPER_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.6f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_16");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Same numbers as KICK_UPPER_ATTACK; only intent and action differ.
		intentsDescript.intent = IntentType.KICK_UNDER_ATTACK;
		intentsDescript.action = ActionType.KICK_UNDER_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.6f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		// The HAMMER entries begin here. For each action they keep ATTACK's timer, scale, holder,
		// desire, lengthPass and flags. They flip the favor window to [0, +inf] and raise every
		// energy rate: the step from 0.4 to 1.25, HUCK_SINGLE from 0.5 to 1.5, KICK_SINGLE_R from
		// 0.6 to 1.75, the doubles from 0.7 to 2, and the mega combos from 0.8 to 2.25.
		intentsChildren = new GameObject ("intent_17");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_FORWARD_HAMMER;
		intentsDescript.action = ActionType.STEP_FORWARD_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0.25f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 1.25f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		// ATTACK caps favor at 0 and HAMMER starts at 0, so for any favor other than exactly 0 one
		// set's window holds it and the other's does not. At -1 only the ATTACK windows hold it;
		// at 1 only the HAMMER ones do.
		intentsDescript.minFavor = 0f;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// Same lower range bound as the ATTACK forward step, so at any range from 0.3 upward the
		// two differ only in favor window and energy rate.
		intentsDescript.minRange = 0.3f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_18");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_SINGLE_R_HAMMER;
		intentsDescript.action = ActionType.HUCK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// 1.5 is three times the 0.5 of the matching ATTACK entry. The ratio is not kept across
		// HAMMER: the step goes from 0.4 to 1.25 and the kick from 0.6 to 1.75.
		intentsDescript.energyRate = 1.5f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = 0f;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_19");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// Same numbers as HUCK_SINGLE_R_HAMMER; only intent and action differ.
		intentsDescript.intent = IntentType.HUCK_SINGLE_L_HAMMER;
		intentsDescript.action = ActionType.HUCK_SINGLE_L_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 1.5f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = 0f;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_20");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_SINGLE_R_HAMMER;
		intentsDescript.action = ActionType.KICK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// 1.75 puts this kick above both HUCK_SINGLE hammers at 1.5, the same order the kick and
		// the HUCK_SINGLE hits hold in ATTACK.
		intentsDescript.energyRate = 1.75f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = 0f;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_22");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.MEGA_COMBO_H_HAMMER;
		intentsDescript.action = ActionType.MEGA_COMBO_H_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// 2.25 is the largest energyRate in the whole table. It is shared with
		// MEGA_COMBO_K_HAMMER.
		intentsDescript.energyRate = 2.25f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = 0f;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_23");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.MEGA_COMBO_K_HAMMER;
		intentsDescript.action = ActionType.MEGA_COMBO_K_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 2.25f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = 0f;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_24");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_DOUBLE_HAMMER;
		intentsDescript.action = ActionType.HUCK_DOUBLE_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// The doubles sit at 2, between the kick's 1.75 and the mega combos' 2.25, the same middle
		// position they hold in ATTACK.
		intentsDescript.energyRate = 2f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = 0f;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_25");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_DOUBLE_HAMMER;
		intentsDescript.action = ActionType.KICK_DOUBLE_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 2f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = 0f;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		// The REPAIR entries begin here. All five share holder 0.1 (the same as ATTACK and
		// HAMMER), lengthPass 0, and energyRate 0.85 paired with energySign -1. None of them is a
		// strike, so honest and strike stay false throughout the group.
		intentsChildren = new GameObject ("intent_26");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.IDLE_STAND_REPAIR;
		intentsDescript.action = ActionType.IDLE_STAND_ACTION;
		// A timer of 0.5 sits between the 0.75 of IDLE_STAND_SECURE and the 0 of
		// IDLE_STAND_STUPID.
		intentsDescript.timer = 0.5f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.5f;
		// lengthPass is 0 here, where the SECURE idle has -1. The two idle entries therefore also
		// differ in that field, not only in the energy values.
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.85f;
		// The only negative energySign values in the table belong to these five REPAIR entries.
		// Each pairs -1 with the same magnitude, 0.85, so in energy terms the REPAIR entries
		// differ from one another in nothing.
		intentsDescript.energySign = -1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// The window is [2.5, +inf], the only bounded range on any idle entry; the SECURE and
		// STUPID idles leave range open. At a range of 3 this entry lies inside its window; at 2
		// it does not, since 2 is below 2.5.
		intentsDescript.minRange = 2.5f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_27");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_BACK_REPAIR;
		intentsDescript.action = ActionType.STEP_BACK_ACTION;
		intentsDescript.timer = 0f;
		// STEP_BACK_REPAIR is the only step with scale 1, double the 0.5 of every other forward or
		// back step.
		intentsDescript.scale = 1f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0.75f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.85f;
		intentsDescript.energySign = -1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		// Same upper range bound, 3.8, as STEP_BACK_SECURE, so the two back steps cover identical
		// ranges and differ in scale, holder, lengthPass and energy.
		intentsDescript.maxRange = 3.8f;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = true;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_28");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_LEFT_REPAIR;
		intentsDescript.action = ActionType.STEP_LEFT_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.8f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.85f;
		intentsDescript.energySign = -1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// The window is [2, +inf], against [0.75, +inf] for the SECURE and STUPID side steps. From
		// 0.75 up to 2 only those other side steps lie inside their windows.
		intentsDescript.minRange = 2f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_29");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_RIGHT_REPAIR;
		// Mirror of STEP_LEFT_REPAIR with identical numbers.
		intentsDescript.action = ActionType.STEP_RIGHT_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.8f;
		intentsDescript.holder = 0.1f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.85f;
		intentsDescript.energySign = -1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = 2f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_30");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// The only block start with range bounded on both sides, [1.5, 4], and the only one with
		// favor capped at 0. At range 1.0 or 4.5 it lies outside its range window; at 2 or 3.5 it
		// lies inside.
		intentsDescript.intent = IntentType.BLOCK_START_REPAIR;
		intentsDescript.action = ActionType.BLOCK_START_ACTION;
		// Every block start in the table uses timer 1, the largest timer value.
		intentsDescript.timer = 1f;
		intentsDescript.scale = 1f;
		intentsDescript.holder = 0.1f;
		// Desire 1.25 is lower than the 2.5 of BLOCK_START_KEEPER and above the 1 of
		// BLOCK_START_STUPID.
		intentsDescript.desire = 1.25f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.85f;
		intentsDescript.energySign = -1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = 0f;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = 1.5f;
		intentsDescript.maxRange = 4f;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		// The MURDER entries begin here. They share holder 0.2, energyRate 0 and a nonzero
		// healthRate paired with healthSign -1. These are the only entries in the table with a
		// nonzero health rate.
		intentsChildren = new GameObject ("intent_31");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_FORWARD_MURDER;
		intentsDescript.action = ActionType.STEP_FORWARD_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0.2f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0.25f;
		// Health rates across MURDER: 0.25 for this step and the upper and under kicks, 0.3 for
		// the single hits, 0.225 for the doubles and 0.2 for the mega combos. Here the longer
		// moves carry the smaller rates, the reverse of the energy order in ATTACK and HAMMER.
		intentsDescript.healthRate = 0.25f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// Same [0.3, +inf] range window as the ATTACK and HAMMER forward steps.
		intentsDescript.minRange = 0.3f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_32");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_SINGLE_R_MURDER;
		intentsDescript.action = ActionType.HUCK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		// The MURDER single hits carry desire 0, where ATTACK and HAMMER give them 0.5. The MURDER
		// mega combos go the other way and rise to 1.
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0.3f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_33");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_SINGLE_L_MURDER;
		intentsDescript.action = ActionType.HUCK_SINGLE_L_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0.5f;
		// Same 0.3 health rate as HUCK_SINGLE_R_MURDER; only intent and action differ.
		intentsDescript.healthRate = 0.3f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_34");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_SINGLE_R_MURDER;
		intentsDescript.action = ActionType.KICK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0.5f;
		// The KICK_SINGLE_R entry has the same 0.3 health rate as both HUCK_SINGLE hits, while in
		// ATTACK and HAMMER the kick's energy rate is above theirs.
		intentsDescript.healthRate = 0.3f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_36");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.MEGA_COMBO_H_MURDER;
		intentsDescript.action = ActionType.MEGA_COMBO_H_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		// Desire 1 is the highest of any strike entry in the table, and both MURDER mega combos
		// carry it.
		intentsDescript.desire = 1f;
		intentsDescript.lengthPass = 1f;
		intentsDescript.healthRate = 0.2f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_37");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.MEGA_COMBO_K_MURDER;
		intentsDescript.action = ActionType.MEGA_COMBO_K_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		intentsDescript.desire = 1f;
		intentsDescript.lengthPass = 1f;
		intentsDescript.healthRate = 0.2f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_38");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_DOUBLE_MURDER;
		intentsDescript.action = ActionType.HUCK_DOUBLE_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		// 0.225 places the doubles between the mega combos at 0.2 and the upper and under kicks at
		// 0.25.
		intentsDescript.healthRate = 0.225f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_39");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_DOUBLE_MURDER;
		intentsDescript.action = ActionType.KICK_DOUBLE_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0.225f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_40");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_UPPER_MURDER;
		intentsDescript.action = ActionType.KICK_UPPER_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 0.75f;
		// The upper and under kicks share 0.25 with the MURDER forward step.
		intentsDescript.healthRate = 0.25f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_41");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_UNDER_MURDER;
		intentsDescript.action = ActionType.KICK_UNDER_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.2f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0.25f;
		intentsDescript.healthSign = -1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		// The KEEPER entries begin here. All seven share holder 0.3, minPower 0 and lengthPass 0,
		// and none has a health rate. Because every KEEPER power window starts at 0, a negative
		// power lies outside all of them.
		intentsChildren = new GameObject ("intent_42");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_BACK_KEEPER;
		intentsDescript.action = ActionType.STEP_BACK_ACTION;
		intentsDescript.timer = 0f;
		// Scale 0.2 is the smallest nonzero scale in the table and appears only on this entry.
		intentsDescript.scale = 0.2f;
		intentsDescript.holder = 0.3f;
		intentsDescript.desire = 1f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		// Power is bounded below at 0 on all seven KEEPER entries and on BLOCK_START_STUPID, and
		// left open everywhere else.
		intentsDescript.minPower = 0f;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		// STEP_BACK_KEEPER is the only entry with a reach window bounded on both sides, [1.2,
		// 1.8]. A reach of 1.5 lies inside it; 1.0 and 2.0 do not.
		intentsDescript.minReach = 1.2f;
		intentsDescript.maxReach = 1.8f;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		// faster is true on this entry alone, and this is also the only entry with both faster and
		// lubber set.
		intentsDescript.faster = true;
		intentsDescript.lubber = true;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_43");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_SINGLE_R_KEEPER;
		intentsDescript.action = ActionType.HUCK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.3f;
		// The KEEPER single hits carry desire 0, like the MURDER single hits.
		intentsDescript.desire = 0f;
		// lengthPass 0 here, where the same action carries 0.5 in ATTACK, HAMMER, MURDER and
		// STUPID.
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// Energy 0.5, the same as HUCK_SINGLE_R_ATTACK, but with holder 0.3 and the power window
		// [0, +inf] instead of open.
		intentsDescript.energyRate = 0.5f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = 0f;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_44");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_SINGLE_L_KEEPER;
		intentsDescript.action = ActionType.HUCK_SINGLE_L_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.3f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.5f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = 0f;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_45");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_SINGLE_R_KEEPER;
		intentsDescript.action = ActionType.KICK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.3f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// 0.75 is above the 0.6 that the same kick carries in ATTACK.
		intentsDescript.energyRate = 0.75f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = 0f;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_47");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// BLOCK_START_KEEPER bounds reach above at 1.7, which overlaps the [1.2, 1.8] reach window
		// of STEP_BACK_KEEPER. At reach 1.5 both windows hold it, at 1.75 only the step back's
		// does, and at 1.0 only the block's does.
		intentsDescript.intent = IntentType.BLOCK_START_KEEPER;
		intentsDescript.action = ActionType.BLOCK_START_ACTION;
		intentsDescript.timer = 1f;
		intentsDescript.scale = 1f;
		intentsDescript.holder = 0.3f;
		// 2.5 is the largest desire in the table.
		intentsDescript.desire = 2.5f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = 0f;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = 1.7f;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_48");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_UPPER_KEEPER;
		intentsDescript.action = ActionType.KICK_UPPER_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.3f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// Both KEEPER upper and under kicks carry energyRate 1, above the 0.6 they carry in
		// ATTACK.
		intentsDescript.energyRate = 1f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = 0f;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		intentsChildren = new GameObject ("intent_49");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_UNDER_KEEPER;
		intentsDescript.action = ActionType.KICK_UNDER_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.3f;
		intentsDescript.desire = 0.25f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 1f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = 0f;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = false;
		
		// The STUPID entries begin here. They are the only entries with stupid true, and all share
		// holder 0.4. None has a health rate, and the only energy rates in the group are the 0.5
		// on the upper and under kicks. Most windows stay open, with a few range, reach and power
		// bounds on movement and the block.
		intentsChildren = new GameObject ("intent_50");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.IDLE_STAND_STUPID;
		intentsDescript.action = ActionType.IDLE_STAND_ACTION;
		// Timer 0 makes this the only idle entry without a waiting time; the SECURE idle uses 0.75
		// and the REPAIR idle 0.5.
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_51");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_FORWARD_STUPID;
		intentsDescript.action = ActionType.STEP_FORWARD_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// 0.7 is the highest lower bound of any forward step: at range 0.6 the SECURE, ATTACK,
		// HAMMER and MURDER forward steps all lie inside their windows, but this one does not.
		intentsDescript.minRange = 0.7f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_52");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_BACK_STUPID;
		intentsDescript.action = ActionType.STEP_BACK_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.5f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		// The upper bound of 4 is slightly above the 3.8 of the SECURE and REPAIR back steps, so a
		// range of 3.9 lies inside only this back step's window.
		intentsDescript.maxRange = 4f;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = true;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_53");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_LEFT_STUPID;
		intentsDescript.action = ActionType.STEP_LEFT_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.8f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// Same [0.75, +inf] window as the SECURE side steps, much lower than REPAIR's 2.
		intentsDescript.minRange = 0.75f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_54");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.STEP_RIGHT_STUPID;
		intentsDescript.action = ActionType.STEP_RIGHT_ACTION;
		intentsDescript.timer = 0f;
		intentsDescript.scale = 0.8f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		// Mirror of STEP_LEFT_STUPID with identical numbers.
		intentsDescript.minRange = 0.75f;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_55");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_SINGLE_R_STUPID;
		intentsDescript.action = ActionType.HUCK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		// The STUPID strikes keep the usual lengthPass for their kind of move (0.5 single, 0.75
		// double or upper/under, 1 mega), unlike the STUPID movement entries, which carry 0.
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// Energy and health both stay at 0 here, so this strike differs from the other STUPID
		// single hits only in intent and action.
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_56");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_SINGLE_L_STUPID;
		intentsDescript.action = ActionType.HUCK_SINGLE_L_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_57");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_SINGLE_R_STUPID;
		intentsDescript.action = ActionType.KICK_SINGLE_R_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.5f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_59");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		// BLOCK_START_STUPID combines minPower 0 with the tightest reach cap in the table. At
		// reach 1.0 BLOCK_START_KEEPER, capped at 1.7, holds it while this one, capped at 0.7,
		// does not.
		intentsDescript.intent = IntentType.BLOCK_START_STUPID;
		intentsDescript.action = ActionType.BLOCK_START_ACTION;
		intentsDescript.timer = 1f;
		intentsDescript.scale = 1f;
		intentsDescript.holder = 0.4f;
		// Desire 1 is the lowest of the three block starts, below REPAIR's 1.25 and KEEPER's 2.5.
		intentsDescript.desire = 1f;
		intentsDescript.lengthPass = 0f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = 0f;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = 0.7f;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = false;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = false;
		intentsDescript.strike = false;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_60");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.MEGA_COMBO_H_STUPID;
		intentsDescript.action = ActionType.MEGA_COMBO_H_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		// The STUPID mega combos carry desire 0.5, between ATTACK's 0.25 and MURDER's 1.
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_61");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.MEGA_COMBO_K_STUPID;
		intentsDescript.action = ActionType.MEGA_COMBO_K_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 1f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_62");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.HUCK_DOUBLE_STUPID;
		intentsDescript.action = ActionType.HUCK_DOUBLE_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_63");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_DOUBLE_STUPID;
		intentsDescript.action = ActionType.KICK_DOUBLE_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_64");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_UPPER_STUPID;
		intentsDescript.action = ActionType.KICK_UPPER_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		// 0.5 is the only nonzero energy rate in the STUPID group, shared with KICK_UNDER_STUPID.
		intentsDescript.energyRate = 0.5f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		intentsChildren = new GameObject ("intent_65");
		intentsDescript = intentsChildren.AddComponent <IntentDescript> ();
		intentsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		intentsChildren.transform.parent = intentsForebear.transform;
		intentsChildren.transform.localPosition = Vector3.zero;
		intentsDescript.intent = IntentType.KICK_UNDER_STUPID;
		intentsDescript.action = ActionType.KICK_UNDER_ACTION;
		intentsDescript.timer = 0.05f;
		intentsDescript.scale = 0f;
		intentsDescript.holder = 0.4f;
		intentsDescript.desire = 0.5f;
		intentsDescript.lengthPass = 0.75f;
		intentsDescript.healthRate = 0f;
		intentsDescript.healthSign = 1f;
		intentsDescript.energyRate = 0.5f;
		intentsDescript.energySign = 1f;
		intentsDescript.minPower = float.NegativeInfinity;
		intentsDescript.maxPower = float.PositiveInfinity;
		intentsDescript.minFavor = float.NegativeInfinity;
		intentsDescript.maxFavor = float.PositiveInfinity;
		intentsDescript.minReach = float.NegativeInfinity;
		intentsDescript.maxReach = float.PositiveInfinity;
		intentsDescript.minRange = float.NegativeInfinity;
		intentsDescript.maxRange = float.PositiveInfinity;
		intentsDescript.slower = true;
		intentsDescript.faster = false;
		intentsDescript.lubber = false;
		intentsDescript.honest = true;
		intentsDescript.strike = true;
		intentsDescript.stupid = true;
		
		// The root gets the same layer only now, after all sixty children are built. A layer set
		// on a parent does not reach its children, which is why every child also sets its own.
		intentsForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		// The root is attached last, so every entry already exists when the lookup runs. forebear
		// must name an active object; if it names none, GameObject.Find returns null and this line
		// throws.
		intentsForebear.transform.parent = GameObject.Find (forebear).transform;
		// Attaching keeps the root's world position, which is still the world origin. Resetting
		// the local position afterwards moves the whole table, with every child at local zero,
		// onto the forebear's own origin.
		intentsForebear.transform.localPosition = Vector3.zero;
		// This only turns off the GUILayout pass for this component's own OnGUI, which this class
		// does not define. It has no effect on the table that was built.
		useGUILayout = false;
	}
}
