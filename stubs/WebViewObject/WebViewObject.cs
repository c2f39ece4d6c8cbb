// Stand-in for the unity-webview plugin (WebViewObject): no page is shown. This machine has no
// network: a file:// page reports loaded, any other address reports an error.
using System;

public class WebViewObject : UnityEngine.MonoBehaviour
{
    private Action<string> onError;
    private Action<string> onLoaded;

    public bool Visible { get; private set; }

    public void Init(Action<string> cb = null, bool transparent = false, string ua = "", Action<string> err = null, Action<string> ld = null, bool enableWKWebView = false)
    {
        onError = err;
        onLoaded = ld;
    }

    public void LoadURL(string url)
    {
        UnityEngine.Debug.Log("WebViewObject: load " + url);
        if (url != null && url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
        {
            if (onLoaded != null) onLoaded(url);
        }
        else if (onError != null)
        {
            onError("no network: " + url);
        }
    }

    public void SetVisibility(bool visibility)
    {
        Visible = visibility;
    }

    public void SetMargins(int left, int top, int right, int bottom)
    {
    }
}
