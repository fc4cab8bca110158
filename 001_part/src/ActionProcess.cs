/*
 * Runs one fighter's actions against an opponent. Prepare finds both characters by object name,
 * prepares every ActionDescript under the own character and orders them by button count, most
 * first. Produce starts one clip of an action in the last slot of a three-slot history buffer,
 * plays a sound on the first clip and picks a move vector; Process, called every frame, counts the
 * timers down, chains to the next clip, the sequel or a loop, moves the controller, turns it to
 * face the opponent and refreshes the slot's reach and range distances. Discard, Restart and
 * Suspend clear buffer slots or per-action flags, and Prepare has to run before any of the others.
 */
using UnityEngine;

public class ActionProcess : MonoBehaviour
{
    /// <summary>
    /// Slot 0 is the oldest entry of the history, slot 2 the action now running.
    /// </summary>
    public const int ACTIONS_STARTS = 0;
    public const int ACTIONS_LATEST = 2;
    public const int ACTIONS_LENGTH = 3;

    /// <summary>
    /// Added to reach and subtracted from range, in world units.
    /// </summary>
    public const float MAXIMAL_ERROR = 0.12f;

    public const float MAXIMAL_WIDTH = 0.2f;

    /// <summary>
    /// Below this range a move without power is slowed or pushed back in Process; TENSION_SPEED is
    /// the gain of that push.
    /// </summary>
    public const float MINIMAL_RANGE = 0.2f;
    public const float TENSION_SPEED = 5.0f;

    public const float MAXIMAL_RATIO = 1.0f;
    public const float MINIMAL_RATIO = 0.5f;

    public ActionUnit[] actionBuffer;
    public ActionDescript[] actionDescripts;

    /// <summary>
    /// Seconds left in the current clip, the action's clip count, and the index of the clip now
    /// playing.
    /// </summary>
    protected float actionPiece = 0.0f;
    protected int actionTotal = 0;
    protected int actionIndex = 0;

    protected Transform eigenTransform;
    protected Transform enemyTransform;

    protected Animation animsController;

    protected AudioSource audioController;

    protected CharacterController eigenController;
    protected CharacterController enemyController;

    /// <summary>
    /// viewDirection is the horizontal vector from own centre to opponent centre, stepDirection its
    /// unit vector, moveDirection the velocity handed to SimpleMove.
    /// </summary>
    protected Vector3 viewDirection = Vector3.zero;
    protected Vector3 stepDirection = Vector3.zero;
    protected Vector3 moveDirection = Vector3.zero;

    protected Vector3 startPosition = Vector3.zero;
    protected Vector3 startRotation = Vector3.zero;

    public void Prepare(string eigen, string enemy)
    {   
        eigenTransform = GameObject.Find(eigen).GetComponentInChildren<CharacterController>().GetComponent<Transform>();
        enemyTransform = GameObject.Find(enemy).GetComponentInChildren<CharacterController>().GetComponent<Transform>();

        eigenController = GameObject.Find(eigen).GetComponentInChildren<CharacterController>();
        enemyController = GameObject.Find(enemy).GetComponentInChildren<CharacterController>();

        audioController = GameObject.Find(eigen).GetComponentInChildren<AudioSource>();

        animsController = GameObject.Find(eigen).GetComponentInChildren<Animation>();

        actionDescripts = GameObject.Find(eigen).GetComponentsInChildren<ActionDescript>();
        {
            for (int j = 0; j < actionDescripts.Length; ++j)
            {
                actionDescripts[j].Prepare(eigenController, animsController, eigenTransform);
            }
        }

        actionBuffer = new ActionUnit[ACTIONS_LENGTH];

        for (int i = 0; i < ACTIONS_LENGTH; ++i)
        {
            actionBuffer[i] = new ActionUnit();
        }
        {
            // Bubble sort by buttons.Length, largest first; swapping only on strictly fewer keeps
            // equal counts in their order, e.g. counts [1,3,2] end as [3,2,1].
            for (int i = actionDescripts.Length - 1; i > 0; --i)
            {
                for (int j = 0; j < i; ++j)
                {
                    if (actionDescripts[j].buttons.Length < actionDescripts[j + 1].buttons.Length)
                    {
                        ActionDescript temp = actionDescripts[j];

                        actionDescripts[j] = actionDescripts[j + 1];
                        actionDescripts[j + 1] = temp;
                    }
                }
            }
        }

        animsController.animatePhysics = true;

        audioController.loop = false;

        // Saved so Restart can put the character back where it started.
        startPosition = eigenTransform.position;
        startRotation = eigenTransform.rotation.eulerAngles;

        useGUILayout = false;
    }

