/*
 * Builds a single flat quad mesh on the matrix transform's GameObject and attaches a MeshFilter
 * and MeshRenderer using the given material, with UVs taken from tiling and offset. Prepare first
 * normalizes holder, rotate and center, then builds geometry only when matrix is set and region
 * has nonzero width and height. The signs of region's width and height choose which quadrant
 * around the origin the quad covers. The ready flag, render and delta are exposed through
 * properties for other code to read or change after Prepare.
 */
using UnityEngine;

public class BannerDescript : MonoBehaviour {
    public BannerType banner;
    public AspectType aspect;
    public Transform matrix;
    public Rect region = default(Rect);
    public float holder;
    public Vector3 center = Vector3.zero;
    public Vector3 rotate = Vector3.zero;
    public Vector2 tiling = Vector2.one;
    public Vector2 offset = Vector2.zero;
    public Material material;

    protected bool _ready;
    protected Vector2 _delta = Vector2.zero;
    protected Mesh _geometry;
    protected MeshFilter _filter;
    protected MeshRenderer _render;

    public void Prepare() {
        // Keeps holder within 0.01 to 10 (0 becomes 0.01), since it is added to center.z below.
        holder = Mathf.Clamp(holder, 0.01f, 10f);
        // Negative angles wrap by one turn only: -30 becomes 330, but -400 becomes -40.
        rotate.x = (rotate.x >= 0) ? rotate.x : 360 + rotate.x;
        rotate.y = (rotate.y >= 0) ? rotate.y : 360 + rotate.y;
        rotate.z = (rotate.z >= 0) ? rotate.z : 360 + rotate.z;
        // With no rotation, center is reset, so it ends as (0, 0, holder).
        if (rotate.magnitude <= 0)
            center = Vector3.zero;
        center = new Vector3(center.x, center.y, center.z + holder);
        _ready = false;
        if (matrix != null && region.width != 0f && region.height != 0f) {
            // Angles are negated, so rotate (0, 330, 0) gives Euler (0, -330, 0).
            matrix.rotation = Quaternion.Euler(-rotate);
            _geometry = new Mesh();
            var vertices = new Vector3[4];
            var verticeUV = new Vector2[4];
            #region Dimención rectangular
            // The quad is always one unit wide and high, and only the signs of region's width and
            // height matter: width -5 and height 2 give x from -1 to 0 and y from 0 to 1.
            if (region.width > 0f && region.height > 0f) {
                vertices[0] = new Vector3(0, 0, 0);
                vertices[1] = new Vector3(1, 0, 0);
                vertices[2] = new Vector3(1, 1, 0);
                vertices[3] = new Vector3(0, 1, 0);
            }
            else if (region.width < 0f && region.height > 0f) {
                vertices[0] = new Vector3(-1, 0, 0);
                vertices[1] = new Vector3(0, 0, 0);
                vertices[2] = new Vector3(0, 1, 0);
                vertices[3] = new Vector3(-1, 1, 0);
            }
            else if (region.width > 0f && region.height < 0f) {
                vertices[0] = new Vector3(0, -1, 0);
                vertices[1] = new Vector3(1, -1, 0);
                vertices[2] = new Vector3(1, 0, 0);
                vertices[3] = new Vector3(0, 0, 0);
            }
            else if (region.width < 0f && region.height < 0f) {
                vertices[0] = new Vector3(-1, -1, 0);
                vertices[1] = new Vector3(0, -1, 0);
                vertices[2] = new Vector3(0, 0, 0);
                vertices[3] = new Vector3(-1, 0, 0);
            }
            #endregion
            // UV corners follow the vertex order; offset (0.5, 0) with tiling (2, 1) spans u from
            // 0.5 to 2.5.
            verticeUV[0] = new Vector2(offset.x, offset.y);
            verticeUV[1] = new Vector2(offset.x + tiling.x, offset.y);
            verticeUV[2] = new Vector2(offset.x + tiling.x, offset.y + tiling.y);
            verticeUV[3] = new Vector2(offset.x, offset.y + tiling.y);
            // Both triangles share edge 3-1 and use the same winding in every quadrant.
            var triangles = new int[6] {0, 3, 1, 1, 3, 2};
            _geometry.vertices = vertices;
            _geometry.uv = verticeUV;
            _geometry.triangles = triangles;
            _geometry.Optimize();
            _filter = matrix.gameObject.AddComponent<MeshFilter>();
            _render = matrix.gameObject.AddComponent<MeshRenderer>();
            _filter.mesh = _geometry;
            _render.castShadows = false;
            _render.receiveShadows = false;
            _render.sharedMaterial = material;
        }
        // delta is cleared even when no mesh was built.
        _delta = Vector2.zero;
        // Turns off the OnGUI layout pass for this behaviour.
        useGUILayout = false;
    }

    #region XPublicVar
    public bool ready {
        get { return _ready; }
        set { _ready = value; }
    }
    public Mesh geometry {
        get { return _geometry; }
    }
    public MeshFilter filter {
        get { return _filter; }
    }
    public MeshRenderer render {
        get { return _render; }
        set { _render = value; }
    }
    public Vector2 delta {
        get { return _delta; }
        set { _delta = value; }
    }
    #endregion

}
