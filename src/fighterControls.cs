/*
 * Keeps the round and win counts in static fields, so they outlive scene changes.
 */
using System;
using UnityEngine;

[Serializable]
public class fighterControls : MonoBehaviour {
	public static int round;
	public static int fighterWins;
	public static int enemyWins;
}