    public void Produce(ActionDescript action, bool latest, int index)
    {
        // A fresh action (not a continuation, first clip) shifts the history down one: slot 0 is
        // dropped, 1 moves to 0, 2 to 1, and slot 2 is then rewritten; continuations reuse slot 2
        // as it stands.
        if (!latest && (index == 0))
        {
            for (int i = ACTIONS_STARTS; i < ACTIONS_LATEST; ++i)
            {
                actionBuffer[i] = actionBuffer[i + 1];
            }
        }
        {
            actionBuffer[ACTIONS_LATEST].action = action;
            // Duration of this clip only; Process counts it down to decide when to move on.
            actionPiece = action.timers[index];
            actionTotal = action.pieces.Length;
            actionIndex = index;
        }
        if (index == 0)
        {
            // With 3 sounds, last is 2 and Random.value 0.6 gives round(1.2) = 1; rounding gives
            // the first and last sound half the chance of the middle ones, and an empty array
            // gives -1 so nothing plays.
            int last = (action.sounds.Length - 1);
            {
                // Set only on the first clip so start and final span the whole action: start
                // counts up from 0, final counts down from the total time.
                actionBuffer[ACTIONS_LATEST].start = 0.0f;
                actionBuffer[ACTIONS_LATEST].final = action.timer;

                actionBuffer[ACTIONS_LATEST].spent = false;
                actionBuffer[ACTIONS_LATEST].apply = false;
                actionBuffer[ACTIONS_LATEST].adapt = false;
                {
                    audioController.Stop();
                }
                if (last >= 0)
                {
                    audioController.PlayOneShot(action.sounds[Mathf.RoundToInt(Random.value * last)]);
                }
            }
        }
        {
            actionBuffer[ACTIONS_LATEST].speed = action.speed.x;

            // reach is the gap that would remain after moving at this speed for the rest of the
            // action; range is the current gap between the capsules less a width. E.g. distance 3,
            // both radii 0.5, speed 1, final 1: reach 3+0.12-1-1 = 1.12, range 3-0.2-1 = 1.8.
            actionBuffer[ACTIONS_LATEST].reach = (viewDirection.magnitude + MAXIMAL_ERROR);

            actionBuffer[ACTIONS_LATEST].range = (viewDirection.magnitude - MAXIMAL_WIDTH);

            actionBuffer[ACTIONS_LATEST].reach -= (action.speed.x * actionBuffer[ACTIONS_LATEST].final);

            actionBuffer[ACTIONS_LATEST].reach -= eigenController.radius;
            actionBuffer[ACTIONS_LATEST].reach -= enemyController.radius;

            actionBuffer[ACTIONS_LATEST].range -= eigenController.radius;
            actionBuffer[ACTIONS_LATEST].range -= enemyController.radius;
            {
                actionBuffer[ACTIONS_LATEST].sides = false;

                if ((eigenController.collisionFlags & CollisionFlags.Sides) != 0)
                {
                    actionBuffer[ACTIONS_LATEST].sides = true;
                }
            }
        }
        {
            actionBuffer[ACTIONS_LATEST].state = false;

            // A clip already playing is rewound to its start rather than played again.
            if (animsController.IsPlaying(action.pieces[index]))
            {
                animsController.Rewind();
            }
            else
            {
                animsController.Play(action.pieces[index]);
            }
        }
        {
            moveDirection.x = 0.0f;
            moveDirection.y = 0.0f;
            moveDirection.z = 0.0f;

            // phi is the chord-angle formula: the angle a chord of length ranges[index].z subtends
            // on a circle whose radius is the current distance, e.g. chord 1 at distance 1 gives
            // 2*asin(0.5) = 60 degrees; the move vector is then a rotated copy of viewDirection
            // added to viewDirection.
            if (action.speeds[index].z != 0.0f)
            {
                float phi = (2.0f * Mathf.Asin(0.5f * action.ranges[index].z / viewDirection.magnitude));

                float cos = Mathf.Sin(phi);
                float sin = Mathf.Cos(phi);

                moveDirection.x = -(viewDirection.x * sin) + (viewDirection.z * cos);
                moveDirection.z = -(viewDirection.x * cos) - (viewDirection.z * sin);

                moveDirection.x = moveDirection.x + viewDirection.x;
                moveDirection.z = moveDirection.z + viewDirection.z;
            }
            else if (action.speeds[index].x != 0.0f)
            {
                moveDirection.x = stepDirection.x * action.speeds[index].x;
                moveDirection.z = stepDirection.z * action.speeds[index].x;
            }
        }
    }
    /// <summary>
    /// Uses the first descript whose action matches, in the sorted order; no match does nothing.
    /// </summary>
    public void Produce(ActionType action, bool latest, int index)
    {
        for (int i = 0; i < actionDescripts.Length; ++i)
        {
            if (actionDescripts[i].action == action)
            {
                Produce(actionDescripts[i], latest, index);

                break;
            }
        }
    }

