/*
 * Creates all thirty-five touch-control objects for one side in a single Preload call: seven
 * controls, each built once for every AspectType in the order XGA, IHD, WHD, WGA, QHD. Every
 * control is a new GameObject carrying a ButtonDescript that receives its control type, screen
 * format, hit rect, rotation, atlas coordinates for an idle and a pushed frame, the shared
 * material and a link to a separate visage object. Buttons are collected under a new "buttons"
 * root and visages under a new "visages" root. Both roots are attached to the named scene object
 * only after every child exists. The protected fields are scratch slots that each block
 * overwrites, so once the call returns they describe only the last control built.
 */
using UnityEngine;

/// <summary>
/// Nothing in this class runs on its own: it defines no Unity message methods, so the controls
/// exist only after some other code calls Preload on a ButtonPreload that is already attached to a
/// GameObject.
/// </summary>
public class ButtonPreload : MonoBehaviour 
{
    /// <summary>
    /// Points at the ButtonDescript being filled in. Each block reassigns it right after
    /// AddComponent, so the assignments that follow always reach the newest button only. After
    /// Preload returns it refers to the RIGHT_BUTTON of the QHD_ASPECT set.
    /// </summary>
    protected ButtonDescript buttonsDescript;

    /// <summary>
    /// Root of all thirty-five button objects. It is created at the start of Preload and placed
    /// under the named scene object only at the very end.
    /// </summary>
    protected GameObject buttonsForebear;
    /// <summary>
    /// Holds the button object currently being built. It is reassigned for every control, so
    /// earlier buttons can be reached afterwards only through the children of buttonsForebear.
    /// </summary>
    protected GameObject buttonsChildren;

    /// <summary>
    /// Root of the visage objects. It is a separate tree from the button root, so a visage is never
    /// a child of the button that refers to it.
    /// </summary>
    protected GameObject visagesForebear;
    /// <summary>
    /// Holds the visage currently being built. Its transform is given to the current button's
    /// matrix before the next block reuses this slot.
    /// </summary>
    protected GameObject visagesChildren;

    /// <summary>
    /// Loaded once at the start of Preload. Every ButtonDescript then receives this same reference
    /// in its material field, instead of each button loading its own.
    /// </summary>
    protected Material buttonsMaterial;

