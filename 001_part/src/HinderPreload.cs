/*
 * Creates a hinders object under 0.General holding one HinderDescript, hinder_1, of type
 * SLOW_ALPHA_HINDER, and binds it to the main member of each player by searching the
 * MemberDescript components under player_1 and player_2.
 */
using UnityEngine;

public class HinderPreload : MonoBehaviour
{
    protected HinderDescript hindersDescript;
    protected GameObject hindersForebear;
    protected GameObject hindersChildren;

    protected MemberDescript[][] memberDescripts;

    public void Preload()
    {
        memberDescripts = new MemberDescript[2][];
        
        // The scene objects player_1 and player_2 must exist; otherwise Find returns null and this
        // line throws.
        memberDescripts[0] = GameObject.Find("player_1").GetComponentsInChildren<MemberDescript>();
        memberDescripts[1] = GameObject.Find("player_2").GetComponentsInChildren<MemberDescript>();
        
        hindersForebear = new GameObject("hinders");
		
        hindersChildren = new GameObject("hinder_1");
        hindersDescript = hindersChildren.AddComponent<HinderDescript>();
		
        hindersChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        hindersChildren.transform.parent = hindersForebear.transform;
		
        hindersChildren.transform.localPosition = Vector3.zero;
		
        hindersDescript.hinder = HinderType.SLOW_ALPHA_HINDER;
		
        hindersDescript.upper = 0.5f;
        hindersDescript.under = 1.0f;
        
        // binders[0] and binders[1] take the matrix of the first MAIN_NEUTER member of player_1
        // and player_2 respectively; a player without such a member leaves its slot null.
        hindersDescript.binders = new Transform[2];
        
        for(int i = 0; i < memberDescripts[0].Length; i++)
        {
            if(memberDescripts[0][i].member == MemberType.MAIN_NEUTER)
            {
                hindersDescript.binders[0] = memberDescripts[0][i].matrix;
                
                break;
            }
        }

        for(int i = 0; i < memberDescripts[1].Length; i++)
        {
            if(memberDescripts[1][i].member == MemberType.MAIN_NEUTER)
            {
                hindersDescript.binders[1] = memberDescripts[1][i].matrix;

                break;
            }
        }

        // Like the envires object, hinders is built at the scene root and moved under 0.General
        // only after its child is attached.
        hindersForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        hindersForebear.transform.parent =
        GameObject.Find("0.General").transform;
		
        hindersForebear.transform.localPosition = Vector3.zero;

        useGUILayout = false;
    }
}
