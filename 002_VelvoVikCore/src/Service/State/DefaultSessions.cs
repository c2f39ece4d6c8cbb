/*
 * Persisted session and rating bookkeeping. The first read of SessionCount or InstallDate in an
 * instance counts the current session by raising the stored count once. On the very first session
 * it also stores the install time as Unix time.
 */
using VelvoVik.Core.Model;
using VelvoVik.Core.State;
using VelvoVik.Core.Utilities;

namespace VelvoVik.Core.Service.State {
	public class DefaultSessions : PersistableStateHandler, ISessions {
		private const string LAST_APP_VERSION = "lastAppVersion";
		private const string LAST_RATED_VERSION = "lastRatedVersion";
		private const string LAST_RATE_REQUEST_DATE = "lastRateRequestDate";
		private const string LAST_RATE_REQUEST_SESSION = "lastRateRequestSession";
		private const string SESSION_COUNT = "sessionCount";
		private const string INSTALL_DATE = "localInstallDate";
		/// <summary>
		/// This guard keeps each instance from counting the session more than once.
		/// </summary>
		private bool hasUpdatedSession;

		public bool FirstSession {
			// Reading SessionCount also counts the current session, so this is true when the
			// stored count was 0 beforehand.
			get { return SessionCount == 1; }
		}

		public bool HasRated {
			// With both versions at "2.1" this is true. Once LastAppVersion changes, it turns
			// false until LastRatedVersion is set again.
			get { return !string.IsNullOrEmpty(LastRatedVersion) && LastRatedVersion == LastAppVersion; }
		}

		public string LastAppVersion {
			get { return GetValue<string>(LAST_APP_VERSION, string.Empty); }
			set { SetValue<string>(LAST_APP_VERSION, value); }
		}

		public string LastRatedVersion {
			get { return GetValue<string>(LAST_RATED_VERSION, string.Empty); }
			set { SetValue<string>(LAST_RATED_VERSION, value); }
		}

		public long LastRateRequestDate {
			get { return GetValue(LAST_RATE_REQUEST_DATE, 0L); }
			set { SetValue(LAST_RATE_REQUEST_DATE, value); }
		}

		public long LastRateRequestSession {
			get { return GetValue(LAST_RATE_REQUEST_SESSION, 0L); }
			set { SetValue(LAST_RATE_REQUEST_SESSION, value); }
		}

		public long SessionCount {
			get {
				ProcessSession();
				return GetValue(SESSION_COUNT, 0L);
			}
		}

		public long InstallDate {
			get {
				ProcessSession();
				return GetValue(INSTALL_DATE, 0L);
			}
		}

		private void ProcessSession() {
			if (hasUpdatedSession) return;
			long sessions = GetValue(SESSION_COUNT, 0L);
			// A stored count of 0 means no session has been counted yet, so the install date is
			// recorded now.
			if (sessions == 0) {
				SetValue(INSTALL_DATE, (long)DateTime.GetUnixTime());
			}
			sessions += 1;
			SetValue(SESSION_COUNT, sessions);
			hasUpdatedSession = true;
		}
	}
}
