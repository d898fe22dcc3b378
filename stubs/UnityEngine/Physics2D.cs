// Plain stand-in for the Unity engine, not the engine itself: boxes that touch. EngineHost sends
// the contact messages.
namespace UnityEngine
{
    public class Collider2D : Component
    {
    }

    // A box of size, centred on the object's position.
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = new Vector2(1, 1);
    }

    public class Collision2D
    {
        internal Collision2D(Collider2D other)
        {
            collider = other;
        }

        // The other object's collider.
        public Collider2D collider { get; }

        public GameObject gameObject
        {
            get { return collider.gameObject; }
        }
    }
}
