using UnityEngine;

public partial class RotateCamera : MonoBehaviour
{
    public float rotationSpeed = 50.0f;
   //Start is only done once
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        float horizontalInput = Input.GetAxis("Horizontal");
        // Multiplying by Time.deltaTime makes rotationSpeed degrees per second, whatever the frame
        // rate.
        transform.Rotate(Vector3.up, horizontalInput * rotationSpeed * Time.deltaTime);
    }
}
