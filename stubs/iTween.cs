// Stand-in for iTween, the tweening library: MoveTo sets the target's local x or y to the value
// given at once, with no animation in between.
using System.Collections;
using UnityEngine;

public class iTween
{
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Vector3 pos = target.transform.localPosition;
        if (args.ContainsKey("x"))
            pos.x = (float)args["x"];
        if (args.ContainsKey("y"))
            pos.y = (float)args["y"];
        target.transform.localPosition = pos;
    }
}
