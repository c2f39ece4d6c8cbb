/*
 * Gathers results and non-results reported by several callers. Once their combined count reaches
 * the required count, it hands the collected results to the output callback once. With count 3,
 * two OnResult calls and one OnNonResult fire output with a two-item list.
 */
using System;
using System.Collections.Generic;

namespace AldeTix.Services
{
    public class AsyncAccumulator<T>
    {
        private List<T>                       buffer;
        private Action<IEnumerable<T>>        output;
        private int                           requiredCount;
        private int                           nonResults;
        private bool                          fired;
        
        public AsyncAccumulator(Action<IEnumerable<T>> op, int count)
        {
            output = op;
            requiredCount = count;
            
            buffer = new List<T>();
            
            // Checking here means a count of zero or less fires at once with an empty list.
            CheckComplete();
        }

        public void OnResult(T result)
        {
            buffer.Add(result);
            CheckComplete();
        }

        public void OnNonResult()
        {
            nonResults++;
            
            CheckComplete();
        }

        private void CheckComplete()
        {
            // After firing, every further result or non-result ends in this exception.
            if (fired)
                throw new InvalidOperationException("More results than expected; event has already been fired.");
            
            if (buffer.Count + nonResults >= requiredCount)
            {
                // The flag is set before output runs, so a result reported from inside output also
                // throws.
                fired = true;
                output(buffer);
            }
        }
    }
}
