using UnityEngine;

public class PlayButtonBack : MonoBehaviour
{
public GameObject playButtonBack;
 private static Vector3 originalPosreset;
 private static Vector3 pos;
 
// Start is called before the first frame update
void Start()
{
originalPosreset = new Vector3(gameObject.transform.position.x, 
                              gameObject.transform.position.y, 
                              gameObject.transform.position.z);
playButtonBack.SetActive(false);
}

// Update is called once per frame
void Update()
{
    
}

public  void playVideoBack(){
pos = transform.position;
pos.x=-1006;
pos.y=19;
transform.localPosition=pos;
playButtonBack.SetActive(false);

}
}
