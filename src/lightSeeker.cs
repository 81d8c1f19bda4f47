/*
 * Moves this object toward the target in local space each frame at a speed proportional to
 * distance, then damps that speed exponentially, more strongly when farther away. Velocity is
 * rebuilt every Update, so no momentum carries over.
 */
using UnityEngine;

public class lightSeeker : MonoBehaviour
{
    public Transform target;
    public float followSpeed;
    public float distInfluenceMax;
    public float decayRate;
    public float decayByDist;

    private Vector3 velocity;

    void Update()
    {
        velocity = CalculateFollowVelocity(
            transform.localPosition,
            target.localPosition,
            followSpeed,
            distInfluenceMax
        );

        velocity = ApplyExponentialDecay(
            velocity,
            decayRate,
            Vector3.Distance(target.localPosition, transform.localPosition),
            decayByDist
        );

        transform.localPosition += velocity * Time.deltaTime;
    }

    private Vector3 CalculateFollowVelocity(
        Vector3 follower,
        Vector3 target,
        float speed,
        float maxInfluenceDist
    )
    {
        Vector3 direction = target - follower;
        float distance = direction.magnitude;

        // Speed grows linearly with distance, e.g. speed 2, distance 5, maxInfluenceDist 10 gives
        // 1 unit per second.
        Vector3 velocity = direction.normalized * speed * (distance / maxInfluenceDist);
        // Zeroing z keeps motion in the local XY plane.
        velocity.z = 0;

        return velocity;
    }

    private Vector3 ApplyExponentialDecay(
        Vector3 currentVelocity,
        float decayRate,
        float distance,
        float decayByDist
    )
    {
        // E.g. decayRate 1, deltaTime 0.1, distance 5, decayByDist 0.2 gives exp(-0.2), about
        // 0.82.
        float decayFactor = Mathf.Exp(-decayRate * Time.deltaTime * (1 + distance * decayByDist));

        return currentVelocity * decayFactor;
    }
}
