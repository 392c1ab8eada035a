/*
 * Pans a camera object by dragging. It follows only the first pointer that went down, until that
 * pointer lifts.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class cameraController : MonoBehaviour, IDragHandler, IPointerDownHandler, IPointerUpHandler
{
    private Vector2 startPos;
    public GameObject cam;
    private int pointerID;
    private bool touched;
    public void OnDrag(PointerEventData eventData)
    {
        if (eventData.pointerId == pointerID)
        {
            // One world unit equals 300 pixels. For example, a 150 px drag adds 0.5 to x. Screen y
            // moves world z, and x is clamped to -9..9 and z to -14..2.
            float deltaX = (eventData.position.x - startPos.x) / 300f;
            float deltaY = (eventData.position.y - startPos.y) / 300f;
            cam.transform.position = new Vector3(Mathf.Clamp(cam.transform.position.x + deltaX, -9f, 9f), cam.transform.position.y, Mathf.Clamp(cam.transform.position.z + deltaY, -14f, 2f));
            // Each delta is measured from the previous event.
            startPos = eventData.position;
        }


    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // Other pointers are ignored while one is held.
        if (!touched)
        {
            startPos = eventData.position;
            touched = true;
            pointerID = eventData.pointerId;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (eventData.pointerId == pointerID)
        {
            touched = false;
        }
    }
}
