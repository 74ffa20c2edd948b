/*
 * Makes a Scrollbar act as a spring-back control: value follows the bar only while pressed, and
 * both return to the centre 0.5 on release or disable.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Serializable so its fields show in the Inspector when LocationLevel is used as a field.
/// </summary>
[System.Serializable]
public class LocationLevel
{
    public GameObject locationButton;
    public int enableOnLevel;
}

public class ManipulatorScrollbar : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    public bool pressed = false;
    /// <summary>
    /// Reads 0.5 unless the bar is held, then the Scrollbar's current value.
    /// </summary>
    public float value = 0.5f;

    private void Awake() {
        GetComponent<Scrollbar>().value = 0.5f;
        value = 0.5f;
        pressed = false;
    }

    void Update() {
        // The value follows the scrollbar only while pressed; release and disabling set both
        // back to centre.
        if (pressed)
            value = GetComponent<Scrollbar>().value;
    }

    public void OnPointerDown(PointerEventData eventData) {
        pressed = true;
    }

    public void OnPointerUp(PointerEventData eventData) {
        pressed = false;
        GetComponent<Scrollbar>().value = 0.5f;
        value = 0.5f;
    }

    void OnDisable() {
        pressed = false;
        GetComponent<Scrollbar>().value = 0.5f;
        value = 0.5f;
    }


}
