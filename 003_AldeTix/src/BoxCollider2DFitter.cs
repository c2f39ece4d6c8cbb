/*
 * A MonoBehaviour with no members, so attaching it adds no behaviour.
 */
using UnityEngine;
using AldeTix;

public class BoxCollider2DFitter : MonoBehaviour {
    
}
