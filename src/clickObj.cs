/*
 * Animates one pooled floating label: StartMotion puts it back at its parent's origin, shows the
 * current income and sends it in a random direction, which Update follows until StopMotion.
 */
using UnityEngine;
using UnityEngine.UI;

public class clickObj : MonoBehaviour
{

    private bool move = false;
    private Vector2 randomVector;

    void Update()
    {
        if (move != true)
            return;
        transform.Translate(randomVector * Time.deltaTime);
    }
    public void StartMotion()
    {
        transform.localPosition = Vector2.zero;
        GetComponent<Text>().text = "+" + controller.KMBMaker(controller.coinPerSec);
        // Int ranges give -10 to 9 per axis; a roll of (0, 0) leaves the label still.
        randomVector = new Vector2(UnityEngine.Random.Range(-10, 10), UnityEngine.Random.Range(-10, 10));
        move = true;
    }
    public void StopMotion()
    {
        move = false;
    }
}
