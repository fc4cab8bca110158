/*
 * Builds the environment setup under the scene object 0.General, and later reworks the scenery
 * meshes under 2.Environ. Preload makes sure the preload and process holder objects exist. It
 * attaches the shadow, hinder and breeze preload and process components to them and runs the three
 * preload steps. It then creates an envires object holding six EnvireDescript entries, one per
 * environment, and loads music and ambient noise only for the entry that matches the loaded level.
 * Improve bakes lightmap and texture tiling into mesh coordinates, merges skinned renderers that
 * share a shader and main texture, and static-batches the hierarchy while the transforms of
 * BreezeLandmark components are held outside it.
 */
using UnityEngine;
using System.Collections;

public class EnvirePreload : MonoBehaviour
{
    /// <summary>
    /// enviresDescript and enviresChildren are reused for every entry Preload creates, so after it
    /// returns they refer to the last one, envire_6.
    /// </summary>
    protected EnvireDescript enviresDescript;
    protected GameObject enviresForebear;
    protected GameObject enviresChildren;

    /// <summary>
    /// Holder objects under 0.General: preload carries the three preload components, and process
    /// carries the three process components that EnvireProcess.Prepare later looks up with
    /// GetComponentInChildren.
    /// </summary>
    protected GameObject preloadForebear;
    protected GameObject processForebear;
    protected ShadowPreload shadowPreload;
    protected HinderPreload hinderPreload;
    protected BreezePreload breezePreload;
    protected ShadowProcess shadowProcess;
    protected HinderProcess hinderProcess;
    protected BreezeProcess breezeProcess;
    
