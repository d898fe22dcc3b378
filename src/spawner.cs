/*
 * Every spawnrate seconds, clones item with no rotation at the spawner's own height and a random
 * integer x from 55 to 347.
 */
using UnityEngine;

public class spawner : MonoBehaviour
{
    public GameObject item;
    public float spawnrate=5f;
    float randx;
    Vector2 wheretoSpawn;
    private float nextSpawn=0.0f;
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Time.time > nextSpawn)
        {
            // With spawnrate 5 and a spawn at 0.02 s, the next spawn comes once Time.time passes
            // 5.02 s.
            nextSpawn = Time.time + spawnrate;
            randx = Random.Range(55, 348);
            wheretoSpawn = new Vector2(randx, this.transform.position.y);
            Instantiate(item, wheretoSpawn, Quaternion.identity);

        }

    }
}
