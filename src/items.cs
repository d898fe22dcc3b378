/*
 * Lets a toy be dragged with the pointer and then either dropped into the box or snapped back.
 * beginDrag enlarges the toy and drag makes it follow the pointer. drop puts it back at its start
 * position and scale unless ToyBox has set collision, which ToyBox does while the toy touches the
 * box.
 */
using UnityEngine;

public class items : MonoBehaviour
{
    public bool dragging;
    public bool collision;
    Vector3 position;
    Transform parentToReturnTo;
   
    /// <summary>
    /// Recorded in Start; drop restores it when the toy is released away from the box.
    /// </summary>
    Vector3 originalPos;

    Vector3 temp;

    Vector3 originalScale;
  
    void Update()
    {
       
    }

    private void Start()
    {
        originalPos = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);

        originalScale = new Vector3(transform.localScale.x, transform.localScale.y, transform.localScale.z);
    }
    public void beginDrag()
    {
        
        position = gameObject.transform.position;

        dragging = true;

        temp = transform.localScale;
        // Only x and y become 2; the z scale keeps the value it had.
        temp.x = 2.0f;
        temp.y = 2.0f;

        transform.localScale = temp;

    }

    public void drag()
    {
        transform.position = Input.mousePosition;


    }

    public void drop()
    {

        if(collision == false)
        {
            gameObject.transform.position = originalPos;
            transform.localScale = originalScale;
        }

       
       dragging = false;


    }
  
    
}
