/*
 * Empty MonoBehaviour component that adds no fields or behavior.
 */
using UnityEngine;

public class BotherPlugin : MonoBehaviour
{
}
