/*
 * Swaps this object for remains at its position and rotation when Space is pressed.
 */
using System;
using UnityEngine;

[Serializable]
public partial class destructionController : MonoBehaviour
{
	public GameObject remains;
	
	public virtual void Start()
	{
		return;
	}
	
	public virtual void Update()
	{
		// A held key stays true every frame, but Destroy ends updates after this one, so one
		// remains spawns.
		if (Input.GetKey(KeyCode.Space))
		{
			GameObject.Instantiate(remains, this.transform.position, this.transform.rotation);
			GameObject.Destroy(this.gameObject);
		}
	}
	
	public virtual void Main()
	{
		return;
	}
	
	public destructionController()
	{
		return;
	}
	
}
