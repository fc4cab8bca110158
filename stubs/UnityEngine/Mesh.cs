// Stand-ins for Unity's Mesh, MeshFilter, BoneWeight, Bounds, CombineInstance and
// StaticBatchingUtility: plain holders.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct BoneWeight
	{
		public int boneIndex0 { get; set; }
		public int boneIndex1 { get; set; }
		public int boneIndex2 { get; set; }
		public int boneIndex3 { get; set; }
		public float weight0 { get; set; }
		public float weight1 { get; set; }
		public float weight2 { get; set; }
		public float weight3 { get; set; }
	}

	public struct Bounds
	{
		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			this.extents = size * 0.5f;
		}

		public Vector3 center { get; set; }
		public Vector3 extents { get; set; }
		public Vector3 size { get { return extents * 2f; } }
		public Vector3 min { get { return center - extents; } }
	}

	public struct CombineInstance
	{
		public Mesh mesh { get; set; }
		public int subMeshIndex { get; set; }
		public Matrix4x4 transform { get; set; }
	}

	public class Mesh : Object
	{
		private readonly List<int[]> subMeshes = new List<int[]> { new int[0] };

		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector4[] tangents { get; set; } = new Vector4[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Vector2[] uv1 { get; set; } = new Vector2[0];
		public Vector2[] uv2 { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];
		public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
		public Matrix4x4[] bindposes { get; set; } = new Matrix4x4[0];
		public Bounds bounds { get; set; }

		public int subMeshCount
		{
			get { return subMeshes.Count; }
			set
			{
				while (subMeshes.Count < value) subMeshes.Add(new int[0]);
				while (subMeshes.Count > value && subMeshes.Count > 1) subMeshes.RemoveAt(subMeshes.Count - 1);
			}
		}

		public int[] triangles
		{
			get
			{
				List<int> all = new List<int>();
				foreach (int[] s in subMeshes) all.AddRange(s);
				return all.ToArray();
			}
			set
			{
				subMeshes.Clear();
				subMeshes.Add(value ?? new int[0]);
			}
		}

		public int[] GetTriangles(int submesh) { return (int[])subMeshes[submesh].Clone(); }

		public void SetTriangles(int[] triangles, int submesh)
		{
			subMeshCount = System.Math.Max(subMeshCount, submesh + 1);
			subMeshes[submesh] = triangles ?? new int[0];
		}

		// Joins the meshes' vertices and triangles, each moved by its matrix.
		public void CombineMeshes(CombineInstance[] combine)
		{
			List<Vector3> v = new List<Vector3>();
			List<int> t = new List<int>();
			foreach (CombineInstance c in combine)
			{
				if (c.mesh == null) continue;
				int start = v.Count;
				foreach (Vector3 p in c.mesh.vertices) v.Add(c.transform.MultiplyPoint(p));
				foreach (int i in c.mesh.GetTriangles(c.subMeshIndex)) t.Add(start + i);
			}
			// Only positions and triangles are joined, unlike Unity, which also carries normals,
			// tangents, UVs and colors; this mesh's other arrays are left as they were.
			vertices = v.ToArray();
			triangles = t.ToArray();
			RecalculateBounds();
		}

		public void RecalculateBounds()
		{
			if (vertices.Length == 0)
			{
				bounds = new Bounds();
				return;
			}
			Vector3 lo = vertices[0], hi = vertices[0];
			foreach (Vector3 p in vertices)
			{
				lo = new Vector3(System.Math.Min(lo.x, p.x), System.Math.Min(lo.y, p.y), System.Math.Min(lo.z, p.z));
				hi = new Vector3(System.Math.Max(hi.x, p.x), System.Math.Max(hi.y, p.y), System.Math.Max(hi.z, p.z));
			}
			bounds = new Bounds((lo + hi) * 0.5f, hi - lo);
		}

		/// <summary>
		/// Does nothing here, unlike Unity, which reorders the mesh data for rendering.
		/// </summary>
		public void Optimize()
		{
		}
	}

	public class MeshFilter : Component
	{
		public Mesh mesh { get; set; }
	}

	public static class StaticBatchingUtility
	{
		/// <summary>
		/// Does nothing here, unlike Unity, which merges the static meshes under the root for
		/// batching.
		/// </summary>
		public static void Combine(GameObject staticBatchRoot)
		{
		}
	}

	public static class QualitySettings
	{
		public static void SetQualityLevel(int index)
		{
		}
	}
}
