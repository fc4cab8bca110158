/*
 * Tracks contacts between weapon parts and target parts of two characters and keeps a two-entry
 * history of the latest contacts. Prepare gathers the MemberDescript components under the two
 * named objects, keeps three groups of them, binds each to its character's transform and sorts
 * them; it must run before any other method here. Process then places each kept part on its
 * owner's transform, tests every ready weapon against every ready target, and calls Produce to
 * push a hit into memberBuffer, whose newest slot also decides whether the next hit may register.
 * Discard, Restart and Suspend reset this buffer or the per-part state flags.
 */
using UnityEngine;

public class MemberProcess : MonoBehaviour
{
    /// <summary>
    /// Slot indices into memberBuffer: slot 0 holds the earlier contact, slot 1 the newest, and the
    /// buffer has two slots in all.
    /// </summary>
    public const int 	MEMBERS_STARTS              = 0;
    public const int 	MEMBERS_LATEST				= 1;
    public const int 	MEMBERS_LENGTH              = 2;
                                                    
    public const float	MAXIMAL_RATIO               = 1.00f;
    public const float	MINIMAL_RATIO               = 0.50f;

    /// <summary>
    /// Two-entry contact history; each slot carries a weapon, a victim and two flags. A newest slot
    /// with state true means no contact is pending, so Process may record a fresh hit; state false
    /// blocks new hits until Process releases it.
    /// </summary>
    public MemberUnit[]         memberBuffer;
    /// <summary>
    /// Filled and sorted by Prepare; after that, Process gives each part its role only by its
    /// neuter and weapon flags: neuter non-weapon parts follow the eigen character, non-neuter
    /// non-weapon parts are targets, non-neuter weapon parts are weapons.
    /// </summary>
    public MemberDescript[]     memberDescripts;

    /// <summary>
    /// Scratch values that Process overwrites before each read, so nothing is carried from one call
    /// to the next; Restart zeroes them.
    /// </summary>
    protected Vector3       centerPosition     = Vector3.zero;
    protected Vector3       memberPosition     = Vector3.zero;
    protected Vector3       weaponDirection    = Vector3.zero;
    protected Vector3       parentDirection    = Vector3.zero;

    /// <summary>
    /// Multiplier on each target's radius in the contact test, replaced by the scale argument on
    /// every Process call.
    /// </summary>
    protected float         actionScale        = 1.00f;
    protected float         centerDistance     = 0.00f;
    protected float         borderDistance     = 0.00f;

    /// <summary>
    /// Transforms of the CharacterController objects found under the two named roots; eigen parts
    /// are aligned to the first, enemy targets to the second.
    /// </summary>
    protected Transform     eigenTransform;
    protected Transform     enemyTransform;


