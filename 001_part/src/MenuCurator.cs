/*
 * Static accessors over integer PlayerPrefs keys; no instance state is used, despite the
 * MonoBehaviour base. Each getter passes its own default, which is returned when the key was never
 * written. Person and sector entries get one key per index, made by appending the index to a
 * prefix. Every other value uses a single fixed key.
 */
using UnityEngine;

// Menu curator: the player's progress, kept in PlayerPrefs.
public class MenuCurator: MonoBehaviour
{

	/// <summary>
	/// Defaults for keys that were never written. Person and sector have one value for index 0 and
	/// another for every other index.
	/// </summary>
	protected const int PERSON_FIRST_VALUE = 1;
	protected const int PERSON_OTHER_VALUE = 0;
	protected const int SECTOR_FIRST_VALUE = 1;
	protected const int SECTOR_OTHER_VALUE = 0;
	protected const int TOURNAMENT_INDEX_VALUE = 0;
	protected const int TOURNAMENT_LEVEL_VALUE = 0;
	protected const int TOURNAMENT_COMPLETE_VALUE = 0;
	protected const int TUTORIAL_COMPLETE_VALUE = 0;
	protected const int NEXT_TOURNAMENT_VALUE = 0;
	protected const int ADS_HIDE_VALUE = 0;
	protected const int INSURANCE_VALUE = 0;

	/// <summary>
	/// Key names: renaming one leaves earlier saved values unread, and the getters fall back to
	/// their defaults.
	/// </summary>
	protected const string PERSON_PATH = "curator_person_";
	protected const string SECTOR_PATH = "curator_sector_";
	protected const string TOURNAMENT_INDEX_PATH = "curator_tournament_index";
	protected const string TOURNAMENT_LEVEL_PATH = "curator_tournament_level";
	protected const string TOURNAMENT_COMPLETE_PATH = "curator_tournament_complete";
	protected const string TUTORIAL_COMPLETE_PATH = "curator_tutorial_complete";
	protected const string NEXT_TOURNAMENT_PATH = "curator_next_tournament";
	protected const string ADS_HIDE_PATH = "curator_ads_hide";
	protected const string INSURANCE_PATH = "curator_insurance";


	public static void setPerson(int index, int value)
	{
		// The int is appended to the prefix, so index 3 writes key curator_person_3, and a
		// negative index forms a key such as curator_person_-1.
		PlayerPrefs.SetInt(PERSON_PATH + index, value);
	}

	public static void setSector(int index, int value)
	{
		PlayerPrefs.SetInt(SECTOR_PATH + index, value);
	}

	public static void setTournamentIndex(int value)
	{
		PlayerPrefs.SetInt(TOURNAMENT_INDEX_PATH, value);
	}

	public static void setTournamentLevel(int value)
	{
		PlayerPrefs.SetInt(TOURNAMENT_LEVEL_PATH, value);
	}

	public static void setTournamentComplete(int value)
	{
		PlayerPrefs.SetInt(TOURNAMENT_COMPLETE_PATH, value);
	}

	public static void setTutorialComplete(int value)
	{
		PlayerPrefs.SetInt(TUTORIAL_COMPLETE_PATH, value);
	}

	public static void setNextTournament(int value)
	{
		PlayerPrefs.SetInt(NEXT_TOURNAMENT_PATH, value);
	}


	public static int getPerson(int index)
	{
		// With nothing stored, index 0 reads 1 and any other index reads 0, so a fresh install
		// reports 1 only for the first person.
		return PlayerPrefs.GetInt(PERSON_PATH + index, index == 0 ? PERSON_FIRST_VALUE : PERSON_OTHER_VALUE);
	}

	public static int getSector(int index)
	{
		return PlayerPrefs.GetInt(SECTOR_PATH + index, index == 0 ? SECTOR_FIRST_VALUE : SECTOR_OTHER_VALUE);
	}

	public static int getTournamentIndex()
	{
		return PlayerPrefs.GetInt(TOURNAMENT_INDEX_PATH, TOURNAMENT_INDEX_VALUE);
	}

	public static int getTournamentLevel()
	{
		return PlayerPrefs.GetInt(TOURNAMENT_LEVEL_PATH, TOURNAMENT_LEVEL_VALUE);
	}

	public static int getTournamentComplete()
	{
		return PlayerPrefs.GetInt(TOURNAMENT_COMPLETE_PATH, TOURNAMENT_COMPLETE_VALUE);
	}

	public static int getTutorialComplete()
	{
		return PlayerPrefs.GetInt(TUTORIAL_COMPLETE_PATH, TUTORIAL_COMPLETE_VALUE);
	}

	public static int getNextTournament()
	{
		// Reads 0 when never written. The tutorial's final OK and skip buttons treat any value
		// above 0 as a request to start a tournament.
		return PlayerPrefs.GetInt(NEXT_TOURNAMENT_PATH, NEXT_TOURNAMENT_VALUE);
	}

	public static int getAdsHide()
	{
		return PlayerPrefs.GetInt(ADS_HIDE_PATH, ADS_HIDE_VALUE);
	}

	public static int getInsurance()
	{
		return PlayerPrefs.GetInt(INSURANCE_PATH, INSURANCE_VALUE);
	}

}
