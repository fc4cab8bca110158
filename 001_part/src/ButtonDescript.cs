/*
 * Holds one button's settings and its runtime flags as a Unity component. Prepare normalizes the
 * settings. When a matrix transform and a nonzero region are set, it builds two unit quads: one
 * for the released look and one for the pressed look. It then adds a MeshFilter and MeshRenderer
 * to the matrix object, showing the released quad. The properties expose the cached rotation, both
 * meshes, those components and the enter/click/state/ready flags, which Prepare resets to false.
 */
using UnityEngine;

public class ButtonDescript : MonoBehaviour
{	public ButtonType button;
	public AspectType aspect;
	public Transform matrix;
	public Rect region=new Rect();
	public Vector3 center=Vector3.zero;
	public Vector3 rotate=Vector3.zero;
	public bool steady;
	public float holder;
	public Vector2 tiling=Vector2.one;
	public Vector2 offset=Vector2.zero;
	public Vector2 pushed=Vector2.zero;
	public Material material;

	protected bool _enter;
	protected bool _click;
	protected bool _state;
	protected bool _ready;
	protected Quaternion _rotation=Quaternion.identity;
	protected Mesh _normal;
	protected Mesh _pusher;
	protected MeshFilter _filter;
	protected MeshRenderer _render;

	public void Prepare ()
	{	holder=Mathf.Clamp (holder,0.01f,10.0f);
		// Negative angles wrap once by adding 360, so -90 becomes 270, but -450 becomes -90.
		rotate.x=rotate.x<0.0f?360.0f+rotate.x:rotate.x;
		rotate.y=rotate.y<0.0f?360.0f+rotate.y:rotate.y;
		rotate.z=rotate.z<0.0f?360.0f+rotate.z:rotate.z;

		// With no rotation, any configured center is dropped, so center ends as (0,0,holder).
		if(rotate.magnitude<=0.0f)
		{	center=Vector3.zero;
		}

		center=new Vector3(center.x,center.y,center.z+holder);
		_rotation=Quaternion.Euler(rotate);
		_enter=false;
		_click=false;
		_state=false;
		_ready=false;

		if(matrix!=null && region.width!=0f && region.height!=0f)
		{	matrix.rotation=Quaternion.Euler(-rotate);
			_normal=new Mesh();
			_pusher=new Mesh();

			Vector3[] vertices=new Vector3[4]
			{	new Vector3(0.0f,0.0f,0.0f),
				new Vector3(1.0f,0.0f,0.0f),
				new Vector3(1.0f,1.0f,0.0f),
				new Vector3(0.0f,1.0f,0.0f)
			};

			Vector2[] uvcoords=new Vector2[4]
			{	new Vector2(offset.x,offset.y),
				new Vector2(offset.x+tiling.x,offset.y),
				new Vector2(offset.x+tiling.x,offset.y+tiling.y),
				new Vector2(offset.x,offset.y+tiling.y)
			};

			// Triangles 0,3,1 and 1,3,2 together cover the unit square.
			int[] surfaces=new int[6]{0,3,1,1,3,2};
			_normal.vertices=vertices;
			_normal.uv=uvcoords;
			_normal.triangles=surfaces;
			_normal.Optimize();

			vertices=new Vector3[4];
			uvcoords=new Vector2[4];

			// Only the signs of the region's width and height are used here, choosing which
			// quadrant from the origin the pressed quad covers. For example, width -2 and height 3
			// gives x from -1 to 0 and y from 0 to 1. If either is zero, this branch is never
			// reached.
			if(region.width>0.0f && region.height>0.0f)
			{	vertices[0]=new Vector3(0.0f,0.0f,0.0f);
				vertices[1]=new Vector3(1.0f,0.0f,0.0f);
				vertices[2]=new Vector3(1.0f,1.0f,0.0f);
				vertices[3]=new Vector3(0.0f,1.0f,0.0f);
			}
			else if(region.width<0.0f && region.height>0.0f)
			{	vertices[0]=new Vector3(-1.0f,0.0f,0.0f);
				vertices[1]=new Vector3(0.0f,0.0f,0.0f);
				vertices[2]=new Vector3(0.0f,1.0f,0.0f);
				vertices[3]=new Vector3(-1.0f,1.0f,0.0f);
			}
			else if(region.width>0.0f && region.height<0.0f)
			{	vertices[0]=new Vector3(0.0f,-1.0f,0.0f);
				vertices[1]=new Vector3(1.0f,-1.0f,0.0f);
				vertices[2]=new Vector3(1.0f, 0.0f,0.0f);
				vertices[3]=new Vector3(0.0f, 0.0f,0.0f);
			}
			else if(region.width<0.0f && region.height<0.0f)
			{	vertices[0]=new Vector3(-1.0f,-1.0f,0.0f);
				vertices[1]=new Vector3( 0.0f,-1.0f,0.0f);
				vertices[2]=new Vector3( 0.0f, 0.0f,0.0f);
				vertices[3]=new Vector3(-1.0f, 0.0f,0.0f);
			}

			// The pressed quad keeps the same tiling but takes its texture offset from pushed
			// instead of offset.
			uvcoords[0]=new Vector2(pushed.x,pushed.y);
			uvcoords[1]=new Vector2(pushed.x+tiling.x,pushed.y);
			uvcoords[2]=new Vector2(pushed.x+tiling.x,pushed.y+tiling.y);
			uvcoords[3]=new Vector2(pushed.x,pushed.y+tiling.y);

			surfaces=new int[6]{0,3,1,1,3,2};
			_pusher.vertices=vertices;
			_pusher.uv=uvcoords;
			_pusher.triangles=surfaces;
			_pusher.Optimize();

			_filter=matrix.gameObject.AddComponent<MeshFilter>();
			_render=matrix.gameObject.AddComponent<MeshRenderer>();
			// The released mesh is shown first; the pusher mesh is only stored.
			_filter.mesh=_normal;
			_render.castShadows=false;
			_render.receiveShadows=false;
			_render.sharedMaterial=material;
		}

		// Turning off GUI layout skips Unity's layout pass for this component's OnGUI calls.
		useGUILayout=false;
	}

	public Quaternion rotation
	{	get {return _rotation;}
	}

	public bool enter
	{	get {return _enter;}
		set {_enter=value;}
	}

	public bool click
	{	get {return _click;}
		set {_click=value;}
	}

	public bool state
	{	get {return _state;}
		set {_state=value;}
	}

	public bool ready
	{	get {return _ready;}
		set {_ready=value;}
	}

	public Mesh normal
	{	get {return _normal;}
	}

	public Mesh pusher
	{	get {return _pusher;}
	}

	public MeshFilter filter
	{	get {return _filter;}
		set {_filter=value;}
	}

	public MeshRenderer render
	{	get {return _render;}
		set {_render=value;}
	}
}
