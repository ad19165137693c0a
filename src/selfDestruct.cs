/*
 * Destroys its own GameObject four seconds after it starts.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class selfDestruct : MonoBehaviour
{
	public virtual IEnumerator Start()
	{
		// Start returning an IEnumerator runs as a coroutine, so this wait delays only the
		// destroy.
		yield return new WaitForSeconds(4);
		GameObject.Destroy(this.gameObject);
	}
	
	public virtual void Update()
	{
		return;
	}
	
	public virtual void Main()
	{
		return;
	}
	
	public selfDestruct()
	{
		return;
	}
}