	public void Preload()
	{
        // Requires a scene object named 0.General; GameObject.Find returns null when it is absent,
        // and the .transform access then throws.
        Transform preloadTransform = GameObject.Find("0.General").transform.Find("preload");
        Transform processTransform = GameObject.Find("0.General").transform.Find("process");

        preloadForebear = preloadTransform != null ? preloadTransform.gameObject : null;
        processForebear = processTransform != null ? processTransform.gameObject : null;
                
        // If either holder is missing, both are created afresh rather than only the missing one,
        // each on the general layer and parented to 0.General at its local origin.
        if(preloadForebear == null || processForebear == null)
        {
            preloadForebear = new GameObject("preload");
            processForebear = new GameObject("process");
            
            preloadForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
            processForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
            
            preloadForebear.transform.parent = GameObject.Find("0.General").transform;
            processForebear.transform.parent = GameObject.Find("0.General").transform;
            
            preloadForebear.transform.localPosition = Vector3.zero;
            processForebear.transform.localPosition = Vector3.zero;
        }

        // Components are added each time Preload runs, with no check for ones already present on
        // the holders.
        shadowPreload = preloadForebear.AddComponent<ShadowPreload>();
        hinderPreload = preloadForebear.AddComponent<HinderPreload>();
        breezePreload = preloadForebear.AddComponent<BreezePreload>();

        shadowProcess = processForebear.AddComponent<ShadowProcess>();
        hinderProcess = processForebear.AddComponent<HinderProcess>();
        breezeProcess = processForebear.AddComponent<BreezeProcess>();
        
        // The three preload steps run before the envires entries are made; HinderPreload.Preload,
        // for one, needs objects named player_1 and player_2 in the scene.
        shadowPreload.Preload();
        hinderPreload.Preload();
        breezePreload.Preload();
        
        // The envires parent stays at the scene root while its six entries are attached, and is
        // moved under 0.General only at the end.
        enviresForebear = new GameObject("envires");
		
        // Each of the six blocks follows the same pattern: a new child envire_N on the general
        // layer under envires at local zero, then an EnvireDescript with environment, shadow,
        // hinder and breeze types, cleared audio and a source name.
        enviresChildren = new GameObject("envire_1");
        enviresDescript = enviresChildren.AddComponent<EnvireDescript>();
		
        enviresChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        enviresChildren.transform.parent = enviresForebear.transform;
		
        enviresChildren.transform.localPosition = Vector3.zero;
		
        // All six entries share the same shadow and hinder types; only the breeze differs, weak
        // for china, italy, egypt and australia and calm for usa and russia.
        enviresDescript.envire = EnvireType.CHINA_ENVIRE;
        enviresDescript.shadow = ShadowType.TRUE_FAKED_SHADOW;
        enviresDescript.hinder = HinderType.SLOW_ALPHA_HINDER;
        enviresDescript.breeze = BreezeType.WEAK_FAKED_BREEZE;
        // music and noise are cleared first, so entries for levels other than the loaded one hold
        // no clips; EnvireProcess.Restart plays a clip only when one is set.
        enviresDescript.music = null;
        enviresDescript.noise = null;
        
        // Clips load only when Application.loadedLevelName equals this entry's name, so at most
        // one entry carries audio; Resources.Load yields null for a path it cannot find, which
        // leaves the field null.
        if(Application.loadedLevelName == "china")
        {
            enviresDescript.music = (AudioClip)Resources.Load("musics/music_china", typeof(AudioClip));
            enviresDescript.noise = (AudioClip)Resources.Load("noises/noise_forest", typeof(AudioClip));
        }
        
        // source records the level name this entry belongs to, the same string tested above.
        enviresDescript.source = "china";

        enviresChildren = new GameObject("envire_2");
        enviresDescript = enviresChildren.AddComponent<EnvireDescript>();
		
        enviresChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        enviresChildren.transform.parent = enviresForebear.transform;
		
        enviresChildren.transform.localPosition = Vector3.zero;
		
        enviresDescript.envire = EnvireType.ITALY_ENVIRE;
        enviresDescript.shadow = ShadowType.TRUE_FAKED_SHADOW;
        enviresDescript.hinder = HinderType.SLOW_ALPHA_HINDER;
        enviresDescript.breeze = BreezeType.WEAK_FAKED_BREEZE;
        enviresDescript.music = null;
        enviresDescript.noise = null;
		
        // Same pattern as china; the italy level takes the ocean noise.
        if(Application.loadedLevelName == "italy")
        {
            enviresDescript.music = (AudioClip)Resources.Load("musics/music_italy", typeof(AudioClip));
            enviresDescript.noise = (AudioClip)Resources.Load("noises/noise_ocean", typeof(AudioClip));
        }
        
        enviresDescript.source = "italy";

        enviresChildren = new GameObject("envire_3");
        enviresDescript = enviresChildren.AddComponent<EnvireDescript>();
		
        enviresChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        enviresChildren.transform.parent = enviresForebear.transform;
		
        enviresChildren.transform.localPosition = Vector3.zero;
		
        enviresDescript.envire = EnvireType.EGYPT_ENVIRE;
        enviresDescript.shadow = ShadowType.TRUE_FAKED_SHADOW;
        enviresDescript.hinder = HinderType.SLOW_ALPHA_HINDER;
        enviresDescript.breeze = BreezeType.WEAK_FAKED_BREEZE;
        enviresDescript.music = null;
        enviresDescript.noise = null;
        
        // egypt reuses the forest noise that china also uses.
        if(Application.loadedLevelName == "egypt")
        {
            enviresDescript.music = (AudioClip)Resources.Load("musics/music_egypt", typeof(AudioClip));
            enviresDescript.noise = (AudioClip)Resources.Load("noises/noise_forest", typeof(AudioClip));
        }
        
        enviresDescript.source = "egypt";

        enviresChildren = new GameObject("envire_4");
        enviresDescript = enviresChildren.AddComponent<EnvireDescript>();
		
        enviresChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        enviresChildren.transform.parent = enviresForebear.transform;
		
        enviresChildren.transform.localPosition = Vector3.zero;
		
        enviresDescript.envire = EnvireType.AUSTRALIA_ENVIRE;
        enviresDescript.shadow = ShadowType.TRUE_FAKED_SHADOW;
        enviresDescript.hinder = HinderType.SLOW_ALPHA_HINDER;
        enviresDescript.breeze = BreezeType.WEAK_FAKED_BREEZE;
        enviresDescript.music = null;
        enviresDescript.noise = null;
        
        if(Application.loadedLevelName == "australia")
        {
            enviresDescript.music = (AudioClip)Resources.Load("musics/music_australia", typeof(AudioClip));
            enviresDescript.noise = (AudioClip)Resources.Load("noises/noise_ocean", typeof(AudioClip));
        }
        
        enviresDescript.source = "australia";

        enviresChildren = new GameObject("envire_5");
        enviresDescript = enviresChildren.AddComponent<EnvireDescript>();
		
        enviresChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        enviresChildren.transform.parent = enviresForebear.transform;
		
        enviresChildren.transform.localPosition = Vector3.zero;
		
        enviresDescript.envire = EnvireType.USA_ENVIRE;
        enviresDescript.shadow = ShadowType.TRUE_FAKED_SHADOW;
        enviresDescript.hinder = HinderType.SLOW_ALPHA_HINDER;
        enviresDescript.breeze = BreezeType.CALM_FAKED_BREEZE;
        enviresDescript.music = null;
        enviresDescript.noise = null;
        
        // usa and russia both use the city noise, and both take the calm breeze set above.
        if(Application.loadedLevelName == "usa")
        {
            enviresDescript.music = (AudioClip)Resources.Load("musics/music_usa", typeof(AudioClip));
            enviresDescript.noise = (AudioClip)Resources.Load("noises/noise_city", typeof(AudioClip));
        }
        
        enviresDescript.source = "usa";

        enviresChildren = new GameObject("envire_6");
        enviresDescript = enviresChildren.AddComponent<EnvireDescript>();
		
        enviresChildren.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        enviresChildren.transform.parent = enviresForebear.transform;
		
        enviresChildren.transform.localPosition = Vector3.zero;
		
        enviresDescript.envire = EnvireType.RUSSIA_ENVIRE;
        enviresDescript.shadow = ShadowType.TRUE_FAKED_SHADOW;
        enviresDescript.hinder = HinderType.SLOW_ALPHA_HINDER;
        enviresDescript.breeze = BreezeType.CALM_FAKED_BREEZE;
        enviresDescript.music = null;
        enviresDescript.noise = null;
		
        if(Application.loadedLevelName == "russia")
        {
            enviresDescript.music = (AudioClip)Resources.Load("musics/music_russia", typeof(AudioClip));
            enviresDescript.noise = (AudioClip)Resources.Load("noises/noise_city", typeof(AudioClip));
        }
        
        enviresDescript.source = "russia";

        // The parent takes the general layer and moves under 0.General only after all six children
        // are in place, so every entry ends up beneath 0.General.
        enviresForebear.layer = EngineProcess.GENERAL_LAYER_INDEX;
		
        enviresForebear.transform.parent = GameObject.Find("0.General").transform;
		
        enviresForebear.transform.localPosition = Vector3.zero;

        // Turns off the GUILayout pass for this component.
        useGUILayout = false;
    }
    
