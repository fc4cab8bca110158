// Stand-in for the person prefabs under prefabs/persons (missing art): a root with
// CharacterController, Animation and AudioSource, a SkinnedMeshRenderer child with a material, and
// empty bones named as MemberPreload looks them up, in a simple standing pose facing +z.
using UnityEngine;

namespace ConsolePlayer
{
	public static class Prefabs
	{
		// The bone names' prefix in each person's rig, in PersonType order.
		private static readonly string[] PERSONS = { "uni", "pin", "bravo", "jaag", "kuck", "archy", "antiuni" };
		private static readonly string[] RIGS = { "AntiUnik_", "Panda_", "Bravo_", "Gepard_", "Kuck_rig_", "Archi_rig_", "AntiUnik_" };

		// Bone, position: hands and feet ahead of the body, head on top.
		private static readonly object[] POSE =
		{
			"Skeleton_grp", new Vector3(0f, 0f, 0f),
			"hip_jnt", new Vector3(0f, 1.0f, 0f),
			"spine_low_jnt", new Vector3(0f, 1.1f, 0f),
			"spine_mid_jnt", new Vector3(0f, 1.35f, 0f),
			"head_a_jnt", new Vector3(0f, 1.75f, 0f),
			"head_b_jnt", new Vector3(0f, 1.85f, 0.05f),
			"lf_index_b_jnt", new Vector3(0.2f, 1.5f, 1.0f),
			"rt_index_b_jnt", new Vector3(-0.2f, 1.5f, 1.0f),
			"lf_middle_a_jnt", new Vector3(0.2f, 1.5f, 1.0f),
			"rt_middle_a_jnt", new Vector3(-0.2f, 1.5f, 1.0f),
			"rt_middle_b_jnt", new Vector3(-0.2f, 1.5f, 1.0f),
			"lf_ball_jnt", new Vector3(0.15f, 0.5f, 0.6f),
			"rt_ball_jnt", new Vector3(-0.15f, 0.5f, 0.6f),
		};

		// Bones of the persons' own weapons, without the rig's prefix.
		private static readonly object[] EXTRA =
		{
			"palka_01", new Vector3(-0.2f, 1.5f, 0.5f),
			"palka_02", new Vector3(-0.2f, 1.5f, 1.0f),
			"tail_d_jnt", new Vector3(0f, 0.9f, -0.4f),
			"tail_f_jnt", new Vector3(0f, 0.7f, -0.8f),
			"left_wing_d_jnt", new Vector3(0.6f, 1.6f, 0.2f),
			"right_wing_d_jnt", new Vector3(-0.6f, 1.6f, 0.2f),
			"spline_h_jnt", new Vector3(0f, 0.8f, -0.6f),
		};

		public static void Register()
		{
			for (int p = 0; p < PERSONS.Length; p++)
			{
				string path = "prefabs/persons/" + PERSONS[p];
				GameObject old;
				if (Resources.prefabs.TryGetValue(path, out old) && old) continue;
				Resources.prefabs[path] = Build(PERSONS[p], RIGS[p]);
			}
		}

		private static GameObject Build(string person, string rig)
		{
			GameObject root = new GameObject(person);
			root.AddComponent<CharacterController>();
			root.AddComponent<Animation>();
			root.AddComponent<AudioSource>();
			GameObject skeleton = null;
			System.Collections.Generic.List<Transform> bones = new System.Collections.Generic.List<Transform>();
			for (int i = 0; i < POSE.Length; i += 2)
			{
				GameObject bone = new GameObject(rig + POSE[i]);
				bone.transform.parent = skeleton != null ? skeleton.transform : root.transform;
				bone.transform.localPosition = (Vector3)POSE[i + 1];
				if (skeleton == null) skeleton = bone;
				bones.Add(bone.transform);
			}
			for (int i = 0; i < EXTRA.Length; i += 2)
			{
				GameObject bone = new GameObject((string)EXTRA[i]);
				bone.transform.parent = skeleton.transform;
				bone.transform.localPosition = (Vector3)EXTRA[i + 1];
				bones.Add(bone.transform);
			}
			GameObject body = new GameObject(person + "_mesh");
			body.transform.parent = root.transform;
			SkinnedMeshRenderer skin = body.AddComponent<SkinnedMeshRenderer>();
			skin.sharedMesh = new Mesh();
			skin.sharedMesh.name = person;
			skin.sharedMaterial = Scenes.Blank(person);
			skin.bones = bones.ToArray();
			// A prefab is an asset, not a scene object.
			root.MakeAsset();
			return root;
		}
	}
}
