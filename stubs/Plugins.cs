// Stand-ins for the engine plug-ins iTween and 2D Toolkit: called members only. A tween sets its
// end state at once, with no frames of easing. Not the plug-ins themselves. See README.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
    public enum EaseType
    {
        linear,
        spring,
        easeInOutBounce
    }

    public enum LoopType
    {
        loop
    }

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    /// <summary>
    /// To "position", or to "x" and "y" alone, local with "islocal"; or to the last point of
    /// "path", where a null path leaves the object where it is.
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        bool local = args["islocal"] is true;
        Vector3 to = local ? target.transform.localPosition : target.transform.position;
        if (args.ContainsKey("path"))
        {
            if (!(args["path"] is Vector3[] path) || path.Length == 0)
            {
                return;
            }
            to = path[path.Length - 1];
        }
        Set(ref to, args, "position");
        if (local)
        {
            target.transform.localPosition = to;
        }
        else
        {
            target.transform.position = to;
        }
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Vector3 to = target.transform.localScale;
        Set(ref to, args, "scale");
        target.transform.localScale = to;
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        target.transform.eulerAngles.z = Convert.ToSingle(args["z"]);
    }

    // RotateBy's amounts are whole turns.
    public static void RotateBy(GameObject target, Hashtable args)
    {
        target.transform.eulerAngles.z += Convert.ToSingle(args["z"]) * 360;
    }

    // A shake ends where it began.
    public static void ShakeRotation(GameObject target, Hashtable args)
    {
    }

    // Nothing is left running to stop.
    public static void Stop(GameObject target)
    {
    }

    static void Set(ref Vector3 to, Hashtable args, string vectorKey)
    {
        if (args[vectorKey] is Vector3 v)
        {
            to = v;
        }
        if (args.ContainsKey("x"))
        {
            to.x = Convert.ToSingle(args["x"]);
        }
        if (args.ContainsKey("y"))
        {
            to.y = Convert.ToSingle(args["y"]);
        }
    }
}

public class iTweenPath : Component
{
    public string pathName;
    public List<Vector3> nodes = new List<Vector3>();

    /// <summary>The nodes of the loaded scene's path of that name, or null.</summary>
    public static Vector3[] GetPath(string requestedName)
    {
        foreach (GameObject o in Engine.objects)
        {
            foreach (iTweenPath path in o.GetComponents<iTweenPath>())
            {
                if (path.pathName == requestedName)
                {
                    return path.nodes.ToArray();
                }
            }
        }
        return null;
    }
}

/// <summary>Whether a tap on the button goes through is its enabled flag.</summary>
public class tk2dButton : Behaviour
{
}

public class tk2dSpriteCollectionData
{
}
