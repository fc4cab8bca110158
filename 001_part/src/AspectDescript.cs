/*
 * Names one screen aspect with a reference width and height; Prepare clamps both to at least 1 and
 * caches width divided by height as ratio.
 */
using UnityEngine;

public class AspectDescript : MonoBehaviour
{
    public AspectType aspect;

    public float width = 1024.0f;
    public float height = 768.0f;

    protected float _ratio = 1.3333334f;

    public void Prepare()
    {
        width = Mathf.Clamp(width, 1.0f, Mathf.Infinity);
        height = Mathf.Clamp(height, 1.0f, Mathf.Infinity);

        _ratio = width / height;

        useGUILayout = false;
    }

    public float ratio { get { return (_ratio); } }
}
