// Stand-ins for Unity's Renderer, MeshRenderer, SkinnedMeshRenderer, ParticleEmitter and
// GUIText: plain holders.
namespace UnityEngine
{
	public class Renderer : Component
	{
		private Material[] shared = new Material[0];
		private bool instanced;
		// Whether the player has told the object it is seen (OnBecameVisible).
		internal bool seen;

		public bool enabled { get; set; } = true;
		public bool castShadows { get; set; } = true;
		public bool receiveShadows { get; set; } = true;
		public int lightmapIndex { get; set; } = -1;
		public Vector4 lightmapTilingOffset { get; set; }

		public Material[] sharedMaterials
		{
			get { return (Material[])shared.Clone(); }
			set { shared = value ?? new Material[0]; instanced = false; }
		}

		public Material sharedMaterial
		{
			get { return shared.Length > 0 ? shared[0] : null; }
			set { shared = new Material[] { value }; instanced = false; }
		}

		// The renderer's own copies, made on first use, as in Unity.
		public Material[] materials
		{
			get
			{
				if (!instanced)
				{
					for (int i = 0; i < shared.Length; i++)
					{
						if (shared[i] != null) shared[i] = shared[i].Copy();
					}
					instanced = true;
				}
				return (Material[])shared.Clone();
			}
			set { shared = value ?? new Material[0]; instanced = true; }
		}

		public Material material
		{
			get
			{
				Material[] m = materials;
				return m.Length > 0 ? m[0] : null;
			}
			set { shared = new Material[] { value }; instanced = true; }
		}

		internal override void Reset()
		{
			base.Reset();
			shared = (Material[])shared.Clone();
			instanced = false;
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones { get; set; } = new Transform[0];
		public Mesh sharedMesh { get; set; }
	}

	public class ParticleEmitter : Component
	{
		/// <summary>
		/// Emits nothing here, unlike Unity, which spawns particles.
		/// </summary>
		public void Emit()
		{
		}
	}

	public class GUIText : Behaviour
	{
		public string text = string.Empty;
	}
}
