/*
 * Holds the camera at its starting offset from a target, easing around it toward the target's yaw
 * each frame and aiming at it.
 */
using UnityEngine;

public class FollowCamera: MonoBehaviour{

    public GameObject target;
    public float damping = 1;
    Vector3 offset;
	
    // Use this for initialization
    void Start() {
        // Offset is measured once from the starting layout, so target must be assigned before
        // Start.
        offset = target.transform.position - transform.position;
    }
	
    // Update is called once per frame
    void Update() {
        float currentAngle = transform.eulerAngles.y;
        float desiredAngle = target.transform.eulerAngles.y;
        float angle = Mathf.LerpAngle(currentAngle, desiredAngle, Time.deltaTime * damping);
        Quaternion rotation = Quaternion.Euler(0, angle, 0);
        transform.position = target.transform.position - (rotation * offset);
        transform.LookAt(target.transform);
    }
}
