using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows dialogs for GenericDialogRequest events, reusing pooled instances before creating new
/// ones.
/// </summary>
public class GenericDialogMaster : MonoBehaviour
{
    [SerializeField] GenericDialogVc prefab;
    List<GenericDialogVc> pool = new List<GenericDialogVc>();
    List<GenericDialogVc> active = new List<GenericDialogVc>();

    void Awake()
    {
    }

    void OnEnable()
    {
        //Subscribe to the static request event.
        GenericDialogRequest.Event += OnRequest;
    }

    void OnDisable()
    {
        //Unsubscribe from the static request event.
        GenericDialogRequest.Event -= OnRequest;
    }

    void OnRequest(GenericDialogRequest request)
    {
        //First try to get from the pool.
        GenericDialogVc vc = null;
        if (pool.Count > 0)
        {
            vc = pool[0];
            // Taking from the front; nothing shown here returns dialogs to the pool, so the pool
            // stays empty and each request instantiates.
            pool.RemoveAt(0);
        }
        else
        {
            //If we didnt succedd getting it from the in-active pool we need to instantiate a new one.
            vc = GameObject.Instantiate(prefab);
        }

        // Unity's null check also rejects a destroyed instance or a missing prefab.
        if (vc)
        {
            //Add it to the list of active dialogs
            active.Add(vc);

            // Yes and Close both call OnYes in this mode; OnNo is never invoked.
            if (request.Mode == GenericDialogRequest.DialogMode.YesClose)
            {
                vc.Show_YesClose(request.TitleText, request.MessageText, request.YesText, () =>
                {
                    // Hide starts before the caller's callback, so the callback may open another
                    // dialog.
                    vc.Hide();
                    request.OnYes?.Invoke();
                });
            }
            else if (request.Mode == GenericDialogRequest.DialogMode.YesNo)
            {
                vc.Show_YesNo(request.TitleText, request.MessageText, request.YesText, request.NoText, () =>
                {
                    vc.Hide();
                    request.OnYes?.Invoke();
                }, () =>
                {
                    vc.Hide();
                    request.OnNo?.Invoke();
                });
            }
            else
            {
                // Mode None lands here; the dialog is already in the active list but is not shown.
                Debug.LogError($"Unknown mode: {request.Mode}");
            }
        }
    }
}
