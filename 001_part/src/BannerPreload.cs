/*
 * Creates, for one player, a fixed set of forty overlay objects in a single call: the same eight
 * panels for each of five aspect groups. Each panel is a GameObject with a BannerDescript whose
 * fields are filled from hard-coded tables. Each panel is paired with a freshly made visage object
 * through the component's matrix field. One shared working field set is overwritten for every
 * panel, and one material loaded at the start is handed to all of them. Player 2 values come from
 * player 1's by reflecting x across a 1024-wide space and negating widths, and the two root
 * objects are attached to the named scene object only after every child exists.
 */
using UnityEngine;

/// <summary>
/// Has no per-frame code; everything happens inside Preload. After Preload returns, the protected
/// fields still refer to the two roots, the shared material and the last panel built, which is the
/// QHD_ASPECT ENERGY_DELTA_BANNER and its visage.
/// </summary>
public class BannerPreload : MonoBehaviour
{
    /// <summary>
    /// Reassigned for every panel. Between an AddComponent call and the matching material
    /// assignment it points at the component being filled, so every write to a panel's fields must
    /// stay inside that stretch or it lands on the wrong panel.
    /// </summary>
    protected BannerDescript bannersDescript;
    /// <summary>
    /// Root for all forty banner objects. It is created anew on each Preload call, so a second call
    /// makes a second root with the same name rather than reusing the first.
    /// </summary>
    protected GameObject bannersForebear;
    /// <summary>
    /// Cursor for the banner being built, overwritten forty times; it keeps no record of earlier
    /// panels, which are reachable only as children of the banner root.
    /// </summary>
    protected GameObject bannersChildren;
    /// <summary>
    /// Root for the forty visage objects. It is kept apart from the banner root and only receives
    /// its own layer at the very end of Preload.
    /// </summary>
    protected GameObject visagesForebear;
    /// <summary>
    /// Cursor for the visage being built. Its transform must be handed to the matching
    /// BannerDescript before the next panel reassigns this field.
    /// </summary>
    protected GameObject visagesChildren;
    /// <summary>
    /// Loaded once, then assigned to every BannerDescript, so all forty components refer to the
    /// same Material object. Resources.Load returns null when no asset exists at the path, and that
    /// null would then be stored in every panel.
    /// </summary>
    protected Material bannersMaterial;