    /// <summary>
    /// latest true clears all three slots, false only slots 0 and 1; cleared slots get a null
    /// action and every flag set to true.
    /// </summary>
    public void Discard(bool latest)
    {
        for (int i = ACTIONS_STARTS; i < (latest ? ACTIONS_LENGTH : ACTIONS_LATEST); ++i)
        {
            actionBuffer[i].action = null;
            actionBuffer[i].start = 0.0f;
            actionBuffer[i].final = 0.0f;

            actionBuffer[i].speed = 0.0f;

            actionBuffer[i].reach = 0.0f;
            actionBuffer[i].range = 0.0f;

            actionBuffer[i].sides = true;

            actionBuffer[i].spent = true;
            actionBuffer[i].apply = true;
            actionBuffer[i].adapt = true;

            actionBuffer[i].state = true;
        }
    }
    public void Process(bool danger)
    {
        {
            actionBuffer[ACTIONS_LATEST].start += Time.deltaTime;
            actionBuffer[ACTIONS_LATEST].final -= Time.deltaTime;
        }
        {
            actionPiece -= Time.deltaTime;
        }
        // Fires once per clip: state is set true here and cleared again by the next Produce. The
        // next clip continues in the same slot; after the last clip an action that is neither
        // steady nor looped starts its sequel as a fresh action, one that is both restarts itself
        // from clip 0 in place, and one with only one of the flags starts nothing.
        if (!actionBuffer[ACTIONS_LATEST].state && (actionPiece < 0.0f))
        {
            actionBuffer[ACTIONS_LATEST].state = true;

            if (actionIndex < (actionTotal - 1))
            {
                Produce(actionBuffer[ACTIONS_LATEST].action, true, actionIndex + 1);
            }
            else
            {
                if ((!actionBuffer[ACTIONS_LATEST].action.steady) && (!actionBuffer[ACTIONS_LATEST].action.looped))
                {
                    Produce(actionBuffer[ACTIONS_LATEST].action.sequel, false, 0);
                }
                else if (actionBuffer[ACTIONS_LATEST].action.steady && (actionBuffer[ACTIONS_LATEST].action.looped))
                {
                    Produce(actionBuffer[ACTIONS_LATEST].action, true, 0);
                }
            }
        }
        {
            // Close in (range below 0.2) with no power: a straight approach is scaled by
            // range/0.2, e.g. range 0.1 halves it; since moveDirection is scaled in place, the cut
            // carries into later frames until the next Produce resets it. Standing still instead
            // gives speed 5*(range-0.2), negative here, e.g. range 0.1 gives -0.5, which backs
            // away from the opponent.
            if ((actionBuffer[ACTIONS_LATEST].range < MINIMAL_RANGE) && (actionBuffer[ACTIONS_LATEST].action.power <= 0.0f))
            {
                if ((moveDirection.normalized == stepDirection) && (!danger))
                {
                    moveDirection *= Mathf.Clamp(actionBuffer[ACTIONS_LATEST].range / MINIMAL_RANGE, 0.0f, 1.0f);

                    eigenController.SimpleMove(moveDirection);
                }
                else if ((moveDirection == Vector3.zero) && (!danger))
                {
                    float speed = (TENSION_SPEED * (actionBuffer[ACTIONS_LATEST].range - MINIMAL_RANGE));

                    eigenController.SimpleMove(stepDirection * speed);
                }
                else
                {
                    eigenController.SimpleMove(moveDirection);
                }
            }
            else
            {
                eigenController.SimpleMove(moveDirection);
            }
        }
        {
            // Recomputed after moving, so the next frame and the reach below use the new
            // positions; y is left as Restart set it.
            viewDirection.x = enemyController.bounds.center.x - eigenController.bounds.center.x;
            viewDirection.z = enemyController.bounds.center.z - eigenController.bounds.center.z;

            stepDirection = viewDirection.normalized;

            if (stepDirection != enemyTransform.forward)
            {
                eigenTransform.LookAt(eigenTransform.position + stepDirection);
            }
        }
        {
            // Same formula as in Produce, but with the stored speed and the shrinking final, so
            // reach grows as the action nears its end.
            actionBuffer[ACTIONS_LATEST].reach = (viewDirection.magnitude + MAXIMAL_ERROR);
        
            actionBuffer[ACTIONS_LATEST].range = (viewDirection.magnitude - MAXIMAL_WIDTH);
        
            actionBuffer[ACTIONS_LATEST].reach -= (actionBuffer[ACTIONS_LATEST].speed * actionBuffer[ACTIONS_LATEST].final);
            
            actionBuffer[ACTIONS_LATEST].reach -= eigenController.radius;
            actionBuffer[ACTIONS_LATEST].reach -= enemyController.radius;
        
            actionBuffer[ACTIONS_LATEST].range -= eigenController.radius;
            actionBuffer[ACTIONS_LATEST].range -= enemyController.radius;

            actionBuffer[ACTIONS_LATEST].sides = false;

            if ((eigenController.collisionFlags & CollisionFlags.Sides) != 0)
            {
                actionBuffer[ACTIONS_LATEST].sides = true;
            }
        }
    }

