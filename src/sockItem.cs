/*
 * Drags a sock with the pointer and returns it to its starting spot when it is dropped off every
 * target; the sock target scripts set collision while touching and snap it once dragging is false.
 */
using UnityEngine;

public class sockItem : MonoBehaviour
{
    public bool dragging = false;
    public bool collision = false;

    private Vector3 position1;
    private Transform parentToReturnTo;
    private Vector3 originalPos1;
    private Vector3 temp1;
    private Vector3 originalScale1;

    // Update is called once per frame
    void Update()
    {

    }

    void Start()
    {
        // The return spot is fixed here once; a failed drop goes back to it, not to where that
        // drag began.
        originalPos1 = new Vector3(gameObject.transform.position.x,
                                                gameObject.transform.position.y,
                                               gameObject.transform.position.z);
        originalScale1 = new Vector3(transform.localScale.x,
                                       transform.localScale.y,
                                      transform.localScale.z);
    }

    public void beginDragTrash()
    {
        position1 = gameObject.transform.position;
        dragging = true;
    }
    public void dragTrash()
    {
        // Input.mousePosition is in screen pixels and is used directly as the world position.
        transform.position = Input.mousePosition;
    }
    public void dropTrash()
    {

        if (collision == false)
        {
            gameObject.transform.position = originalPos1;
        }


        dragging = false;

    }
}
