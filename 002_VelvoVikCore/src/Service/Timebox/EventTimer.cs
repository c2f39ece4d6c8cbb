/*
 * Shows a countdown for the named timebox event. Start looks up the event's state and, if one
 * exists, runs a coroutine that rebuilds the remaining time every half second and writes it to the
 * text. Days and hours show only while at least one of each remains, so the format shrinks from
 * d:hh:mm:ss to hh:mm:ss to mm:ss. Once the end time is reached, the loop draws 00:00 one last
 * time and stops.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using VelvoVik.Core.Service.Timebox.State;
using VelvoVik.Core.Utilities;
using VelvoVik.Core.Utilities.Attributes;
using TMPro;
using UnityEngine;
using Zenject;
using DateTime = VelvoVik.Core.Utilities.DateTime;

namespace VelvoVik.Core.Service.Timebox
{
    public sealed class EventTimer : MonoBehaviour
    {
        private const long SECONDS = 1;
        private const long MINUTES = SECONDS * 60;
        private const long HOURS = MINUTES * 60;
        private const long DAYS = HOURS * 24;

        [SerializeField, ConstantList(typeof(TimeboxEventType), Inherited = true)]
        private string eventName;
        [SerializeField]
        private TextMeshProUGUI text;
        [Inject]
        private ITimeboxService timeboxService;

        /// <summary>
        /// Reused list of time parts, cleared each tick; it holds at most four parts.
        /// </summary>
        private readonly List<string> composition = new List<string>(4);
        
        public void Start() {
            var state = timeboxService.GetEvent(eventName);
            if (state != null) {
                StartCoroutine(UpdateTimer(state));
            }
        }

        private IEnumerator UpdateTimer(ITimeboxEventState state) {
            var builder = new StringBuilder(128);
            var wait = new WaitForSeconds(0.5f);
            
            // Declared outside the loop so the while condition uses the time read before the last
            // wait, which is what guarantees one final 00:00 frame.
            long now;

            do {
                now = DateTime.GetUnixTime();
                var remaining = System.Math.Max(0, state.EndTime - now);
                
                composition.Clear();
                builder.Length = 0;

                AddElement(remaining, DAYS);
                AddElement(remaining, HOURS, 24);
                // Minutes and seconds use MINUTES as their period only because both wrap at 60.
                AddElement(remaining, MINUTES, MINUTES);
                AddElement(remaining, SECONDS, MINUTES);

                // Minutes and seconds are never skipped, so index 0 always exists.
                builder.Append(composition[0]);
                for (int i=1; i<composition.Count; ++i) {
                    builder.Append(':').Append(composition[i]);
                }
                
                text.text = builder.ToString();
                yield return wait;
            } while (now < state.EndTime);
        }

        private void AddElement(long remaining, long interval) {
            AddElement(remaining, interval, long.MaxValue);
        }

        private void AddElement(long remaining, long interval, long period) {
            // Days and hours are left out while less than one of them remains.
            if (interval > MINUTES && remaining < interval) {
                return;
            }
            // Example: remaining 90061 gives days 1, hours 3661 / 3600 % 24 = 1, minutes 1 and
            // seconds 1, shown as "1:01:01:01".
            var amount = (remaining / interval) % period;

            // Days are written unpadded; every other part is padded to two digits.
            composition.Add(string.Format(interval < DAYS ? "{0:D2}" : "{0}", amount));
        }
    }
}
