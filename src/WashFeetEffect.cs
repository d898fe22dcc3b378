/*
 * While the left mouse button is held, spawns a maskPrefab copy at the pointer each frame as a
 * child of this object; 30 seconds after a press starts, destroys this object and sets the static
 * Germreveal flag that Timer_WashFeet watches.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class WashFeetEffect : MonoBehaviour
{
    public GameObject maskPrefab;
    public bool isPressed;
    public Vector3 mousePos;

    public static bool Germreveal = false;
    // Start is called before the first frame update
    void Start()
    {
        isPressed = false;
        Germreveal = false;
    }

    private void Update()
    {
        mousePos = Input.mousePosition;
        // z = 10 gives ScreenToWorldPoint a distance, so masks appear 10 units in front of
        // Camera.main.
        mousePos.z = 10;
        mousePos = Camera.main.ScreenToWorldPoint(mousePos);

        if (isPressed)
        {
            GameObject mask = Instantiate(maskPrefab, mousePos, Quaternion.identity);
            mask.transform.parent = this.gameObject.transform;
        }
        else if (Input.GetMouseButtonDown(0))
        {
            Invoke("reveal2", 30);
            isPressed = true;
        }
        if (Input.GetMouseButtonUp(0))
        {
            isPressed = false;
        }
    }

    private void reveal2()
    {
        Destroy(this.gameObject);
        Germreveal = true;
    }

}