    /// <summary>
    /// Both names must match active objects with a CharacterController beneath them, since
    /// GameObject.Find returns null for a missing name and the chained calls would then throw. Only
    /// three flag combinations are kept: neuter non-weapon and non-neuter weapon parts from the
    /// eigen root, and non-neuter non-weapon parts from the enemy root; any other combination, such
    /// as a weapon under the enemy root, is dropped.
    /// </summary>
    public void Prepare(string eigen, string enemy)
    {
        eigenTransform  = GameObject.Find(eigen).GetComponentInChildren<CharacterController>().GetComponent<Transform>();
        enemyTransform  = GameObject.Find(enemy).GetComponentInChildren<CharacterController>().GetComponent<Transform>();

        MemberDescript[] listEigen = GameObject.Find(eigen).GetComponentsInChildren<MemberDescript>();
        MemberDescript[] listEnemy = GameObject.Find(enemy).GetComponentsInChildren<MemberDescript>();
        // Counting first sizes memberDescripts exactly, so after the three fill loops number
        // equals the array length.
        int listEigenNeuter =  0, listEigenWeapon = 0, listEnemyUnits = 0, number = 0;
        for (int i = 0; i < listEigen.Length; i++)
        {
            if (listEigen[i].neuter == true  && listEigen[i].weapon == false) listEigenNeuter++;
        }
        for (int i = 0; i < listEigen.Length; i++)
        {
            if (listEigen[i].neuter == false && listEigen[i].weapon == true ) listEigenWeapon++;
        }
        for (int i = 0; i < listEnemy.Length; i++)
        {
            if (listEnemy[i].neuter == false && listEnemy[i].weapon == false) listEnemyUnits++;
        }

        memberDescripts = new MemberDescript[listEigenNeuter + listEigenWeapon + listEnemyUnits];
        for (int i = 0; i < listEigen.Length; i++)
        {
            if (listEigen[i].neuter == true  && listEigen[i].weapon == false) { memberDescripts[number] = listEigen[i]; number++; }
        }
        for (int i = 0; i < listEigen.Length; i++)
        {
            if (listEigen[i].neuter == false && listEigen[i].weapon == true ) { memberDescripts[number] = listEigen[i]; number++; }
        }
        for (int i = 0; i < listEnemy.Length; i++)
        {
            if (listEnemy[i].neuter == false && listEnemy[i].weapon == false) { memberDescripts[number] = listEnemy[i]; number++; }
        }
        // Each kept part is bound to the transform of the character it came from: eigen parts to
        // eigenTransform, enemy targets to enemyTransform.
        for (int i = 0; i < memberDescripts.Length; i++)
        {
                 if (memberDescripts[i].neuter == true  && memberDescripts[i].weapon == false) memberDescripts[i].Prepare(eigenTransform);
            else if (memberDescripts[i].neuter == false && memberDescripts[i].weapon == true ) memberDescripts[i].Prepare(eigenTransform);
            else if (memberDescripts[i].neuter == false && memberDescripts[i].weapon == false) memberDescripts[i].Prepare(enemyTransform);
        }

        // The buffer only exists after this point, so Produce, Discard and Process must not run
        // before Prepare.
        memberBuffer = new MemberUnit[MEMBERS_LENGTH];
        for (int i = 0; i < MEMBERS_LENGTH; i++) memberBuffer[i] = new MemberUnit();

        // Bubble sort in descending order of member; the strict comparison keeps equal members in
        // their grouped order. Example: members 1, 3, 2 end as 3, 2, 1. This order decides which
        // part the type lookup in Produce finds first.
        for (int i = memberDescripts.Length - 1; i > 0; i--)
        {
            for (int j = 0; j < i; j++)
            {
                if (memberDescripts[j].member < memberDescripts[j+1].member)
                {
                    MemberDescript temp = memberDescripts[j];
                    memberDescripts[j] = memberDescripts[j+1];
                    memberDescripts[j+1] = temp;
                }
            }
        }

        // Turns off the OnGUI layout pass for this component.
        useGUILayout    = false;
    }

    /// <summary>
    /// Records a weapon-victim contact in the newest slot. With latest false the newest entry is
    /// first moved to slot 0, keeping the previous contact; with latest true slot 1 is overwritten
    /// and slot 0 stays as it was.
    /// </summary>
    public void Produce(MemberDescript weapon, MemberDescript victim, bool latest)
    {
        for (int i = 0; (latest == false) && (i < MEMBERS_LATEST); i++) memberBuffer[i] = memberBuffer[i+1];

        memberBuffer[MEMBERS_LATEST].weapon = weapon;
        memberBuffer[MEMBERS_LATEST].victim = victim;
        memberBuffer[MEMBERS_LATEST].spent = false;
        memberBuffer[MEMBERS_LATEST].state = false;

        // The new entry counts as spent when slot 0 names the same weapon and is already spent, so
        // the flag carries across a run of hits by one weapon.
        if (memberBuffer[MEMBERS_STARTS].weapon == weapon && memberBuffer[MEMBERS_STARTS].spent == true) memberBuffer[MEMBERS_LATEST].spent = true;
        // A missing weapon or victim leaves state true, which Process reads as no pending contact,
        // so a null entry never blocks later hits.
        if (victim == null || weapon == null) memberBuffer[MEMBERS_LATEST].state = true;
    }

