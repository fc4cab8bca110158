/*
 * Inspector data for one environment: its type, shadow, breeze (weak faked by default), hinder,
 * source text and two audio clips.
 */
using UnityEngine;

	// Envire descript.
public class EnvireDescript: MonoBehaviour
{

	public EnvireType envire;
	public ShadowType shadow;
	public BreezeType breeze = BreezeType.WEAK_FAKED_BREEZE;
	public HinderType hinder;
	public string source = string.Empty;
	public AudioClip music;
	public AudioClip noise;


	public void Prepare()
	{
		this.useGUILayout = false;
	}

}
