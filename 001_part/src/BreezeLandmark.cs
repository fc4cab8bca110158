/*
 * Marks an object that sways in the breeze and, on Prepare, can cut part of its mesh into a
 * separate child that sways on its own. origin, center, extent, tiling and offset are given as 0
 * to 1 fractions. When a material is set and every extent component is positive, Prepare converts
 * these fractions into mesh-space and texture-space bounds. It then rebuilds the mesh so that
 * triangles of that material lying fully inside the box and inside the UV window move to a new
 * "segment" child. All other triangles stay in a rebuilt copy of the original mesh. matrix ends up
 * pointing at the transform that BreezeProcess rotates, which is the segment if one was made and
 * otherwise this object's own transform. angle and speed are the swing state that BreezeProcess
 * reads and writes each frame.
 */
using UnityEngine;
using System.Collections;

public class BreezeLandmark : MonoBehaviour {
	
	/// <summary>
	/// Transform to be swayed; if left null, Prepare uses this object's own transform, and if a
	/// split happens, Prepare replaces it with the new segment.
	/// </summary>
	public Transform matrix = null;
	/// <summary>
	/// Only submeshes drawn with this exact material are candidates for the segment.
	/// </summary>
	public Material material = null;
	
	/// <summary>
	/// Euler angles in degrees, scaled by 360 times a random 0 to 1 value in Prepare to pick a
	/// random starting pivot, and used per second by BreezeProcess to turn the pivot.
	/// </summary>
	public Vector3 rotate = new Vector3(0, 1, 0);
	public Vector3 origin = new Vector3(0, 0, 0);
	/// <summary>
	/// Centre of the selection box, as a fraction of the mesh bounds; with bounds min -2 and size
	/// 4, a value of 0.5 becomes 0.
	/// </summary>
	public Vector3 center = new Vector3(0.5f, 0.5f, 0.5f);
	/// <summary>
	/// Half-size of the selection box, as a fraction of the mesh bounds' extents; 0.25 of an extent
	/// of 2 becomes 0.5, so with centre 0 the box spans -0.5 to 0.5.
	/// </summary>
	public Vector3 extent = new Vector3(1.0f, 1.0f, 1.0f);
	
	public Vector2 tiling = new Vector2(1.0f, 1.0f);
	public Vector2 offset = new Vector2(0.0f, 0.0f);
	
	/// <summary>
	/// Multiplied by the breeze's start to give the starting speed and the speed cap in
	/// BreezeProcess.
	/// </summary>
	public float start = 1.0f;
	public float boost = 1.0f;
	
	public Vector3 pivot = new Vector3(0.0f, 0.0f, 1.0f);
	
	
	protected float _angle = 0.0f;
	protected float _speed = 0.0f;
	
	/// <summary>
	/// Follows Unity's OnBecameVisible and OnBecameInvisible callbacks, which fire only for an
	/// object with a renderer; BreezeProcess skips landmarks that are not visible.
	/// </summary>
	protected bool _visible = false;
	
	
	public float angle {
		get { return this._angle; }
		set { this._angle = value; }
	}
	
	public float speed {
		get { return this._speed; }
		set { this._speed = value; }
	}
	
	public bool visible {
		get { return this._visible; }
	}
	
	private void OnBecameVisible() { this._visible = true; }
	private void OnBecameInvisible() { this._visible = false; }
	
