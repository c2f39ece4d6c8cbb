/*
 * An editable asset of durations, offsets, a pre-move delay and per-value factors for board
 * reshuffling; all five factors default to 1.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "ReshufflingSettings", menuName = "SO/ReshufflingSettingsSO")]
public class ReshufflingSettingsSo : ScriptableObject
{
	public float PreMoveDuration = 0.3f;
	public float PastMoveDuration = 0.3f;
	public float MoveDuration = 0.6f;
	public float PreMoveOffset = 0.15f;
	public float PastMoveOffset = 0.15f;
	public float BeforeMoveDelay = 1f;
	public float MoveDurationFactor = 1f;
	public float PreMoveOffsetFactor = 1f;
	public float PastMoveOffsetFactor = 1f;
	public float PreMoveDurationFactor = 1f;
	public float PastMoveDurationFactor = 1f;
}
