/*
 * Lets a UI object be dragged with the mouse and sends it back to its starting position when it is
 * dropped while collision is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class Duster : MonoBehaviour
{
    public bool dragging = false;
    private Vector3 position1 = new Vector3();
    public bool collision = false;

    private Transform parentToReturnTo = null;
    private Vector3 originalPos1;
    private Vector3 temp1;

    private Vector3 originalScale1;

    void Update()
    {

    }


    // Start is called before the first frame update
    void Start()
    {
        // The world position recorded once here is the spot that dropTrash returns to.
        originalPos1 = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);
        originalScale1 = new Vector3(transform.localScale.x, transform.localScale.y, transform.localScale.z);
    }

    public void beginDragTrash()
    {
        position1 = this.gameObject.transform.position;
        dragging = true;
    }

    public void dragTrash()
    {
        // Input.mousePosition is in screen pixels and is written directly as the world position.
        this.transform.position = Input.mousePosition;
    }

    public void dropTrash()
    {
        // collision is public and is only ever set from outside this class, so if nothing sets it
        // the object always snaps back.
        if (!collision)
            this.gameObject.transform.position = originalPos1;

        dragging = false;
    }
}
