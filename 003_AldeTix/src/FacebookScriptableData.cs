/*
 * Asset holding a title and a body text for sending lives, created from the SO/FacebookSO menu.
 */
using UnityEngine;


[CreateAssetMenu(fileName = "FacebookSO", menuName = "SO/FacebookSO")]
public class FacebookScriptableData : ScriptableObject
{
    public string SendLivesTitle;

    public string SendForLivesBody;
}