	public void Prepare() {
		
		if (this.matrix == null)
			this.matrix = this.gameObject.GetComponent<Transform>();
	
		// Each fractional input is clamped to 0..1 before conversion, so an out-of-range editor
		// value cannot place the box or UV window outside the mesh or texture.
		this.origin.x = Mathf.Clamp(this.origin.x, 0.0f, 1.0f);
		this.origin.y = Mathf.Clamp(this.origin.y, 0.0f, 1.0f);
		this.origin.z = Mathf.Clamp(this.origin.z, 0.0f, 1.0f);
		
		this.center.x = Mathf.Clamp(this.center .x, 0.0f, 1.0f);
		this.center.y = Mathf.Clamp(this.center .y, 0.0f, 1.0f);
		this.center.z = Mathf.Clamp(this.center.z, 0.0f, 1.0f);
		
		this.extent.x = Mathf.Clamp(this.extent.x, 0.0f, 1.0f);
		this.extent.y = Mathf.Clamp(this.extent.y, 0.0f, 1.0f);
		this.extent.z = Mathf.Clamp(this.extent.z, 0.0f, 1.0f);
		
		this.tiling.x = Mathf.Clamp(this.tiling.x, 0.0f, 1.0f);
		this.tiling.y = Mathf.Clamp(this.tiling.y, 0.0f, 1.0f);
		
		this.offset.x = Mathf.Clamp(this.offset.x, 0.0f, 1.0f);
		this.offset.y = Mathf.Clamp(this.offset.y, 0.0f, 1.0f);
		
		this.start = Mathf.Clamp(this.start, 0.0f, +Mathf.Infinity);
		this.boost = Mathf.Clamp(this.boost, 0.0f, +Mathf.Infinity);
		
		// Turns the normalized pivot by a random angle about rotate; with the defaults, this spins
		// the forward axis about Y by 0 to 360 degrees.
		this.pivot = Quaternion.Euler(this.rotate * 360.0f * UnityEngine.Random.value) * this.pivot.normalized;
		
		this._angle = 0.0f;
		this._speed = 0.0f;
		this._visible = false;
		
		// A zero extent on any axis leaves the mesh intact, and the whole object sways through its
		// own transform.
		if (this.material != null && this.extent.x > 0.0f && this.extent.y > 0.0f && this.extent.z > 0.0f) {
		
			// The renderer and filter are read from matrix before matrix is replaced by the
			// segment below; swapping this order would read the empty new object.
			MeshRenderer wholeRenderer = this.matrix.gameObject.GetComponent<MeshRenderer>();
			MeshFilter wholeFilter = this.matrix.gameObject.GetComponent<MeshFilter>();
			
			
			this.matrix = new GameObject("segment").transform;
			
			MeshRenderer segmentRenderer = this.matrix.gameObject.AddComponent<MeshRenderer>();
			MeshFilter segmentFilter = this.matrix.gameObject.AddComponent<MeshFilter>();
			
			// The segment copies the lightmap index and tiling offset, so its baked lighting lines
			// up with the rest of the mesh.
			segmentRenderer.lightmapTilingOffset = wholeRenderer.lightmapTilingOffset;
			segmentRenderer.lightmapIndex = wholeRenderer.lightmapIndex;
			
			segmentRenderer.sharedMaterial = this.material;
			
			
			// Converts fractions into mesh-space points: min plus fraction times size.
			this.origin.x = this.origin.x * wholeFilter.mesh.bounds.size.x + wholeFilter.mesh.bounds.min.x;
			this.origin.y = this.origin.y * wholeFilter.mesh.bounds.size.y + wholeFilter.mesh.bounds.min.y;
			this.origin.z = this.origin.z * wholeFilter.mesh.bounds.size.z + wholeFilter.mesh.bounds.min.z;
			
			this.center.x = this.center.x * wholeFilter.mesh.bounds.size.x + wholeFilter.mesh.bounds.min.x;
			this.center.y = this.center.y * wholeFilter.mesh.bounds.size.y + wholeFilter.mesh.bounds.min.y;
			this.center.z = this.center.z * wholeFilter.mesh.bounds.size.z + wholeFilter.mesh.bounds.min.z;
			
			this.extent.x = this.extent.x * wholeFilter.mesh.bounds.extents.x;
			this.extent.y = this.extent.y * wholeFilter.mesh.bounds.extents.y;
			this.extent.z = this.extent.z * wholeFilter.mesh.bounds.extents.z;
			
			// Maps the UV window into the material's texture space: offset becomes (offset -
			// texture offset) / texture scale. After the following steps, tiling holds the
			// window's upper edge; with offset 0.25, tiling 0.5, texture offset 0 and scale 1, the
			// window is 0.25 to 0.75.
			this.offset.x = this.offset.x - this.material.mainTextureOffset.x;
			this.offset.y = this.offset.y - this.material.mainTextureOffset.y;
			
			this.offset.x = this.offset.x / this.material.mainTextureScale.x;
			this.offset.y = this.offset.y / this.material.mainTextureScale.y;
			
			this.tiling.x = this.tiling.x / this.material.mainTextureScale.x;
			this.tiling.y = this.tiling.y / this.material.mainTextureScale.y;

			this.tiling.x = this.offset.x + this.tiling.x; 
			this.tiling.y = this.offset.y + this.tiling.y; 
			
			
			this.matrix.parent = this.gameObject.GetComponent<Transform>();
			this.matrix.localRotation = Quaternion.identity;
			// The segment sits at origin under this object. Its vertices are stored minus origin
			// below, so every vertex keeps its original local position while the segment's own
			// position is the origin point.
			this.matrix.localPosition = this.origin;
			this.matrix.localScale = Vector3.one;
			
			this.matrix.gameObject.layer = this.gameObject.layer;
			
			
			Mesh wholeMesh = new Mesh();
			Mesh segmentMesh = new Mesh();
			
			ArrayList wholeVertices = new ArrayList();
			ArrayList segmentVertices = new ArrayList();
			
			ArrayList wholeCoords = new ArrayList();
			ArrayList segmentCoords = new ArrayList();
			
			ArrayList wholeCoords1 = new ArrayList();
			ArrayList segmentCoords1 = new ArrayList();
			
			ArrayList wholeCoords2 = new ArrayList();
			ArrayList segmentCoords2 = new ArrayList();
			
			ArrayList wholeTangents = new ArrayList();
			ArrayList segmentTangents = new ArrayList();
			
			ArrayList wholeNormals = new ArrayList();
			ArrayList segmentNormals = new ArrayList();
			
			ArrayList wholeTriangles = new ArrayList();
			ArrayList segmentTriangles = new ArrayList();
			
			
			// Keeps one submesh per renderer material, so each material stays on the same submesh
			// index in the rebuilt mesh.
			wholeMesh.subMeshCount = wholeRenderer.sharedMaterials.Length;
			
			
			for (int x = 0; x < wholeRenderer.sharedMaterials.Length; x++) {
			
				// Submeshes of other materials are copied whole. Each index is merged with an
				// earlier vertex that has the same position and primary UV, using a linear search,
				// and otherwise appended.
				if (this.material != wholeRenderer.sharedMaterials[x]) {
					
					int[] triangles = wholeFilter.mesh.GetTriangles(x);
					
					for (int y = 0; y < triangles.Length; y++) {
						
						int temp = wholeVertices.Count;
						
						for (int z = 0; z < wholeVertices.Count; z++)
							if ((Vector3)wholeVertices[z] == wholeFilter.mesh.vertices[triangles[y]] && (Vector2)wholeCoords[z] == wholeFilter.mesh.uv[triangles[y]]) {
								temp = z;
								break;
							}
						
						if (temp == wholeVertices.Count) {
							
							wholeVertices.Add(wholeFilter.mesh.vertices[triangles[y]]);
							wholeCoords.Add(wholeFilter.mesh.uv[triangles[y]]);
							
							// The optional channels are appended only when the source mesh has
							// them, so each list stays parallel to wholeVertices or stays empty.
							if (wholeFilter.mesh.uv1 != null && wholeFilter.mesh.uv1.Length > 0)
								wholeCoords1.Add(wholeFilter.mesh.uv1[triangles[y]]);
							
							if (wholeFilter.mesh.uv2 != null && wholeFilter.mesh.uv2.Length > 0)
								wholeCoords2.Add(wholeFilter.mesh.uv2[triangles[y]]);
							
							if (wholeFilter.mesh.tangents != null && wholeFilter.mesh.tangents.Length > 0)
								wholeTangents.Add(wholeFilter.mesh.tangents[triangles[y]]);
							
							if (wholeFilter.mesh.normals != null && wholeFilter.mesh.normals.Length > 0)
								wholeNormals.Add(wholeFilter.mesh.normals[triangles[y]]);
						}
						
						wholeTriangles.Add(temp);
					}


				} else {
				
					
					// The submesh with the chosen material is split triangle by triangle.
					int[] triangles = wholeFilter.mesh.GetTriangles(x);
					
					for (int y = 0; y < triangles.Length; y++) {
						
						bool corner = false;
							
						// Tests all three corners of the triangle that contains index y. Each of
						// its three indices therefore gets the same verdict, and a triangle is
						// never divided between the two meshes.
						for (int w = y - y % 3; w < y - y % 3 + 3; w++) {
							if (wholeFilter.mesh.vertices[triangles[w]].x < this.center.x - this.extent.x)
								corner = true;
						
							if (wholeFilter.mesh.vertices[triangles[w]].x > this.center.x + this.extent.x)
								corner = true;
						
							if (wholeFilter.mesh.vertices[triangles[w]].y < this.center.y - this.extent.y)
								corner = true;
						
							if (wholeFilter.mesh.vertices[triangles[w]].y > this.center.y + this.extent.y)
								corner = true;
						
							if (wholeFilter.mesh.vertices[triangles[w]].z < this.center.z - this.extent.z)
								corner = true;
						
							if (wholeFilter.mesh.vertices[triangles[w]].z > this.center.z + this.extent.z)
								corner = true;
						
							// Mathf.Repeat wraps the UV into 0..1, so tiled coordinates such as
							// 1.3 are tested as 0.3 against the window.
							if (Mathf.Repeat(wholeFilter.mesh.uv[triangles[w]].x, 1.0f) < this.offset.x)
								corner = true;
						
							if (Mathf.Repeat(wholeFilter.mesh.uv[triangles[w]].x, 1.0f) > this.tiling.x)
								corner = true;
						
							if (Mathf.Repeat(wholeFilter.mesh.uv[triangles[w]].y, 1.0f) < this.offset.y)
								corner = true;
						
							if (Mathf.Repeat(wholeFilter.mesh.uv[triangles[w]].y, 1.0f) > this.tiling.y)
								corner = true;
						}
						
						
						// Any corner outside the box or the UV window keeps the triangle in the
						// original mesh.
						if (corner) {
							
							
							int temp1 = wholeVertices.Count;
						
							for (int z = 0; z < wholeVertices.Count; z++)
								if ((Vector3)wholeVertices[z] == wholeFilter.mesh.vertices[triangles[y]] && (Vector2)wholeCoords[z] == wholeFilter.mesh.uv[triangles[y]]) {
									temp1 = z;
									break;
								}
						
							if (temp1 == wholeVertices.Count) {
								
								wholeVertices.Add(wholeFilter.mesh.vertices[triangles[y]]);
								wholeCoords.Add(wholeFilter.mesh.uv[triangles[y]]);
								
								if (wholeFilter.mesh.uv1 != null && wholeFilter.mesh.uv1.Length > 0)
									wholeCoords1.Add(wholeFilter.mesh.uv1[triangles[y]]);
								
								if (wholeFilter.mesh.uv2 != null && wholeFilter.mesh.uv2.Length > 0)
									wholeCoords2.Add(wholeFilter.mesh.uv2[triangles[y]]);
								
								if (wholeFilter.mesh.tangents != null && wholeFilter.mesh.tangents.Length > 0)
									wholeTangents.Add(wholeFilter.mesh.tangents[triangles[y]]);
								
								if (wholeFilter.mesh.normals != null && wholeFilter.mesh.normals.Length > 0)
									wholeNormals.Add(wholeFilter.mesh.normals[triangles[y]]);
								
							}
							
							wholeTriangles.Add(temp1);

							
						} else {
					
							
							int temp2 = segmentVertices.Count;
						
							// Segment vertices are matched and stored relative to origin, to fit
							// the segment's localPosition.
							for (int z = 0; z < segmentVertices.Count; z++)
								if ((Vector3)segmentVertices[z] == wholeFilter.mesh.vertices[triangles[y]] - this.origin && (Vector2)segmentCoords[z] == wholeFilter.mesh.uv[triangles[y]]) {
									temp2 = z;
									break;
								}
							
							if (temp2 == segmentVertices.Count) {
								
								segmentVertices.Add(wholeFilter.mesh.vertices[triangles[y]] - this.origin);
								segmentCoords.Add(wholeFilter.mesh.uv[triangles[y]]);
								
								if (wholeFilter.mesh.uv1 != null && wholeFilter.mesh.uv1.Length > 0)
									segmentCoords1.Add(wholeFilter.mesh.uv1[triangles[y]]);
								
								if (wholeFilter.mesh.uv2 != null && wholeFilter.mesh.uv2.Length > 0)
									segmentCoords2.Add(wholeFilter.mesh.uv2[triangles[y]]);
								
								if (wholeFilter.mesh.tangents != null && wholeFilter.mesh.tangents.Length > 0)
									segmentTangents.Add(wholeFilter.mesh.tangents[triangles[y]]);
								
								if (wholeFilter.mesh.normals != null && wholeFilter.mesh.normals.Length > 0)
									segmentNormals.Add(wholeFilter.mesh.normals[triangles[y]]);
							}
							
							segmentTriangles.Add(temp2);
						}
							
					}
					
					// The segment lists are never cleared, so if several submeshes use the
					// material, all their selected triangles collect into the segment's single
					// submesh.
					segmentMesh.vertices = (Vector3[])segmentVertices.ToArray(typeof(Vector3));
					segmentMesh.uv = (Vector2[])segmentCoords.ToArray(typeof(Vector2));
					segmentMesh.uv1 = (Vector2[])segmentCoords1.ToArray(typeof(Vector2));
					segmentMesh.uv2 = (Vector2[])segmentCoords2.ToArray(typeof(Vector2));
					segmentMesh.tangents = (Vector4[])segmentTangents.ToArray(typeof(Vector4));
					segmentMesh.normals = (Vector3[])segmentNormals.ToArray(typeof(Vector3));
					
					segmentMesh.triangles = (int[])segmentTriangles.ToArray(typeof(int));
				}
				
				// The vertex arrays are set again after every submesh because wholeVertices keeps
				// growing; SetTriangles needs every index to fall inside the current vertex array.
				// wholeTriangles is then cleared, so the next submesh starts its own index list.
				wholeMesh.vertices = (Vector3[])wholeVertices.ToArray(typeof(Vector3));
				wholeMesh.uv = (Vector2[])wholeCoords.ToArray(typeof(Vector2));
				wholeMesh.uv1 = (Vector2[])wholeCoords1.ToArray(typeof(Vector2));
				wholeMesh.uv2 = (Vector2[])wholeCoords2.ToArray(typeof(Vector2));
				wholeMesh.tangents = (Vector4[])wholeTangents.ToArray(typeof(Vector4));
				wholeMesh.normals = (Vector3[])wholeNormals.ToArray(typeof(Vector3));
				
				wholeMesh.SetTriangles((int[])wholeTriangles.ToArray(typeof(int)), x);
				wholeTriangles.Clear();
				
			}
			
			
			wholeMesh.RecalculateBounds();
			segmentMesh.RecalculateBounds();
			
			wholeMesh.Optimize();
			segmentMesh.Optimize();
			
			// The mesh returned by the filter is destroyed and replaced by the rebuilt one, so the
			// object no longer draws the segment's triangles itself.
			Destroy(wholeFilter.mesh);
			wholeFilter.mesh = wholeMesh;
			segmentFilter.mesh = segmentMesh;
			
			
			// Shadows are turned off on both parts.
			wholeRenderer.receiveShadows = false;
			segmentRenderer.receiveShadows = false;
			
			wholeRenderer.castShadows = false;
			segmentRenderer.castShadows = false;
		}
		
		useGUILayout = false;
	}
}
