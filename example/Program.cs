// Does Unity's part: sets lightSeeker's fields, then runs 50 frames.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program
{
    // One frame: Unity calls Update by reflection.
    public static void Step(MonoBehaviour component)
    {
        component.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
    }

    public static void Main(string[] args)
    {
        // Parsing and the F3 output both follow the current culture, so fixing it to invariant
        // makes a decimal point read and print as a dot on any machine.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        // Arguments must be seven numbers in this order: followSpeed, distInfluenceMax, decayRate,
        // decayByDist, then target x, y, z; fewer throws IndexOutOfRangeException, and a
        // non-number throws FormatException.
        float[] settings = Array.ConvertAll(args, float.Parse);
        var seeker = new lightSeeker
        {
            followSpeed = settings[0],
            distInfluenceMax = settings[1],
            decayRate = settings[2],
            decayByDist = settings[3],
            target = new Transform { localPosition = new Vector3(settings[4], settings[5], settings[6]) }
        };
        // Each printed line is the frame number and the position after that frame.
        for (int frame = 1; frame <= 50; frame++)
        {
            Step(seeker);
            Vector3 p = seeker.transform.localPosition;
            Console.WriteLine($"{frame} {p.x:F3} {p.y:F3} {p.z:F3}");
        }
    }
}
