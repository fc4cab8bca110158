/*
 * Sets up two player slots and then slims down their character models. Preload makes sure
 * 0.General has preload and process holders, and runs the regent and person preloaders there. For
 * player_1 and then player_2 it attaches a PlayerDescript and instantiates the character prefab
 * that matches the slot's person. It sizes that prefab's CharacterController from a table keyed by
 * both players' persons, then adds per-player preload and process components and calls their
 * Preload. Improve must come later, because it reads each PlayerDescript.model. For each model it
 * merges skinned meshes that share shader and main texture, compacts the bones, deletes
 * unreferenced transforms, and on Android and iPhone swaps landmark objects for plain copies.
 */
using UnityEngine;

using System.Collections;

#region PlayerPreload
/// <summary>
/// Preload is the only code in this class that sets PlayerDescript.model, and Improve walks that
/// model for every PlayerDescript it finds, so Improve must run after Preload has finished.
/// </summary>
public class PlayerPreload: MonoBehaviour
{
												/// <summary>
												/// Descriptor of the slot being built. It holds
												/// player 1's PlayerDescript first and is then
												/// overwritten with player 2's, so once Preload
												/// returns it refers to player 2.
												/// </summary>
												protected         PlayerDescript        playersDescript;
												/// <summary>
												/// Looked up by the scene name "players" in Preload
												/// and not read again in this class.
												/// </summary>
												protected         GameObject            playersForebear;
												protected         GameObject            playersChildren;

												/// <summary>
												/// Preload reuses these two fields three times: first
												/// for the holders under 0.General, then for
												/// player_1's new holders, then for player_2's. Once
												/// Preload returns they point at player 2's holders.
												/// </summary>
												protected         GameObject            preloadForebear;
												protected         GameObject            processForebear;

												/// <summary>
												/// Each of these is reassigned in the player 2 block.
												/// After Preload they reference player 2's
												/// components, while player 1's copies remain only as
												/// components on player_1's objects.
												/// </summary>
												protected         IntentPreload         intentPreload;
												protected         ActionPreload         actionPreload;
												protected         ButtonPreload         buttonPreload;
												protected         BannerPreload         bannerPreload;
												protected         MemberPreload         memberPreload;
												protected         RegentPreload         regentPreload;
												protected         PersonPreload         personPreload;

												/// <summary>
												/// Same reuse as the preload fields: these end up
												/// referencing the components added for player 2.
												/// </summary>
												protected         IntentProcess         intentProcess;
												protected         ActionProcess         actionProcess;
												protected         ButtonProcess         buttonProcess;
												protected         BannerProcess         bannerProcess;
												protected         MemberProcess         memberProcess;
												protected         RegentProcess         regentProcess;
												protected         PersonProcess         personProcess;

												/// <summary>
												/// The first CharacterController found inside the
												/// instantiated model. Its center, height and radius
												/// are overwritten from the per-matchup table.
												/// </summary>
												protected         CharacterController   playerController;

												/// <summary>
												/// Gathered under 0.General after the regent and
												/// person preloaders have run. personDescripts
												/// supplies the PersonType to resource path pairs
												/// used to pick each player's prefab.
												/// </summary>
												protected         RegentDescript[]      regentDescripts;
												protected         PersonDescript[]      personDescripts;

#region Preload
// Preload
public void Preload()
{
	// Both lookups require a scene object named "0.General". Its direct children named "preload"
	// and "process" are reused if they exist.
	Transform preloadTransform  = GameObject.Find("0.General").transform.Find("preload");
	Transform processTransform  = GameObject.Find("0.General").transform.Find("process");
	preloadForebear       = preloadTransform != null ? preloadTransform.gameObject : null;
	processForebear       = processTransform != null ? processTransform.gameObject : null;

	// If either child is missing, both are created again, so an existing lone child ends up with a
	// second sibling of the same name.
	if (preloadForebear == null || processForebear == null)
	{
			preloadForebear       = new GameObject("preload");
			processForebear       = new GameObject("process");

			// The general holders go on the general layer; the per-player holders made later use
			// the players layer instead.
			preloadForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
			processForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;

			preloadForebear.transform.parent         = GameObject.Find("0.General").transform;
			processForebear.transform.parent         = GameObject.Find("0.General").transform;
			preloadForebear.transform.localPosition  = Vector3.zero;
			processForebear.transform.localPosition  = Vector3.zero;
	}

	// RegentPreload and PersonPreload live on the general preload holder, and the regent one runs
	// first.
	regentPreload       = preloadForebear.AddComponent<RegentPreload>();
	personPreload       = preloadForebear.AddComponent<PersonPreload>();

	regentPreload.Preload();

	personPreload.Preload();

	// Called after both Preload calls, so any RegentDescript or PersonDescript those calls place
	// under 0.General is included. Only active objects are returned, since includeInactive is left
	// false.
	regentDescripts     = GameObject.Find("0.General").GetComponentsInChildren<RegentDescript>();

	personDescripts     = GameObject.Find("0.General").GetComponentsInChildren<PersonDescript>();

#region Preload1PlayerAssets
	// Player objects are found by name, so a scene object named "player_1" must exist before
	// Preload runs.
	playersForebear       = GameObject.Find("players");
	playersChildren       = GameObject.Find("player_1");
	playersDescript       = playersChildren.AddComponent<PlayerDescript>();

		// The slot number, regent and person come from EnginePrepare; the person alone decides
		// which prefab is loaded and which capsule row is used.
		playersDescript.player   = PlayerType.NUMBER_1_PLAYER;

		playersDescript.regent   = EnginePrepare.getPlayerRegent(PlayerType.NUMBER_1_PLAYER);
		playersDescript.person   = EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER);

