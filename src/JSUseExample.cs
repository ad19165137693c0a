/*
 * Draws a Connect button and logs the player connect and disconnect messages it receives.
 */
using System;
using UnityEngine;

[Serializable]
public class JSUseExample : MonoBehaviour
{
	public virtual void OnGUI()
	{
		if (GUI.Button(new Rect(10, 70, 200, 70), "Connect"))
		{
			// SendMessage calls ConnectToPlaySertivce on every component of this GameObject that
			// defines it.
			this.gameObject.SendMessage("ConnectToPlaySertivce");
		}
	}
	
	public virtual void PlayerConnectd()
	{
		Debug.Log("Player Connected Event received");
	}
	
	public virtual void PlayerDisconected()
	{
		Debug.Log("Player Disconected Event received");
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
	
	public JSUseExample()
	{
		return;
	}
	
}
