// Stand-in for the play service plug-in: signs the player in at once, and drops them on "Disconnect".
using UnityEngine;

public class PlayService : MonoBehaviour
{
	bool connected;

	public virtual void ConnectToPlaySertivce()
	{
		this.connected = true;
		this.gameObject.SendMessage("PlayerConnectd");
	}

	public virtual void Update()
	{
		if (this.connected && Input.line == "Disconnect")
		{
			this.connected = false;
			this.gameObject.SendMessage("PlayerDisconected");
		}
	}
}
