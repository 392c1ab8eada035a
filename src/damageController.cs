/*
 * Turns swipes on this object into damage on austeroid, using the same single-pointer drag as
 * controller. Each swipe step adds a fifth of austeroid.dmg to the total damage and takes it from
 * health, while the hide element follows the finger.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class damageController : MonoBehaviour , IBeginDragHandler , IPointerDownHandler , IPointerUpHandler , IDragHandler
{
    Vector2 startPos, currentVec;
    public GameObject hide;

    int pointerID;
    bool touched;

    // Unity sends OnPointerUp only to an object that takes OnPointerDown.
    public void OnPointerDown(PointerEventData eventData)
    {
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // A second finger cannot take over while one is already dragging.
        if (!touched)
        {
            startPos = eventData.position;
            touched = true;
            pointerID = eventData.pointerId;
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (eventData.pointerId == pointerID)
        {
            currentVec = eventData.position;
            // Deals damage once the finger has moved more than 180 pixels since the last hit.
            if (Vector2.Distance(currentVec, startPos) > 180f)
            {
                startPos = eventData.position;
                austeroid.dmgall += (0.2 * austeroid.dmg);
                austeroid.health -= (0.2 * austeroid.dmg);
            }
            // Offset from the screen centre, used as the anchored position of hide.
            Vector2 pos = new Vector2(eventData.position.x - UnityEngine.Screen.width / 2, eventData.position.y - UnityEngine.Screen.height / 2);
            hide.GetComponent<RectTransform>().anchoredPosition = pos;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Only the finger that started the drag releases it.
        if (eventData.pointerId == pointerID)
        {
            touched = false;
        }
    }
}
