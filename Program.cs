// The start: does the engine's part, as the scene and the engine's loop would.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Drives HpManagerAndRespawner as Unity would: fills its four non-public fields by reflection,
// calls Start once, then each frame calls Update and prints every live object's x position.
var manager = new HpManagerAndRespawner();
var flags = BindingFlags.NonPublic | BindingFlags.Instance;
foreach (var name in new[] { "player", "platform", "Hud", "heart" })
    manager.GetType().GetField(name, flags).SetValue(manager, new GameObject(name));
manager.GetType().GetMethod("Start", flags).Invoke(manager, null);
// There is no frame limit, so the loop ends only once LoadScene records a name.
for (int frame = 1; SceneManager.loaded == null; frame++)
{
    if (frame % 2 == 0) GameObject.Destroy(GameObject.live.Find(o => o.name == "player"));
    manager.GetType().GetMethod("Update", flags).Invoke(manager, null);
    Console.WriteLine($"frame {frame}: {string.Join(", ", GameObject.live.Select(o => $"{o.name} {o.transform.position.x}"))}");
}
Console.WriteLine("loaded " + SceneManager.loaded);