    /// <summary>
    /// Looks up parts by type: the first non-neuter weapon of the weapon type, then the first
    /// non-neuter non-weapon target of the victim type. The outer break stops after the first
    /// matching weapon even when no victim matches, and in that case, or with no matching weapon,
    /// nothing is recorded.
    /// </summary>
    public void Produce(MemberType weapon, MemberType victim, bool latest)
    {
        for (int i = 0; i < memberDescripts.Length; i++)
        {
            if (memberDescripts[i].neuter == false && memberDescripts[i].weapon == true && memberDescripts[i].member == weapon)
            {
                for (int j = 0; j < memberDescripts.Length; j++)
                {
                    if (memberDescripts[j].neuter == false && memberDescripts[j].weapon == false && memberDescripts[j].member == victim)
                    {
                        Produce(memberDescripts[i], memberDescripts[j], latest);
                        break;
                    }
                }
                break;
            }
        }
    }

    /// <summary>
    /// With latest false only slot 0 is cleared, as the bound MEMBERS_LATEST is 1; latest true
    /// clears both slots. Cleared slots get state true, so Process accepts the next contact.
    /// </summary>
    public void Discard(bool latest)
    {
        for (int i = 0; i < (latest == false ? MEMBERS_LATEST : MEMBERS_LENGTH); i++)
        {
            memberBuffer[i].weapon = null; memberBuffer[i].victim = null;
            memberBuffer[i].spent = true;
            memberBuffer[i].state = true;
        }
    }