	// Linear search for the descriptor whose person matches. The break inside the match stops at
	// the first hit. If nothing matches, no model is created and the controller is not touched.
	for (int i=0; i<personDescripts.Length; i++)
	{
			if (playersDescript.person == personDescripts[i].person)
			{
				// source is treated as a Resources path. The loaded prefab is cloned with
				// Instantiate and cast back to GameObject.
				playersDescript.model         = Instantiate(Resources.Load(personDescripts[i].source, typeof(GameObject))) as GameObject;
				// Only the model's root gets the players layer here; child objects keep whatever
				// layers the prefab gives them.
				playersDescript.model.layer   = EngineProcess.PLAYERS_LAYER_INDEX;
				playersDescript.model.transform.parent         = playersChildren.transform;
				// Identity rotation and zero position place the model exactly at player_1's
				// origin, whatever pose the prefab was saved with.
				playersDescript.model.transform.localRotation  = Quaternion.identity;
				playersDescript.model.transform.localPosition  = Vector3.zero;

				// The capsule is looked up on the model and its children, so it may sit on a child
				// of the prefab rather than its root.
				playerController  = playersDescript.model.GetComponentInChildren<CharacterController>();

					// The capsule is picked from a 7 by 7 table: the outer switch is this player's
					// person, the inner switch is the opponent's. Every cell uses height 4 and
					// center y 2.05; only the forward offset z and the radius change. For example,
					// PIN facing JAAG gives center (0, 2.05, 0.1) and radius 0.8. A person outside
					// these seven cases leaves the prefab's own capsule values.
					switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER))
					{
						// UNI row: the center stays at z 0, and the radius is 0.5 against PIN or
						// BRAVO and 0.55 against everyone else.
						case PersonType.UNI_PERSON:

								// The opponent's person is read from EnginePrepare, not from a
								// model, so this works even though player 2's model does not exist
								// yet.
								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.5f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.5f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
								}
								break;

