/*
 * Builds, for one player's character, a fixed set of hit-zone objects and matching effect clones
 * before a match. Preload first finds two effect templates and every Transform under the named
 * character root, then creates two empty roots and branches on the person type that
 * EnginePrepare.getPlayerPerson returns for the player. Each branch adds a fixed list of children
 * under the members root; each child gets a MemberDescript holding its role, the bone or bones it
 * follows, an offset, a radius and two flags. Weapon entries also get a burst clone and a trail
 * clone under the effects root. Finally both roots are moved under the character root at zero
 * local offset.
 */
using UnityEngine;

/// <summary>
/// Holds working state only for the length of one Preload call. The fields below are reassigned for
/// every member and every effect, so after Preload returns they refer to the last object built, not
/// to the whole set. No Unity message methods are declared, so nothing here runs until another
/// script calls Preload.
/// </summary>
public class MemberPreload : MonoBehaviour
{
	/// <summary>
	/// Reused for every member: it points at the MemberDescript just added and is filled field by
	/// field until the next AddComponent replaces it. After Preload returns it refers only to the
	/// final member of the chosen branch, for example member_13 for UNI_PERSON or member_16 for
	/// ANTIUNI_PERSON.
	/// </summary>
	protected MemberDescript membersDescript;
	/// <summary>
	/// membersForebear is the single root named members that every hit-zone child hangs under;
	/// membersChildren is the scratch reference to the member being built. Both roots are new
	/// objects on each Preload call, so a second call leaves the first call's roots in the scene
	/// and only the fields move on.
	/// </summary>
	protected GameObject membersForebear, membersChildren;
	/// <summary>
	/// effectsForebear collects every cloned effect for this character; effectsChildren is the
	/// scratch reference to the clone just made and is reused for the burst and then the trail of
	/// each weapon member.
	/// </summary>
	protected GameObject effectsForebear, effectsChildren;
	/// <summary>
	/// Scene templates found by name. They are never parented, renamed or changed here, only copied
	/// with Instantiate, so one template object serves every weapon member of every character.
	/// </summary>
	protected GameObject effectsBurstHelper, effectsTrailHelper;
	/// <summary>
	/// Every Transform under the character root, gathered once so that each bone lookup below is a
	/// linear scan of this array rather than another scene-wide search.
	/// </summary>
	protected Transform[] playerTransforms;