    #region Initiation
    /// <summary>
    /// Must run once per intended control set. A second call creates another pair of "buttons" and
    /// "visages" roots with thirty-five new buttons and leaves the earlier ones in place. forebear
    /// is the name looked up with GameObject.Find at the end. player chooses the branch of every
    /// switch. A PlayerType other than the two handled cases matches no branch, so region, center,
    /// rotate, tiling, offset and pushed are never assigned on any button.
    /// </summary>
    public void Preload(string forebear, PlayerType player)
    {
        // Resources.Load searches the Resources folders for an asset of type Material at this path
        // and returns null if none exists. The cast keeps that null, so every button then receives
        // a null material; Preload itself does not fail at this point.
        buttonsMaterial = (Material) Resources.Load("display/display_atlas", typeof(Material));

        // Both roots start unparented at the world origin. Every child is attached while the roots
        // are still there, and the roots are moved only at the end of the method.
        buttonsForebear = new GameObject("buttons");
        // These two names are the ones that appear under the forebear object. A second Preload
        // call on the same forebear adds siblings with identical names.
        visagesForebear = new GameObject("visages");

        /* 1xOO-SCREEN# */

        buttonsChildren = new GameObject("button_1");
        // AddComponent on an active GameObject runs the new component's Awake and OnEnable at
        // once, before any of the fields below are assigned. Code in ButtonDescript that runs at
        // that point sees default values; code from Start onward sees the values set here. The
        // same applies to every button built in this method.
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        // A child never takes its parent's layer, so each button sets layer 9 itself. The buttons
        // root receives the same layer only at the end of Preload.
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        // Setting transform.parent keeps the object's world position. The reset to local zero on
        // the next line is what pins each button to the root's origin, independent of where the
        // new object happened to appear.
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        // button and aspect together identify the control and the screen format this object
        // serves. The object name cannot do that, because button_1 to button_7 are reused in all
        // five formats.
        buttonsDescript.button = ButtonType.BLOCK_BUTTON;
        // Every control in this first section uses XGA_ASPECT. That value is the only field that
        // tells these seven apart from the same controls built in the later sections.
        buttonsDescript.aspect = AspectType.XGA_ASPECT;

        // Each visage is created right after its button and given the same number. The link
        // between the two exists only through the matrix reference below, not through the
        // hierarchy.
        visagesChildren = new GameObject("visage_1");
        // Visages use layer 12, and buttons use layer 9. Anything that filters by layer can
        // therefore select one set without the other.
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        // matrix stores the visage's Transform. The visage lives under the visages root, so moving
        // or destroying the buttons root leaves every visage where it is.
        buttonsDescript.matrix = visagesChildren.transform;

        // In every format, steady is true for BLOCK_BUTTON and the four arrows and false for
        // HUCK_BUTTON and KICK_BUTTON. holder is 0.2 for BLOCK_BUTTON and 0.1 for the other six.
        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.2f;

        // Only the layout depends on player. Everything assigned above this switch is the same
        // whichever player is passed, and the material assigned after it is too.
        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // XGA block rect: x 838, y 23, width 160, height 146. It spans x 838 to 998 and y
                // 23 to 169. The other two face buttons are placed from these edges: HUCK_BUTTON
                // starts at y 169, and KICK_BUTTON ends at x 838.
                buttonsDescript.region = new Rect(838.0f, 23.0f, 160.0f, 146.0f);
                // BLOCK, HUCK and KICK keep center and rotate at zero in every format. Only the
                // four arrows set a center point and an angle.
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                // These tiling and offset values are the same for the face buttons in all five
                // formats; only the rects change from format to format. The y values add up
                // exactly: 0.4642857 + 0.53571427 = 1.0.
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.0f, 0.4642857f);
                // pushed differs from offset only in x, and by exactly tiling.x: 0.0 + 0.16666667
                // = 0.16666667. HUCK uses 0.33333334 and 0.5, and KICK uses 0.6666667 and
                // 0.8333333. The six x starts therefore step by one sixth, without gaps or
                // overlaps.
                buttonsDescript.pushed = new Vector2(0.16666667f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        // The material is assigned after the layout. Preload never reads any of these fields back,
        // so the order of the assignments inside a block does not matter to this method.
        buttonsDescript.material = buttonsMaterial;

        // Replacing buttonsChildren and buttonsDescript here drops the fields' hold on the
        // previous button. From now on it can be reached only as a child of the buttons root.
        buttonsChildren = new GameObject("button_2");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        // HUCK_BUTTON is built second in every format, so within each section it is the second
        // button child added and pairs with visage_2.
        buttonsDescript.button = ButtonType.HUCK_BUTTON;
        buttonsDescript.aspect = AspectType.XGA_ASPECT;

        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // HUCK rect in XGA: x 870 = 838 + 32, and 32 is one fifth of the 160 width. y 169
                // = 23 + 146, the top edge of the block rect. The button therefore sits directly
                // above BLOCK, shifted right by about a fifth of a button, and the same relation
                // holds in every format.
                buttonsDescript.region = new Rect(870.0f, 169.0f, 160.0f, 146.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                // HUCK's idle and pushed x values, 0.33333334 and 0.5, are the third and fourth of
                // the six one-sixth steps that BLOCK started at 0.0.
                buttonsDescript.offset = new Vector2(0.33333334f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.5f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_3");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        // KICK_BUTTON is built third and pairs with visage_3. Like HUCK_BUTTON, it has steady set
        // to false.
        buttonsDescript.button = ButtonType.KICK_BUTTON;
        buttonsDescript.aspect = AspectType.XGA_ASPECT;

        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // KICK rect in XGA: x 678 = 838 − 160, so its right edge meets the block's left
                // edge. y is −6, which puts its lower edge 6 units below zero. Rect takes negative
                // coordinates without complaint.
                buttonsDescript.region = new Rect(678.0f, -6.0f, 160.0f, 146.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                // The last two one-sixth steps: 0.6666667 + 0.16666667 = 0.8333333, and 0.8333333
                // + 0.16666667 reaches 1.0, the end of the range the face buttons cover.
                buttonsDescript.offset = new Vector2(0.6666667f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.8333333f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
            buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
            buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
            buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
            buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
            buttonsDescript.offset = new Vector2(0.0f, 0.0f);
            buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_4");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        // The four arrow blocks that follow share one rect, one center and one set of atlas values
        // within each format. Only the button type and the z rotation differ between them.
        buttonsDescript.button = ButtonType.UP_BUTTON;
        buttonsDescript.aspect = AspectType.XGA_ASPECT;

        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // XGA arrow rect: a 112 by 112 square at x 118, y 120. 112 is 0.7 of the 160
                // face-button width. The arrow squares in the other formats keep about the same
                // ratio: 160/230, 150/216, 145/208 and 136/195 all come to roughly 0.70.
                buttonsDescript.region = new Rect(118.0f, 120.0f, 112.0f, 112.0f);
                // center repeats the rect's x and y with z zero. All four arrows receive this same
                // point and differ only by angle.
                buttonsDescript.center = new Vector3(118.0f, 120.0f, 0.0f);
                // Rotations are −45 for UP, 135 for DOWN, −135 for LEFT and 45 for RIGHT. Opposite
                // arrows differ by 180 degrees (−45 and 135, −135 and 45). Neighbours differ by
                // 90. With identical atlas values, one arrow frame turned four ways covers all
                // four directions.
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -45.0f);
                // The arrow frame is 0.11594203 by 0.40816328, narrower and shorter than the
                // face-button frame of 0.16666667 by 0.53571427.
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                // pushed.x 0.123188406 is slightly larger than tiling.x 0.11594203, so the pushed
                // frame starts about 0.0072 past the right end of the idle frame. Vertically,
                // 0.030612245 + 0.40816328 = 0.43877553, which is below 0.4642857, where the
                // face-button frames start; the arrow and face frames do not overlap in y.
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_5");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;
        
        // DOWN_BUTTON copies the UP_BUTTON layout except for rotate. An edit to the arrow rect,
        // center or atlas values in one arrow block has to be repeated in the other three blocks
        // of the same format to keep the arrows aligned.
        buttonsDescript.button = ButtonType.DOWN_BUTTON;
        buttonsDescript.aspect = AspectType.XGA_ASPECT;

        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(118.0f, 120.0f, 112.0f, 112.0f);
                buttonsDescript.center = new Vector3(118.0f, 120.0f, 0.0f);
                // 135 is UP's −45 plus 180, which points this arrow the opposite way.
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_6");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        // LEFT_BUTTON is the sixth control and pairs with visage_6. Its layout block differs from
        // the other arrows only in angle.
        buttonsDescript.button = ButtonType.LEFT_BUTTON;
        buttonsDescript.aspect = AspectType.XGA_ASPECT;

        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(118.0f, 120.0f, 112.0f, 112.0f);
                buttonsDescript.center = new Vector3(118.0f, 120.0f, 0.0f);
                // −135 is UP's −45 minus 90, and it is also RIGHT's 45 minus 180.
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_7");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        // RIGHT_BUTTON closes each format as the seventh control, paired with visage_7.
        buttonsDescript.button = ButtonType.RIGHT_BUTTON;
        buttonsDescript.aspect = AspectType.XGA_ASPECT;

        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(118.0f, 120.0f, 112.0f, 112.0f);
                buttonsDescript.center = new Vector3(118.0f, 120.0f, 0.0f);
                // 45 is UP's −45 plus 90. Going UP, RIGHT, DOWN, LEFT, the angles are −45, 45, 135
                // and −135 (that is, 225), so each step turns by 90 degrees.
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        // The XGA section is complete: seven buttons and seven visages. Children are appended in
        // creation order, so a button's index under the root is 7 × its format's position + its
        // control's position, counting from zero. For example, IHD_ASPECT's KICK_BUTTON becomes
        // child 1 × 7 + 2 = 9.
        buttonsDescript.material = buttonsMaterial; 

        /* 4xOO-SCREEN# */

        buttonsChildren = new GameObject("button_1");
        // The IHD_ASPECT section starts the names over at button_1. From here on the buttons root
        // holds more than one child with each name, and only aspect distinguishes them.
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.BLOCK_BUTTON;
        buttonsDescript.aspect = AspectType.IHD_ASPECT;

        visagesChildren = new GameObject("visage_1");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        // steady and holder repeat the same per-control pattern in all five sections. Changing a
        // control's hold time therefore means editing it in five places.
        buttonsDescript.holder = 0.2f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // IHD block rect is 230 by 210, about 1.44 times the XGA size (230 / 160 = 1.4375,
                // 210 / 146 ≈ 1.438). Width over height stays near 1.095 in every format, so the
                // face buttons grow without changing shape.
                buttonsDescript.region = new Rect(754.0f, 36.0f, 230.0f, 210.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                // The face-button tiling, offset and pushed values here match the XGA section
                // exactly. Only region depends on the screen format.
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.0f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.16666667f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_2");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.HUCK_BUTTON;
        buttonsDescript.aspect = AspectType.IHD_ASPECT;
        
        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // IHD HUCK: x 800 = 754 + 46, and 46 / 230 = 0.2. y 246 = 36 + 210, the top of the
                // block rect.
                buttonsDescript.region = new Rect(800.0f, 246.0f, 230.0f, 210.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.33333334f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.5f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_3");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.KICK_BUTTON;
        buttonsDescript.aspect = AspectType.IHD_ASPECT;
        
        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // IHD KICK: x 524 = 754 − 230, touching the block's left edge. y stays at −6, as
                // in XGA.
                buttonsDescript.region = new Rect(524.0f, -6.0f, 230.0f, 210.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.6666667f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.8333333f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_4");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.UP_BUTTON;
        buttonsDescript.aspect = AspectType.IHD_ASPECT;

        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // IHD arrow square is 160 at (170, 170). Its center again copies those two
                // numbers, so the four arrows meet at (170, 170).
                buttonsDescript.region = new Rect(170.0f, 170.0f, 160.0f, 160.0f);
                buttonsDescript.center = new Vector3(170.0f, 170.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_5");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;
        
        buttonsDescript.button = ButtonType.DOWN_BUTTON;
        buttonsDescript.aspect = AspectType.IHD_ASPECT;

        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(170.0f, 170.0f, 160.0f, 160.0f);
                buttonsDescript.center = new Vector3(170.0f, 170.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_6");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.LEFT_BUTTON;
        buttonsDescript.aspect = AspectType.IHD_ASPECT;

        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(170.0f, 170.0f, 160.0f, 160.0f);
                buttonsDescript.center = new Vector3(170.0f, 170.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_7");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.RIGHT_BUTTON;
        buttonsDescript.aspect = AspectType.IHD_ASPECT;

        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(170.0f, 170.0f, 160.0f, 160.0f);
                buttonsDescript.center = new Vector3(170.0f, 170.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        // The IHD section ends after fourteen buttons in total. Its RIGHT_BUTTON is child 13 under
        // the buttons root.
        buttonsDescript.material = buttonsMaterial; 

        /* 5xOO-SCREEN# */

        buttonsChildren = new GameObject("button_1");
        // WHD_ASPECT is the third section, so its buttons take child indices 14 to 20.
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.BLOCK_BUTTON;
        buttonsDescript.aspect = AspectType.WHD_ASPECT;

        visagesChildren = new GameObject("visage_1");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.2f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // WHD block rect is 216 by 197. 216 / 160 = 1.35 and 197 / 146 ≈ 1.35 against XGA.
                // Its right edge is 770 + 216 = 986.
                buttonsDescript.region = new Rect(770.0f, 34.0f, 216.0f, 197.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.0f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.16666667f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_2");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.HUCK_BUTTON;
        buttonsDescript.aspect = AspectType.WHD_ASPECT;

        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // WHD HUCK: x 813 = 770 + 43 (43 / 216 ≈ 0.2), and y 231 = 34 + 197.
                buttonsDescript.region = new Rect(813.0f, 231.0f, 216.0f, 197.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.33333334f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.5f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_3");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.KICK_BUTTON;
        buttonsDescript.aspect = AspectType.WHD_ASPECT;

        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // WHD KICK: x 554 = 770 − 216. Here y is −5, one unit higher than in the first two
                // sections.
                buttonsDescript.region = new Rect(554.0f, -5.0f, 216.0f, 197.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.6666667f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.8333333f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_4");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.UP_BUTTON;
        buttonsDescript.aspect = AspectType.WHD_ASPECT;

        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // WHD arrow square is 150 at (159, 159). 150 / 216 ≈ 0.69 of the face width.
                buttonsDescript.region = new Rect(159.0f, 159.0f, 150.0f, 150.0f);
                buttonsDescript.center = new Vector3(159.0f, 159.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_5");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;
        
        buttonsDescript.button = ButtonType.DOWN_BUTTON;
        buttonsDescript.aspect = AspectType.WHD_ASPECT;

        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(159.0f, 159.0f, 150.0f, 150.0f);
                buttonsDescript.center = new Vector3(159.0f, 159.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_6");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.LEFT_BUTTON;
        buttonsDescript.aspect = AspectType.WHD_ASPECT;

        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(159.0f, 159.0f, 150.0f, 150.0f);
                buttonsDescript.center = new Vector3(159.0f, 159.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_7");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.RIGHT_BUTTON;
        buttonsDescript.aspect = AspectType.WHD_ASPECT;

        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(159.0f, 159.0f, 150.0f, 150.0f);
                buttonsDescript.center = new Vector3(159.0f, 159.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        // The WHD section closes with RIGHT_BUTTON at child index 20.
        buttonsDescript.material = buttonsMaterial;

        /* 7xOO-SCREEN# */

        buttonsChildren = new GameObject("button_1");
        // WGA_ASPECT is the fourth section and fills child indices 21 to 27.
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.BLOCK_BUTTON;
        buttonsDescript.aspect = AspectType.WGA_ASPECT;

        visagesChildren = new GameObject("visage_1");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.2f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // WGA block rect is 208 by 190, 1.3 times XGA (160 × 1.3 = 208, and 146 × 1.3 =
                // 189.8, which becomes 190). Its right edge is 779 + 208 = 987.
                buttonsDescript.region = new Rect(779.0f, 33.0f, 208.0f, 190.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.0f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.16666667f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_2");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.HUCK_BUTTON;
        buttonsDescript.aspect = AspectType.WGA_ASPECT;
        
        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // WGA HUCK: x 821 = 779 + 42, and y 223 = 33 + 190.
                buttonsDescript.region = new Rect(821.0f, 223.0f, 208.0f, 190.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.33333334f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.5f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_3");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.KICK_BUTTON;
        buttonsDescript.aspect = AspectType.WGA_ASPECT;
        
        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // WGA KICK: x 571 = 779 − 208, with the same y of −5 as WHD.
                buttonsDescript.region = new Rect(571.0f, -5.0f, 208.0f, 190.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.6666667f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.8333333f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_4");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.UP_BUTTON;
        buttonsDescript.aspect = AspectType.WGA_ASPECT;

        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // WGA arrow square is 145 at (154, 154). 145 / 208 ≈ 0.70 of the face width.
                buttonsDescript.region = new Rect(154.0f, 154.0f, 145.0f, 145.0f);
                buttonsDescript.center = new Vector3(154.0f, 154.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_5");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;
        
        buttonsDescript.button = ButtonType.DOWN_BUTTON;
        buttonsDescript.aspect = AspectType.WGA_ASPECT;

        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(154.0f, 154.0f, 145.0f, 145.0f);
                buttonsDescript.center = new Vector3(154.0f, 154.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_6");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.LEFT_BUTTON;
        buttonsDescript.aspect = AspectType.WGA_ASPECT;

        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(154.0f, 154.0f, 145.0f, 145.0f);
                buttonsDescript.center = new Vector3(154.0f, 154.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_7");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.RIGHT_BUTTON;
        buttonsDescript.aspect = AspectType.WGA_ASPECT;

        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(154.0f, 154.0f, 145.0f, 145.0f);
                buttonsDescript.center = new Vector3(154.0f, 154.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        // The WGA section closes with RIGHT_BUTTON at child index 27.
        buttonsDescript.material = buttonsMaterial;

        /* 10xOO-SCREEN# */

        buttonsChildren = new GameObject("button_1");
        // QHD_ASPECT is the fifth and last section and fills child indices 28 to 34.
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.BLOCK_BUTTON;
        buttonsDescript.aspect = AspectType.QHD_ASPECT;

        visagesChildren = new GameObject("visage_1");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.2f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // QHD block rect is 195 by 178, about 1.22 times XGA (195 / 160 = 1.21875, 178 /
                // 146 ≈ 1.219). Its right edge is 795 + 195 = 990.
                buttonsDescript.region = new Rect(795.0f, 31.0f, 195.0f, 178.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.0f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.16666667f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_2");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.HUCK_BUTTON;
        buttonsDescript.aspect = AspectType.QHD_ASPECT;
        
        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // QHD HUCK: x 834 = 795 + 39 (39 / 195 = 0.2), and y 209 = 31 + 178.
                buttonsDescript.region = new Rect(834.0f, 209.0f, 195.0f, 178.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.33333334f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.5f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_3");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.KICK_BUTTON;
        buttonsDescript.aspect = AspectType.QHD_ASPECT;
        
        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = false;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // QHD KICK: x 600 = 795 − 195, with y −5.
                buttonsDescript.region = new Rect(600.0f, -5.0f, 195.0f, 178.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.16666667f, 0.53571427f);
                buttonsDescript.offset = new Vector2(0.6666667f, 0.4642857f);
                buttonsDescript.pushed = new Vector2(0.8333333f, 0.4642857f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_4");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.UP_BUTTON;
        buttonsDescript.aspect = AspectType.QHD_ASPECT;

        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // QHD arrow square is 136 at (144, 144). 136 / 195 ≈ 0.70 of the face width.
                buttonsDescript.region = new Rect(144.0f, 144.0f, 136.0f, 136.0f);
                buttonsDescript.center = new Vector3(144.0f, 144.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_5");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;
        
        buttonsDescript.button = ButtonType.DOWN_BUTTON;
        buttonsDescript.aspect = AspectType.QHD_ASPECT;

        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(144.0f, 144.0f, 136.0f, 136.0f);
                buttonsDescript.center = new Vector3(144.0f, 144.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_6");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.LEFT_BUTTON;
        buttonsDescript.aspect = AspectType.QHD_ASPECT;

        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(144.0f, 144.0f, 136.0f, 136.0f);
                buttonsDescript.center = new Vector3(144.0f, 144.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, -135.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset = new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        buttonsDescript.material = buttonsMaterial;

        buttonsChildren = new GameObject("button_7");
        buttonsDescript = buttonsChildren.AddComponent<ButtonDescript>();
        
        buttonsChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        buttonsChildren.transform.parent = buttonsForebear.transform;
        buttonsChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.button = ButtonType.RIGHT_BUTTON;
        buttonsDescript.aspect = AspectType.QHD_ASPECT;

        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;

        buttonsDescript.matrix = visagesChildren.transform;

        buttonsDescript.steady = true;
        buttonsDescript.holder = 0.1f;

        switch(player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                buttonsDescript.region = new Rect(144.0f, 144.0f, 136.0f, 136.0f);
                buttonsDescript.center = new Vector3(144.0f, 144.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 45.0f);
                buttonsDescript.tiling = new Vector2(0.11594203f, 0.40816328f);
                buttonsDescript.offset = new Vector2(0.0f, 0.030612245f);
                buttonsDescript.pushed = new Vector2(0.123188406f, 0.030612245f);
            break;
            case PlayerType.NUMBER_2_PLAYER:
                buttonsDescript.region = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
                buttonsDescript.center = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.rotate = new Vector3(0.0f, 0.0f, 0.0f);
                buttonsDescript.tiling = new Vector2(0.0f, 0.0f);
                buttonsDescript.offset= new Vector2(0.0f, 0.0f);
                buttonsDescript.pushed = new Vector2(0.0f, 0.0f);
            break;
        }

        // This is the last button built, child index 4 × 7 + 6 = 34. buttonsChildren,
        // buttonsDescript and visagesChildren keep pointing at it and at visage_7 after Preload
        // returns.
        buttonsDescript.material = buttonsMaterial;

        /* battleField# */

        buttonsForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX; 
        // The roots receive their layers only now. Each child was given its own layer above,
        // because a parent's layer is never passed on to its children.
        visagesForebear.layer = EngineProcess.DISPLAY_LAYER_INDEX; 

        // GameObject.Find returns only an active object with this name, or null. If it returns
        // null, .transform throws a NullReferenceException and both roots stay unparented with all
        // their children. The lookup runs once for each root, and both resolve to the same object
        // unless the scene changes in between.
        buttonsForebear.transform.parent = GameObject.Find(forebear).transform;
        visagesForebear.transform.parent = GameObject.Find(forebear).transform;

        // Setting transform.parent keeps each root's world position, rotation and scale. Without
        // these resets the roots would stay at the world origin rather than on the forebear's
        // origin. Rotation and scale are not reset, so a rotated or scaled forebear leaves the
        // roots with compensating local values.
        buttonsForebear.transform.localPosition = Vector3.zero; 
        visagesForebear.transform.localPosition = Vector3.zero; 

        // useGUILayout affects only this component's own OnGUI: false skips the layout event for
        // it. The ButtonDescript components created above keep their own setting.
        useGUILayout = false;
    }
    #endregion 
}
