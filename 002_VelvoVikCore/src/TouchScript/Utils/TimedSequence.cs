using System;
using System.Collections.Generic;
using UnityEngine;

namespace TouchScript.Utils
{
    /// <summary>
    /// Object that stores generic elements that later can be queried for which were added by the provided timestamp.
    /// </summary>
    /// <typeparam name="T">Element type.</typeparam>
    internal sealed class TimedSequence<T>
    {
        #region Private variables

        /// <summary>
        /// points and timestamps are parallel lists: index i in one always matches index i in the
        /// other, so every change must touch both.
        /// </summary>
        private List<T> points = new List<T>();
        private List<float> timestamps = new List<float>();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public TimedSequence()
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds element with current timestamp.
        /// </summary>
        public void Add(T element)
        {
            // Uses Time.time, so elements added within the same frame share a timestamp.
            Add(element, Time.time);
        }

        /// <summary>
        /// Adds element with the given timestamp.
        /// </summary>
        public void Add(T element, float time)
        {
            points.Add(element);
            timestamps.Add(time);
        }

        /// <summary>
        /// Clears the sequence deleting all elements.
        /// </summary>
        public void Clear()
        {
            points.Clear();
            timestamps.Clear();
        }

        /// <summary>
        /// Finds the elements added later than a specified timestamp.
        /// </summary>
        public IList<T> FindElementsLaterThan(float time)
        {
            var res = new List<T>();
            // Scans from newest to oldest and stops at the first timestamp not later than time.
            // This assumes elements were added in non-decreasing time order.
            for (int i=points.Count-1; i >= 0; i--)
            {
                if (timestamps[i] > time) res.Add(points[i]);
                else break;
            }

            // Restores oldest-first order after the backward scan.
            res.Reverse();
            return res;
        }

        /// <summary>
        /// Finds the elements added later than a specified timestamp.
        /// </summary>
        public IList<T> FindElementsLaterThan(float time, out float lastTime)
        {
            var res = new List<T>();
            int i = points.Count - 1;
            for (; i >= 0; i--)
            {
                if (timestamps[i] > time) { res.Add(points[i]); }
                else break; 
            }

            res.Reverse();
            // lastTime is the timestamp of the oldest returned element, or time itself when
            // nothing matched. E.g. timestamps 1, 2, 3 and time 1.5 give [2, 3] and lastTime 2.
            if (i < points.Count-1) lastTime = timestamps[i + 1];
            else lastTime = time;
            return res;
        }

        /// <summary>
        /// Finds the elements added later than a specified timestamp.
        /// </summary>
        public IList<T> FindElementsLaterThan(float time, Predicate<T> predicate)
        {
            var res = new List<T>();
            for (int i = points.Count - 1; i >= 0; i--)
            {
                // A failed predicate skips the element but doesn't end the scan; only the
                // timestamp check does.
                if (timestamps[i] > time) { if (predicate(points[i])) res.Add(points[i]); }
                else break;
            }

            res.Reverse();
            return res;
        }

        #endregion
    }
}
