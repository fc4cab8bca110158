/*
 * Holds the tuning for one character action (its follow-up action types, input buttons, member
 * lists, flags and numeric ratings) and turns it into timings and travel distances. Prepare clamps
 * the designer values, then, for each animation clip named in pieces, sets that clip's playback
 * speed to boost, scales the matching speeds entry by boost and the character's scale, and records
 * the clip's duration and distance plus their totals. The read-only properties hand these results
 * to ActionProcess, which plays the action clip by clip; ratio and state are plain slots that
 * ActionProcess resets. Prepare scales speeds, scope, start and final in place, so each call
 * compounds on the previous one.
 */
using UnityEngine;

public class ActionDescript : MonoBehaviour
{
    public ActionType action;
    public ActionType sequel;

    public ActionType effect;
    public ActionType keeper;

    public ButtonType[] buttons;

    public MemberType[] weapons;
    public MemberType[] victims;

    public float scale = 1.0f;
    public float boost = 1.0f;

    public bool steady = false;
    public bool looped = false;
    public bool punchy = false;
    public bool immune = false;

    public bool burst = false;
    public bool trail = false;

    public float holder = 0.0f;

    public float power = 0.0f;
    public float score = 0.0f;
    public float favor = 0.0f;

    public float reach = 0.0f;
    public float scope = 0.0f;

    public float start = 0.0f;
    public float final = 0.0f;

    public string[] pieces;
    public AudioClip[] sounds;

    public Vector3[] speeds;

    protected float[] _timers;
    protected Vector3[] _ranges;

    protected Vector3 _speed = Vector3.zero;
    public Vector3 _range = Vector3.zero;

    protected float _timer = 0.0f;
    protected float _ratio = 0.0f;

    protected bool _state = false;

    public void Prepare(CharacterController eigenController, Animation animsController, Transform eigenTransform)
    {
        {
            holder = Mathf.Clamp(holder, 0.01f, 10.0f);

            power = Mathf.Clamp(power, 0.0f, Mathf.Infinity);
            score = Mathf.Clamp(score, 0.0f, Mathf.Infinity);

            favor = Mathf.Clamp(favor, 0.0f, 1.0f);

            // Subtracting the controller's forward centre offset and radius makes scope measure
            // reach beyond the capsule surface; e.g. scope 1.5, center.z 0.1, radius 0.4 gives
            // 1.0, and a local x scale of 2 then gives 2.0.
            scope -= eigenController.center.z;
            scope -= eigenController.radius;

            scope = Mathf.Clamp(scope, 0.0f, Mathf.Infinity) * Mathf.Abs(eigenTransform.localScale.x);
        }
        {
            scale = Mathf.Clamp(scale, 0.1f, Mathf.Infinity);
        }
        {
            // Both are fractions of the whole action in 0..1 here and are turned into seconds
            // further down, once _timer is known.
            start = Mathf.Clamp(start, 0.0f, 1.0f);
            final = Mathf.Clamp(final, 0.0f, 1.0f);
        }
        {
            // One timer and one range per clip, indexed like pieces and speeds.
            _timers = new float[pieces.Length];
            _ranges = new Vector3[pieces.Length];

            _speed = Vector3.zero;

            _timer = 0.0f;
            _range = Vector3.zero;

            for (int i = 0; i < pieces.Length; ++i)
            {
                animsController[pieces[i]].speed = boost;

                // After this, each range equals the scaled speed times the clip's playing time;
                // e.g. clip length 2 s, speed z 3, boost 2, scale 1: speed z becomes 6, timer 2/2
                // = 1 s, range z 2*6/2 = 6.
                speeds[i].x *= Mathf.Abs(boost * eigenTransform.localScale.x);
                speeds[i].y *= Mathf.Abs(boost * eigenTransform.localScale.y);
                speeds[i].z *= Mathf.Abs(boost * eigenTransform.localScale.z);

                _timers[i] = animsController[pieces[i]].length / Mathf.Abs(boost);
                _ranges[i] = animsController[pieces[i]].length * speeds[i] / Mathf.Abs(boost);

                _timer += _timers[i];
                _range += _ranges[i];
            }

            // Average velocity over the whole action: total distance over total time.
            _speed = _range / _timer;
        }
        {
            _ratio = 0.0f;

            _state = false;
        }
        {
            // E.g. start 0.25 with a 4 s action becomes 1 s.
            start *= _timer;
            final *= _timer;
        }

        useGUILayout = false;
    }

    public float[] timers { get { return (_timers); } }
    public Vector3[] ranges { get { return (_ranges); } }

    public Vector3 speed { get { return (_speed); } }

    public float timer { get { return (_timer); } }
    public Vector3 range { get { return (_range); } }

    public float ratio { get { return (_ratio); } set { _ratio = value; } }

    public bool state { get { return (_state); } set { _state = value; } }
}
