using UnityEngine;

public partial class SpawnManager : MonoBehaviour
{
    public GameObject ePrefab;
    public float spawnRange = 9.0f;

    // Start is called before the first frame update
    void Start()
    {
        Instantiate(ePrefab, GenerateSpawnPos(), ePrefab.transform.rotation);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    Vector3 GenerateSpawnPos()
    {
        float SpawnPosX = Random.Range(-spawnRange, spawnRange);
        float SpawnPosZ = Random.Range(-spawnRange, spawnRange);
        // Y stays 0; X and Z each fall within plus or minus spawnRange, so -9 to 9 by default.
        Vector3 RandomPos = new Vector3(SpawnPosX, 0, SpawnPosZ);
        return RandomPos;
    }
}