						// PIN row: center z of 0.1, or 0.15 in the mirror match, with a radius
						// between 0.7 and 0.8.
						case PersonType.PIN_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.15f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.75f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
								}
								break;

						// BRAVO row: the capsule is pushed further forward, z 0.4 to 0.5. For
						// example, against KUCK the center is (0, 2.05, 0.475) and the radius 0.7;
						// the mirror match uses radius 0.675.
						case PersonType.BRAVO_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.675f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.475f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.5f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
								}
								break;

						// JAAG row: z between 0.15 and 0.28 and radius 0.75 to 0.85. The mirror
						// match gets the largest values, z 0.28 and radius 0.85.
						case PersonType.JAAG_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.15f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.75f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.28f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.85f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.2f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.15f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.75f;
																								break;
								}
								break;

						// KUCK row: z 0.25 in most cells, 0.35 in the mirror match and 0.2 against
						// ANTIUNI. The radius is 0.6 against UNI and ANTIUNI, 0.75 in the mirror
						// match, and 0.7 otherwise.
						case PersonType.KUCK_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f,  0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.35f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.75f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.2f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
								}
								break;

						// ARCHY row: a much wider capsule, radius 1.4 to 1.55, about double the
						// other rows, with z between 0.5 and 0.65.
						case PersonType.ARCHY_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.5f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.6f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.65f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.55f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.4f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.6f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.6f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.55f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.5f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
								}
								break;

						// ANTIUNI row: center at z 0 and radius 0.5 to 0.6, with 0.5 only against
						// BRAVO.
						case PersonType.ANTIUNI_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.5f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
								}
								break;
					}

				// Leaves the descriptor loop after the first matching person, so a duplicate
				// PersonDescript further down the list is never used.
				break;
			}
	}

	// New holders are made for player 1 as children of player_1. They carry the same names as the
	// ones under 0.General but sit on the players layer.
	preloadForebear       = new GameObject("preload");
	processForebear       = new GameObject("process");
	preloadForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX;
	processForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX;

	preloadForebear.transform.parent          = playersChildren.transform;
	processForebear.transform.parent          = playersChildren.transform;
	preloadForebear.transform.localPosition   = Vector3.zero;
	processForebear.transform.localPosition   = Vector3.zero;

	// Preload-side components for player 1, all attached to player_1's preload child.
	intentPreload     = preloadForebear.AddComponent<IntentPreload>();
	actionPreload     = preloadForebear.AddComponent<ActionPreload>();
	buttonPreload     = preloadForebear.AddComponent<ButtonPreload>();
	bannerPreload     = preloadForebear.AddComponent<BannerPreload>();
	memberPreload     = preloadForebear.AddComponent<MemberPreload>();

	// RegentProcess, PersonProcess, ActionProcess, ButtonProcess and MemberProcess go on the
	// process child. IntentProcess and BannerProcess are attached to the preload child in this
	// block.
	regentProcess     = processForebear.AddComponent<RegentProcess>();
	personProcess     = processForebear.AddComponent<PersonProcess>();
	intentProcess     = preloadForebear.AddComponent<IntentProcess>();
	actionProcess     = processForebear.AddComponent<ActionProcess>();
	buttonProcess     = processForebear.AddComponent<ButtonProcess>();
	bannerProcess     = preloadForebear.AddComponent<BannerProcess>();
	memberProcess     = processForebear.AddComponent<MemberProcess>();

		// Every component is added before the first Preload call. Each preloader receives the
		// player object's name and slot, and they run in the order Intent, Action, Button, Banner,
		// Member.
		intentPreload.Preload(playersChildren.name, PlayerType.NUMBER_1_PLAYER);

		actionPreload.Preload(playersChildren.name, PlayerType.NUMBER_1_PLAYER);

		buttonPreload.Preload(playersChildren.name, PlayerType.NUMBER_1_PLAYER);

		bannerPreload.Preload(playersChildren.name, PlayerType.NUMBER_1_PLAYER);

		memberPreload.Preload(playersChildren.name, PlayerType.NUMBER_1_PLAYER);
#endregion

#region Preload2PlayerAssets
	// The player 2 block repeats the player 1 steps on "player_2", overwriting every field set
	// above.
	playersChildren       = GameObject.Find("player_2");
	playersDescript       = playersChildren.AddComponent<PlayerDescript>();

		playersDescript.player          = PlayerType.NUMBER_2_PLAYER;
		playersDescript.regent          = EnginePrepare.getPlayerRegent(PlayerType.NUMBER_2_PLAYER);
		playersDescript.person          = EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER);

	// The same first-match search as for player 1, this time keyed on player 2's person.
	for (int i=0; i<personDescripts.Length; i++)
	{
			if (playersDescript.person == personDescripts[i].person)
			{
				playersDescript.model            = Instantiate(Resources.Load(personDescripts[i].source, typeof(GameObject))) as GameObject;
				playersDescript.model.layer      = EngineProcess.PLAYERS_LAYER_INDEX;
				playersDescript.model.transform.parent         = playersChildren.transform;
				playersDescript.model.transform.localRotation  = Quaternion.identity;
				playersDescript.model.transform.localPosition  = Vector3.zero;

				playerController                 = playersDescript.model.GetComponentInChildren<CharacterController>();

					// Mirror of player 1's table: the outer switch is player 2's person and the
					// inner switch is player 1's. Each cell holds the same numbers as the matching
					// cell above, so a capsule depends only on own person versus opponent person.
					// For example, player 2 as ARCHY against player 1 as BRAVO gives center (0,
					// 2.05, 0.65) and radius 1.5.
					switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_2_PLAYER))
					{
						case PersonType.UNI_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.5f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.5f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
								}
								break;

						case PersonType.PIN_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.15f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.75f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0.1f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
								}
								break;

						case PersonType.BRAVO_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.675f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.475f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.5f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.4f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
								}
								break;

						case PersonType.JAAG_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.15f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.75f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.28f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.85f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.2f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.8f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.15f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.75f;
																								break;
								}
								break;

						case PersonType.KUCK_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f,  0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.35f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.75f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.25f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.7f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.2f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
								}
								break;

						case PersonType.ARCHY_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.5f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.6f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.65f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.55f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.4f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.6f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.6f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.55f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0, 2.05f, 0.5f);
																								playerController.height  = 4f;
																								playerController.radius  = 1.5f;
																								break;
								}
								break;

						case PersonType.ANTIUNI_PERSON:

								switch (EnginePrepare.getPlayerPerson(PlayerType.NUMBER_1_PLAYER))
								{
									case PersonType.UNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.PIN_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.BRAVO_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.5f;
																								break;
									case PersonType.JAAG_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.KUCK_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
									case PersonType.ARCHY_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.55f;
																								break;
									case PersonType.ANTIUNI_PERSON:
																								playerController.center  = new Vector3(0f, 2.05f, 0f);
																								playerController.height  = 4f;
																								playerController.radius  = 0.6f;
																								break;
								}
								break;
					}

				break;
			}
	}

	// Player 2 gets its own preload and process holders under player_2, on the players layer.
	preloadForebear       = new GameObject("preload");
	processForebear       = new GameObject("process");
	preloadForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX;
	processForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX;

	preloadForebear.transform.parent         = playersChildren.transform;
	processForebear.transform.parent         = playersChildren.transform;
	preloadForebear.transform.localPosition  = Vector3.zero;
	processForebear.transform.localPosition  = Vector3.zero;

	// In this block BannerPreload and BannerProcess are attached to the process child, and
	// IntentProcess to the preload child.
	intentPreload     = preloadForebear.AddComponent<IntentPreload>();
	actionPreload     = preloadForebear.AddComponent<ActionPreload>();
	buttonPreload     = preloadForebear.AddComponent<ButtonPreload>();
	bannerPreload     = processForebear.AddComponent<BannerPreload>();
	memberPreload     = preloadForebear.AddComponent<MemberPreload>();

	regentProcess     = processForebear.AddComponent<RegentProcess>();
	personProcess     = processForebear.AddComponent<PersonProcess>();
	intentProcess     = preloadForebear.AddComponent<IntentProcess>();
	actionProcess     = processForebear.AddComponent<ActionProcess>();
	buttonProcess     = processForebear.AddComponent<ButtonProcess>();
	bannerProcess     = processForebear.AddComponent<BannerProcess>();
	memberProcess     = processForebear.AddComponent<MemberProcess>();

		// Same call order and arguments as for player 1, but with player_2's name and slot 2.
		intentPreload.Preload(playersChildren.name, PlayerType.NUMBER_2_PLAYER);

		actionPreload.Preload(playersChildren.name, PlayerType.NUMBER_2_PLAYER);

		buttonPreload.Preload(playersChildren.name, PlayerType.NUMBER_2_PLAYER);

		bannerPreload.Preload(playersChildren.name, PlayerType.NUMBER_2_PLAYER);

		memberPreload.Preload(playersChildren.name, PlayerType.NUMBER_2_PLAYER);
