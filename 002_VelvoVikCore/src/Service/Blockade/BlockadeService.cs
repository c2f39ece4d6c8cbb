/*
 * Tracks the active blockades and ORs their bit masks into one current mask. Each Add or Remove
 * that changes the set recomputes the mask. When any bit flipped, it dispatches a start or stop
 * event that carries only the flipped bits. WhenNotBlocked runs an action at once if none of the
 * given bits are set, and otherwise waits on stop events until they are all clear. Tokens injected
 * at construction are added before anything can query the mask.
 */
using System;
using System.Collections.Generic;
using VelvoVik.Core.Utilities;
using Zenject;

namespace VelvoVik.Core.Service.Blockade
{
    using Event;

    public class BlockadeService : IBlockadeService
    {
        private IEventService eventService;
        /// <summary>
        /// A set, so adding the same blockade twice or removing one that is absent changes nothing
        /// and dispatches no event.
        /// </summary>
        private readonly HashSet<IBlockade> blockades = new HashSet<IBlockade>();

        [Inject]
        public BlockadeService(IEventService eventService, List<BlockadeToken> tokensToAddImmediately)
        {
            this.eventService = eventService;
            tokensToAddImmediately.ForEach(Add);
        }

        public int CurrentMask { get; private set; }

        public void Add(IBlockade blockade)
        {
            // The mask is captured before the set changes, so the event can report only the bits
            // this call flipped.
            int curMask = CurrentMask;
            if (blockades.Add(blockade))
            {
                UpdateAndDispatchEvent<StartBlockadeEvent>(curMask);
            }
        }

        public void Remove(IBlockade blockade)
        {
            int curMask = CurrentMask;
            if (blockades.Remove(blockade))
            {
                UpdateAndDispatchEvent<StopBlockadeEvent>(curMask);
            }
        }

        public void WhenNotBlocked(int mask, Action action) => WhenNotBlocked(mask, false, action);
        public void WhenNotBlocked<T>(T type, Action action) where T : struct, IComparable
        {
            WhenNotBlocked(type.ToInt(), action);
        }

        /// <summary>
        /// A stop event can clear some bits in mask while others stay set, so the handler rechecks
        /// on every stop. It unregisters itself and runs the action only once all bits are clear,
        /// so the action runs a single time.
        /// </summary>
        public void WhenNotBlocked(int mask, bool persistent, Action action)
        {
            if (!action.InvokeIf(!IsBlocked(mask)).Result)
            {
                // Declared first and assigned after, so the lambda can refer to itself when
                // unregistering.
                Action callback = null;
                callback = () =>
                {
                    if (!IsBlocked(mask))
                    {
                        eventService.RemoveEventHandler<StopBlockadeEvent>(callback);
                        action();
                    }
                };
                
                IEventRegistry eventRegistry = persistent ? eventService.Persistent : eventService.Transient;
                eventRegistry.AddEventHandler<StopBlockadeEvent>(callback);
            }
        }
        public void WhenNotBlocked<T>(T type, bool persistent, Action action) where T : struct, IComparable
        {
            WhenNotBlocked(type.ToInt(), persistent, action);
        }

        /// <summary>
        /// True when any bit of mask is set, not all of them; a mask of 0 is never blocked.
        /// </summary>
        public bool IsBlocked(int mask) =>  (CurrentMask & mask) != 0;
        public bool IsBlocked<T>(T type) where T : struct, IComparable =>  IsBlocked(type.ToInt());
        
        private void UpdateAndDispatchEvent<EventType>(int previous) where EventType : BlockadeEvent
        {
            UpdateCurrentBlockades();

            // XOR keeps just the differing bits: with previous 0b0101 and a new mask of 0b0111,
            // changed is 0b0010. If another blockade already held the same bits, changed is 0 and
            // nothing is dispatched.
            int changed = previous ^ CurrentMask;
            if (changed != 0)
            {
                eventService.Dispatch<EventType>(e => e.Mask = changed);
            }
        }

        private void UpdateCurrentBlockades()
        {
            int mask = 0;
            foreach (IBlockade blockade in blockades)
            {
                mask |= blockade.Mask;
            }

            CurrentMask = mask;
        }
    }
}
