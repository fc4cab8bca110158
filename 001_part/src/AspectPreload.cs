/*
 * Builds, in code, a parent object "aspects" with five children, each carrying an AspectDescript
 * for one aspect type at width 1024 and a smaller height each time, from 768 down to 578, and
 * hangs the parent under the scene object "4.Display". Every object goes on
 * EngineProcess.DISPLAY_LAYER_INDEX at zero local position. Preload reuses the aspectsChildren and
 * aspectsDescript fields for each child, so afterwards they refer to the last child built. Each
 * ratio keeps its default of 1.3333334 until that descript's Prepare runs.
 */
using UnityEngine;

public class AspectPreload : MonoBehaviour
{
    protected AspectDescript aspectsDescript;

    protected GameObject aspectsForebear;
    protected GameObject aspectsChildren;

    public void Preload()
    {
        {
            aspectsForebear = new GameObject("aspects");

            aspectsChildren = new GameObject("aspect_1");

            aspectsDescript = aspectsChildren.AddComponent<AspectDescript>();

            aspectsChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
            aspectsChildren.transform.parent = aspectsForebear.transform;
            aspectsChildren.transform.localPosition = Vector3.zero;

            // Ratios once Prepare runs: 1024/768 = 1.333, 1024/682 = 1.501, 1024/640 = 1.6,
            // 1024/616 = 1.662, 1024/578 = 1.772.
            aspectsDescript.aspect = AspectType.XGA_ASPECT;
            aspectsDescript.width = 1024;
            aspectsDescript.height = 768;


            aspectsChildren = new GameObject("aspect_2");

            aspectsDescript = aspectsChildren.AddComponent<AspectDescript>();

            aspectsChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
            aspectsChildren.transform.parent = aspectsForebear.transform;
            aspectsChildren.transform.localPosition = Vector3.zero;

            aspectsDescript.aspect = AspectType.IHD_ASPECT;
            aspectsDescript.width = 1024;
            aspectsDescript.height = 682;


            aspectsChildren = new GameObject("aspect_3");

            aspectsDescript = aspectsChildren.AddComponent<AspectDescript>();

            aspectsChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
            aspectsChildren.transform.parent = aspectsForebear.transform;
            aspectsChildren.transform.localPosition = Vector3.zero;

            aspectsDescript.aspect = AspectType.WHD_ASPECT;
            aspectsDescript.width = 1024;
            aspectsDescript.height = 640;


            aspectsChildren = new GameObject("aspect_4");

            aspectsDescript = aspectsChildren.AddComponent<AspectDescript>();

            aspectsChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
            aspectsChildren.transform.parent = aspectsForebear.transform;
            aspectsChildren.transform.localPosition = Vector3.zero;

            aspectsDescript.aspect = AspectType.WGA_ASPECT;
            aspectsDescript.width = 1024;
            aspectsDescript.height = 616;


            aspectsChildren = new GameObject("aspect_5");

            aspectsDescript = aspectsChildren.AddComponent<AspectDescript>();

            aspectsChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
            aspectsChildren.transform.parent = aspectsForebear.transform;
            aspectsChildren.transform.localPosition = Vector3.zero;

            aspectsDescript.aspect = AspectType.QHD_ASPECT;
            aspectsDescript.width = 1024;
            aspectsDescript.height = 578;
        }
        {
            aspectsForebear.layer = EngineProcess.DISPLAY_LAYER_INDEX;
            // "4.Display" has to exist already, since Find returns null otherwise and reading its
            // transform throws.
            aspectsForebear.transform.parent = GameObject.Find("4.Display").transform;
            aspectsForebear.transform.localPosition = Vector3.zero;
        }

        useGUILayout = false;
    }
}
