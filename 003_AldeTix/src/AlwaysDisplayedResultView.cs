using AldeTix.UI.Leaderboards;
using UnityEngine;

/// <summary>
/// Keeps a pinned copy of a leaderboard row visible when the real row scrolls out of view.
/// SetResult instantiates the copy under this transform, starts it hidden and fills it with the
/// same data. Update swaps visibility between the copy and the real row by comparing their world
/// heights.
/// </summary>
public class AlwaysDisplayedResultView : MonoBehaviour
{
    private EocResultView resultView;
    private EocResultView resultViewFromLeaderBoard;

    private RectTransform resultTransform;
    private RectTransform resultFromLeaderBoardTransform;

    /// <summary>
    /// Destroying the copy and clearing the transforms stops Update from toggling until SetResult
    /// is called again.
    /// </summary>
    private void OnDisable()
    {
        if (this.resultView != null)
        {
            Destroy(resultView.gameObject);
            resultView = null;
            resultTransform = null;
            resultFromLeaderBoardTransform = null;
        }
    }

    public void SetResult(EocResultView prefab, EocResultView resultFromLeaderBoardLayoutGroup, EocResultData data)
    {
        resultView = Instantiate(prefab, transform);
        resultView.ShowResult(false);

        resultViewFromLeaderBoard = resultFromLeaderBoardLayoutGroup;

        resultTransform = resultView.GetComponent<RectTransform>();
        resultFromLeaderBoardTransform = resultViewFromLeaderBoard.GetComponent<RectTransform>();

        resultView.SetResultData(data);
        
    }

    /// <summary>
    /// When the real row sits below the pinned copy's position, the copy is shown and the real row
    /// hidden. Otherwise the real row is shown.
    /// </summary>
    private void Update()
    {
        if (resultFromLeaderBoardTransform != null)
        {
            bool shouldShown = resultFromLeaderBoardTransform.position.y < resultTransform.position.y;
            resultView.ShowResult(shouldShown);
            resultViewFromLeaderBoard.ShowResult(!shouldShown);
        }
    }
}
