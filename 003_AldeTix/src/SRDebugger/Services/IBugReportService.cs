/*
 * Sends a bug report, with an optional progress callback and a completion callback that gets a
 * success flag and an error message.
 */
namespace SRDebugger.Services {
    public delegate void BugReportCompleteCallback(bool didSucceed, string errorMessage);
    public delegate void BugReportProgressCallback(float progress);

    public interface IBugReportService {
        void SendBugReport(BugReport report, BugReportCompleteCallback completeHandler,
            BugReportProgressCallback progressCallback = null);
    }
}
