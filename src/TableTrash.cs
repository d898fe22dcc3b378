/*
 * A piece of table trash that can be dragged: beginDrag enlarges it, drag makes it follow the
 * pointer, and drop either leaves it for the trash can or sends it back. The collision flag is set
 * by TableTrashCan while the piece touches the can and decides which happens on drop.
 */
using UnityEngine;

public class TableTrash : MonoBehaviour
{
    public bool dragging = false;
    public bool collision = false;

    
    private Vector3 position;
    
    private Transform parentToReturnTo;
    
    private Vector3 originalPos;
    private Vector3 temp;
    private Vector3 originalScale;
    

    // Update is called once per frame
    
        
    void Update()
    {
        
    }

    // Start is called before the first frame update
    void Start()
    {
        // Saved once in Start, so every failed drop returns the piece to the same place and size.
        originalPos = new Vector3(this.gameObject.transform.position.x,this.gameObject.transform.position.y,this.gameObject.transform.position.z);
        originalScale = new Vector3(this.transform.localScale.x,this.transform.localScale.y,this.transform.localScale.z);
    }
    
    public void beginDrag()
    {
        position = this.gameObject.transform.position;
        dragging = true;
        temp = transform.localScale;
        // x and y scale become 2 and z keeps its value.
        temp.x = 2.0f;
        temp.y = 2.0f;
        transform.localScale = temp;
    }
    
    public void drag()
    {
        // Input.mousePosition is in screen pixels, so the piece is placed at the pointer's screen
        // position.
        transform.position = Input.mousePosition;
    }
    
    public void drop()
    {
        // Without contact the piece snaps back. With contact it stays, and TableTrashCan removes
        // it once dragging turns false.
        if(!collision)
        {
            this.gameObject.transform.position = originalPos;
            transform.localScale = originalScale;
        }
        dragging = false;
    }
}
