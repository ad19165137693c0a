/*
 * Shows a button that spawns one instance of cubePrefab, then a hint box while that instance
 * exists.
 */
using System;
using UnityEngine;

[Serializable]
public partial class cubeController : MonoBehaviour
{
	public GameObject cubePrefab;
	public GameObject cubeCurrent;
	
	public virtual void Start()
	{
		return;
	}
	
	public virtual void Update()
	{
		return;
	}
	
	public virtual void OnGUI()
	{
		// Unity's overloaded null check turns true again once cubeCurrent is destroyed, so the
		// button reappears.
		if (cubeCurrent == null)
		{
			if (GUI.Button(new Rect(10, 10, 170, 50), "New Object"))
			{
				cubeCurrent = (GameObject)GameObject.Instantiate(cubePrefab);
			}
		}
		else
		{
			GUI.Box(new Rect(10, 10, 170, 50), "Press Space!");
		}
	}
	
	public virtual void Main()
	{
		return;
	}
	
	public cubeController()
	{
		return;
	}
	
}