	/// <summary>
	/// Works in a fixed order: breeze transforms are detached, lightmap tiling is baked into uv2,
	/// skinned renderers are merged, texture tiling is reset, static batching runs, and the breeze
	/// transforms are reattached last.
	/// </summary>
	public void Improve()
	{
        // Each BreezeLandmark contributes its matrix transform if one is set, otherwise its own
        // transform; the original parent is saved at the same index so that it can be restored at
        // the end.
        BreezeLandmark[] breezes = GameObject.Find("2.Environ").GetComponentsInChildren<BreezeLandmark>();
        
        Transform[] matrixes = new Transform[breezes.Length];
        Transform[] originals = new Transform[breezes.Length];
		
        for(int i = 0; i < breezes.Length; i++)
        {
            if(breezes[i].matrix != null)
            {
                matrixes[i] = breezes[i].matrix;
            }
            else
            {
                matrixes[i] = breezes[i].transform;
            }
			
            originals[i] = matrixes[i].parent;
        }

        // Detaching all of them before any mesh work takes them and their children out of the
        // 2.Environ hierarchy, so the GetComponentsInChildren searches and
        // StaticBatchingUtility.Combine below leave them alone.
        for(int j = 0; j < breezes.Length; j++)
        {
            matrixes[j].parent = null;
        }
        
	    MeshFilter[] meshFilters = GameObject.Find("2.Environ").GetComponentsInChildren<MeshFilter>();
		
        foreach(MeshFilter meshFilter in meshFilters)
        {
            MeshRenderer meshRenderer = meshFilter.gameObject.GetComponent<MeshRenderer>();
			
            // When uv and uv2 differ in length, as with an empty uv2, uv2 is built from uv;
            // otherwise the existing uv2 is rewritten. Either way each coordinate becomes uv *
            // tiling.xy + tiling.zw, so tiling (0.5, 0.5, 0.25, 0) maps (1, 1) to (0.75, 0.5).
            if(meshRenderer != null && meshFilter.mesh.uv.Length != meshFilter.mesh.uv2.Length)
            {
                // Mesh.uv returns a copy, so the array is edited locally and then assigned back as
                // a whole.
                Vector2[] uvs = meshFilter.mesh.uv;
				
        		for(int i = 0; i < uvs.Length; i++)
                {
                    uvs[i].x *= meshRenderer.lightmapTilingOffset.x;
                    uvs[i].y *= meshRenderer.lightmapTilingOffset.y;
                    uvs[i].x += meshRenderer.lightmapTilingOffset.z;
                    uvs[i].y += meshRenderer.lightmapTilingOffset.w;
                }
        		
                meshFilter.mesh.uv2 = uvs;
				
                // Once the tiling lives in uv2, the renderer's tiling is reset to identity (scale
                // 1, offset 0) so that it is not applied a second time.
                meshRenderer.lightmapTilingOffset = new Vector4(1.0f, 1.0f, 0.0f, 0.0f);
            }
            else if(meshRenderer != null && meshFilter.mesh.uv.Length == meshFilter.mesh.uv2.Length)
            {
                Vector2[] uv2s = meshFilter.mesh.uv2;
            
        		for(int j = 0; j < uv2s.Length; j++)
                {
                    uv2s[j].x *= meshRenderer.lightmapTilingOffset.x;
                    uv2s[j].y *= meshRenderer.lightmapTilingOffset.y;
                    uv2s[j].x += meshRenderer.lightmapTilingOffset.z;
                    uv2s[j].y += meshRenderer.lightmapTilingOffset.w;
                }
        		
                meshFilter.mesh.uv2 = uv2s;
				
                meshRenderer.lightmapTilingOffset = new Vector4(1.0f, 1.0f, 0.0f, 0.0f);
            }
        }
		
 		SkinnedMeshRenderer[] skinnedMeshRenderers = GameObject.Find("2.Environ").GetComponentsInChildren<SkinnedMeshRenderer>();
		
        // Groups renderers whose materials share both shader and main texture; each group is keyed
        // by the material of its first renderer, and that material is the one the merged renderer
        // receives.
        Hashtable materialToMesh = new Hashtable();
        foreach(SkinnedMeshRenderer skinnedMeshRenderer in skinnedMeshRenderers) 
        {
            ArrayList combines = null;
            // A linear search over the existing keys; a renderer joins the first group that
            // matches, otherwise it starts a new group keyed by its own sharedMaterial.
            foreach(DictionaryEntry combine in materialToMesh) 
            {
                Material material = (Material)combine.Key;
                
                if (skinnedMeshRenderer.sharedMaterial.shader == material.shader && skinnedMeshRenderer.sharedMaterial.mainTexture == material.mainTexture) 
                {
                    combines = (ArrayList)materialToMesh[material];
                    break;
                }
            }
            
            if(combines != null) 
            {
                combines.Add(skinnedMeshRenderer);
            }
        	else 
            {
        	    combines = new ArrayList();
        	    combines.Add(skinnedMeshRenderer);
                materialToMesh.Add(skinnedMeshRenderer.sharedMaterial, combines);
            }
        }
        
        foreach(DictionaryEntry combine in materialToMesh) 
        {
            ArrayList combines = (ArrayList)combine.Value;
            
            ArrayList instances = new ArrayList();
            ArrayList boneWeights = new ArrayList();
            ArrayList bindposes = new ArrayList();
            ArrayList bones = new ArrayList();
            
            GameObject go = null;

            // Renderers that have no mesh or are disabled are skipped, and are neither merged nor
            // destroyed; the first renderer kept supplies the GameObject that receives the merged
            // renderer.
            for (int i = 0; i < combines.Count; i++) 
            {
                SkinnedMeshRenderer smr = (SkinnedMeshRenderer)combines[i];
                
                                if(smr.sharedMesh == null || !smr.enabled) 
                {
                    continue;
                }
                
                if(go == null)
                {
                    go = smr.gameObject;
                }
                
                // Each kept mesh is copied into a fresh Mesh with an identity transform, so
                // CombineMeshes does not move its vertices.
                CombineInstance ci = new CombineInstance();
                ci.transform = Matrix4x4.identity;
                ci.mesh = new Mesh();
                ci.mesh.name = smr.sharedMesh.name;
                ci.mesh.hideFlags = smr.sharedMesh.hideFlags;
                ci.mesh.colors = smr.sharedMesh.colors;
                ci.mesh.vertices = smr.sharedMesh.vertices;
                ci.mesh.normals = smr.sharedMesh.normals;
                ci.mesh.tangents = smr.sharedMesh.tangents;

                ci.mesh.uv = smr.sharedMesh.uv;
                ci.mesh.uv1 = smr.sharedMesh.uv1;
                ci.mesh.uv2 = smr.sharedMesh.uv2;
                
                ci.mesh.triangles = smr.sharedMesh.triangles;
                
                
 
                // The material's main texture scale and offset are baked into uv: with scale (2,
                // 1) and offset (0.5, 0), a uv of (0.25, 0.5) becomes (1.0, 0.5). Since grouping
                // ignores tiling, this is what lets one shared material serve meshes whose
                // materials differed only in tiling.
                Vector2[] uvs = smr.sharedMesh.uv;
                
                for(int j = 0; j < uvs.Length; j++) 
                {
                    uvs[j].x *= smr.sharedMaterial.mainTextureScale.x;
                    uvs[j].y *= smr.sharedMaterial.mainTextureScale.y;
                    
                    uvs[j].x += smr.sharedMaterial.mainTextureOffset.x;
                    uvs[j].y += smr.sharedMaterial.mainTextureOffset.y;
                }

                ci.mesh.uv = uvs;
                    
                // Only submesh 0 of each source mesh goes into the combine.
                ci.subMeshIndex = 0;
                instances.Add(ci);
                
                // Bone indices are shifted by the number of bones gathered so far, because this
                // renderer's bones are appended after them; if the first renderer had 3 bones, the
                // second renderer's index 0 becomes 3.
                foreach(BoneWeight bw in smr.sharedMesh.boneWeights) {
                    BoneWeight w = bw;
                    w.boneIndex0 += bones.Count; //add offset to index
                    w.boneIndex1 += bones.Count;
                    w.boneIndex2 += bones.Count;
                    w.boneIndex3 += bones.Count;
                    boneWeights.Add(w);
                }
                
                // Bindposes are appended in the same order as the bones, so bindpose i stays
                // paired with bone i in the merged arrays.
                foreach(Matrix4x4 bp in smr.sharedMesh.bindposes) {
                    bindposes.Add(bp);
                }
                
                foreach(Transform bone  in smr.bones) {
                    bones.Add(bone);
                }
                
                // The source renderer is destroyed at once rather than at the end of the frame, so
                // go can take a new SkinnedMeshRenderer in this same call; a GameObject holds only
                // one renderer.
                Object.DestroyImmediate(smr);
            }
            
            // A group whose renderers were all skipped produces nothing.
            if(go == null)
            {
                continue;
            }
            
            SkinnedMeshRenderer r = go.AddComponent<SkinnedMeshRenderer>();
            r.sharedMesh = new Mesh();
            r.sharedMaterial = (Material)combine.Key;
            // CombineMeshes sets the merged vertices first; bone weights are assigned afterwards
            // because their count has to match the vertex count.
            r.sharedMesh.CombineMeshes((CombineInstance[])instances.ToArray(typeof(CombineInstance)));
            r.sharedMesh.boneWeights = (BoneWeight[])boneWeights.ToArray(typeof(BoneWeight));
            r.sharedMesh.bindposes = (Matrix4x4[])bindposes.ToArray(typeof(Matrix4x4));
            r.bones = (Transform[])bones.ToArray(typeof(Transform));
            r.sharedMesh.RecalculateBounds();
            r.sharedMesh.Optimize();
			
            r.castShadows = false;
            r.receiveShadows = false;
			
            r.enabled = true;
        }
        
        // The search runs again because the merged renderers have replaced the originals. Tiling
        // goes back to identity because the merged meshes already carry it in uv, and
        // renderer.material gives each renderer its own material instance.
        skinnedMeshRenderers = GameObject.Find("2.Environ").GetComponentsInChildren<SkinnedMeshRenderer>();
		
    	foreach (SkinnedMeshRenderer renderer in skinnedMeshRenderers)
    	{
            renderer.material.mainTextureOffset = new Vector2(0.0f, 0.0f);
            renderer.material.mainTextureScale = new Vector2(1.0f, 1.0f);
    	}
		
        // Static batching runs after all mesh changes, while the breeze transforms are still
        // detached.
        StaticBatchingUtility.Combine(GameObject.Find("2.Environ"));
        
        // Each detached transform returns to the parent saved for it; a transform that had no
        // parent stays at the root.
        for(int i = 0; i < breezes.Length; i++)
        {
            matrixes[i].parent = originals[i];
        }
	}
}
