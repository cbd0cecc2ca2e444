// Does the engine's part: a GameManager at the given level, an object with jack1, 3 s of frames.
using System;
using UnityEngine;

new GameObject().AddComponent<GameManager>().i_CurrentLevel = int.Parse(args[0]);
GameObject jack = new GameObject();
jack.AddComponent<jack1>();
for (int frame = 1; frame <= 150; frame++)
{
    jack.RunFrame();
    if (frame % 5 == 0)
    {
        Console.WriteLine($"{frame * Time.deltaTime:0.0} s  y {jack.transform.localPosition.y:0.00}");
    }
}