    /// <summary>
    /// Runs three passes in a fixed order: neuter parts follow the eigen transform, then ready
    /// enemy targets are placed and a pending contact may be released, then ready eigen weapons are
    /// placed and tested against those targets. With power false only the first pass runs and every
    /// part's state flag ends false.
    /// </summary>
    public void Process(bool power, float scale, bool burst, bool trail)
    {
        actionScale = scale;

        for (int i = 0; i < memberDescripts.Length; i++)
        {
            // State is cleared for every part first, so only parts marked by the later passes in
            // this same call count as live.
            memberDescripts[i].state = false;
            if (memberDescripts[i].neuter == false || memberDescripts[i].weapon == true) continue;

            // center is an offset in the character's local frame; rotating it by the character's
            // rotation and adding it to the target position gives the part's world point.
            centerPosition = eigenTransform.rotation * memberDescripts[i].center;

            memberPosition = memberDescripts[i].target.position + centerPosition;

            memberDescripts[i].matrix.rotation = eigenTransform.rotation;
            memberDescripts[i].matrix.position = memberPosition;
            if (trail == true && memberDescripts[i].trail != null) memberDescripts[i].trail.position = memberPosition;
        }

        // Must run before the weapon pass, which reads the state flags and matrix transforms set
        // here.
        for (int i = 0; power == true && i < memberDescripts.Length; i++)
        {
            if (memberDescripts[i].neuter == true || memberDescripts[i].ready == false || memberDescripts[i].weapon == true) continue;
            memberDescripts[i].state = true;
            centerPosition = enemyTransform.rotation * memberDescripts[i].center;

            memberPosition = memberDescripts[i].target.position + centerPosition;
            // Converting into the enemy's local space, zeroing x and converting back moves the
            // point onto the enemy's local YZ plane through its origin, so sideways offset does
            // not count. Example: local (0.4, 1.2, 0.3) becomes (0, 1.2, 0.3).
            memberPosition = enemyTransform.InverseTransformPoint(memberPosition);
            centerPosition.z = 0.00f;
            memberPosition.x = 0.00f;
            memberPosition = enemyTransform.TransformPoint(memberPosition);

            memberDescripts[i].matrix.rotation = enemyTransform.rotation;
            memberDescripts[i].matrix.position = memberPosition;
            if (trail == true && memberDescripts[i].trail != null) memberDescripts[i].trail.position = memberPosition;

            // The rest of this pass only runs for the victim of a pending contact, with newest
            // state false, and decides whether that contact has ended.
            if (memberBuffer[MEMBERS_LATEST].state == true || memberDescripts[i] != memberBuffer[MEMBERS_LATEST].victim) continue;

            // The recorded weapon is placed the same way as in the weapon pass, on the eigen
            // character's local YZ plane.
            centerPosition = eigenTransform.rotation * memberBuffer[MEMBERS_LATEST].weapon.center;
            memberPosition = memberBuffer[MEMBERS_LATEST].weapon.target.position + centerPosition;
            memberPosition = eigenTransform.InverseTransformPoint(memberPosition);
            centerPosition.z = 0.00f;
            memberPosition.x = 0.00f;
            memberPosition = eigenTransform.TransformPoint(memberPosition);

            memberBuffer[MEMBERS_LATEST].weapon.matrix.rotation = eigenTransform.rotation;
            memberBuffer[MEMBERS_LATEST].weapon.matrix.position = memberPosition;

            // linePoint is the weapon point in the victim's own frame; the sign of its z tells
            // which side of the victim's local XY plane the weapon is on.
            Vector3 linePoint = memberDescripts[i].matrix.InverseTransformPoint(memberPosition);
            // Without a parent the weapon is a sphere around its point; with a parent it is a
            // segment from its point to the parent position, and the distance is measured from the
            // nearest point on that segment.
            if (memberBuffer[MEMBERS_LATEST].weapon.parent == null)
            {
                centerDistance = (memberDescripts[i].matrix.position - memberPosition).magnitude;
                borderDistance = memberDescripts[i].radius * actionScale + memberBuffer[MEMBERS_LATEST].weapon.radius;
            }
            else
            {
                weaponDirection = memberDescripts[i].matrix.position - memberPosition;
                parentDirection = memberBuffer[MEMBERS_LATEST].weapon.parent.position - memberPosition;
                    
                float parentLength = parentDirection.magnitude;
                        
                parentDirection.Normalize();
                // The victim centre is projected onto the segment and clamped to its ends.
                // Example: parent 2 units away and projection 3 gives 2, projection -1 gives 0. If
                // the parent sits on the weapon point, Normalize yields a zero vector and the
                // nearest point is the weapon point.
                float weaponLength = Vector3.Dot(parentDirection, weaponDirection);
                if (weaponLength > parentLength) weaponLength = parentLength;
                else if (weaponLength < 0.00f) weaponLength = 0.00f;
                        
                weaponDirection = memberPosition + parentDirection * weaponLength;
                centerDistance = (memberDescripts[i].matrix.position - weaponDirection).magnitude;
                borderDistance = memberDescripts[i].radius * actionScale + memberBuffer[MEMBERS_LATEST].weapon.radius;
            }
            // The pending contact ends, reopening the buffer, only once the weapon is in front of
            // the victim plane and the gap exceeds the summed radii. Example: radius 0.5 at scale
            // 2 plus weapon radius 0.2 gives a border of 1.2; distance 1.5 releases, 1.0 does not.
            if (linePoint.z > 0.00f && centerDistance - borderDistance > 0.00f) memberBuffer[MEMBERS_LATEST].state = true;
        }

        // Tests each ready weapon against every non-weapon part whose state was set true in this
        // call, which after the first two passes means the ready enemy targets.
        for (int i = 0; power == true && i < memberDescripts.Length; i++)
        {
            if (memberDescripts[i].neuter == true || memberDescripts[i].ready == false || memberDescripts[i].weapon == false) continue;
            memberDescripts[i].state = true;

            centerPosition = eigenTransform.rotation * memberDescripts[i].center;

            memberPosition = memberDescripts[i].target.position + centerPosition;
            memberPosition = eigenTransform.InverseTransformPoint(memberPosition);
            centerPosition.z = 0.00f;
            memberPosition.x = 0.00f;
            memberPosition = eigenTransform.TransformPoint(memberPosition);

            memberDescripts[i].matrix.rotation = eigenTransform.rotation;
            memberDescripts[i].matrix.position = memberPosition;
            if (trail == true && memberDescripts[i].trail != null) memberDescripts[i].trail.position = memberPosition;

            for (int j = 0; j < memberDescripts.Length; j++)
            {
                if (memberDescripts[j].weapon == true || memberDescripts[j].state == false) continue;

                Vector3 linePoint = memberDescripts[j].matrix.InverseTransformPoint(memberPosition);
                if (memberDescripts[i].parent == null)
                {
                    centerDistance = (memberDescripts[j].matrix.position - memberPosition).magnitude;
                    borderDistance = memberDescripts[j].radius * actionScale + memberDescripts[i].radius;
                }
                else
                {
                    weaponDirection = memberDescripts[j].matrix.position - memberPosition;
                    parentDirection = memberDescripts[i].parent.position - memberPosition;
                        
                    float parentLength = parentDirection.magnitude;
                        
                    parentDirection.Normalize();
                    float weaponLength = Vector3.Dot(parentDirection, weaponDirection);
                    if (weaponLength > parentLength) weaponLength = parentLength;
                    else if (weaponLength < 0.00f) weaponLength = 0.00f;
                        
                    weaponDirection = memberPosition + parentDirection * weaponLength;
                    centerDistance = (memberDescripts[j].matrix.position - weaponDirection).magnitude;
                    borderDistance = memberDescripts[j].radius * actionScale + memberDescripts[i].radius;
                }
                // A hit counts when the weapon point is on or behind the target's local XY plane,
                // or when it is in front but within the summed radii; both branches act the same.
                if (linePoint.z <= 0.00f)
                {
                    // Bursts fire only when no contact is pending and slot 0 does not already name
                    // this weapon, so back-to-back hits by one weapon record without another
                    // burst.
                    if (memberBuffer[MEMBERS_LATEST].state == true && memberBuffer[MEMBERS_STARTS].weapon != memberDescripts[i])
                    {
                        if (burst == true && memberDescripts[i].burst != null && memberDescripts[i].emitter != null)
                        {
                            memberDescripts[i].burst.position = memberDescripts[i].matrix.position;
                            memberDescripts[i].emitter.Emit();
                        }
                        if (burst == true && memberDescripts[j].burst != null && memberDescripts[j].emitter != null)
                        {
                            memberDescripts[j].burst.position = memberDescripts[j].matrix.position;
                            memberDescripts[j].emitter.Emit();
                        }
                    }
                    // Pushing the contact sets the newest state false, so later targets in this
                    // pass and later calls are ignored until the target pass releases it.
                    if (memberBuffer[MEMBERS_LATEST].state == true) Produce(memberDescripts[i], memberDescripts[j], false);
                }
                else if (centerDistance - borderDistance <= 0.00f)
                {
                    if (memberBuffer[MEMBERS_LATEST].state == true && memberBuffer[MEMBERS_STARTS].weapon != memberDescripts[i])
                    {
                        if (burst == true && memberDescripts[i].burst != null && memberDescripts[i].emitter != null)
                        {
                            memberDescripts[i].burst.position = memberDescripts[i].matrix.position;
                            memberDescripts[i].emitter.Emit();
                        }
                        if (burst == true && memberDescripts[j].burst != null && memberDescripts[j].emitter != null)
                        {
                            memberDescripts[j].burst.position = memberDescripts[j].matrix.position;
                            memberDescripts[j].emitter.Emit();
                        }
                    }
                    if (memberBuffer[MEMBERS_LATEST].state == true) Produce(memberDescripts[i], memberDescripts[j], false);
                }
            }
        }
    }


