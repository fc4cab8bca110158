// Stand-in for the game's Unity scenes: builds each level in code with the objects and components
// the scripts look up by name or type, and nothing else. Values that Unity's inspector would hold
// (fonts, skins, clips) are blank placeholders, and so are the person prefabs (missing art).
using System;
using System.Reflection;
using UnityEngine;

namespace ConsolePlayer
{
	public static class Scenes
	{
		public static readonly string[] NAMES = { "menu", "china", "italy", "egypt", "australia", "usa", "russia" };

		public static void Build(int level)
		{
			Prefabs.Register();
			if (level == 0)
			{
				Menu();
			}
			else
			{
				Arena();
			}
		}

		// Fills the public asset fields the inspector would set with blank placeholders named after them;
		// a public array the inspector keeps is empty, never null.
		private static T Inspector<T>(T c) where T : Component
		{
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.FieldType.IsArray && f.GetValue(c) == null)
				{
					f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
				}
				bool asset = f.FieldType == typeof(Font) || f.FieldType == typeof(AudioClip)
					|| f.FieldType == typeof(GUISkin) || typeof(Texture).IsAssignableFrom(f.FieldType);
				if (!asset || f.GetValue(c) != null) continue;
				UnityEngine.Object blank = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
				blank.name = f.Name;
				f.SetValue(c, blank);
			}
			return c;
		}

		private static GameObject Child(GameObject parent, string name)
		{
			GameObject go = new GameObject(name);
			if (parent != null) go.transform.parent = parent.transform;
			return go;
		}

		// "0.General": its camera (with the level's interfaces and particles/win), then the sound,
		// music and noise channels, in that order.
		private static GameObject General(params Type[] interfaces)
		{
			GameObject general = new GameObject(EngineProcess.GENERAL_LAYER_NAME);
			general.layer = EngineProcess.GENERAL_LAYER_INDEX;
			GameObject camera = Child(general, "camera");
			camera.AddComponent<Camera>();
			foreach (Type t in interfaces)
			{
				Inspector(camera.AddComponent(t));
			}
			Child(Child(camera, "particles"), "win").AddComponent<ParticleEmitter>();
			Child(general, "sound").AddComponent<AudioSource>();
			Child(general, "music").AddComponent<AudioSource>();
			Child(general, "noise").AddComponent<AudioSource>();
			return general;
		}

		private static void Menu()
		{
			GameObject general = General(typeof(MenuInterface), typeof(StoreInterface));
			// The relays the phone's native store code calls by UnitySendMessage, on objects of their names.
			new GameObject("MarketPlugin").AddComponent<MarketPlugin>();
			new GameObject("TraderPlugin").AddComponent<TraderPlugin>();
			new GameObject("BotherPlugin").AddComponent<BotherPlugin>();
			general.AddComponent<MenuControl>();
		}

		private static void Arena()
		{
			GameObject general = General(typeof(GameInterface));

			GameObject players = new GameObject(EngineProcess.PLAYERS_LAYER_NAME);
			players.layer = EngineProcess.PLAYERS_LAYER_INDEX;
			GameObject one = Child(players, "player_1");
			one.transform.position = new Vector3(0f, 0f, -1.5f);
			GameObject two = Child(players, "player_2");
			two.transform.position = new Vector3(0f, 0f, 1.5f);
			two.transform.rotation = Quaternion.Euler(new Vector3(0f, 180f, 0f));

			GameObject environ = new GameObject(EngineProcess.ENVIRON_LAYER_NAME);
			environ.layer = EngineProcess.ENVIRON_LAYER_INDEX;
			GameObject ground = Child(environ, "ground");
			ground.AddComponent<MeshFilter>().mesh = new Mesh();
			ground.AddComponent<MeshRenderer>().sharedMaterial = Blank("ground");
			GameObject hinder = Child(environ, "hinder");
			hinder.transform.position = new Vector3(0f, 1f, -6f);
			hinder.AddComponent<MeshRenderer>().sharedMaterial = Blank("hinder");
			Inspector(hinder.AddComponent<HinderLandmark>());
			GameObject breeze = Child(environ, "breeze");
			breeze.transform.position = new Vector3(4f, 0f, 4f);
			breeze.AddComponent<MeshRenderer>().sharedMaterial = Blank("breeze");
			Inspector(breeze.AddComponent<BreezeLandmark>());

			new GameObject(EngineProcess.BURST_HELPER_NAME).AddComponent<ParticleEmitter>();
			new GameObject(EngineProcess.TRAIL_HELPER_NAME);

			GameObject display = new GameObject(EngineProcess.DISPLAY_LAYER_NAME);
			display.layer = EngineProcess.DISPLAY_LAYER_INDEX;
			Child(display, "camera").AddComponent<Camera>();

			GameObject counter = new GameObject("frame_counter");
			counter.AddComponent<GUIText>();
			counter.AddComponent<FrameCounter>();

			general.AddComponent<GameControl>();
		}

		internal static Material Blank(string name)
		{
			Material m = new Material();
			m.name = name;
			m.shader = Shader.Find("Diffuse");
			return m;
		}
	}
}
