// Plain stand-in for the Unity engine, not the engine itself: the UI parts the scripts read.
using System;

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        float fill = 1f;

        // Kept within 0..1.
        public float fillAmount
        {
            get { return fill; }
            set { fill = Math.Clamp(value, 0f, 1f); }
        }
    }

    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }

    public class Button : MonoBehaviour
    {
        public bool interactable { get; set; } = true;

        public bool IsInteractable()
        {
            return interactable;
        }
    }
}
