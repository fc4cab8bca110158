/*
 * Stores and reads the match setup in PlayerPrefs: the game regime and environment, plus a regent,
 * person, factor, health, energy, scorer and length value for each of two players. Restart writes
 * a full set of defaults for both players. The get methods can be called without it and fall back
 * to a default when a key is missing. Enum values are stored as ints, and each per-player key is a
 * prefix plus the player enum's name.
 */
using UnityEngine;

	// Engine prepare.
public class EnginePrepare: MonoBehaviour
{

	/// <summary>
	/// Defaults written by Restart; the float ones also serve as fallbacks in the float getters.
	/// </summary>
	protected const RegimeType GAME_REGIME_VALUE = RegimeType.TOURNEY_REGIME;
	protected const EnvireType GAME_ENVIRE_VALUE = EnvireType.CHINA_ENVIRE;
	protected const RegentType PLAYERS_REGENT_VALUE = RegentType.HOMINID_REGENT;
	protected const PersonType PLAYERS_PERSON_VALUE = PersonType.UNI_PERSON;
	protected const float PLAYERS_HEALTH_VALUE = 1.00f;
	protected const float PLAYERS_ENERGY_VALUE = 1.00f;
	protected const float PLAYERS_FACTOR_VALUE = 1.00f;
	protected const float PLAYERS_SCORER_VALUE = 00.00f;
	protected const float PLAYERS_LENGTH_VALUE = 00.00f;

	/// <summary>
	/// A player key is built as prefix plus PlayerType.ToString(), which gives the enum member
	/// name, for example players_health_NUMBER_1_PLAYER. Renaming a PlayerType member therefore
	/// changes the key, and values saved under the old name are no longer found.
	/// </summary>
	protected const string GAME_REGIME_PATH = "game_regime";
	protected const string GAME_ENVIRE_PATH = "game_envire";
	protected const string PLAYERS_REGENT_PATH = "players_regent_";
	protected const string PLAYERS_PERSON_PATH = "players_person_";
	protected const string PLAYERS_FACTOR_PATH = "players_factor_";
	protected const string PLAYERS_HEALTH_PATH = "players_health_";
	protected const string PLAYERS_ENERGY_PATH = "players_energy_";
	protected const string PLAYERS_SCORER_PATH = "players_scorer_";
	protected const string PLAYERS_LENGTH_PATH = "players_length_";


	/// <summary>
	/// Overwrites every stored setup value with the constants above, for player 1 and player 2
	/// alike.
	/// </summary>
	public static void Restart()
	{
		setGameRegime(GAME_REGIME_VALUE);
		setGameEnvire(GAME_ENVIRE_VALUE);
		setPlayerRegent(PlayerType.NUMBER_1_PLAYER, PLAYERS_REGENT_VALUE);
		setPlayerRegent(PlayerType.NUMBER_2_PLAYER, PLAYERS_REGENT_VALUE);
		setPlayerPerson(PlayerType.NUMBER_1_PLAYER, PLAYERS_PERSON_VALUE);
		setPlayerPerson(PlayerType.NUMBER_2_PLAYER, PLAYERS_PERSON_VALUE);
		setPlayerFactor(PlayerType.NUMBER_1_PLAYER, PLAYERS_FACTOR_VALUE);
		setPlayerFactor(PlayerType.NUMBER_2_PLAYER, PLAYERS_FACTOR_VALUE);
		setPlayerHealth(PlayerType.NUMBER_1_PLAYER, PLAYERS_HEALTH_VALUE);
		setPlayerHealth(PlayerType.NUMBER_2_PLAYER, PLAYERS_HEALTH_VALUE);
		setPlayerEnergy(PlayerType.NUMBER_1_PLAYER, PLAYERS_ENERGY_VALUE);
		setPlayerEnergy(PlayerType.NUMBER_2_PLAYER, PLAYERS_ENERGY_VALUE);
		setPlayerScorer(PlayerType.NUMBER_1_PLAYER, PLAYERS_SCORER_VALUE);
		setPlayerScorer(PlayerType.NUMBER_2_PLAYER, PLAYERS_SCORER_VALUE);
		setPlayerLength(PlayerType.NUMBER_1_PLAYER, PLAYERS_LENGTH_VALUE);
		setPlayerLength(PlayerType.NUMBER_2_PLAYER, PLAYERS_LENGTH_VALUE);
	}


