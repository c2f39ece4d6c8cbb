/*
 * Base for leaderboard rows, holding the name, rank and score labels that subclasses fill in.
 */
using TMPro;
using UnityEngine;

namespace AldeTix.UI.Leaderboards
{
	public abstract class ResultView : MonoBehaviour
	{
		[SerializeField] protected TextMeshProUGUI playersName;
		[SerializeField] protected TextMeshProUGUI rank;
		[SerializeField] protected TextMeshProUGUI score;
	}
}
