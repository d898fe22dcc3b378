/*
 * Lets a trash item be dragged with the mouse: it grows to scale 2 while held, follows the
 * pointer, and on drop snaps back to its start position and scale unless TrashCan has marked it as
 * touching, in which case TrashCan destroys it once dragging is false and raises Timer2.count.
 */
using UnityEngine;

public class Trash : MonoBehaviour
{

    //drag and drop variables
    public bool dragging;
    private Vector3 position1;
    public bool collision;
    private Transform parentToReturnTo;
    private Vector3 originalPos1;
    private Vector3 temp1;
    private Vector3 originalScale1;


    void Update()
    {
    }

    // Start is called before the first frame update
    void Start()
    {
        originalPos1 = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);
        originalScale1 = new Vector3(transform.localScale.x, transform.localScale.y, transform.localScale.z);
    }

    public void beginDragTrash()
    {
        position1 = gameObject.transform.position;
        dragging = true;

        temp1 = transform.localScale;
        temp1.x = 2f;
        temp1.y = 2f;
        transform.localScale = temp1;
    }

    public void dragTrash()
    {
        // Input.mousePosition is in screen pixels and is written straight to the world position.
        transform.position = Input.mousePosition;
    }

    public void dropTrash()
    {
        if (collision == false)
        {
            gameObject.transform.position = originalPos1;
            transform.localScale = originalScale1;
        }

        dragging = false;
    }
}
