// Stand-in for the Unity engine: only the members lightSeeker uses.
using System;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    // A zero vector stays zero.
    public Vector3 normalized => magnitude > 0 ? this * (1 / magnitude) : this;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;
}

public class Transform
{
    public Vector3 localPosition;
}

public class MonoBehaviour
{
    public Transform transform { get; } = new Transform();
}

public static class Mathf
{
    public static float Exp(float power) => MathF.Exp(power);
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 seconds in this stub, unlike Unity, where it is the measured duration of the
    /// last frame.
    /// </summary>
    public static float deltaTime => 0.02f;
}