	public static void setGameRegime(RegimeType value)
	{
		// Stored as the enum's underlying int; the getters cast it back, and an int that matches
		// no member still casts without error.
		PlayerPrefs.SetInt(GAME_REGIME_PATH, (int)value);
	}

	public static void setGameEnvire(EnvireType value)
	{
		PlayerPrefs.SetInt(GAME_ENVIRE_PATH, (int)value);
	}

	public static void setPlayerRegent(PlayerType index, RegentType value)
	{
		PlayerPrefs.SetInt(PLAYERS_REGENT_PATH + index.ToString(), (int)value);
	}

	public static void setPlayerPerson(PlayerType index, PersonType value)
	{
		PlayerPrefs.SetInt(PLAYERS_PERSON_PATH + index.ToString(), (int)value);
	}

	public static void setPlayerHealth(PlayerType index, float value)
	{
		PlayerPrefs.SetFloat(PLAYERS_HEALTH_PATH + index.ToString(), value);
	}

	public static void setPlayerEnergy(PlayerType index, float value)
	{
		PlayerPrefs.SetFloat(PLAYERS_ENERGY_PATH + index.ToString(), value);
	}

	public static void setPlayerFactor(PlayerType index, float value)
	{
		PlayerPrefs.SetFloat(PLAYERS_FACTOR_PATH + index.ToString(), value);
	}

	public static void setPlayerScorer(PlayerType index, float value)
	{
		PlayerPrefs.SetFloat(PLAYERS_SCORER_PATH + index.ToString(), value);
	}

	public static void setPlayerLength(PlayerType index, float value)
	{
		PlayerPrefs.SetFloat(PLAYERS_LENGTH_PATH + index.ToString(), value);
	}


	public static RegimeType getGameRegime()
	{
		// A missing key returns the enum member with value 0 rather than GAME_REGIME_VALUE, so a
		// read before any Restart or set call depends on the enum's numbering.
		return (RegimeType)PlayerPrefs.GetInt(GAME_REGIME_PATH, 0);
	}

	public static EnvireType getGameEnvire()
	{
		return (EnvireType)PlayerPrefs.GetInt(GAME_ENVIRE_PATH, 0);
	}

	public static RegentType getPlayerRegent(PlayerType index)
	{
		// Uses the same 0 fallback for each player key.
		return (RegentType)
			PlayerPrefs.GetInt(PLAYERS_REGENT_PATH + index.ToString(), 0);
	}

	public static PersonType getPlayerPerson(PlayerType index)
	{
		return (PersonType)
			PlayerPrefs.GetInt(PLAYERS_PERSON_PATH + index.ToString(), 0);
	}

	public static float getPlayerHealth(PlayerType index)
	{
		// The float getters fall back to their matching constant, for example 1.0 for health and
		// 0.0 for scorer.
		return PlayerPrefs.GetFloat(PLAYERS_HEALTH_PATH + index.ToString(), 
			PLAYERS_HEALTH_VALUE);
	}

	public static float getPlayerEnergy(PlayerType index)
	{
		return PlayerPrefs.GetFloat(PLAYERS_ENERGY_PATH + index.ToString(), 
			PLAYERS_ENERGY_VALUE);
	}

	public static float getPlayerFactor(PlayerType index)
	{
		return PlayerPrefs.GetFloat(PLAYERS_FACTOR_PATH + index.ToString(), 
			PLAYERS_FACTOR_VALUE);
	}

	public static float getPlayerScorer(PlayerType index)
	{
		return PlayerPrefs.GetFloat(PLAYERS_SCORER_PATH + index.ToString(), 
			PLAYERS_SCORER_VALUE);
	}

	public static float getPlayerLength(PlayerType index)
	{
		return PlayerPrefs.GetFloat(PLAYERS_LENGTH_PATH + index.ToString(), 
			PLAYERS_LENGTH_VALUE);
	}

}