    /// <summary>
    /// Runs one long fixed sequence: five aspect groups in the order XGA_ASPECT, IHD_ASPECT,
    /// WHD_ASPECT, WGA_ASPECT, QHD_ASPECT, each building the same eight panels, and then attaching
    /// both roots under the object named forebear. player is tested again in every panel's switch;
    /// a value matching neither case leaves region, center, rotate, tiling and offset unwritten on
    /// all forty components, while banner, aspect, matrix, holder and material are still set.
    /// </summary>
    public void Preload(string forebear, PlayerType player)
    {
        // Loaded before any panel exists so every later assignment can reuse the one reference.
        // The path is resolved relative to a Resources folder, and the cast is needed because this
        // overload returns Object.
        bannersMaterial = (Material)Resources.Load("display/display_atlas", typeof(Material));
        // Both roots start with no parent at the world origin. All eighty children are parented to
        // them first, and the roots are moved under forebear only at the end.
        bannersForebear = new GameObject("banners");
        visagesForebear = new GameObject("visages");

        // First XGA_ASPECT panel. Every panel follows the same recipe: new object, add
        // BannerDescript, set layer, parent to the banner root, zero the local position, set type
        // and aspect, build and link a visage, set holder, fill the player switch, then assign the
        // material.
        bannersChildren = new GameObject("banner_1");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        // The layer is set on each child itself, because changing a parent's layer in Unity does
        // not change its existing children.
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        // Setting transform.parent keeps the object's world position, so the next line is what
        // places the child at the root's origin.
        bannersChildren.transform.parent = bannersForebear.transform;
        // The root was just created at the world origin, so this zero keeps every banner exactly
        // on the root.
        bannersChildren.transform.localPosition = Vector3.zero;
        // The backdrop type. The same eight BannerType values appear again in every aspect group,
        // so a panel is identified by its banner and aspect values together, not by its object
        // name.
        bannersDescript.banner = BannerType.SHADOW_FIELD_BANNER;
        // Marks this component as part of the XGA_ASPECT set. The next seven panels repeat the
        // same value until the IHD_ASPECT group starts.
        bannersDescript.aspect = AspectType.XGA_ASPECT;
        // Visage objects carry the same index as their banner, so visage_1 pairs with banner_1.
        // They are parented under the separate visage root on layer 12.
        visagesChildren = new GameObject("visage_1");
        // Layer 12 differs from the banner layer 9, so visages and banners sit on two different
        // layers throughout.
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        // matrix is the only link from a banner to its visage. It has to be taken from the visage
        // just created, before visagesChildren is reassigned for the next panel.
        bannersDescript.matrix = visagesChildren.transform;
        // Across the eight panels holder runs 0.6 backdrop, 0.5 frame, 0.2 cover, 0.1 portrait,
        // 0.3 for both bars and 0.4 for both changes. The same values repeat in every aspect
        // group, so the ordering among panels does not depend on screen size.
        bannersDescript.holder = 0.6f;
        switch (player)
        {
            // The backdrop spans the full 1024 width at 192 high for this group. Its texture pair
            // picks a strip only 3 wide, starting 938 across, from a 1380 by 392 grid.
            case PlayerType.NUMBER_1_PLAYER:
                // Origin (0, 0) with width 1024. The mirrored panels below reflect x by 1024 - x,
                // which matches this width.
                bannersDescript.region = new Rect(0f, 0f, 1024f, 192f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // Texture values are written as counts over 1380 across and 392 down. For example,
                // 3f / 1380f is about 0.00217 and 172f / 392f about 0.439.
                bannersDescript.tiling = new Vector2(3f / 1380f, 172f / 392f);
                // 0f / 392f is simply zero, so the strip starts at the top row of the grid.
                bannersDescript.offset = new Vector2(938f / 1380f, 0f / 392f);
                break;
            // Player 2 gets a zero-size backdrop, so for this panel type only the player 1 call
            // gives the panel any extent.
            case PlayerType.NUMBER_2_PLAYER:
                // Width and height 0, so no area is covered; this zero region is repeated for
                // player 2 in every aspect group.
                bannersDescript.region = new Rect(0f, 0f, 0f, 0f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // 0f / 512f / 2f evaluates to 0. The 512 divisor is never used with a nonzero
                // count here.
                bannersDescript.tiling = new Vector2(0f / 512f / 2f, 0f);
                bannersDescript.offset = new Vector2(0f / 512f / 2f, 0f / 512f);
                break;
        }
        // The material goes on last, after every layout field, and this happens once for each of
        // the forty panels.
        bannersDescript.material = bannersMaterial;

        // Status frame for XGA_ASPECT. It reuses both cursor fields, so the backdrop's component
        // can no longer be reached through bannersDescript.
        bannersChildren = new GameObject("banner_2");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // The frame panel. Its position anchors the cover, portrait and bar panels, whose y values
        // in each group differ from the frame's by fixed amounts.
        bannersDescript.banner = BannerType.STATUS_FIELD_BANNER;
        bannersDescript.aspect = AspectType.XGA_ASPECT;
        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        // 0.5, just under the backdrop's 0.6.
        bannersDescript.holder = 0.5f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Player 1 frame is 309 by 37 at (110, 695). Its texture pair picks the cell from
                // 1044 to 1353 across and from 23 to 60 down in the 1380 by 392 grid.
                bannersDescript.region = new Rect(110f, 695f, 309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The texture fraction uses the same 309 by 37 as the region, so the cell and the
                // panel have the same proportions.
                bannersDescript.tiling = new Vector2(309f / 1380f, 37f / 392f);
                // 1044 + 309 = 1353, which is the starting point that the mirrored version below
                // uses.
                bannersDescript.offset = new Vector2(1044f / 1380f, 23f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // The negative width makes the rectangle run from x 914 back to 605. That span is
                // the reflection of 110..419 in a 1024-wide space.
                bannersDescript.region = new Rect(914f, 695f, -309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The negative tiling combined with the 1353 offset reads the same 309-wide cell
                // from its right end: 1353 - 309 = 1044, the player 1 offset. So the texture is
                // reversed along with the region.
                bannersDescript.tiling = new Vector2(-309f / 1380f, 37f / 392f);
                // The vertical offset stays 23/392; mirroring only affects the horizontal values.
                bannersDescript.offset = new Vector2(1353f / 1380f, 23f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        // Frame cover for XGA_ASPECT. At holder 0.2 it is lower than every panel except the
        // portrait's 0.1.
        bannersChildren = new GameObject("banner_3");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.STATUS_COVER_BANNER;
        bannersDescript.aspect = AspectType.XGA_ASPECT;
        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        // 0.2 places the cover between the portrait's 0.1 and the bars' 0.3.
        bannersDescript.holder = 0.2f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The cover is 433 by 92 at (13, 666). Its y is 29 less than the frame's 695, and
                // its x-range 13..446 spans the x-ranges of both the frame and the portrait.
                bannersDescript.region = new Rect(13f, 666f, 433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // Texture cell 433 by 92 starting at (947, 80). Since 947 + 433 = 1380, the cell
                // runs to the right edge of the grid.
                bannersDescript.tiling = new Vector2(433f / 1380f, 92f / 392f);
                bannersDescript.offset = new Vector2(947f / 1380f, 80f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 1011 = 1024 - 13, so the mirrored cover runs from 1011 back to 578.
                bannersDescript.region = new Rect(1011f, 666f, -433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The negative width matches the region's -433, so the texture reverses with the
                // panel.
                bannersDescript.tiling = new Vector2(-433f / 1380f, 92f / 392f);
                // 1f is 1380/1380, the grid's right edge. With tiling -433/1380 the read runs back
                // to 947, the player 1 cell taken in reverse.
                bannersDescript.offset = new Vector2(1f, 80f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        // Portrait for XGA_ASPECT. Unlike every other panel, its texture values also depend on
        // which person the player has.
        bannersChildren = new GameObject("banner_4");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // The only panel type whose texture choice branches on a second switch.
        bannersDescript.banner = BannerType.PERSON_IMAGE_BANNER;
        bannersDescript.aspect = AspectType.XGA_ASPECT;
        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        // 0.1, the smallest holder of the eight.
        bannersDescript.holder = 0.1f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The portrait is 82 by 90 at (13, 670). It shares the cover's left edge of 13,
                // and its y is 4 more than the cover's 666.
                bannersDescript.region = new Rect(13f, 670f, 82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The person comes from EnginePrepare.getPlayerPerson(player). A value outside the
                // seven cases assigns no tiling or offset, so those fields keep whatever the new
                // component already holds.
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        // The tiling is the same 82 by 90 cell size for all seven persons; only
                        // the offset picks the cell.
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        // Portrait cells lie side by side on the row starting 82 down. The left
                        // edges step by 85 (340, 425, 510, 595, 680, 765, 850), which is 82 of
                        // width plus 3 of gap.
                        bannersDescript.offset = new Vector2(340f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        // 425 = 340 + 85, the second cell.
                        bannersDescript.offset = new Vector2(425f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(510f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(595f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(680f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(765f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(850f / 1380f, 82f / 392f);
                        break;
                }
                // This break exits the outer player switch. The inner switch has its own breaks
                // for each person.
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored portrait: x 1011 = 1024 - 13 with width -82, so it covers 1011 back to
                // 929.
                bannersDescript.region = new Rect(1011f, 670f, -82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The person is looked up again here. Each player branch makes exactly one
                // getPlayerPerson call per portrait panel.
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        // Negative width so the portrait reverses with the region.
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        // Each player 2 offset equals the player 1 offset plus 82; for example,
                        // 340 + 82 = 422. Combined with the -82 tiling, this reads the same cell
                        // from its right edge.
                        bannersDescript.offset = new Vector2(422f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(507f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(592f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(677f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(762f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(847f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        // 850 + 82 = 932, the last cell read in reverse.
                        bannersDescript.offset = new Vector2(932f / 1380f, 82f / 392f);
                        break;
                }
                break;
        }
        // Material for the portrait, the same shared instance as every other panel.
        bannersDescript.material = bannersMaterial;

        // Health bar for XGA_ASPECT. It shares holder 0.3 with the energy bar.
        bannersChildren = new GameObject("banner_5");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.HEALTH_VALUE_BANNER;
        bannersDescript.aspect = AspectType.XGA_ASPECT;
        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        // 0.3 for the health bar; the health change panel on the same rectangle uses 0.4.
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The bar is 305 by 15 at (112, 716). Its y is the frame's 695 plus 21, and its
                // width fits inside the frame's 309.
                bannersDescript.region = new Rect(112f, 716f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The texture pair names a 5 by 15 cell, far narrower than the 305-wide region the
                // bar covers.
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                // The cell starts 380 across and 57 down. The health change panel uses the same
                // row at 405.
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 = 1024 - 112 with width -305, so the bar runs 912 back to 607. -305 is an
                // int literal that converts implicitly to float.
                bannersDescript.region = new Rect(912f, 716f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // Unlike the frame, cover and portrait, the tiling here stays positive for player
                // 2, so only the region's direction is reversed.
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        // Health change for XGA_ASPECT. It uses exactly the same rectangle as the health bar for
        // each player; it differs only in holder 0.4 and in its texture cell.
        bannersChildren = new GameObject("banner_6");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.HEALTH_DELTA_BANNER;
        bannersDescript.aspect = AspectType.XGA_ASPECT;
        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        // 0.4 versus the bar's 0.3; the two panels share one rectangle.
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Identical to the health bar's rectangle. If one is moved, the other has to move
                // with it, or the two panels no longer coincide.
                bannersDescript.region = new Rect(112f, 716f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                // 405 is 25 further across than the bar's 380, on the same row at 57.
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Same mirrored rectangle as the player 2 health bar, 912 back to 607.
                bannersDescript.region = new Rect(912f, 716f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                // Player 2 reuses the player 1 texture values unchanged, as the health bar does.
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        // Energy bar for XGA_ASPECT, holder 0.3 like the health bar.
        bannersChildren = new GameObject("banner_7");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.ENERGY_VALUE_BANNER;
        bannersDescript.aspect = AspectType.XGA_ASPECT;
        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        // The same holder as the health bar, so both bars share one value.
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The energy bar is 238 by 9 at (112, 698). Its y is the frame's 695 plus 3, and
                // it is both shorter and thinner than the 305 by 15 health bar.
                bannersDescript.region = new Rect(112f, 698f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // A 5 by 9 cell, matching the bar's height of 9.
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                // The same column of 380 as the health bar's cell, but at row 38 instead of 57.
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 - 238 = 674, so the mirrored energy bar covers 912 back to 674. Both player
                // 2 bars begin at 912.
                bannersDescript.region = new Rect(912f, 698f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The texture stays positive for player 2, matching the health panels.
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        // Energy change for XGA_ASPECT, on the energy bar's rectangle with holder 0.4.
        bannersChildren = new GameObject("banner_8");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.ENERGY_DELTA_BANNER;
        bannersDescript.aspect = AspectType.XGA_ASPECT;
        visagesChildren = new GameObject("visage_8");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        // 0.4, the same pairing of bar and change as for health.
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Identical to the energy bar rectangle, so both energy panels overlay each other.
                bannersDescript.region = new Rect(112f, 698f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                // 405 across, 25 to the right of the energy bar's 380 cell, on row 38.
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored like the energy bar: 912 back to 674.
                bannersDescript.region = new Rect(912f, 698f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                // The player 1 texture values are reused unchanged for player 2.
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
        }
        // Last XGA_ASPECT panel. The next group reuses the names banner_1..banner_8 under the same
        // root, so names do not identify a panel uniquely.
        bannersDescript.material = bannersMaterial;

        // The IHD_ASPECT group starts here. Banner types, holders, x positions and texture values
        // repeat; the backdrop height and every panel's y change.
        bannersChildren = new GameObject("banner_1");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.SHADOW_FIELD_BANNER;
        // From here to the WHD_ASPECT group, every component is marked IHD_ASPECT.
        bannersDescript.aspect = AspectType.IHD_ASPECT;
        visagesChildren = new GameObject("visage_1");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.6f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The backdrop is 172 high here, against 192 for XGA_ASPECT. Its width stays 1024.
                bannersDescript.region = new Rect(0f, 0f, 1024f, 172f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The tiling height stays 172/392 in every group, even where the region height
                // differs from 172.
                bannersDescript.tiling = new Vector2(3f / 1380f, 172f / 392f);
                bannersDescript.offset = new Vector2(938f / 1380f, 0f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // As in every group, the player 2 backdrop has zero size.
                bannersDescript.region = new Rect(0f, 0f, 0f, 0f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(0f / 512f / 2f, 0f);
                bannersDescript.offset = new Vector2(0f / 512f / 2f, 0f / 512f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_2");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Frame panel for IHD_ASPECT; the other panels in this group are placed relative to its y
        // of 609.
        bannersDescript.banner = BannerType.STATUS_FIELD_BANNER;
        bannersDescript.aspect = AspectType.IHD_ASPECT;
        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.5f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The frame sits at (110, 609). From it: cover 580 (609 - 29), portrait 584 (580 +
                // 4), health 630 (609 + 21), energy 612 (609 + 3).
                bannersDescript.region = new Rect(110f, 609f, 309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The texture cell is the same 1044/23 origin used by every group.
                bannersDescript.tiling = new Vector2(309f / 1380f, 37f / 392f);
                bannersDescript.offset = new Vector2(1044f / 1380f, 23f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 914 = 1024 - 110, so this mirrored frame is the exact reflection of player 1's
                // 110..419.
                bannersDescript.region = new Rect(914f, 609f, -309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The reversed read from 1353 back to 1044, the same as in XGA_ASPECT.
                bannersDescript.tiling = new Vector2(-309f / 1380f, 37f / 392f);
                bannersDescript.offset = new Vector2(1353f / 1380f, 23f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_3");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Cover for IHD_ASPECT, holder 0.2.
        bannersDescript.banner = BannerType.STATUS_COVER_BANNER;
        bannersDescript.aspect = AspectType.IHD_ASPECT;
        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.2f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 580 = 609 - 29, so the cover keeps the same offset from the frame as in
                // XGA_ASPECT.
                bannersDescript.region = new Rect(13f, 580f, 433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // Texture cell unchanged: 433 by 92 from (947, 80).
                bannersDescript.tiling = new Vector2(433f / 1380f, 92f / 392f);
                bannersDescript.offset = new Vector2(947f / 1380f, 80f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirror: 1011 = 1024 - 13, spanning back to 578.
                bannersDescript.region = new Rect(1011f, 580f, -433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(-433f / 1380f, 92f / 392f);
                // The right-edge offset 1f again, read in reverse to 947.
                bannersDescript.offset = new Vector2(1f, 80f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_4");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Portrait for IHD_ASPECT.
        bannersDescript.banner = BannerType.PERSON_IMAGE_BANNER;
        bannersDescript.aspect = AspectType.IHD_ASPECT;
        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.1f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 584 = 580 + 4, keeping the portrait 4 past the cover's y, as in XGA_ASPECT.
                bannersDescript.region = new Rect(13f, 584f, 82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The same seven-way lookup as before. Cell offsets depend only on the person,
                // never on the aspect group.
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        // UNI_PERSON cell at 340 across, the first of the 85-step series.
                        bannersDescript.offset = new Vector2(340f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(425f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(510f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(595f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(680f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(765f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(850f / 1380f, 82f / 392f);
                        break;
                }
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored portrait at 1011 spanning back to 929, y 584.
                bannersDescript.region = new Rect(1011f, 584f, -82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // A second lookup for the player 2 branch. Each branch calls getPlayerPerson once.
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        // -82 tiling with offset 422 = 340 + 82 reads the first cell reversed.
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(422f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(507f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(592f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(677f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(762f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(847f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(932f / 1380f, 82f / 392f);
                        break;
                }
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_5");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Health bar for IHD_ASPECT.
        bannersDescript.banner = BannerType.HEALTH_VALUE_BANNER;
        bannersDescript.aspect = AspectType.IHD_ASPECT;
        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 630 = 609 + 21, so the bar sits the same distance from the frame as in the other
                // groups.
                bannersDescript.region = new Rect(112f, 630f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 back to 607, with -305 as an int literal.
                bannersDescript.region = new Rect(912f, 630f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The texture stays positive for player 2.
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_6");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Health change for IHD_ASPECT, holder 0.4.
        bannersDescript.banner = BannerType.HEALTH_DELTA_BANNER;
        bannersDescript.aspect = AspectType.IHD_ASPECT;
        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The rectangle equals the IHD_ASPECT health bar's at y 630, so both panels
                // overlay each other.
                bannersDescript.region = new Rect(112f, 630f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                // Cell at 405, 25 to the right of the bar's.
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                bannersDescript.region = new Rect(912f, 630f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_7");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Energy bar for IHD_ASPECT.
        bannersDescript.banner = BannerType.ENERGY_VALUE_BANNER;
        bannersDescript.aspect = AspectType.IHD_ASPECT;
        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 612 = 609 + 3, keeping the energy bar just past the frame's y.
                bannersDescript.region = new Rect(112f, 612f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 back to 674 for player 2.
                bannersDescript.region = new Rect(912f, 612f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_8");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Energy change for IHD_ASPECT.
        bannersDescript.banner = BannerType.ENERGY_DELTA_BANNER;
        bannersDescript.aspect = AspectType.IHD_ASPECT;
        visagesChildren = new GameObject("visage_8");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Same rectangle as the energy bar at 612.
                bannersDescript.region = new Rect(112f, 612f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored to match the player 2 energy bar.
                bannersDescript.region = new Rect(912f, 612f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
        }
        // Last IHD_ASPECT panel. Forty objects exist under each root once all five groups finish;
        // sixteen exist at this point.
        bannersDescript.material = bannersMaterial;

        // The WHD_ASPECT group starts here, with the frame anchored at y 567.
        bannersChildren = new GameObject("banner_1");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.SHADOW_FIELD_BANNER;
        // From here to the WGA_ASPECT group, every component is marked WHD_ASPECT.
        bannersDescript.aspect = AspectType.WHD_ASPECT;
        visagesChildren = new GameObject("visage_1");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.6f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The backdrop is 1024 by 162. Heights across the groups run 192, 172, 162, 155,
                // 146.
                bannersDescript.region = new Rect(0f, 0f, 1024f, 162f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(3f / 1380f, 172f / 392f);
                bannersDescript.offset = new Vector2(938f / 1380f, 0f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Zero-size player 2 backdrop again.
                bannersDescript.region = new Rect(0f, 0f, 0f, 0f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(0f / 512f / 2f, 0f);
                bannersDescript.offset = new Vector2(0f / 512f / 2f, 0f / 512f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_2");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Frame for WHD_ASPECT, holder 0.5.
        bannersDescript.banner = BannerType.STATUS_FIELD_BANNER;
        bannersDescript.aspect = AspectType.WHD_ASPECT;
        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.5f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Frame at (110, 567). From it: cover 538, portrait 542, health 588, energy 570.
                bannersDescript.region = new Rect(110f, 567f, 309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(309f / 1380f, 37f / 392f);
                bannersDescript.offset = new Vector2(1044f / 1380f, 23f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 914 = 1024 - 110, the reflection of 110..419.
                bannersDescript.region = new Rect(914f, 567f, -309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // -309/1380 from 1353, reading back to 1044.
                bannersDescript.tiling = new Vector2(-309f / 1380f, 37f / 392f);
                bannersDescript.offset = new Vector2(1353f / 1380f, 23f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_3");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Cover for WHD_ASPECT.
        bannersDescript.banner = BannerType.STATUS_COVER_BANNER;
        bannersDescript.aspect = AspectType.WHD_ASPECT;
        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.2f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 538 = 567 - 29.
                bannersDescript.region = new Rect(13f, 538f, 433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(433f / 1380f, 92f / 392f);
                bannersDescript.offset = new Vector2(947f / 1380f, 80f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 1011 back to 578 for player 2.
                bannersDescript.region = new Rect(1011f, 538f, -433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(-433f / 1380f, 92f / 392f);
                // Offset 1f, the grid's right edge.
                bannersDescript.offset = new Vector2(1f, 80f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_4");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Portrait for WHD_ASPECT.
        bannersDescript.banner = BannerType.PERSON_IMAGE_BANNER;
        bannersDescript.aspect = AspectType.WHD_ASPECT;
        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.1f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 542 = 538 + 4.
                bannersDescript.region = new Rect(13f, 542f, 82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // Person lookup for player 1; the cell offsets match the other groups.
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(340f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(425f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(510f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(595f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(680f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(765f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(850f / 1380f, 82f / 392f);
                        break;
                }
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored portrait 1011 back to 929 at y 542.
                bannersDescript.region = new Rect(1011f, 542f, -82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // Player 2 lookup; offsets are the player 1 offsets plus 82.
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(422f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(507f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(592f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(677f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(762f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(847f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(932f / 1380f, 82f / 392f);
                        break;
                }
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_5");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Health bar for WHD_ASPECT.
        bannersDescript.banner = BannerType.HEALTH_VALUE_BANNER;
        bannersDescript.aspect = AspectType.WHD_ASPECT;
        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 588 = 567 + 21.
                bannersDescript.region = new Rect(112f, 588f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored to 912 back to 607.
                bannersDescript.region = new Rect(912f, 588f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_6");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Health change for WHD_ASPECT.
        bannersDescript.banner = BannerType.HEALTH_DELTA_BANNER;
        bannersDescript.aspect = AspectType.WHD_ASPECT;
        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Same rectangle as the WHD_ASPECT health bar at 588.
                bannersDescript.region = new Rect(112f, 588f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored in step with the health bar.
                bannersDescript.region = new Rect(912f, 588f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_7");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Energy bar for WHD_ASPECT.
        bannersDescript.banner = BannerType.ENERGY_VALUE_BANNER;
        bannersDescript.aspect = AspectType.WHD_ASPECT;
        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 570 = 567 + 3.
                bannersDescript.region = new Rect(112f, 570f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 back to 674.
                bannersDescript.region = new Rect(912f, 570f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_8");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Energy change for WHD_ASPECT.
        bannersDescript.banner = BannerType.ENERGY_DELTA_BANNER;
        bannersDescript.aspect = AspectType.WHD_ASPECT;
        visagesChildren = new GameObject("visage_8");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Same rectangle as the energy bar at 570.
                bannersDescript.region = new Rect(112f, 570f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored like the energy bar.
                bannersDescript.region = new Rect(912f, 570f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
        }
        // Last WHD_ASPECT panel; twenty-four objects now sit under each root.
        bannersDescript.material = bannersMaterial;

        // The WGA_ASPECT group starts here, with the frame anchored at y 543.
        bannersChildren = new GameObject("banner_1");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.SHADOW_FIELD_BANNER;
        // From here to the QHD_ASPECT group, every component is marked WGA_ASPECT.
        bannersDescript.aspect = AspectType.WGA_ASPECT;
        visagesChildren = new GameObject("visage_1");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.6f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The backdrop is 1024 by 155, with the tiling height still 172/392.
                bannersDescript.region = new Rect(0f, 0f, 1024f, 155f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(3f / 1380f, 172f / 392f);
                bannersDescript.offset = new Vector2(938f / 1380f, 0f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Zero-size player 2 backdrop.
                bannersDescript.region = new Rect(0f, 0f, 0f, 0f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(0f / 512f / 2f, 0f);
                bannersDescript.offset = new Vector2(0f / 512f / 2f, 0f / 512f);
                break;
        }
        bannersDescript.material = bannersMaterial;
        // Frame for WGA_ASPECT. It follows directly on the backdrop's material line, but the order
        // of steps is the same as for every other panel.
        bannersChildren = new GameObject("banner_2");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.STATUS_FIELD_BANNER;
        bannersDescript.aspect = AspectType.WGA_ASPECT;
        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.5f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Frame at (110, 543). From it: cover 514, portrait 518, health 564, energy 546.
                bannersDescript.region = new Rect(110f, 543f, 309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(309f / 1380f, 37f / 392f);
                bannersDescript.offset = new Vector2(1044f / 1380f, 23f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 914 back to 605, the reflection of 110..419.
                bannersDescript.region = new Rect(914f, 543f, -309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(-309f / 1380f, 37f / 392f);
                bannersDescript.offset = new Vector2(1353f / 1380f, 23f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_3");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Cover for WGA_ASPECT.
        bannersDescript.banner = BannerType.STATUS_COVER_BANNER;
        bannersDescript.aspect = AspectType.WGA_ASPECT;
        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.2f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 514 = 543 - 29.
                bannersDescript.region = new Rect(13f, 514f, 433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(433f / 1380f, 92f / 392f);
                bannersDescript.offset = new Vector2(947f / 1380f, 80f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 1011 back to 578.
                bannersDescript.region = new Rect(1011f, 514f, -433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(-433f / 1380f, 92f / 392f);
                bannersDescript.offset = new Vector2(1f, 80f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_4");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Portrait for WGA_ASPECT.
        bannersDescript.banner = BannerType.PERSON_IMAGE_BANNER;
        bannersDescript.aspect = AspectType.WGA_ASPECT;
        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.1f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 518 = 514 + 4.
                bannersDescript.region = new Rect(13f, 518f, 82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The same person-to-cell mapping as in the other groups.
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(340f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(425f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(510f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(595f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(680f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(765f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(850f / 1380f, 82f / 392f);
                        break;
                }
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored portrait at y 518, 1011 back to 929.
                bannersDescript.region = new Rect(1011f, 518f, -82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(422f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(507f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(592f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(677f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(762f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(847f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(932f / 1380f, 82f / 392f);
                        break;
                }
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_5");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Health bar for WGA_ASPECT.
        bannersDescript.banner = BannerType.HEALTH_VALUE_BANNER;
        bannersDescript.aspect = AspectType.WGA_ASPECT;
        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 564 = 543 + 21.
                bannersDescript.region = new Rect(112f, 564f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 back to 607, tiling kept positive.
                bannersDescript.region = new Rect(912f, 564f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_6");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Health change for WGA_ASPECT.
        bannersDescript.banner = BannerType.HEALTH_DELTA_BANNER;
        bannersDescript.aspect = AspectType.WGA_ASPECT;
        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Same rectangle as the WGA_ASPECT health bar at 564.
                bannersDescript.region = new Rect(112f, 564f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                bannersDescript.region = new Rect(912f, 564f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_7");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Energy bar for WGA_ASPECT.
        bannersDescript.banner = BannerType.ENERGY_VALUE_BANNER;
        bannersDescript.aspect = AspectType.WGA_ASPECT;
        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 546 = 543 + 3.
                bannersDescript.region = new Rect(112f, 546f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 back to 674.
                bannersDescript.region = new Rect(912f, 546f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_8");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Energy change for WGA_ASPECT.
        bannersDescript.banner = BannerType.ENERGY_DELTA_BANNER;
        bannersDescript.aspect = AspectType.WGA_ASPECT;
        visagesChildren = new GameObject("visage_8");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Same rectangle as the energy bar at 546.
                bannersDescript.region = new Rect(112f, 546f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored in step with the energy bar.
                bannersDescript.region = new Rect(912f, 546f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        // The QHD_ASPECT group starts here, with the frame anchored at y 505; it is the last
        // group.
        bannersChildren = new GameObject("banner_1");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        bannersDescript.banner = BannerType.SHADOW_FIELD_BANNER;
        // The remaining eight components are marked QHD_ASPECT.
        bannersDescript.aspect = AspectType.QHD_ASPECT;
        visagesChildren = new GameObject("visage_1");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.6f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // The backdrop is 1024 by 146, the smallest height of the five groups.
                bannersDescript.region = new Rect(0f, 0f, 1024f, 146f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(3f / 1380f, 172f / 392f);
                bannersDescript.offset = new Vector2(938f / 1380f, 0f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Zero-size player 2 backdrop, as in every group.
                bannersDescript.region = new Rect(0f, 0f, 0f, 0f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(0f / 512f / 2f, 0f);
                bannersDescript.offset = new Vector2(0f / 512f / 2f, 0f / 512f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_2");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Frame for QHD_ASPECT.
        bannersDescript.banner = BannerType.STATUS_FIELD_BANNER;
        bannersDescript.aspect = AspectType.QHD_ASPECT;
        visagesChildren = new GameObject("visage_2");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.5f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Frame at (110, 505). From it: cover 476, portrait 480, health 526, energy 508.
                bannersDescript.region = new Rect(110f, 505f, 309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(309f / 1380f, 37f / 392f);
                bannersDescript.offset = new Vector2(1044f / 1380f, 23f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 914 back to 605.
                bannersDescript.region = new Rect(914f, 505f, -309f, 37f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(-309f / 1380f, 37f / 392f);
                bannersDescript.offset = new Vector2(1353f / 1380f, 23f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_3");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Cover for QHD_ASPECT.
        bannersDescript.banner = BannerType.STATUS_COVER_BANNER;
        bannersDescript.aspect = AspectType.QHD_ASPECT;
        visagesChildren = new GameObject("visage_3");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.2f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 476 = 505 - 29.
                bannersDescript.region = new Rect(13f, 476f, 433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(433f / 1380f, 92f / 392f);
                bannersDescript.offset = new Vector2(947f / 1380f, 80f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 1011 back to 578, texture reversed from the right edge.
                bannersDescript.region = new Rect(1011f, 476f, -433f, 92f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(-433f / 1380f, 92f / 392f);
                bannersDescript.offset = new Vector2(1f, 80f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_4");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Portrait for QHD_ASPECT.
        bannersDescript.banner = BannerType.PERSON_IMAGE_BANNER;
        bannersDescript.aspect = AspectType.QHD_ASPECT;
        visagesChildren = new GameObject("visage_4");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.1f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 480 = 476 + 4.
                bannersDescript.region = new Rect(13f, 480f, 82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                // The same seven cells as before; a person without a case leaves the texture
                // fields unset here too.
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(340f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(425f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(510f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(595f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(680f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(765f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(850f / 1380f, 82f / 392f);
                        break;
                }
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored portrait at y 480, 1011 back to 929.
                bannersDescript.region = new Rect(1011f, 480f, -82f, 90f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                switch (EnginePrepare.getPlayerPerson(player))
                {
                    case PersonType.UNI_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(422f / 1380f, 82f / 392f);
                        break;
                    case PersonType.PIN_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(507f / 1380f, 82f / 392f);
                        break;
                    case PersonType.BRAVO_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(592f / 1380f, 82f / 392f);
                        break;
                    case PersonType.JAAG_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(677f / 1380f, 82f / 392f);
                        break;
                    case PersonType.KUCK_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(762f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ARCHY_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(847f / 1380f, 82f / 392f);
                        break;
                    case PersonType.ANTIUNI_PERSON:
                        bannersDescript.tiling = new Vector2(-82f / 1380f, 90f / 392f);
                        bannersDescript.offset = new Vector2(932f / 1380f, 82f / 392f);
                        break;
                }
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_5");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Health bar for QHD_ASPECT.
        bannersDescript.banner = BannerType.HEALTH_VALUE_BANNER;
        bannersDescript.aspect = AspectType.QHD_ASPECT;
        visagesChildren = new GameObject("visage_5");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 526 = 505 + 21.
                bannersDescript.region = new Rect(112f, 526f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 back to 607.
                bannersDescript.region = new Rect(912f, 526f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_6");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Health change for QHD_ASPECT.
        bannersDescript.banner = BannerType.HEALTH_DELTA_BANNER;
        bannersDescript.aspect = AspectType.QHD_ASPECT;
        visagesChildren = new GameObject("visage_6");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Same rectangle as the QHD_ASPECT health bar at 526.
                bannersDescript.region = new Rect(112f, 526f, 305f, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                bannersDescript.region = new Rect(912f, 526f, -305, 15f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 15f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 57f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_7");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Energy bar for QHD_ASPECT.
        bannersDescript.banner = BannerType.ENERGY_VALUE_BANNER;
        bannersDescript.aspect = AspectType.QHD_ASPECT;
        visagesChildren = new GameObject("visage_7");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.3f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // 508 = 505 + 3.
                bannersDescript.region = new Rect(112f, 508f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // 912 back to 674.
                bannersDescript.region = new Rect(912f, 508f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(380f / 1380f, 38f / 392f);
                break;
        }
        bannersDescript.material = bannersMaterial;

        bannersChildren = new GameObject("banner_8");
        bannersDescript = bannersChildren.AddComponent<BannerDescript>();
        bannersChildren.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        bannersChildren.transform.parent = bannersForebear.transform;
        bannersChildren.transform.localPosition = Vector3.zero;
        // Energy change, the fortieth and last panel; after Preload the cursor fields still refer
        // to it.
        bannersDescript.banner = BannerType.ENERGY_DELTA_BANNER;
        bannersDescript.aspect = AspectType.QHD_ASPECT;
        visagesChildren = new GameObject("visage_8");
        visagesChildren.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        visagesChildren.transform.parent = visagesForebear.transform;
        visagesChildren.transform.localPosition = Vector3.zero;
        bannersDescript.matrix = visagesChildren.transform;
        bannersDescript.holder = 0.4f;
        switch (player)
        {
            case PlayerType.NUMBER_1_PLAYER:
                // Same rectangle as the QHD_ASPECT energy bar at 508.
                bannersDescript.region = new Rect(112f, 508f, 238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
            case PlayerType.NUMBER_2_PLAYER:
                // Mirrored like the energy bar.
                bannersDescript.region = new Rect(912f, 508f, -238f, 9f);
                bannersDescript.center = new Vector3(0f, 0f, 0f);
                bannersDescript.rotate = new Vector3(0f, 0f, 0f);
                bannersDescript.tiling = new Vector2(5f / 1380f, 9f / 392f);
                bannersDescript.offset = new Vector2(405f / 1380f, 38f / 392f);
                break;
        }
        // The final material assignment; every panel now holds the same Material reference.
        bannersDescript.material = bannersMaterial;
        // The roots get their layers only now. Their children already carry 9 and 12, and a
        // parent's layer is not copied to existing children, so the per-panel settings are still
        // required.
        bannersForebear.layer = EngineProcess.PLAYERS_LAYER_INDEX;
        // Layer 12, matching every visage child.
        visagesForebear.layer = EngineProcess.DISPLAY_LAYER_INDEX;
        // GameObject.Find searches only active objects and returns null when none has the name, in
        // which case reading .transform throws. Because this runs after all eighty objects exist,
        // a missing forebear would leave them at the scene root.
        bannersForebear.transform.parent = GameObject.Find(forebear).transform;
        // A second, separate Find for the visage root. Both roots end up under whichever object
        // Find returns, which is the same object when the name is unique.
        visagesForebear.transform.parent = GameObject.Find(forebear).transform;
        // Setting the parent kept the roots' world positions, so these two zeros are what move
        // both roots to forebear's origin, and with them every child, whose own local positions
        // are already zero.
        bannersForebear.transform.localPosition = Vector3.zero;
        visagesForebear.transform.localPosition = Vector3.zero;
        // Turns off the GUI layout pass for this behaviour's OnGUI calls; this is set only once
        // Preload has finished.
        useGUILayout = false;
    }
}
