/*
 * Base class for clan dialog tabs. It keeps the owning dialog, shows or hides the tab by toggling
 * its GameObject, and sends click analytics whose ids are built from a serialized prefix.
 * ClanErrorMessaging turns raw clan error strings into one of two player-facing messages.
 */
using UnityEngine;

using Aldetix.Taxonomy;

using AldeTix.Core.Service.State;


namespace AldeTix.Map.UI
{
    public class BaseClansTab : MonoBehaviour
    {
        [SerializeField]
        private string analyticId;

        protected IDialog owner;

        /// <summary>
        /// An empty analyticId yields an empty string whatever the suffix; otherwise the suffix is
        /// appended, e.g. "search" + "_info" gives "search_info".
        /// </summary>
        public string AnalyticId(string suffix = "")
        {
            return string.IsNullOrEmpty(analyticId) ? string.Empty : analyticId + suffix;
        }

        public virtual void Setup(IDialog owner)
        {
            this.owner = owner;
        }

        public virtual void Show()
        {
            gameObject.SetActive(true);
        }

        public virtual void Hide()
        {
            gameObject.SetActive(false);
        }

        public virtual void Reset()
        {
        }

        /// <summary>
        /// Src carries the bare tab id and ItemID the id plus suffix. For suffix "info", the code
        /// first makes it "_info", while "_info" stays as it is. An empty suffix is left empty, so
        /// ItemID equals Src.
        /// </summary>
        protected void SendClickAnalytic(string suffix)
        {
            if (!string.IsNullOrEmpty(suffix) && suffix[0] != '_')
            {
                suffix = "_" + suffix;
            }

            ServiceLocator.EventService.Dispatch<GameAppItemClickedEvent>(
                (e) => 
                {
                    e.Src = AnalyticId();
                    e.ItemID = AnalyticId(suffix);
                });
        }
    }

    public static class ClanErrorMessaging
    {
        private const string SERVER_ERROR_PREFIX = "Server error:";
        private const string SERVER_ERROR_HTML = "<html>";
        private const string KNOWN_404 = "404";
        private const string MESSAGE_404 = "Something got disconnected, try again in a few minutes.";
        private const string MESSAGE_DEFAULT = "Something went wrong, try again in a few minutes.";
        
        /// <summary>
        /// Anything not recognised as a 404 server error, including a plain message, maps to
        /// MESSAGE_DEFAULT.
        /// </summary>
        public static string For(string error, bool logError = false)
        {
            if (logError)
            {
                ClanDebug.LogError(error);
            }
            
            KnownErrorType type = GetErrorType(error);
            switch (type)
            {
                case KnownErrorType.Http404:
                    return MESSAGE_404;
                default:
                    return MESSAGE_DEFAULT;
            }
        }
        
        private enum KnownErrorType
        {
            None,
            Http404,
        }

        /// <summary>
        /// Only errors starting with the prefix and containing "&lt;html&gt;" are examined. The
        /// text between them is taken as the code, so "Server error: 404 &lt;html&gt;…" yields "
        /// 404 " and maps to Http404.
        /// </summary>
        private static KnownErrorType GetErrorType(string error)
        {
            if (error.StartsWith(SERVER_ERROR_PREFIX))
            {
                int posSafe = error.IndexOf(SERVER_ERROR_HTML);
                if (posSafe != -1)
                {
                    string code = error.Substring(SERVER_ERROR_PREFIX.Length, posSafe - SERVER_ERROR_PREFIX.Length);
                    return TypeFromCode(code);
                }
            }

            return KnownErrorType.None;
        }

        private static KnownErrorType TypeFromCode(string code)
        {
            // This is a substring test on the extracted text, not an exact comparison with the
            // whole code.
            if (code.Contains(KNOWN_404))
            {
                return KnownErrorType.Http404;
            }

            return KnownErrorType.None;
        }
    }
}
