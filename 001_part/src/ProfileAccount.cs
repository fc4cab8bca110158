/*
 * Persists a player's match statistics through PlayerPrefs under fixed keys, grouped as
 * tournament, sparing and survival. Every member is static, so callers use the class name and need
 * no instance. Each key has a matching default constant; Restart writes all eleven defaults, and
 * each getter falls back to the same default when its key is missing, so a fresh install and a
 * reset profile read the same.
 */
using UnityEngine;

public class ProfileAccount : MonoBehaviour {
	//Tournament
	protected const int TOURNAMENT_LEVEL_VALUE = 0;
	protected const int TOURNAMENT_TOTAL_VALUE = 0;
	protected const int TOURNAMENT_WINS_VALUE = 0;
	protected const int TOURNAMENT_LOSS_VALUE = 0;
	protected const int TOURNAMENT_BEST_VALUE = 0;
	//Sparing
	protected const int SPARING_WINS_VALUE = 0;
	protected const int SPARING_LOSS_VALUE = 0;
	protected const int SPARING_BEST_VALUE = 0;
	//Arena
	protected const int SURVIVAL_WINS_VALUE = 0;
	protected const int SURVIVAL_LOSS_VALUE = 0;
	protected const int SURVIVAL_BEST_VALUE = 0;
	
	//Tournament
	protected const string TOURNAMENT_LEVEL_NAME = "profile_tournament_level";
	protected const string TOURNAMENT_TOTAL_NAME = "profile_tournament_total";
	protected const string TOURNAMENT_WINS_NAME = "profile_tournament_wins";
	protected const string TOURNAMENT_LOSS_NAME = "profile_tournament_loss";
	protected const string TOURNAMENT_BEST_NAME = "profile_tournament_best";
	//Sparing
	protected const string SPARING_WINS_NAME = "profile_sparing_wins";
	protected const string SPARING_LOSS_NAME = "profile_sparing_loss"; 
	protected const string SPARING_BEST_NAME = "profile_sparing_best";
	//Arena
	protected const string SURVIVAL_WINS_NAME = "profile_survival_wins";
	protected const string SURVIVAL_LOSS_NAME = "profile_survival_loss";
	protected const string SURVIVAL_BEST_NAME = "profile_survival_best";

