/*
 * Carries one player's chosen regent and person, plus per-round values for input, health, energy,
 * score and outcome, exposed through plain properties.
 */
using UnityEngine;

public class PlayerDescript : MonoBehaviour
{
    public PlayerType   player;
    public GameObject   model;
    
    public RegentType   regent    = RegentType.TRAINER_REGENT;
    public PersonType   person    = PersonType.ANTIUNI_PERSON;

    protected ActionType    _input;
    protected ActionType    _valid;
    /// <summary>
    /// These initial values are replaced by Prepare, which sets factor, health and energy to 0, not
    /// 1.
    /// </summary>
    protected float         _factor   = 1.00f;

    protected float         _health   = 1.00f;
    protected float         _energy   = 1.00f;
    protected float         _scorer   = 0.00f;
    protected float         _length   = 0.00f;

    protected bool          _winner   = false;
    protected bool          _attack   = false;


    /// <summary>
    /// Resets every per-round value, so it must run before they are read; model, player, regent and
    /// person are left untouched.
    /// </summary>
    public void Prepare()
    {
        _input      = ActionType.IDLE_STAND_ACTION;
        _valid      = ActionType.IDLE_STAND_ACTION;
        _factor     = 0.00f;
        _health     = 0.00f;
        _energy     = 0.00f;
        _scorer     = 0.00f;
        _length     = 0.00f;

        _winner     = false;
        _attack     = false;

        useGUILayout    = false;
    }


    /// <summary>
    /// All properties pass values straight through with no clamping, so callers keep health, energy
    /// and the rest in range themselves.
    /// </summary>
    public ActionType input
    {
        get { return _input;  } set { _input  = value; }
    }
    
    public ActionType valid
    {
        get { return _valid;  } set { _valid  = value; }
    }
    
    public float health
    {
        get { return _health; } set { _health = value; }
    }
    
    public float energy
    {
        get { return _energy; } set { _energy = value; }
    }
    
    public float factor
    {
        get { return _factor; } set { _factor = value; }
    }
    
    public float scorer
    {
        get { return _scorer; } set { _scorer = value; }
    }
    
    public float length
    {
        get { return _length; } set { _length = value; }
    }
    
    public bool winner
    {
        get { return _winner; } set { _winner = value; }
    }
    
    public bool attack
    {
        get { return _attack; } set { _attack = value; }
    }
}
