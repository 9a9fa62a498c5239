/*
 * Picks a random tribe for a totem head from the deck's tribes, reproducibly from a seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObdaLix
{
    public static class TotemRules
    {
        /// <summary>
        /// Picks at random a tribe of the deck that is eligible and is neither owned nor shown.
        /// Returns false when there is none.
        /// </summary>
        public static bool TryPickKinshipTribe<T>(IEnumerable<T> deckTribes,
            IEnumerable<T> eligibleHeads, IEnumerable<T> ownedHeads, IEnumerable<T> shownHeads,
            int seed, out T tribe)
        {
            var excluded = new HashSet<T>(ownedHeads.Concat(shownHeads));
            var eligible = new HashSet<T>(eligibleHeads);
            // Distinct keeps first-seen order, so the same inputs and seed always pick the same
            // tribe.
            var options = deckTribes.Distinct()
                .Where(t => eligible.Contains(t) && !excluded.Contains(t)).ToList();
            if (options.Count == 0)
            {
                tribe = default(T);
                return false;
            }

            tribe = options[new Random(seed).Next(options.Count)];
            return true;
        }
    }
}
