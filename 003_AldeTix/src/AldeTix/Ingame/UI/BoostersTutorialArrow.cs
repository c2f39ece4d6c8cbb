/*
 * Bobs the object up and down around its starting position on a sine wave, with lean as the height
 * and speed as the rate.
 */
using UnityEngine;

namespace AldeTix.Ingame.UI
{
public class BoostersTutorialArrow : MonoBehaviour
{
    [SerializeField]
    float lean = 2.0f;

    [SerializeField]
    float speed = 4.0f;

    private Vector2 initialPosition;

    void Start()
    {
        initialPosition = transform.position;
    }

    void Update()
    {
        // Both values are Vector2, so z becomes 0 each frame.
        transform.position = initialPosition + new Vector2(0.0f, Mathf.Sin(Time.time * speed) * lean);
    }
}
}
