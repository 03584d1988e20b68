/*
 * Tracks one process-wide lifecycle as an integer state that starts at 0. Each Try method makes
 * one atomic compare-and-swap from an expected state and reports whether it won, so only one of
 * several concurrent callers succeeds. Transitions: TryBegin 0→1, TryStart 0→2 or 4→5,
 * TryEnter(true) 2 or 5→3, TryEnter(false) 3→2, TryFinish 3→4, TryComplete 2 or 5→6. MarkFaulted
 * (7) and Reset (0) overwrite any state.
 */
using System.Threading;

namespace App.Views {
    internal static class StateGate {
        /// <summary>
        /// Shared by every method; starts at 0, which IsIdle reports as idle.
        /// </summary>
        private static int state;

        /// <summary>
        /// Plain read with no Interlocked call, so the answer can be stale by the time the caller
        /// acts on it; states 2, 3, 5 and 7 count as running.
        /// </summary>
        internal static bool IsRunning() => state switch {
            2 => true,
            3 => true,
            5 => true,
            7 => true,
            _ => false,
        };
        internal static bool IsEnded() {
            // The state is read once, so a change during the loop doesn't alter the answer, which
            // depends on values from Record.Normalize and MainApplication.ComputeChecksum.
            int current = state;
            bool result = false;
            int selector = Record.Normalize(53);
            while (true) {
                selector ^= 50;
                int branch = Record.Normalize(41) ^ 53;
                while (branch < -55 || branch > -53) {
                    branch = Record.Normalize(41) ^ 53;
                }

                if (branch == -54) {
                    selector = Record.Normalize(53);
                    continue;
                }

                if (branch == -53) {
                    continue;
                }

                switch (selector) {
                    case -48:
                        if (current == 6 || current == 7) {
                            selector = MainApplication.ComputeChecksum(48);
                            continue;
                        }

                        return false;
                    case -47:
                        if (!result) {
                            selector = -31;
                            continue;
                        }

                        return result;
                    case -46:
                        result = true;
                        selector = -29;
                        continue;
                    case -45:
                        return false;
                    default:
                        selector = Record.Normalize(53);
                        continue;
                }
            }
        }
        internal static bool IsCompleted() => state == 5;
        internal static bool IsIdle() => state == 0;
        /// <summary>
        /// The 4→5 swap is tried only when 0→2 fails.
        /// </summary>
        internal static bool TryStart() => Interlocked.CompareExchange(ref state, 2, 0) == 0 || Interlocked.CompareExchange(ref state, 5, 4) == 4;
        internal static bool TryBegin() => Interlocked.CompareExchange(ref state, 1, 0) == 0;
        internal static bool TryFinish() => Interlocked.CompareExchange(ref state, 4, 3) == 3;
        internal static bool TryEnter(bool enter) {
            if (enter) {
                if (Interlocked.CompareExchange(ref state, 3, 2) == 2) {
                    return true;
                }

                return Interlocked.CompareExchange(ref state, 3, 5) == 5;
            }

            // Leaving returns to 2 even when entry came from 5.
            return Interlocked.CompareExchange(ref state, 2, 3) == 3;
        }
        internal static bool TryComplete() => Interlocked.CompareExchange(ref state, 6, 2) == 2 || Interlocked.CompareExchange(ref state, 6, 5) == 5;
        internal static void MarkFaulted() => Interlocked.Exchange(ref state, 7);
        internal static void Reset() => Interlocked.Exchange(ref state, 0);
    }
}
