/*
 * On Start, dispatches an analytics event that starts or stops the timespan with the configured
 * ID; the serialized type decides which.
 */
using AldeTix.Core.Service.State;
using AldeTix.Scripts.Taxonomy;
using UnityEngine;

public class TriggerTimespan : MonoBehaviour
{
    private enum EventType
    {
        START,
        END
    }

    [SerializeField] private string timespanID;
    [SerializeField] private EventType type;
    [SerializeField] private bool onlyFireDuringTutorial;

    void Start()
    {
        // When onlyFireDuringTutorial is set, nothing is sent once the initial sequence has been
        // seen.
        if (onlyFireDuringTutorial && ServiceLocator.UserState.InitialSequenceSeen)
        {
            return;
        }

        if (this.type == EventType.START)
        {
            ServiceLocator.EventService.Dispatch<StartAnalyticsEvent>((e) => { e.timespanID = timespanID; });
        }
        else
        {
            ServiceLocator.EventService.Dispatch<StopAnalyticsEvent>((e) => { e.timespanID = timespanID; });
        }
    }
}
