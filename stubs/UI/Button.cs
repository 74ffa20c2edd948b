// Stand-in for Unity's UnityEngine.UI.Button (Unity is not on this machine).
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Button : Behaviour
    {
        public UnityEvent onClick = new UnityEvent();

        /// <summary>
        /// A click reaches onClick only while the Button is enabled and its GameObject active.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            if (enabled && gameObject.activeSelf)
            {
                onClick.Invoke();
            }
        }
    }
}
