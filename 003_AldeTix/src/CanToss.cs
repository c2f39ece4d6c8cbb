/*
 * Enables the first lives can renderers and disables the rest up to index 8, with negative lives
 * treated as zero.
 */
using System.Collections.Generic;
using UnityEngine;

public class CanToss : MonoBehaviour
{
    [SerializeField]
    private List<Renderer> cans;

    public void SetCans(int lives)
    {
        lives = Mathf.Max(0, lives);

        for (int i = 0; i < lives; i++)
        {
            cans[i].enabled = true;
        }
        for (int i = lives; i < 9; i++)
        {
            cans[i].enabled = false;
        }
    }
}
