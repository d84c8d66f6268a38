/*
 * Holds only a shared static flag, with no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class Jumper_canyon : MonoBehaviour
{
	[NonSerialized]
	public static bool DisparoPapel;
}
