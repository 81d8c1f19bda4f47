/*
 * Runs one frame of lightSeeker toward a target at (3, 4, 12) and checks that x and y move
 * slightly toward it while z stays exactly zero.
 */
using UnityEngine;
using Xunit;

public class LightSeekerTests
{
    [Fact]
    public void FrameMovesTowardTargetInXYDamped()
    {
        var seeker = new lightSeeker
        {
            followSpeed = 1,
            distInfluenceMax = 5,
            decayRate = 2,
            decayByDist = 0.1f,
            target = new Transform { localPosition = new Vector3(3, 4, 12) }
        };
        Program.Step(seeker);
        Vector3 p = seeker.transform.localPosition;
        // Checked after rounding to four decimal places, so small float error still passes.
        Assert.Equal(0.010945, p.x, 4);
        Assert.Equal(0.014594, p.y, 4);
        Assert.Equal(0f, p.z);
    }
}
