// Stand-in for the iTween animation library: animates nothing, prints what it would punch.
using UnityEngine;

public class iTween
{
    public static void PunchScale(GameObject target, Vector3 amount, float time) =>
        System.Console.WriteLine($"punch {target.name} {amount} {time}s");
}
