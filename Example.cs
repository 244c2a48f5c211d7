// The Unity editor's part: lays out and plays the level. Arguments: vertical, horizontal, frames.
using UnityEngine;

Application.LoadLevel = level => GameObject.scene =
[
    new("Player", new Rigidbody(), new PlayerController()),
    new("CameraFocus", new RotateCamera()),
    new("SpawnManager", new SpawnManager { ePrefab = new("Enemy", new Rigidbody(), new enemyController()) }),
];
Application.LoadLevel(0);
// Vertical reads args[0], any other axis args[1]; non-numeric text throws.
Input.GetAxis = axis => float.Parse(axis == "Vertical" ? args[0] : args[1]);
// A frame count of zero or less plays no frames.
for (int frame = 0; frame < int.Parse(args[2]); frame++) MonoBehaviour.Frame();
foreach (var obj in GameObject.scene)
    System.Console.WriteLine($"{obj.name} {obj.transform.position:0.##} facing {obj.transform.forward:0.##}");
