// Stand-in for Unity's Resources: missing art is a blank placeholder of the asked type named after
// the path; a GameObject is the placeholder prefab the player registered under that path.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AsyncOperation
	{
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path, Type systemTypeInstance)
		{
			if (systemTypeInstance == typeof(GameObject))
			{
				GameObject prefab;
				return prefabs.TryGetValue(path, out prefab) ? prefab : null;
			}
			string key = systemTypeInstance.FullName + ":" + path;
			Object asset;
			if (!loaded.TryGetValue(key, out asset))
			{
				asset = (Object)Activator.CreateInstance(systemTypeInstance, true);
				asset.name = path.Substring(path.LastIndexOf('/') + 1);
				loaded[key] = asset;
			}
			return asset;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation();
		}
	}
}
