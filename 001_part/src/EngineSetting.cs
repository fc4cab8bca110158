/*
 * Persists user options in PlayerPrefs: language, graphics level, a mute flag, four volume levels
 * and a first-launch flag. Restart writes the defaults, choosing Russian instead of English when
 * the device's system language is Russian. Booleans are stored as 0 or 1 and read back as true for
 * any value above 0. Each getter falls back to the matching constant when its key is missing.
 */
using UnityEngine;

	// Engine setting.
public class EngineSetting: MonoBehaviour
{

	protected const LanguageType LANGUAGE_VALUE = LanguageType.ENGLISH_LANGUAGE;
	protected const GraphicsType GRAPHICS_VALUE = GraphicsType.NORMAL_GRAPHICS;
	protected const int MUTE_VOLUME_VALUE = 0;
	protected const float SOUND_VOLUME_VALUE = 0.5f;
	protected const float MUSIC_VOLUME_VALUE = 0.1f;
	protected const float NOISE_VOLUME_VALUE = 0.5f;
	protected const float VIBRO_VOLUME_VALUE = 1.0f;
	/// <summary>
	/// Fallback for getFirstLaunch, so a missing key reads as true.
	/// </summary>
	protected const int FIRST_LAUNCH_VALUE = 1;

	protected const string LANGUAGE_PATH = "language";
	protected const string GRAPHICS_PATH = "graphics";
	protected const string MUTE_VOLUME_PATH = "mute_volume";
	protected const string SOUND_VOLUME_PATH = "sound_volume";
	protected const string MUSIC_VOLUME_PATH = "music_volume";
	protected const string NOISE_VOLUME_PATH = "noise_volume";
	protected const string VIBRO_VOLUME_PATH = "vibro_volume";
	protected const string FIRST_LAUNCH_PATH = "first_launch_";


	public static void Restart()
	{
		setLanguage(LANGUAGE_VALUE);
		setGraphics(GRAPHICS_VALUE);

		// Replaces the English value written just above; any other system language keeps English.
		if(Application.systemLanguage == SystemLanguage.Russian)
			setLanguage(LanguageType.RUSSIAN_LANGUAGE);

		setMuteVolume(false);
		setSoundVolume(SOUND_VOLUME_VALUE);
		setMusicVolume(MUSIC_VOLUME_VALUE);
		setNoiseVolume(NOISE_VOLUME_VALUE);
		setVibroVolume(VIBRO_VOLUME_VALUE);
		setFirstLaunch(true);
	}


	public static void setLanguage(LanguageType value)
	{
		PlayerPrefs.SetInt(LANGUAGE_PATH, (int)value);
	}

	public static void setGraphics(GraphicsType value)
	{
		PlayerPrefs.SetInt(GRAPHICS_PATH, (int)value);
	}

	public static void setMuteVolume(bool value)
	{
		// Stores true as 1 and false as 0; the same encoding is used for the first-launch flag.
		PlayerPrefs.SetInt(MUTE_VOLUME_PATH, !value ? 0 : 1);
	}

	public static void setSoundVolume(float value)
	{
		PlayerPrefs.SetFloat(SOUND_VOLUME_PATH, value);
	}

	public static void setMusicVolume(float value)
	{
		PlayerPrefs.SetFloat(MUSIC_VOLUME_PATH, value);
	}

	public static void setNoiseVolume(float value)
	{
		PlayerPrefs.SetFloat(NOISE_VOLUME_PATH, value);
	}

	public static void setVibroVolume(float value)
	{
		PlayerPrefs.SetFloat(VIBRO_VOLUME_PATH, value);
	}

	public static void setFirstLaunch(bool value)
	{
		PlayerPrefs.SetInt(FIRST_LAUNCH_PATH, !value ? 0 : 1);
	}


	public static int getLanguage()
	{
		// Returns the stored int rather than a LanguageType.
		return PlayerPrefs.GetInt(LANGUAGE_PATH, (int)LANGUAGE_VALUE);
	}

	public static int getGraphics()
	{
		return PlayerPrefs.GetInt(GRAPHICS_PATH, (int)GRAPHICS_VALUE);
	}

	public static bool getMuteVolume()
	{
		// A missing key reads as 0, so mute is off by default.
		return PlayerPrefs.GetInt(MUTE_VOLUME_PATH, MUTE_VOLUME_VALUE) > 0;
	}

	public static float getSoundVolume()
	{
		return PlayerPrefs.GetFloat(SOUND_VOLUME_PATH, SOUND_VOLUME_VALUE);
	}

	public static float getMusicVolume()
	{
		return PlayerPrefs.GetFloat(MUSIC_VOLUME_PATH, MUSIC_VOLUME_VALUE);
	}

	public static float getNoiseVolume()
	{
		return PlayerPrefs.GetFloat(NOISE_VOLUME_PATH, NOISE_VOLUME_VALUE);
	}

	public static float getVibroVolume()
	{
		return PlayerPrefs.GetFloat(VIBRO_VOLUME_PATH, VIBRO_VOLUME_VALUE);
	}

	public static bool getFirstLaunch()
	{
		return PlayerPrefs.GetInt(FIRST_LAUNCH_PATH, FIRST_LAUNCH_VALUE) > 0;
	}

}
