using UnityEngine;

public partial class PlayerController : MonoBehaviour 
{
    public float mSpeed = 5.0f;
    private Rigidbody prBody;
    private GameObject focalPoint;
    //Start is called before the first frame update
    void Start()
    {
        //Sets local rigidbody variable to apply force on the player collider
        prBody = GetComponent<Rigidbody>();
        //Sets local variable to the camera focus object
        focalPoint = GameObject.Find("CameraFocus");
    }

    //Once per physics step
    void FixedUpdate()
    {
        float verticalInput = Input.GetAxis("Vertical");
        // Pushes along the CameraFocus object's forward axis, not the world's; axis input runs -1
        // to 1, so the force is at most mSpeed.
        prBody.AddForce(focalPoint.transform.forward * verticalInput * mSpeed);
        //Resets the level when the player falls below -40 on the y axis
        if (transform.position.y < -40)
        {
            Application.LoadLevel(Application.loadedLevel);
        }
    }
    
}
