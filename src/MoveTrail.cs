/*
 * Moves the object upward toward targetPos each frame and destroys it once a step would take it
 * farther away. It stays idle while targetPos is zero.
 */
using UnityEngine;

public class MoveTrail : MonoBehaviour
{
    [HideInInspector] 
    public Vector3 targetPos;

    private float lastDist;

    public int moveSpeed = 230;

    void Update()
    {
        if (targetPos == Vector3.zero) 
        {
            return;
        }

        if (lastDist == 0)
        {
            lastDist = Vector3.Distance(transform.position, targetPos);
        }

        Vector3 nextPos = transform.position + Vector3.up * Time.deltaTime * moveSpeed;

        // A growing distance means the target has been passed, so the object is removed.
        if (Vector3.Distance(nextPos, targetPos) > lastDist)
        {
            Destroy(gameObject);
        }
        else
        {
            lastDist = Vector3.Distance(nextPos, targetPos);
        }
        transform.Translate(Vector3.up * Time.deltaTime * moveSpeed);
        // This is called on every moving frame, so the earliest call caps the lifetime at one
        // second from the first moving frame.
        Destroy(gameObject, 1);

    }
    void OnDrawGizmos()
    {
        if (targetPos == Vector3.zero)
        {
            return;
        }
        Gizmos.DrawSphere(targetPos, 0.1f);
    }
}
