/*
 * Holds fixed tuning numbers only: base health and energy, force, armor, speed and repair values
 * for each person, and power, score and favor values for each intent. The class has no fields or
 * methods. These are C# constants, so they are copied into the code that uses them at compile
 * time, and a change takes effect only when that code is rebuilt.
 */
using UnityEngine;

	// Engine balance.
public class EngineBalance: MonoBehaviour
{

	/// <summary>
	/// Shared by every person; the per-person rows below carry no health or energy of their own.
	/// </summary>
	public const float PERSONS_HEALTH = 60.0f;
	public const float PERSONS_ENERGY = 50.0f;

		// Persons forces and parameters.

	public const float UNI_PERSON_FORCE = 0.300f;
	public const float UNI_PERSON_ARMOR = 0.300f;
	public const float UNI_PERSON_SPEED = 0.400f;
	public const float UNI_PERSON_REPAIR = 6.000f;

	/// <summary>
	/// Each person row uses the same four suffixes, FORCE, ARMOR, SPEED and REPAIR, always in that
	/// order.
	/// </summary>
	public const float PIN_PERSON_FORCE = 0.350f;
	public const float PIN_PERSON_ARMOR = 0.230f;
	public const float PIN_PERSON_SPEED = 0.420f;
	public const float PIN_PERSON_REPAIR = 4.00f;

	public const float BRAVO_PERSON_FORCE = 0.280f;
	public const float BRAVO_PERSON_ARMOR = 0.350f;
	public const float BRAVO_PERSON_SPEED = 0.370f;
	public const float BRAVO_PERSON_REPAIR = 4.00f;

	public const float JAAG_PERSON_FORCE = 0.300f;
	public const float JAAG_PERSON_ARMOR = 0.200f;
	public const float JAAG_PERSON_SPEED = 0.400f;
	public const float JAAG_PERSON_REPAIR = 4.00f;

	public const float KUCK_PERSON_FORCE = 0.300f;
	public const float KUCK_PERSON_ARMOR = 0.200f;
	public const float KUCK_PERSON_SPEED = 0.350f;
	public const float KUCK_PERSON_REPAIR = 4.00f;

	/// <summary>
	/// ARCHY's force of 0.8 is more than double that of any other person.
	/// </summary>
	public const float ARCHY_PERSON_FORCE = 0.800f;
	public const float ARCHY_PERSON_ARMOR = 0.200f;
	public const float ARCHY_PERSON_SPEED = 0.350f;
	public const float ARCHY_PERSON_REPAIR = 4.00f;

	/// <summary>
	/// ANTIUNI repeats UNI's values exactly, and these two are the only persons with repair 6
	/// rather than 4.
	/// </summary>
	public const float ANTIUNI_PERSON_FORCE = 0.300f;
	public const float ANTIUNI_PERSON_ARMOR = 0.300f;
	public const float ANTIUNI_PERSON_SPEED = 0.400f;
	public const float ANTIUNI_PERSON_REPAIR = 6.00f;

		// Intents increasers and stimulants.

	public const float REST_REGULAR_POWER = 0.00f;
	/// <summary>
	/// Each intent row lists POWER, SCORE and FAVOR in that order; REST is zero in all three.
	/// </summary>
	public const float REST_REGULAR_SCORE = 0.00f;
	public const float REST_REGULAR_FAVOR = 0.00f;

	public const float HUCK_SINGLE_POWER = 10.00f;
	public const float HUCK_SINGLE_SCORE = 100.0f;
	public const float HUCK_SINGLE_FAVOR = 0.000f;

	public const float KICK_SINGLE_POWER = 12.00f;
	public const float KICK_SINGLE_SCORE = 120.0f;
	public const float KICK_SINGLE_FAVOR = 0.000f;

	/// <summary>
	/// The BLOCK rows set only favor and leave power and score at zero; BLOCK_STOP is zero in all
	/// three.
	/// </summary>
	public const float BLOCK_START_POWER = 0.00f;
	public const float BLOCK_START_SCORE = 0.00f;
	public const float BLOCK_START_FAVOR = 1.00f;

	public const float BLOCK_ENACT_POWER = 0.00f;
	public const float BLOCK_ENACT_SCORE = 0.00f;
	public const float BLOCK_ENACT_FAVOR = 0.80f;

	public const float BLOCK_JUMP_POWER = 0.00f;
	public const float BLOCK_JUMP_SCORE = 0.00f;
	public const float BLOCK_JUMP_FAVOR = 1.00f;

	public const float BLOCK_STOP_POWER = 0.00f;
	public const float BLOCK_STOP_SCORE = 0.00f;
	public const float BLOCK_STOP_FAVOR = 0.00f;

	/// <summary>
	/// MEGA_COMBO has the highest power and score in this table.
	/// </summary>
	public const float MEGA_COMBO_POWER = 60.0f;
	public const float MEGA_COMBO_SCORE = 360.0f;
	public const float MEGA_COMBO_FAVOR = 0.000f;

	/// <summary>
	/// Every DOUBLE, UPPER and UNDER row has more power and score than the HUCK or KICK single of
	/// the same family.
	/// </summary>
	public const float HUCK_DOUBLE_POWER = 30.00f;
	public const float HUCK_DOUBLE_SCORE = 230.0f;
	public const float HUCK_DOUBLE_FAVOR = 0.000f;

	public const float KICK_DOUBLE_POWER = 30.00f;
	public const float KICK_DOUBLE_SCORE = 270.0f;
	public const float KICK_DOUBLE_FAVOR = 0.000f;

	public const float KICK_UPPER_POWER = 30.00f;
	public const float KICK_UPPER_SCORE = 190.0f;
	public const float KICK_UPPER_FAVOR = 0.000f;

	public const float KICK_UNDER_POWER = 15.00f;
	public const float KICK_UNDER_SCORE = 200.0f;
	public const float KICK_UNDER_FAVOR = 0.000f;

}
