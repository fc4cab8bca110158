/*
 * Describes one hinder region around a matrix transform, with extent, upper and under limits and a
 * clamped color, and tracks whether its renderer is visible. Prepare fills in defaults, clamps the
 * inputs, and records the renderer's materials together with each material's shader looked up by
 * name; the properties expose these for other code to change.
 */
using UnityEngine;

public class HinderLandmark : MonoBehaviour
{
	public HinderLandmark[] hinders;

	public Transform matrix;

	public Shader blender;

	public Vector3 center = Vector3.zero;

	public Vector3 extent = Vector3.one;

	public Vector4 upper = Vector4.one;

	public Vector4 under = Vector4.one;

	protected bool _visible;

	protected bool _conceal;

	protected Vector4 _colors = Vector4.one;

	protected Material[] _materials;

	protected Shader[] _shaders;

	/// <summary>
	/// Needs a Renderer on matrix; extent is clamped to at least 0.1 on each axis, and upper and
	/// under to the range 0 through 1.
	/// </summary>
	public void Prepare()
	{
		if(matrix == null)
		{
			matrix = gameObject.GetComponent<Transform>();
		}

		if(blender == null)
		{
			blender = Shader.Find("Transparent/Diffuse");
		}

		extent.x = Mathf.Clamp(extent.x, 0.1f, float.PositiveInfinity);
		extent.y = Mathf.Clamp(extent.y, 0.1f, float.PositiveInfinity);
		extent.z = Mathf.Clamp(extent.z, 0.1f, float.PositiveInfinity);

		upper.x = Mathf.Clamp(upper.x, 0.0f, 1.0f);
		upper.y = Mathf.Clamp(upper.y, 0.0f, 1.0f);
		upper.z = Mathf.Clamp(upper.z, 0.0f, 1.0f);
		upper.w = Mathf.Clamp(upper.w, 0.0f, 1.0f);

		under.x = Mathf.Clamp(under.x, 0.0f, 1.0f);
		under.y = Mathf.Clamp(under.y, 0.0f, 1.0f);
		under.z = Mathf.Clamp(under.z, 0.0f, 1.0f);
		under.w = Mathf.Clamp(under.w, 0.0f, 1.0f);

		_colors = Vector4.one;

		_visible = false;

		_conceal = false;

		// Renderer.materials returns per-renderer material instances, so changes made to them
		// affect only this renderer.
		_materials = matrix.GetComponent<Renderer>().materials;

		_shaders = new Shader[_materials.Length];

		for(int i = 0; i < _shaders.Length; i++)
		{
			_shaders[i] = Shader.Find(_materials[i].shader.name);
		}

		useGUILayout = false;
	}

	/// <summary>
	/// Unity calls these when a renderer on this same GameObject becomes visible to, or hidden
	/// from, any camera, so visible follows this object's renderer, which may not be the one on
	/// matrix.
	/// </summary>
	void OnBecameVisible()
	{
		_visible = true;
	}

	void OnBecameInvisible()
	{
		_visible = false;
	}

	public Vector4 colors
	{
		get
		{
			return _colors;
		}
		
		// Each component is clamped to the range 0 through 1, so (1.2, -0.1, 0.5, 1) is stored as
		// (1, 0, 0.5, 1).
		set
		{
			_colors = value;
			
			_colors.x = Mathf.Clamp(_colors.x, 0.0f, 1.0f);
			_colors.y = Mathf.Clamp(_colors.y, 0.0f, 1.0f);
			_colors.z = Mathf.Clamp(_colors.z, 0.0f, 1.0f);
			_colors.w = Mathf.Clamp(_colors.w, 0.0f, 1.0f);
		}
	}

	public bool visible
	{
		get
		{
			return _visible;
		}
	}

	public bool conceal
	{
		get
		{
			return _conceal;
		}
		
		set
		{
			_conceal = value;
		}
	}

	public Material[] materials
	{
		get
		{
			return _materials;
		}

		set
		{
			_materials = value;
		}
	}
	
	public Shader[] shaders
	{
		get
		{
			return _shaders;
		}

		set
		{
			_shaders = value;
		}
	}
}
