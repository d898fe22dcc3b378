// Plain stand-in for the Unity engine, not the engine itself: the base of every engine object,
// with the engine's null rules, Destroy and Instantiate.
namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        // As in the engine, a destroyed object equals null and is false as a bool.
        static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b))
                return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return name;
        }

        // Takes effect at the end of the frame.
        public static void Destroy(Object obj)
        {
            if (obj)
                EngineHost.destroyQueue.Add(obj);
        }

        // Copies the object with copies of its components, placed at position as a root object.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name);
            copy.tag = original.tag;
            copy.SetActive(original.activeSelf);
            copy.transform.position = position;
            copy.transform.localScale = original.transform.localScale;
            foreach (Component component in original.components)
            {
                if (component is Transform)
                    continue;
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour script)
                    script.started = false;
                copy.components.Add(clone);
            }
            return copy;
        }
    }
}
