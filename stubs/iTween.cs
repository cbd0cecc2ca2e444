// Stand-in for iTween, written from jack1.cs alone: MoveTo moves an object's local y, after "delay",
// at "speed", linearly, then calls "oncomplete" on "oncompletetarget".
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear
    }

    private Hashtable args;
    private float waited;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        target.AddComponent<iTween>().args = args;
    }

    private void Update()
    {
        if (args.ContainsKey("delay") && waited < (float)args["delay"])
        {
            waited += Time.deltaTime;
            return;
        }
        Vector3 position = transform.localPosition;
        float to = (float)args["y"];
        float step = (float)args["speed"] * Time.deltaTime;
        // Steps linearly at a fixed speed and ignores any "easetype" argument, whereas iTween
        // applies the requested easing curve.
        position.y = Math.Abs(to - position.y) <= step ? to : position.y + Math.Sign(to - position.y) * step;
        transform.localPosition = position;
        if (position.y == to)
        {
            Destroy(this);
            ((GameObject)args["oncompletetarget"]).SendMessage((string)args["oncomplete"]);
        }
    }
}
