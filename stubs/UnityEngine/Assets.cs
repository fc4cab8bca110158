// Stand-ins for Unity's asset types Texture, Texture2D, AudioClip, Font, Shader and Material:
// plain holders, blank unless the player names them.
namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class Font : Object
	{
	}

	public class Shader : Object
	{
		public static Shader Find(string name)
		{
			Shader s = new Shader();
			s.name = name;
			return s;
		}
	}

	public class Material : Object
	{
		public Shader shader { get; set; }
		public Texture mainTexture { get; set; }
		public Vector2 mainTextureOffset { get; set; }
		public Vector2 mainTextureScale { get; set; } = Vector2.one;

		public void SetColor(string propertyName, Color value)
		{
		}

		internal Material Copy()
		{
			Material m = (Material)MemberwiseClone();
			m.name = name + " (Instance)";
			return m;
		}
	}
}
