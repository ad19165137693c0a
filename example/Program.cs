/*
 * Nests prefabs through component fields, instantiates one object holding three scripts, then runs
 * frames until input ends.
 */
using UnityEngine;

var remains = new GameObject { components = { new selfDestruct() } };
var cube = new GameObject { components = { new destructionController { remains = remains } } };
GameObject.Instantiate(new GameObject { components = { new cubeController { cubePrefab = cube }, new JSUseExample(), new PlayService() } });
GameObject.Play();