	/// <summary>
	/// forebear is the scene name of the character root; player selects which PersonType branch
	/// runs. Active objects named effect_burst, effect_trail and forebear must exist, since
	/// GameObject.Find returns null otherwise and the member access on that null throws before any
	/// new object is created.
	/// </summary>
	public void Preload(string forebear, PlayerType player)
	{
		// GameObject.Find skips inactive objects, so the template has to be active when Preload
		// runs. Reading .gameObject on the found object just returns that same object.
		effectsBurstHelper = GameObject.Find("effect_burst").gameObject;
		effectsTrailHelper = GameObject.Find("effect_trail").gameObject;
		// GetComponentsInChildren includes the root itself and, by default, only active
		// descendants. A bone that is disabled at this moment can never be matched by the scans
		// below, and the member that needs it keeps an unassigned target.
		playerTransforms = GameObject.Find(forebear).GetComponentsInChildren<Transform>();
		// Both roots are created at the scene origin and attached to the character only after the
		// switch. Every member and clone is parented to them inside the switch, so these two lines
		// must run before it.
		membersForebear = new GameObject("members");
		effectsForebear = new GameObject("effects");
		// There is no default branch: a person type not listed here produces only the two empty
		// roots, which are still attached to the character at the end. Each case ends in break, so
		// the order of the cases does not matter.
		switch (EnginePrepare.getPlayerPerson(player))
		{
		// This branch matches bones with the AntiUnik_ prefix, the same names ANTIUNI_PERSON uses,
		// so the character under forebear needs that rig. It builds 13 members: two neuter
		// anchors, six weapons each with a burst and a trail clone (effect_1 to effect_12), and
		// five victim zones.
		case PersonType.UNI_PERSON:
			// Every member follows the same recipe: create an empty object, add MemberDescript,
			// set the layer, parent it under members, zero its local position, then fill the
			// descriptor. Names run member_1, member_2 and onward within a branch and restart for
			// each character.
			membersChildren = new GameObject("member_1");
			// AddComponent returns the new component, which replaces the reference held for the
			// previous member. The earlier descriptor stays on its own object and from here on is
			// reachable only through that object.
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			// Layer belongs to each GameObject and is not inherited, so every member, every effect
			// clone and each root gets layer 9 in its own statement. An object added without this
			// line would stay on the default layer.
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			// Assigning transform.parent keeps the object's world position, which for a fresh
			// object is the scene origin; the next line then places it exactly on the members
			// root.
			membersChildren.transform.parent = membersForebear.transform;
			// All members share the root's origin. The per-zone offset lives in the descriptor's
			// center field, not in the member's transform.
			membersChildren.transform.localPosition = Vector3.zero;
			// MAIN_NEUTER follows the skeleton group object. It and SPIN_NEUTER are the only roles
			// in any branch with neuter true and weapon false.
			membersDescript.member = MemberType.MAIN_NEUTER;
			// matrix always points at the member's own transform, giving the descriptor a handle
			// on the object it sits on.
			membersDescript.matrix = membersChildren.transform;
			// parent stays null for single-bone members. Only the two-bone weapons set it to a
			// bone: HAND_M_WEAPON in the AntiUnik_ branches, WARE_WEAPON in JAAG_PERSON and
			// TAIL_WEAPON in KUCK_PERSON.
			membersDescript.parent = null;
			// Linear scan for an exact, case-sensitive match on the GameObject name. break keeps
			// the first match in array order, so if two Transforms share a name the earlier one
			// wins; if none matches, target keeps whatever value the new component started with.
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_Skeleton_grp") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Non-weapon members set burst and trail to null explicitly; only weapon entries
			// receive clones.
			membersDescript.burst = null;
			membersDescript.trail = null;
			// center and radius are handed to the descriptor exactly as written; nothing here
			// scales or converts them. Both neuter anchors in every branch use center zero and
			// radius 0.1.
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			// weapon and neuter are never both true anywhere: neuter entries are weapon false with
			// neuter true, weapon entries the reverse, and victim entries have both false.
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			// SPIN_NEUTER follows the low spine bone and is otherwise built exactly like member_1,
			// with the same zero center and 0.1 radius.
			membersChildren = new GameObject("member_2");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.SPIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_spine_low_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			// First weapon of this branch. Weapon members create their two clones right after the
			// bone scan, so each weapon owns its own burst and trail instead of sharing one.
			membersChildren = new GameObject("member_3");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// HEAD_WEAPON follows head_b, a different head bone from the HEAD_VICTIM zone built
			// later, which follows head_a.
			membersDescript.member = MemberType.HEAD_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_head_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Instantiate copies the whole template with its components and children; the copy is
			// named effect_burst(Clone) until the next line renames it. Clone names come in pairs:
			// the k-th weapon of a branch gets effect_(2k-1) for its burst and effect_(2k) for its
			// trail, so this first weapon gets effect_1 and effect_2.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_1";
			// Only the clone's top object gets layer 9; children inside the copied template keep
			// whatever layers they had in the template.
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			// The clone hangs under the effects root, not under a bone or the member, so it does
			// not follow the skeleton through the hierarchy. Its only link to the member is the
			// reference stored in burst or trail.
			effectsChildren.transform.parent = effectsForebear.transform;
			// Only position is reset; the clone keeps the rotation and scale it was copied with.
			effectsChildren.transform.localPosition = Vector3.zero;
			// This reference is the only connection between the clone and this member;
			// effectsChildren is overwritten by the very next Instantiate.
			membersDescript.burst = effectsChildren.transform;
			// The trail clone is made the same way from the trail template and becomes this
			// member's trail, completing the pair effect_1 and effect_2.
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_2";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			// HEAD_WEAPON's zone sits exactly on its bone, with center zero and radius 0.1.
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// member_4 and member_5 are the two hands: HAND_R_WEAPON follows the lf_ bone and
			// HAND_L_WEAPON the rt_ bone. Every branch pairs R roles with lf_ bones and L roles
			// with rt_ bones, for feet and wings too, so a new character kept in line with the
			// rest would follow the same pairing.
			membersChildren = new GameObject("member_4");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_lf_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Second weapon, so its clones are effect_3 and effect_4 under the pairing rule.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_3";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_4";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			// Both single hands here use the offset (0.0125, 0.06, -0.05) from their finger bone
			// and radius 0.125, larger than the head weapon's 0.1.
			membersDescript.center = new Vector3(0.0125f, 0.06f, -0.05f);
			membersDescript.radius = 0.125f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_5");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_rt_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Third weapon, clones effect_5 and effect_6.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_5";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_6";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0125f, 0.06f, -0.05f);
			membersDescript.radius = 0.125f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// member_6 is a two-bone weapon: parent gets the rt index bone and target the lf index
			// bone, the same two bones the single hands above use one each.
			membersChildren = new GameObject("member_6");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// This block never clears parent to null before scanning; parent is written only by
			// the loop below, so if no rt index bone is found it keeps the component's starting
			// value.
			membersDescript.member = MemberType.HAND_M_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			// Two separate scans, one per field, each stopping at its own first match; the same
			// array is walked twice.
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_rt_index_b_jnt") {membersDescript.parent = playerTransforms[i]; break;}
			}
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_lf_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Fourth weapon, clones effect_7 and effect_8; the combined hand also gets the same
			// offset and 0.125 radius as the single hands.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_7";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_8";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0125f, 0.06f, -0.05f);
			membersDescript.radius = 0.125f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// FOOT_R_WEAPON follows lf_ball with center zero and radius 0.2; the left foot weapon
			// below follows rt_ball with offset (0, 0, -0.07) and radius 0.15, so the two feet
			// differ in size here.
			membersChildren = new GameObject("member_7");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Fifth weapon, clones effect_9 and effect_10.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_9";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_10";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.2f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_8");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Sixth and last weapon of this branch, clones effect_11 and effect_12; no further
			// clones are made in UNI_PERSON.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_11";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_12";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, -0.07f);
			membersDescript.radius = 0.15f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// From member_9 on, the branch builds victim zones: no clones, both flags false, and
			// larger radii than the weapons. The head zone's 0.525 is the largest of this branch,
			// against 0.35 for the body and 0.3 for each foot zone.
			membersChildren = new GameObject("member_9");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HEAD_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_head_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The head zone is offset 0.3 on y and 0.1 on z from head_a.
			membersDescript.center = new Vector3(0.0f, 0.3f, 0.1f);
			membersDescript.radius = 0.525f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// BODY_VICTIM follows the middle spine, raised 0.225 on y, radius 0.35.
			membersChildren = new GameObject("member_10");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.BODY_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_spine_mid_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.225f, 0.0f);
			membersDescript.radius = 0.35f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// Foot victim zones reuse the ball bones of the foot weapons member_7 and member_8, so
			// each foot carries both an attacking and a target entry with different values: on
			// lf_ball the weapon has radius 0.2 and the victim 0.3.
			membersChildren = new GameObject("member_11");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The right-foot victim sits at (-0.02, 0.07, 0) from lf_ball; the left one below uses
			// (-0.005, 0.07, -0.01), both radius 0.3.
			membersDescript.center = new Vector3(-0.02f, 0.07f, 0.0f);
			membersDescript.radius = 0.3f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_12");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(-0.005f, 0.07f, -0.01f);
			membersDescript.radius = 0.3f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// FOOT_M_VICTIM follows the hip bone, 0.2 below it on y; it is the only foot-role
			// entry in this branch that is not on a ball bone.
			membersChildren = new GameObject("member_13");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_M_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_hip_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(-0.005f, -0.2f, 0.01f);
			membersDescript.radius = 0.3f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// Ends the UNI_PERSON list; execution continues at the root attachment after the
			// switch.
			break;
		// PIN_PERSON matches Panda_ bones and builds 12 members: two anchors, five weapons with
		// effect_1 to effect_10, and five victims. It has no head weapon and no combined hand
		// weapon; its first weapon is BODY_WEAPON instead.
		case PersonType.PIN_PERSON:
			membersChildren = new GameObject("member_1");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.MAIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				// The anchors follow the skeleton group and low spine of this rig, with the same
				// values as every other branch.
				if (playerTransforms[i].gameObject.name == "Panda_Skeleton_grp") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_2");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.SPIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_spine_low_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_3");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// BODY_WEAPON follows the middle spine, the same bone as the BODY_VICTIM zone
			// member_9. The weapon sits at (0, 0.15, 0.25) with radius 0.375, the victim at (0,
			// 0.28, 0.15) with radius 0.665.
			membersDescript.member = MemberType.BODY_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_spine_mid_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// As the first weapon here, the body gets effect_1 and effect_2, so the hands move
			// down to effect_3 through effect_6.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_1";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_2";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.15f, 0.25f);
			membersDescript.radius = 0.375f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// Hands in this branch follow middle_a finger bones rather than index_b. The right
			// hand is offset 0.025 on x and the left hand 0, both with y -0.06, z -0.05 and radius
			// 0.1.
			membersChildren = new GameObject("member_4");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_lf_middle_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_3";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_4";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.025f, -0.06f, -0.05f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_5");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_rt_middle_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_5";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_6";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, -0.06f, -0.05f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// Foot weapons both use radius 0.12 but different offsets: (-0.03, 0.06, 0) on lf_ball
			// and (-0.05, 0.05, -0.1) on rt_ball.
			membersChildren = new GameObject("member_6");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Fourth weapon, clones effect_7 and effect_8; the left foot below takes effect_9 and
			// effect_10, the last clones of this branch.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_7";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_8";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(-0.03f, 0.06f, 0.0f);
			membersDescript.radius = 0.12f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_7");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_9";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_10";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(-0.05f, 0.05f, -0.1f);
			membersDescript.radius = 0.12f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// Victim zones start at member_8 here because this branch has five weapons against six
			// in UNI_PERSON.
			membersChildren = new GameObject("member_8");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HEAD_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_head_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// Head victim at (0, 0.15, 0.15) from head_a with radius 0.375.
			membersDescript.center = new Vector3(0.0f, 0.15f, 0.15f);
			membersDescript.radius = 0.375f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_9");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.BODY_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_spine_mid_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.28f, 0.15f);
			// 0.665 is the largest radius in this branch, on the body zone.
			membersDescript.radius = 0.665f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_10");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Foot victims use radius 0.3 with small offsets: (0.005, 0.07, -0.02) on lf_ball and
			// (0, 0.07, 0) on rt_ball.
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.005f, 0.07f, -0.02f);
			membersDescript.radius = 0.3f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_11");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.07f, 0.0f);
			membersDescript.radius = 0.3f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_12");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_M_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Panda_hip_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The mid-foot zone hangs 0.3 below the hip and 0.185 forward on z, radius 0.35.
			membersDescript.center = new Vector3(0.0f, -0.3f, 0.185f);
			membersDescript.radius = 0.35f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// Ends PIN_PERSON.
			break;
		// BRAVO_PERSON matches Bravo_ bones and builds 11 members: two anchors, four weapons (two
		// hands and two feet) with effect_1 to effect_8, and five victims. It has no head, body or
		// combined weapon.
		case PersonType.BRAVO_PERSON:
			membersChildren = new GameObject("member_1");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.MAIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_Skeleton_grp") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_2");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.SPIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_spine_low_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_3");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// With no head weapon, the first weapon here is the right hand, so it takes effect_1
			// and effect_2 rather than effect_3 and effect_4 as in UNI_PERSON.
			membersDescript.member = MemberType.HAND_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_lf_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_1";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_2";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			// Right hand offset (0.02, 0.05, -0.05); the left hand below uses (0, 0.06, -0.05);
			// both radius 0.1.
			membersDescript.center = new Vector3(0.02f, 0.05f, -0.05f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_4");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_rt_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_3";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_4";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.06f, -0.05f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_5");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_5";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_6";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			// Foot weapons use radius 0.15 with x offsets of opposite sign: -0.07 on lf_ball and
			// 0.03 on rt_ball.
			membersDescript.center = new Vector3(-0.07f, 0.0f, 0.0f);
			membersDescript.radius = 0.15f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_6");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_7";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_8";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.03f, 0.0f, 0.0f);
			membersDescript.radius = 0.15f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_7");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// HEAD_VICTIM sits 0.18 forward on z from head_a with radius 0.325.
			membersDescript.member = MemberType.HEAD_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_head_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.18f);
			membersDescript.radius = 0.325f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_8");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.BODY_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_spine_mid_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The body zone is raised 0.2 and pushed 0.3 forward from the middle spine, radius
			// 0.525, the largest in this branch.
			membersDescript.center = new Vector3(0.0f, 0.2f, 0.3f);
			membersDescript.radius = 0.525f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_9");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// Foot victims both use radius 0.2, with x offsets -0.04 and 0.02 and the same y 0.07
			// and z 0.02.
			membersDescript.center = new Vector3(-0.04f, 0.07f, 0.02f);
			membersDescript.radius = 0.2f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_10");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.02f, 0.07f, 0.02f);
			membersDescript.radius = 0.2f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_11");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_M_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Bravo_hip_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The mid-foot zone is 0.65 below the hip and 0.155 forward, radius 0.4, second only
			// to the body's 0.525.
			membersDescript.center = new Vector3(0.0f, -0.65f, 0.155f);
			membersDescript.radius = 0.4f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// Ends BRAVO_PERSON.
			break;
		// JAAG_PERSON matches Gepard_ bones and builds 11 members: two anchors, four weapons (one
		// hand, two feet and a WARE_WEAPON between two named objects) with effect_1 to effect_8,
		// and five victims.
		case PersonType.JAAG_PERSON:
			membersChildren = new GameObject("member_1");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.MAIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_Skeleton_grp") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_2");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.SPIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_spine_low_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_3");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// The only hand weapon is HAND_L_WEAPON on the rt middle_b bone, offset 0.03 back on
			// z, radius 0.085, the smallest hand radius in any branch.
			membersDescript.member = MemberType.HAND_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_rt_middle_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_1";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_2";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, -0.03f);
			membersDescript.radius = 0.085f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_4");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// Both feet here share offset (0.05, 0, -0.08) and radius 0.125, taking effect_3 to
			// effect_6.
			membersDescript.member = MemberType.FOOT_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_3";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_4";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.05f, 0.0f, -0.08f);
			membersDescript.radius = 0.125f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_5");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_5";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_6";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.05f, 0.0f, -0.08f);
			membersDescript.radius = 0.125f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// member_6 is a two-bone weapon between palka_01 as parent and palka_02 as target.
			// These names carry no Gepard_ prefix; the scans match any Transform under forebear
			// with exactly those names.
			membersChildren = new GameObject("member_6");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// As with HAND_M_WEAPON in UNI_PERSON, this block does not clear parent to null before
			// the scan.
			membersDescript.member = MemberType.WARE_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "palka_01") {membersDescript.parent = playerTransforms[i]; break;}
			}
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "palka_02") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Fourth weapon, clones effect_7 and effect_8, the last clones of this branch.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_7";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_8";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			// Radius 0.05 with center zero is the smallest zone anywhere in this method.
			membersDescript.radius = 0.05f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_7");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HEAD_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_head_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// Head victim at (0, 0.125, 0.12) from head_a, radius 0.275.
			membersDescript.center = new Vector3(0.0f, 0.125f, 0.12f);
			membersDescript.radius = 0.275f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_8");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.BODY_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_spine_mid_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The body zone sits 0.05 below and 0.27 forward of the middle spine, radius 0.5.
			membersDescript.center = new Vector3(0.0f, -0.05f, 0.27f);
			membersDescript.radius = 0.5f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_9");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// Both foot victims use identical values, (0, 0.07, 0.02) and radius 0.225.
			membersDescript.center = new Vector3(0.0f, 0.07f, 0.02f);
			membersDescript.radius = 0.225f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_10");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.07f, 0.02f);
			membersDescript.radius = 0.225f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_11");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_M_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Gepard_hip_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The mid-foot zone is 0.7 below the hip and 0.35 forward, radius 0.5, equal to the
			// body zone's radius.
			membersDescript.center = new Vector3(0.0f, -0.7f, 0.35f);
			membersDescript.radius = 0.5f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// Ends JAAG_PERSON.
			break;
		// KUCK_PERSON matches Kuck_rig_ bones and builds 12 members: two anchors, five weapons
		// (two hands, two feet and a two-bone TAIL_WEAPON) with effect_1 to effect_10, and five
		// victims.
		case PersonType.KUCK_PERSON:
			membersChildren = new GameObject("member_1");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.MAIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_Skeleton_grp") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_2");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.SPIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_spine_low_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_3");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// Both hand weapons share offset (0, 0, -0.025) and radius 0.15 and take effect_1 to
			// effect_4.
			membersDescript.member = MemberType.HAND_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_lf_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_1";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_2";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, -0.025f);
			membersDescript.radius = 0.15f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_4");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_rt_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_3";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_4";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, -0.025f);
			membersDescript.radius = 0.15f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_5");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// Foot weapons use radius 0.1 with x offsets -0.01 and 0.01, y offsets 0.02 and 0.05,
			// and the same z -0.035.
			membersDescript.member = MemberType.FOOT_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_5";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_6";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(-0.01f, 0.02f, -0.035f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_6");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_7";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_8";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.01f, 0.05f, -0.035f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// TAIL_WEAPON spans tail_d as parent and tail_f as target. These names lack the
			// Kuck_rig_ prefix, so any Transform under forebear with exactly that name matches.
			membersChildren = new GameObject("member_7");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.TAIL_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "tail_d_jnt") {membersDescript.parent = playerTransforms[i]; break;}
			}
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "tail_f_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// Fifth weapon, clones effect_9 and effect_10.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_9";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_10";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			// The tail zone has radius 0.07 with center zero.
			membersDescript.radius = 0.07f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_8");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HEAD_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_head_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// Head victim at (0, 0.035, 0.125) from head_a, radius 0.285.
			membersDescript.center = new Vector3(0.0f, 0.035f, 0.125f);
			membersDescript.radius = 0.285f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_9");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.BODY_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_spine_mid_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The body zone is raised only 0.05 from the middle spine, radius 0.5, the largest in
			// this branch.
			membersDescript.center = new Vector3(0.0f, 0.05f, 0.0f);
			membersDescript.radius = 0.5f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_10");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// Both foot victims share (0, 0.07, 0.02) and radius 0.2.
			membersDescript.center = new Vector3(0.0f, 0.07f, 0.02f);
			membersDescript.radius = 0.2f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_11");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.07f, 0.02f);
			membersDescript.radius = 0.2f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_12");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_M_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Kuck_rig_hip_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The mid-foot zone is 0.82 below the hip, the largest downward offset in the method,
			// with radius 0.35.
			membersDescript.center = new Vector3(0.0f, -0.82f, 0.05f);
			membersDescript.radius = 0.35f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// Ends KUCK_PERSON.
			break;
		// ARCHY_PERSON matches Archi_rig_ bones and builds 11 members: two anchors, four weapons
		// (two hands and two feet) with effect_1 to effect_8, and five victims.
		case PersonType.ARCHY_PERSON:
			membersChildren = new GameObject("member_1");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.MAIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_Skeleton_grp") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_2");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.SPIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_spine_low_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_3");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_lf_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_1";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_2";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			// This character's weapons are larger than the others: hands have radius 0.25 and feet
			// 0.5. The right hand sits at (0, 0.05, -0.15), the left at (0, 0.1, 0).
			membersDescript.center = new Vector3(0.0f, 0.05f, -0.15f);
			membersDescript.radius = 0.25f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_4");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_rt_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_3";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_4";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.1f, 0.0f);
			membersDescript.radius = 0.25f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_5");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_5";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_6";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			// Both feet share offset (0, -0.05, -0.15) and radius 0.5.
			membersDescript.center = new Vector3(0.0f, -0.05f, -0.15f);
			membersDescript.radius = 0.5f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_6");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_7";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_8";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, -0.05f, -0.15f);
			membersDescript.radius = 0.5f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_7");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HEAD_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_head_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// Head victim at (0, -0.08, 0.27) from head_a with radius 0.7.
			membersDescript.center = new Vector3(0.0f, -0.08f, 0.27f);
			membersDescript.radius = 0.7f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_8");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.BODY_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_spine_mid_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The body zone's radius 0.75 is the largest value anywhere in the method; it sits
			// 0.22 up and 0.25 forward of the middle spine.
			membersDescript.center = new Vector3(0.0f, 0.22f, 0.25f);
			membersDescript.radius = 0.75f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_9");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// Foot victims use radius 0.425 at (-0.065, 0, 0.035) on lf_ball and 0.4 at (0, 0.07,
			// 0.075) on rt_ball.
			membersDescript.center = new Vector3(-0.065f, 0.0f, 0.035f);
			membersDescript.radius = 0.425f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_10");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.07f, 0.075f);
			membersDescript.radius = 0.4f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_11");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_M_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "Archi_rig_hip_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.05f, -0.3f);
			membersDescript.radius = 0.6f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// Ends ARCHY_PERSON.
			break;
		// ANTIUNI_PERSON matches the same AntiUnik_ bones as UNI_PERSON and extends that list to
		// 16 members: the same anchors and head, hand, combined hand and foot weapons, then
		// WING_R_WEAPON, WING_L_WEAPON and a single-bone TAIL_WEAPON, then five victim zones.
		case PersonType.ANTIUNI_PERSON:
			membersChildren = new GameObject("member_1");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.MAIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_Skeleton_grp") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_2");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.SPIN_NEUTER;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_spine_low_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = false;
			membersDescript.neuter = true;
			membersChildren = new GameObject("member_3");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// HEAD_WEAPON follows head_b with center zero and radius 0.1, as in UNI_PERSON.
			membersDescript.member = MemberType.HEAD_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_head_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_1";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_2";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_1";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_2";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// Hand weapons here use offset (0, 0.06, -0.02) rather than UNI_PERSON's (0.0125,
			// 0.06, -0.05), with the same radius 0.125.
			membersChildren = new GameObject("member_4");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_lf_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_3";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_4";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.06f, -0.02f);
			membersDescript.radius = 0.125f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_5");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_rt_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_5";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_6";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.06f, -0.02f);
			membersDescript.radius = 0.125f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			// Unlike the UNI_PERSON version, this HAND_M_WEAPON clears parent to null before
			// scanning, so if the rt index bone is absent parent ends up null.
			membersChildren = new GameObject("member_6");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.HAND_M_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_rt_index_b_jnt") {membersDescript.parent = playerTransforms[i]; break;}
			}
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_lf_index_b_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			// The combined hand takes effect_7 and effect_8 and uses the same offset and radius as
			// the single hands.
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_7";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_8";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.06f, -0.02f);
			membersDescript.radius = 0.125f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_7");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// Foot weapons both sit 0.06 up on y, with radius 0.2 on lf_ball and 0.15 on rt_ball,
			// taking effect_9 to effect_12.
			membersDescript.member = MemberType.FOOT_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_9";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_10";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.06f, 0.0f);
			membersDescript.radius = 0.2f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_8");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_11";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_12";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.06f, 0.0f);
			membersDescript.radius = 0.15f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_9");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// Wing weapons follow left_wing_d_jnt and right_wing_d_jnt, which carry no AntiUnik_
			// prefix. WING_R pairs with left_ and WING_L with right_, in line with the R-to-lf
			// pairing used for hands and feet. Each has center zero, radius 0.1 and its own
			// clones, effect_13 to effect_16.
			membersDescript.member = MemberType.WING_R_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "left_wing_d_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_13";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_14";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_10");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.WING_L_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "right_wing_d_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_15";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_16";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_11");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// This TAIL_WEAPON is single-bone, following spline_h_jnt with parent null, unlike
			// KUCK_PERSON's two-bone tail; it takes effect_17 and effect_18, the last clones of
			// this branch.
			membersDescript.member = MemberType.TAIL_WEAPON;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "spline_h_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			effectsChildren = Instantiate(effectsBurstHelper) as GameObject;
			effectsChildren.name = "effect_17";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.burst = effectsChildren.transform;
			effectsChildren = Instantiate(effectsTrailHelper) as GameObject;
			effectsChildren.name = "effect_18";
			effectsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			effectsChildren.transform.parent = effectsForebear.transform;
			effectsChildren.transform.localPosition = Vector3.zero;
			membersDescript.trail = effectsChildren.transform;
			membersDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
			membersDescript.radius = 0.1f;
			membersDescript.weapon = true;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_12");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			// Victims start at member_12 after eleven anchor and weapon members. The head zone
			// matches UNI_PERSON's exactly, at (0, 0.3, 0.1) with radius 0.525.
			membersDescript.member = MemberType.HEAD_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_head_a_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(0.0f, 0.3f, 0.1f);
			membersDescript.radius = 0.525f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_13");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.BODY_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_spine_mid_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The body zone keeps UNI_PERSON's offset but has radius 0.4 here against 0.35 there.
			membersDescript.center = new Vector3(0.0f, 0.225f, 0.0f);
			membersDescript.radius = 0.4f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_14");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_R_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_lf_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The right-foot victim sits at (0, 0.07, -0.02) on lf_ball; the left one below
			// matches UNI_PERSON's (-0.005, 0.07, -0.01), both radius 0.3.
			membersDescript.center = new Vector3(0.0f, 0.07f, -0.02f);
			membersDescript.radius = 0.3f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_15");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_L_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_rt_ball_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			membersDescript.center = new Vector3(-0.005f, 0.07f, -0.01f);
			membersDescript.radius = 0.3f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			membersChildren = new GameObject("member_16");
			membersDescript = membersChildren.AddComponent<MemberDescript>();
			membersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			membersChildren.transform.parent = membersForebear.transform;
			membersChildren.transform.localPosition = Vector3.zero;
			membersDescript.member = MemberType.FOOT_M_VICTIM;
			membersDescript.matrix = membersChildren.transform;
			membersDescript.parent = null;
			for (var i = 0; i < playerTransforms.Length; i++)
			{
				if (playerTransforms[i].gameObject.name == "AntiUnik_hip_jnt") {membersDescript.target = playerTransforms[i]; break;}
			}
			membersDescript.burst = null;
			membersDescript.trail = null;
			// The mid-foot zone is 0.2 below the hip, radius 0.3, with no z offset.
			membersDescript.center = new Vector3(-0.005f, -0.2f, 0.0f);
			membersDescript.radius = 0.3f;
			membersDescript.weapon = false;
			membersDescript.neuter = false;
			// Ends ANTIUNI_PERSON.
			break;
		}
		// The roots get layer 9 as well; setting it here does not touch their children, which were
		// given the same layer one by one above.
		membersForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX;
		effectsForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        // Assigning parent keeps each root's world position, which is still the scene origin where
        // it was created. The localPosition lines below then snap both roots onto the character
        // root, and every member and clone moves with them because their own local positions are
        // zero.
        membersForebear.transform.parent = GameObject.Find(forebear).gameObject.transform;
		// A second name lookup is used instead of a stored reference; it finds the same active
		// object as the earlier lookup for forebear.
		effectsForebear.transform.parent = GameObject.Find(forebear).gameObject.transform;
		// Only position is reset here; each root keeps the identity rotation it was created with
		// in world space.
		membersForebear.transform.localPosition = Vector3.zero;
		effectsForebear.transform.localPosition = Vector3.zero;
		// Tells Unity to skip the GUI layout pass for this behaviour's OnGUI calls; this class
		// declares no OnGUI.
		useGUILayout = false;
	}
}
