/*
 * Keeps one message list. Instance finds an existing component or creates one. AddMessage drops
 * destroyed entries, then places a fading text at x 0.5 in the first free row down from y 0.7,
 * with rows 0.05 apart.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class MessageList : MonoBehaviour
{
	private static MessageList lista;

	private List<GameObject> mensajes = new List<GameObject>();

	public static MessageList Instance()
	{
		if (lista == null)
		{
			lista = (MessageList)FindObjectOfType(typeof(MessageList));
			if (lista == null)
			{
				lista = new GameObject("MessageList").AddComponent<MessageList>();
			}
		}
		return lista;
	}

	public void AddMessage(string texto)
	{
		mensajes.RemoveAll(m => m == null);
		GameObject mensaje = new GameObject("Mensaje");
		mensaje.AddComponent<TimedFadeText>();
		mensaje.guiText.text = texto;
		int sitio = 0;
		while (mensajes.Exists(m => m.transform.position.y == 0.7f - 0.05f * sitio)) sitio++;
		mensaje.transform.position = new Vector3(0.5f, 0.7f - 0.05f * sitio, 0);
		mensajes.Add(mensaje);
	}
}