#endregion

	// Turning off useGUILayout skips the GUILayout pass for this behaviour's OnGUI.
	useGUILayout = false;
}
#endregion

// Improve
	public  void Improve()
	{
#region ImproveChildren
		// All three arrays are taken once, before anything is destroyed. memberDescripts and
		// shadowLandmarks cover every player under 1.Players, so a reference from either player
		// keeps a transform alive during cleanup.
		PlayerDescript[]		playerDescripts    = GameObject.Find("1.Players").GetComponentsInChildren<PlayerDescript>();
		MemberDescript[]		memberDescripts    = GameObject.Find("1.Players").GetComponentsInChildren<MemberDescript>();
		ShadowLandmark[]		shadowLandmarks    = GameObject.Find("1.Players").GetComponentsInChildren<ShadowLandmark>();

			foreach (PlayerDescript       playerDescript in playerDescripts)
			{
				// Combine Objects with identical Materials
			SkinnedMeshRenderer[]         smrs = playerDescript.model.GetComponentsInChildren<SkinnedMeshRenderer>();
			// Groups the model's skinned renderers. Each key is the first Material seen for a
			// given shader and main-texture pair, and its value lists the renderers that match
			// that pair. Materials that differ in other properties still share a group and end up
			// drawn with the key material.
			Hashtable                     materialToMesh = new Hashtable();
				foreach (SkinnedMeshRenderer smr in smrs)
				{
					// objects stays null unless an existing group with a matching shader and main
					// texture is found.
					ArrayList                   objects = null;

						foreach (DictionaryEntry        kvp in materialToMesh)
						{
							Material material = (Material)kvp.Key;
								// A match is by shader and main texture, not by material identity,
								// found by scanning the existing groups one by one.
								if (smr.sharedMaterial.shader       == material.shader
								&&  smr.sharedMaterial.mainTexture  == material.mainTexture)
								{
									objects = (ArrayList)materialToMesh[material];
									break;
								}
						}
							if (objects != null)
							{
								objects.Add(smr);
							}
							else
							{
									// No group matched, so this renderer's own material becomes
									// the key of a new group.
									objects  = new ArrayList();
									objects.Add(smr);
									materialToMesh.Add(smr.sharedMaterial, objects);
							}
				}

					// Each group is merged into a single new skinned renderer.
					foreach (DictionaryEntry        materialGroup in materialToMesh)
					{
						// bones grows as renderers are merged. Its current count is the offset
						// added to the next renderer's bone indices.
						ArrayList                   meshes = (ArrayList)materialGroup.Value;
						ArrayList                   combines = new ArrayList();
						ArrayList                   weights = new ArrayList();
						ArrayList                   bindPoses = new ArrayList();
						ArrayList                   bones = new ArrayList();
							// The merged object is named after the key material and parented
							// beside the group's first renderer. Identity rotation, zero position
							// and unit scale put it exactly at that parent's origin.
							GameObject material_GameObject = new GameObject(((Material)materialGroup.Key).name);

							material_GameObject.transform.parent    = ((SkinnedMeshRenderer)meshes[0]).transform.parent;
							material_GameObject.transform.localRotation          = Quaternion.identity;
							material_GameObject.transform.localPosition          = Vector3.zero;
							material_GameObject.transform.localScale = Vector3.one;
							material_GameObject.layer = EngineProcess.PLAYERS_LAYER_INDEX;

								for (int i = 0 ; i < meshes.Count ; i++)
								{
									SkinnedMeshRenderer	smr = (SkinnedMeshRenderer)meshes[i];
										// Renderers with no mesh or that are disabled are skipped.
										// They are not destroyed and stay in the model outside the
										// merge.
										if  (smr.sharedMesh 		== null
										||   smr.enabled 			== false)
										{
											continue;
										}
									CombineInstance			ci = new CombineInstance();

										// The identity transform keeps each source mesh's vertices
										// as stored. The final placement comes from the merged
										// bind poses and bones, not from CombineMeshes.
										ci.transform                            = Matrix4x4.identity;

															// Mesh data is copied into a new Mesh so the UV
															// rewrite below never touches the shared mesh asset.
															ci.mesh             = new Mesh();
															ci.mesh.name        = smr.sharedMesh.name;
															ci.mesh.hideFlags   = smr.sharedMesh.hideFlags;
															ci.mesh.colors      = smr.sharedMesh.colors;
															ci.mesh.vertices    = smr.sharedMesh.vertices;
															ci.mesh.normals     = smr.sharedMesh.normals;
															ci.mesh.tangents    = smr.sharedMesh.tangents;

															ci.mesh.uv          = smr.sharedMesh.uv;
															ci.mesh.uv1         = smr.sharedMesh.uv1;
															ci.mesh.uv2         = smr.sharedMesh.uv2;

															ci.mesh.triangles   = smr.sharedMesh.triangles;

									// Mesh.uv returns a copy. Each UV gets the material's tiling
									// baked in as uv * scale + offset. For example, (0.5, 0.5)
									// with scale (2, 1) and offset (0.25, 0) becomes (1.25, 0.5).
									// This matters because renderers in one group may tile
									// differently but will share one material.
									Vector2[]				uvs = smr.sharedMesh.uv;
											for(int j = 0 ; j < uvs.Length ; j++)
											{
												uvs[j].x = uvs[j].x * smr.sharedMaterial.mainTextureScale.x;
												uvs[j].y = uvs[j].y * smr.sharedMaterial.mainTextureScale.y;
												uvs[j].x = uvs[j].x + smr.sharedMaterial.mainTextureOffset.x;
												uvs[j].y = uvs[j].y + smr.sharedMaterial.mainTextureOffset.y;
											}
									ci.mesh.uv = uvs;

											// The copied mesh has a single submesh holding all its
											// triangles, so index 0 covers the whole mesh.
											ci.subMeshIndex = 0;
											combines.Add(ci);

										// Bone indices are shifted by the number of bones already
										// collected. If earlier renderers added 20 bones, this
										// renderer's index 3 becomes 23. Weights are appended in
										// vertex order to match the vertex concatenation that
										// CombineMeshes performs.
										foreach (BoneWeight     weight in smr.sharedMesh.boneWeights)
										{
										BoneWeight              w = weight;
																w.boneIndex0 += bones.Count;
																w.boneIndex1 += bones.Count;
																w.boneIndex2 += bones.Count;
																w.boneIndex3 += bones.Count;

																// On Android and iPhone each vertex keeps only its
																// first bone at full weight. For example, weights
																// 0.6 and 0.4 become 1 and 0, and the other slots
																// point at bone 0 with no weight.
																if (Application.platform 	== RuntimePlatform.Android
																||  Application.platform 	== RuntimePlatform.IPhonePlayer)
																{
																	w.boneIndex1	= 0;
																	w.boneIndex2	= 0;
																	w.boneIndex3	= 0;

																	w.weight0	= 1.0f;
																	w.weight1	= 0.0f;
																	w.weight2	= 0.0f;
																	w.weight3	= 0.0f;
																}
											weights.Add(w);
										}

										// Bind poses and bone transforms are appended in the same
										// order, so entry i of one always pairs with entry i of
										// the other.
										foreach (Matrix4x4      bindpose in smr.sharedMesh.bindposes)
										{
											bindPoses.Add(bindpose);
										}

										foreach (Transform      t in smr.bones)
										{
											bones.Add(t);
										}

											// The source object is destroyed immediately rather
											// than at frame end, so the renderer search later in
											// the same call no longer finds it.
											DestroyImmediate(smr.gameObject);
								}
							// Order matters here: CombineMeshes first builds the vertices, and
							// only then can weights of matching length, then bind poses and bones,
							// be assigned.
							SkinnedMeshRenderer smrNEW = material_GameObject.AddComponent<SkinnedMeshRenderer>();

								smrNEW.sharedMesh = new Mesh();

								smrNEW.sharedMaterial = (Material)materialGroup.Key;

								smrNEW.sharedMesh.CombineMeshes((CombineInstance[])combines.ToArray(typeof(CombineInstance)));
								smrNEW.sharedMesh.boneWeights = (BoneWeight[])weights.ToArray(typeof(BoneWeight));
								smrNEW.sharedMesh.bindposes = (Matrix4x4[])bindPoses.ToArray(typeof(Matrix4x4));
								smrNEW.bones = (Transform[])bones.ToArray(typeof(Transform));
								// Bounds are recomputed from the combined vertices, and Optimize
								// then reorders the mesh data for rendering.
								smrNEW.sharedMesh.RecalculateBounds();
								smrNEW.sharedMesh.Optimize();

								// The merged renderer neither casts nor receives shadows.
								smrNEW.renderer.castShadows	= false;
								smrNEW.renderer.receiveShadows	= false;
								smrNEW.renderer.enabled = true;
					}

#region Adjust
			// Runs over every skinned renderer now under the model: the merged ones plus any that
			// were skipped. For each it rebuilds a compact bone list holding only the bones that
			// carry positive weight, with transform plus bind pose pairs deduplicated.
			SkinnedMeshRenderer[]         modelSMRs = playerDescript.model.GetComponentsInChildren<SkinnedMeshRenderer>();
				foreach (SkinnedMeshRenderer     smr in modelSMRs)
				{
						// The tiling is reset because it is already baked into the UVs. This edits
						// the shared material, so every renderer using that material sees the
						// reset.
						smr.sharedMaterial.mainTextureOffset      = new Vector2(0f, 0f);
						smr.sharedMaterial.mainTextureScale       = new Vector2(1f, 1f);

						// Fresh lists per renderer; the rewritten indices refer only to these
						// compacted lists.
						ArrayList                   weights = new ArrayList();
						ArrayList                   bindposes = new ArrayList();
						ArrayList                   bones = new ArrayList();

							foreach (BoneWeight     weight in smr.sharedMesh.boneWeights)
							{
							// All four slots start at -1, meaning not yet resolved.
							BoneWeight              w = weight;
								w.boneIndex0  = -1;
								w.boneIndex1  = -1;
								w.boneIndex2  = -1;
								w.boneIndex3  = -1;

									// Scans the compacted list. A slot takes index b when both the
									// transform and the bind pose match; a zero-weight slot takes
									// any matching transform whatever its pose. The scan does not
									// stop early, so the last matching b wins.
									for (int b = 0; b < bones.Count; b++)
									{
											if ((Transform)bones[b] == smr.bones[weight.boneIndex0])
											{
													if ((Matrix4x4)bindposes[b] == smr.sharedMesh.bindposes[weight.boneIndex0])
													{
															w.boneIndex0  = b;
													}
													else if (w.weight0 <= 0f)
													{
															w.boneIndex0  = b;
													}
											}

											if ((Transform)bones[b] == smr.bones[weight.boneIndex1])
											{
													if ((Matrix4x4)bindposes[b] == smr.sharedMesh.bindposes[weight.boneIndex1])
													{
															w.boneIndex1  = b;
													}
													else if (w.weight1 <= 0f)
													{
															w.boneIndex1  = b;
													}
											}

											if ((Transform)bones[b] == smr.bones[weight.boneIndex2])
											{
													if ((Matrix4x4)bindposes[b] == smr.sharedMesh.bindposes[weight.boneIndex2])
													{
															w.boneIndex2  = b;
													}
													else if (w.weight2 <= 0f)
													{
															w.boneIndex2  = b;
													}
											}

											if ((Transform)bones[b] == smr.bones[weight.boneIndex3])
											{
													if ((Matrix4x4)bindposes[b] == smr.sharedMesh.bindposes[weight.boneIndex3])
													{
															w.boneIndex3  = b;
													}
													else if (w.weight3 <= 0f)
													{
															w.boneIndex3  = b;
													}
											}
									}

										// An unresolved slot with weight appends its bone and bind
										// pose and points at the new entry. For example, if the
										// same transform sits at source indices 5 and 25 with
										// equal poses, the vertex using 5 appends it at 0, and a
										// later vertex using 25 finds it at 0. Both duplicates
										// collapse into one entry.
										if (w.boneIndex0 < 0 && w.weight0 > 0f)
										{
												bindposes.Add(smr.sharedMesh.bindposes[weight.boneIndex0]);
												bones.Add(smr.bones[weight.boneIndex0]);
												w.boneIndex0  = bones.Count-1;
										}
										else if (w.boneIndex0 < 0 && w.weight0 <= 0f)
										{
												// An unresolved slot with no weight is pointed at
												// entry 0; with zero weight that bone has no effect.
												w.boneIndex0  = 0;
										}

										if (w.boneIndex1 < 0 && w.weight1 > 0f)
										{
												bindposes.Add(smr.sharedMesh.bindposes[weight.boneIndex1]);
												bones.Add(smr.bones[weight.boneIndex1]);
												w.boneIndex1  = bones.Count-1;
										}
										else if (w.boneIndex1 < 0 && w.weight1 <= 0f)
										{
												w.boneIndex1  = 0;
										}

										if (w.boneIndex2 < 0 && w.weight2 > 0f)
										{
												bindposes.Add(smr.sharedMesh.bindposes[weight.boneIndex2]);
												bones.Add(smr.bones[weight.boneIndex2]);
												w.boneIndex2  = bones.Count-1;
										}
										else if (w.boneIndex2 < 0 && w.weight2 <= 0f)
										{
												w.boneIndex2  = 0;
										}

										if (w.boneIndex3 < 0 && w.weight3 > 0f)
										{
												bindposes.Add(smr.sharedMesh.bindposes[weight.boneIndex3]);
												bones.Add(smr.bones[weight.boneIndex3]);
												w.boneIndex3  = bones.Count-1;
										}
										else if (w.boneIndex3 < 0 && w.weight3 <= 0f)
										{
												w.boneIndex3  = 0;
										}

									weights.Add(w);
							}

									// Weights, bind poses and bones are written back from the same
									// compacted lists, so their indices stay consistent.
									smr.sharedMesh.boneWeights = (BoneWeight[])weights.ToArray(typeof(BoneWeight));
									smr.sharedMesh.bindposes = (Matrix4x4[])bindposes.ToArray(typeof(Matrix4x4));
									smr.bones = (Transform[])bones.ToArray(typeof(Transform));
				}
#endregion

#region CleanUp
				// Takes a snapshot of every transform in the model. Objects destroyed during the
				// loop compare equal to null afterwards, and children of a destroyed object are
				// caught by the null test below.
				Transform[]				transforms	= playerDescript.model.GetComponentsInChildren<Transform>();
					foreach (Transform t in transforms)
					{
							if (t == null || t.gameObject == playerDescript.model)
							{
								continue;
							}

						// Objects carrying a SkinnedMeshRenderer or MeshRenderer are always kept
						// and skip the reference tests.
						bool keepThisTransform	= false;
							if (t.gameObject.GetComponent<SkinnedMeshRenderer>() != null)
							{
								continue;
							}
							else if (t.gameObject.GetComponent<MeshRenderer>() != null)
							{
								continue;
							}
							else
							{
									// t is kept if it is any renderer's own transform, or one of
									// that transform's ancestors below the model root. The walk
									// climbs parents until it reaches the root or runs out of
									// parents.
									for (int m = 0; !keepThisTransform && m < modelSMRs.Length; m++)
									{
									Transform	p = modelSMRs[m].transform;
										while (!keepThisTransform && p.gameObject != playerDescript.model)
										{
												if (t == p)
												{
														keepThisTransform = true;
														break;
												}

											p = p.parent;
												if (p == null)
												{
													break;
												}
										}

											// The same ancestor test is applied to every bone of
											// every renderer, so bone chains and their parents
											// survive.
											for (int b = 0; !keepThisTransform && b < modelSMRs[m].bones.Length; b++)
											{
											Transform	p2 = modelSMRs[m].bones[b];
												while (!keepThisTransform && p2.gameObject != playerDescript.model)
												{
														if (t == p2)
														{
																keepThisTransform = true;
																break;
														}

												p2 = p2.parent;
														if (p2 == null)
														{
															break;
														}
												}
											}
									}

									// Member descriptors from all players are checked the same
									// way, for both parent and target, whenever those are set.
									for (int c = 0; !keepThisTransform && c < memberDescripts.Length; c++)
									{
											if (memberDescripts[c].parent != null)
											{
											Transform	p = memberDescripts[c].parent;
												while (!keepThisTransform && p.gameObject != playerDescript.model)
												{
														if (t == p)
														{
																keepThisTransform = true;
																break;
														}

												p = p.parent;
														if (p == null)
														{
															break;
														}
												}
											}

										if (memberDescripts[c].target != null)
										{
										Transform	p = memberDescripts[c].target;
												while (!keepThisTransform && p.gameObject != playerDescript.model)
												{
														if (t == p)
														{
																keepThisTransform = true;
																break;
														}

												p = p.parent;
														if (p == null)
														{
															break;
														}
												}
										}
									}

									// The same climb is run from each ShadowLandmark's pernor and
									// then from its target.
									for (int s = 0; !keepThisTransform && s < shadowLandmarks.Length; s++)
									{
									Transform	p = shadowLandmarks[s].pernor;
											while (!keepThisTransform && p.gameObject != playerDescript.model)
											{
													if (t == p)
													{
															keepThisTransform = true;
															break;
													}

											p = p.parent;
													if (p == null)
													{
														break;
													}
											}

												p = shadowLandmarks[s].target;
												while (!keepThisTransform && p.gameObject != playerDescript.model)
												{
														if (t == p)
														{
															keepThisTransform = true;
															break;
														}

												p = p.parent;
													if (p == null)
													{
														break;
													}
												}
									}
							}

								// Any ancestor of a needed transform was kept, so destroying t
								// together with its children removes only subtrees that nothing
								// references.
								if (keepThisTransform == false)
								{
									DestroyImmediate(t.gameObject);
								}
					}

				// On platforms other than Android and iPhone, the landmark replacement below is
				// skipped and the loop moves on to the next player.
				if (Application.platform != RuntimePlatform.Android
				&&  Application.platform != RuntimePlatform.IPhonePlayer)
				{
					continue;
				}
				
				// A fresh snapshot is taken so the transforms removed by cleanup are not
				// revisited.
				Transform[]				transforms_alt	= playerDescript.model.GetComponentsInChildren<Transform>();
					foreach (Transform t_alt in transforms_alt)
					{
							if (t_alt == null || t_alt.gameObject == playerDescript.model)
							{
								continue;
							}

							if (t_alt.gameObject.GetComponent<SkinnedMeshRenderer>() != null)
							{
								continue;
							}
							else if (t_alt.gameObject.GetComponent<MeshRenderer>() != null)
							{
								continue;
							}
							else
							{
									// Each remaining non-renderer object that has a PlayerLandmark
									// is swapped for a plain object. The copy takes the same name
									// plus "_alt", the same layer, the same parent and the same
									// local position, rotation and scale.
									if (t_alt.gameObject.GetComponent<PlayerLandmark>() != null)
									{
										GameObject	t_nw = new GameObject();
													t_nw.name = t_alt.gameObject.name+"_alt";
													t_nw.layer = t_alt.gameObject.layer;
													t_nw.transform.parent = t_alt.parent;
													t_nw.transform.localPosition = t_alt.localPosition;
													t_nw.transform.localRotation = t_alt.localRotation;
													t_nw.transform.localScale = t_alt.localScale;

												// Children are moved onto the copy. Because the copy
												// has the same pose under the same parent, and
												// setting parent keeps world pose, the children stay
												// where they were. Only transforms in the snapshot
												// are checked.
												for (int s = 0; s < transforms_alt.Length; s++)
												{
														if (transforms_alt[s] != null && transforms_alt[s].parent == t_alt)
														{
																transforms_alt[s].parent = t_nw.transform;
														}
												}

												// Each bones array is read, edited and then assigned
												// back, because the property hands out a copy of the
												// array.
												for (int m = 0; m < modelSMRs.Length; m++)
												{
													Transform[]	t_mbs = modelSMRs[m].bones;
														for (int r = 0; r < t_mbs.Length; r++)
														{
																if (t_mbs[r] == t_alt)
																{
																		t_mbs[r] = t_nw.transform;
																}
														}
													modelSMRs[m].bones = t_mbs;
												}

												// Member and shadow references are redirected too,
												// so none of them is left pointing at the object
												// about to be destroyed.
												for (int y = 0; y < memberDescripts.Length; y++)
												{
														if (memberDescripts[y].parent == t_alt)
														{
																memberDescripts[y].parent = t_nw.transform;
														}

														if (memberDescripts[y].target == t_alt)
														{
																memberDescripts[y].target = t_nw.transform;
														}
												}

												for (int w = 0; w < shadowLandmarks.Length; w++)
												{
														if (shadowLandmarks[w].pernor == t_alt)
														{
																shadowLandmarks[w].pernor = t_nw.transform;
														}

														if (shadowLandmarks[w].target == t_alt)
														{
																shadowLandmarks[w].target = t_nw.transform;
														}
												}

											// The original is destroyed together with its
											// PlayerLandmark. Its children were already moved to
											// the copy, so they survive.
											DestroyImmediate(t_alt.gameObject);
									}
							}
					}
#endregion
			}
	}
#endregion
}
#endregion