    /// <summary>
    /// Returns the scratch values and actionScale to their starting values, clears every part's
    /// state flag, and leaves both buffer slots empty with spent and state true, as Discard(true)
    /// does, so the next contact registers at once.
    /// </summary>
    public void Restart()
    {
        centerPosition     = Vector3.zero;
        memberPosition     = Vector3.zero;
        weaponDirection    = Vector3.zero;
        parentDirection    = Vector3.zero;

        actionScale        = 1.00f;
        centerDistance     = 0.00f;
        borderDistance     = 0.00f;

        for (int i = 0; i < memberDescripts.Length; i++) memberDescripts[i].state = false;
        for (int i = 0; i < MEMBERS_LENGTH        ; i++) memberBuffer[i].weapon = null;
        for (int i = 0; i < MEMBERS_LENGTH        ; i++) memberBuffer[i].victim = null;
        for (int i = 0; i < MEMBERS_LENGTH        ; i++) memberBuffer[i].spent = true;
        for (int i = 0; i < MEMBERS_LENGTH        ; i++) memberBuffer[i].state = true;
    }

    /// <summary>
    /// Clears only the per-part state flags; the buffer keeps its contacts, and the next Process
    /// call with power true sets the flags again.
    /// </summary>
    public void Suspend()
    {
        for (int i = 0; i < memberDescripts.Length; i++) memberDescripts[i].state = false;
    }


    public void Restore()
    {

    }

    public void Setting()
    {

    }
}