	/// <summary>
	/// Overwrites rather than deletes, so afterwards every key exists with its default. No
	/// PlayerPrefs.Save call is made, so the values reach storage when Unity next saves
	/// PlayerPrefs, as on a normal quit.
	/// </summary>
	public static void Restart() {
		//Tournament
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_LEVEL_NAME, ProfileAccount.TOURNAMENT_LEVEL_VALUE);
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_TOTAL_NAME, ProfileAccount.TOURNAMENT_TOTAL_VALUE);
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_WINS_NAME, ProfileAccount.TOURNAMENT_WINS_VALUE);
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_LOSS_NAME, ProfileAccount.TOURNAMENT_LOSS_VALUE);
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_BEST_NAME, ProfileAccount.TOURNAMENT_BEST_VALUE);
		//Sparing
		PlayerPrefs.SetInt(ProfileAccount.SPARING_WINS_NAME, ProfileAccount.SPARING_WINS_VALUE);
		PlayerPrefs.SetInt(ProfileAccount.SPARING_LOSS_NAME, ProfileAccount.SPARING_LOSS_VALUE);
		PlayerPrefs.SetInt(ProfileAccount.SPARING_BEST_NAME, ProfileAccount.SPARING_BEST_VALUE);
		//Arena
		PlayerPrefs.SetInt(ProfileAccount.SURVIVAL_WINS_NAME, ProfileAccount.SURVIVAL_WINS_VALUE);
		PlayerPrefs.SetInt(ProfileAccount.SURVIVAL_LOSS_NAME, ProfileAccount.SURVIVAL_LOSS_VALUE);
		PlayerPrefs.SetInt(ProfileAccount.SURVIVAL_BEST_NAME, ProfileAccount.SURVIVAL_BEST_VALUE);
	}
	
	//Set
	public static void setTournamentLevel(int value) {
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_LEVEL_NAME, value);
	}	
	
	public static void setTournamentTotal(int value) {
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_TOTAL_NAME, value);
	}	
	
	public static void setTournamentWins(int value) {
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_WINS_NAME, value);
	}	
	
	public static void setTournamentLoss(int value) {
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_LOSS_NAME, value);
	}	
	
	public static void setTournamentBest(int value) {
		PlayerPrefs.SetInt(ProfileAccount.TOURNAMENT_BEST_NAME, value);
	}	
	
	public static void setSparingWins(int value) {
		PlayerPrefs.SetInt(ProfileAccount.SPARING_WINS_NAME, value);
	}	
	
	public static void setSparingLoss(int value) {
		PlayerPrefs.SetInt(ProfileAccount.SPARING_LOSS_NAME, value);
	}	
	
	public static void setSparingBest(int value) {
		PlayerPrefs.SetInt(ProfileAccount.SPARING_BEST_NAME, value);
	}	
	
	public static void setSurvivalWins(int value) {
		PlayerPrefs.SetInt(ProfileAccount.SURVIVAL_WINS_NAME, value);
	}	
	
	public static void setSurvivalLoss(int value) {
		PlayerPrefs.SetInt(ProfileAccount.SURVIVAL_LOSS_NAME, value);
	}	
	
	public static void setSurvivalBest(int value) {
		PlayerPrefs.SetInt(ProfileAccount.SURVIVAL_BEST_NAME, value);
	}	
	
	//Get
	public static int getTournamentLevel() {
		return PlayerPrefs.GetInt(ProfileAccount.TOURNAMENT_LEVEL_NAME, ProfileAccount.TOURNAMENT_LEVEL_VALUE);
	}	
	
	public static int getTournamentTotal() {
		return PlayerPrefs.GetInt(ProfileAccount.TOURNAMENT_TOTAL_NAME, ProfileAccount.TOURNAMENT_TOTAL_VALUE);
	}
	
	public static int getTournamentWins() {
		return PlayerPrefs.GetInt(ProfileAccount.TOURNAMENT_WINS_NAME, ProfileAccount.TOURNAMENT_WINS_VALUE);
	}
	
	public static int getTournamentLoss() {
		return PlayerPrefs.GetInt(ProfileAccount.TOURNAMENT_LOSS_NAME, ProfileAccount.TOURNAMENT_LOSS_VALUE);
	}	
	
	public static int getTournamentBest() {
		return PlayerPrefs.GetInt(ProfileAccount.TOURNAMENT_BEST_NAME, ProfileAccount.TOURNAMENT_BEST_VALUE);
	}		
	
	/// <summary>
	/// Sparing and survival keep only wins, loss and best, with no level or total key.
	/// </summary>
	public static int getSparingWins() {
		return PlayerPrefs.GetInt(ProfileAccount.SPARING_WINS_NAME, ProfileAccount.SPARING_WINS_VALUE);
	}
	
	public static int getSparingLoss() {
		return PlayerPrefs.GetInt(ProfileAccount.SPARING_LOSS_NAME, ProfileAccount.SPARING_LOSS_VALUE);
	}	
	
	public static int getSparingBest() {
		return PlayerPrefs.GetInt(ProfileAccount.SPARING_BEST_NAME, ProfileAccount.SPARING_BEST_VALUE);
	}	
	
	public static int getSurvivalWins() {
		return PlayerPrefs.GetInt(ProfileAccount.SURVIVAL_WINS_NAME, ProfileAccount.SURVIVAL_WINS_VALUE);
	}
	
	public static int getSurvivalLoss() {
		return PlayerPrefs.GetInt(ProfileAccount.SURVIVAL_LOSS_NAME, ProfileAccount.SURVIVAL_LOSS_VALUE);
	}		
	
	public static int getSurvivalBest() {
		return PlayerPrefs.GetInt(ProfileAccount.SURVIVAL_BEST_NAME, ProfileAccount.SURVIVAL_BEST_VALUE);
	}
}
