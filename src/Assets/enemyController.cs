using UnityEngine;

public partial class enemyController : MonoBehaviour
{
    public float mSpeed = 3.0f;
    private Rigidbody erBody;
    private GameObject Player;
    // Start is called before the first frame update
    void Start()
    {
        erBody = GetComponent<Rigidbody>();
        Player = GameObject.Find("Player");
    }

    // FixedUpdate is called once per physics step
    void FixedUpdate()
    {
        // Normalized so the push has size mSpeed whatever the distance to the player.
        Vector3 FollowDirection = (Player.transform.position - transform.position).normalized;
        erBody.AddForce(FollowDirection * mSpeed);
    }

}
