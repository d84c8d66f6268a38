/*
 * Exposes the inherited loudness as soplido, hiding the base member of that name.
 */
using System;
using UnityEngine;

[Serializable]
public class MicrophoneInput : Micro_JS
{
	public new float soplido { get { return loudness; } }
}