    /// <summary>
    /// Restores the start pose and recomputes the view with y zeroed before clearing counters,
    /// every descript's ratio and state, and all three slots as Discard(true) does.
    /// </summary>
    public void Restart()
    {
        eigenTransform.position = startPosition;
        eigenTransform.rotation = Quaternion.Euler(startRotation);

        moveDirection = Vector3.zero;

        viewDirection.x = enemyController.bounds.center.x - eigenController.bounds.center.x;
        viewDirection.y = 0.0f;
        viewDirection.z = enemyController.bounds.center.z - eigenController.bounds.center.z;
        stepDirection = viewDirection.normalized;

        actionPiece = 0.0f;
        actionTotal = 0;
        actionIndex = 0;
        {
            for (int i = 0; i < actionDescripts.Length; ++i)
            {
                actionDescripts[i].ratio = 0.0f;
                actionDescripts[i].state = false;
            }
        }
        {
            for (int i = 0; i < ACTIONS_LENGTH; ++i)
            {
                actionBuffer[i].action = null;
                actionBuffer[i].start = 0.0f;
                actionBuffer[i].final = 0.0f;
                actionBuffer[i].speed = 0.0f;
                actionBuffer[i].reach = 0.0f;
                actionBuffer[i].range = 0.0f;
                actionBuffer[i].sides = true;
                actionBuffer[i].spent = true;
                actionBuffer[i].apply = true;
                actionBuffer[i].adapt = true;
                actionBuffer[i].state = true;
            }
        }
    }

    /// <summary>
    /// Clears only the per-action ratio and state; the history buffer and motion are kept.
    /// </summary>
    public void Suspend()
    {
        {
            for (int i = 0; i < actionDescripts.Length; ++i)
            {
                actionDescripts[i].ratio = 0.0f;
                actionDescripts[i].state = false;
            }
        }
    }
    public void Restore()
    {
    }

    /// <summary>
    /// Copies volume and mute from EngineSetting onto this fighter's audio source.
    /// </summary>
    public void Setting()
    {
        audioController.volume = EngineSetting.getSoundVolume();
        audioController.mute = EngineSetting.getMuteVolume();
    }
}
