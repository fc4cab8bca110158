/*
 * Runs the environment at play time. Prepare gathers the EnvireDescript entries and AudioSources
 * under the general object, sorts the entries by environment type, and prepares the shadow, hinder
 * and breeze process components, whose arrays it mirrors in public fields. Restart picks the entry
 * for the current game environment, has each process produce that entry's type, and starts the
 * entry's music and noise. Process, Suspend, Restore and Setting forward to the three processes in
 * the order shadow, hinder, breeze, and Setting also applies volume and mute to the audio
 * channels. Prepare must run before any of the others, since they all use what it finds.
 */
using UnityEngine;

public class EnvireProcess : MonoBehaviour
{
    /// <summary>
    /// envireBuffer holds ENVIRES_LENGTH units, here one, and Restart writes the active entry at
    /// index ENVIRES_STARTS.
    /// </summary>
    public const int ENVIRES_STARTS = 0;
    public const int ENVIRES_LATEST = 0;
    public const int ENVIRES_LENGTH = 1;
    
    /// <summary>
    /// Indices into audioControllers, taken in the order GetComponentsInChildren returns the
    /// AudioSources under the general object; at least three are needed.
    /// </summary>
    public const int SOUND_CHANNEL = 0;
    public const int MUSIC_CHANNEL = 1;
    public const int NOISE_CHANNEL = 2;
    
    public const float MAXIMAL_RATIO = 1.0f;
    public const float MINIMAL_RATIO = 1.0f;
    
    public EnvireUnit[] envireBuffer;
    public ShadowUnit[] shadowBuffer;
    public HinderUnit[] hinderBuffer;
    public BreezeUnit[] breezeBuffer;

    public EnvireDescript[] envireDescripts;
    public ShadowLandmark[] shadowLandmarks;
    public ShadowDescript[] shadowDescripts;
    public HinderLandmark[] hinderLandmarks;
    public HinderDescript[] hinderDescripts;
	public BreezeLandmark[] breezeLandmarks;
    public BreezeDescript[] breezeDescripts;
    
    protected AudioSource[] audioControllers;

    protected ShadowProcess shadowProcess;
    protected HinderProcess hinderProcess;
    protected BreezeProcess breezeProcess;

	public void Prepare(string general, string players, string environ)
	{
        audioControllers = GameObject.Find(general).GetComponentsInChildren<AudioSource>();
        envireDescripts = GameObject.Find(general).GetComponentsInChildren<EnvireDescript>();
        
        for(int i = 0; i < envireDescripts.Length; i++)
        {
            envireDescripts[i].Prepare();
        }
        
        envireBuffer = new EnvireUnit[ENVIRES_LENGTH];
        
        for(int i = 0; i < ENVIRES_LENGTH; i++)
        {
            envireBuffer[i] = new EnvireUnit();
        }
        
        // Bubble sort, ascending by envire; entries of equal type keep the order they were found
        // in, because only strictly greater ones are swapped. Types found as C, A, B with A < B <
        // C become A, C, B and then A, B, C on the first pass.
        for(int i = envireDescripts.Length - 1; i > 0; i--)
        {
            for(int j = 0; j < i; j++)
            {
                if(envireDescripts[j].envire > envireDescripts[j + 1].envire)
                {
                    EnvireDescript exchange = envireDescripts[j];
                    
                    envireDescripts[j] = envireDescripts[j + 1];
                    envireDescripts[j + 1] = exchange;
                }
            }
        }
        
        shadowProcess = GameObject.Find(general).GetComponentInChildren<ShadowProcess>();
        hinderProcess = GameObject.Find(general).GetComponentInChildren<HinderProcess>();
        breezeProcess = GameObject.Find(general).GetComponentInChildren<BreezeProcess>();
        
        // Shadow is prepared with the players name, while hinder and breeze get environ; the
        // fields below take each process's arrays only after its Prepare, and they hold the same
        // array references, not copies.
        shadowProcess.Prepare(general, players);
        hinderProcess.Prepare(general, environ);
        breezeProcess.Prepare(general, environ);

        shadowLandmarks = shadowProcess.shadowLandmarks;
        shadowDescripts = shadowProcess.shadowDescripts;
		hinderLandmarks = hinderProcess.hinderLandmarks;
        hinderDescripts = hinderProcess.hinderDescripts;
        breezeLandmarks = breezeProcess.breezeLandmarks;
        breezeDescripts = breezeProcess.breezeDescripts;
        
        shadowBuffer = shadowProcess.shadowBuffer;
        hinderBuffer = hinderProcess.hinderBuffer;
        breezeBuffer = breezeProcess.breezeBuffer;

		// The music and noise sources loop; Restart sets loop again before each Play.
		audioControllers[MUSIC_CHANNEL].loop = true;
		audioControllers[NOISE_CHANNEL].loop = true;

        useGUILayout = false;
    }
    
	public void Process(bool pause)
	{
        shadowProcess.Process(pause);
        hinderProcess.Process(pause);
        breezeProcess.Process(pause);
    }
    
    public void Restart()
    {
        shadowProcess.Restart();
        hinderProcess.Restart();
        breezeProcess.Restart();
        
        // Uses the first entry whose envire equals EnginePrepare.getGameEnvire(). If none matches,
        // no type is produced, the buffer keeps its previous entry and the audio is left
        // unchanged.
        for(int i = 0; i < envireDescripts.Length; i++)
        {
            if(envireDescripts[i].envire == EnginePrepare.getGameEnvire())
            {
                shadowProcess.Produce(envireDescripts[i].shadow, false);
                hinderProcess.Produce(envireDescripts[i].hinder, false);
                breezeProcess.Produce(envireDescripts[i].breeze, false);

                envireBuffer[ENVIRES_STARTS].envire = envireDescripts[i];
                
                // The UnityEngine.Object truth test is false for a null clip, so an entry that
                // EnvirePreload gave no audio leaves that channel as it was.
                if(envireDescripts[i].music)
                {
                    audioControllers[MUSIC_CHANNEL].clip = envireDescripts[i].music;
					audioControllers[MUSIC_CHANNEL].loop = true;
                    audioControllers[MUSIC_CHANNEL].Play();
                }
                
                if(envireDescripts[i].noise)
                {
                    audioControllers[NOISE_CHANNEL].clip = envireDescripts[i].noise;
					audioControllers[NOISE_CHANNEL].loop = true;
                    audioControllers[NOISE_CHANNEL].Play();
                }
                
                break;
            }
        }
	}
    
    public void Suspend()
    {
        shadowProcess.Suspend();
        hinderProcess.Suspend();
        breezeProcess.Suspend();
    }
    
    public void Restore()
    {
        shadowProcess.Restore();
        hinderProcess.Restore();
        breezeProcess.Restore();
    }

    public void Setting()
    {
        shadowProcess.Setting();
        hinderProcess.Setting();
        breezeProcess.Setting();
		
		// Each channel takes its own volume from EngineSetting, while a single mute flag applies
		// to all three.
		audioControllers[SOUND_CHANNEL].volume = EngineSetting.getSoundVolume();
		audioControllers[MUSIC_CHANNEL].volume = EngineSetting.getMusicVolume();
		audioControllers[NOISE_CHANNEL].volume = EngineSetting.getNoiseVolume();
        
		audioControllers[SOUND_CHANNEL].mute = EngineSetting.getMuteVolume();
		audioControllers[MUSIC_CHANNEL].mute = EngineSetting.getMuteVolume();
		audioControllers[NOISE_CHANNEL].mute = EngineSetting.getMuteVolume();
    }
}
