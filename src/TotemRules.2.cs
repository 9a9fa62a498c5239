using System;
using System.Collections.Generic;
using System.Linq;

namespace ObdaLix
{
    /// <summary>
    /// Picks a Totem's tribe from the tribes in the deck. A candidate must be among the eligible
    /// heads and must not be owned or already shown. With no candidate left, nothing is picked.
    /// </summary>
    public static class TotemRules
    {
        /// <param name="deckTribes">Tribes found in the deck.</param>
        /// <param name="eligibleHeads">Heads eligible for this pick.</param>
        /// <param name="ownedHeads">Heads already owned; these are excluded.</param>
        /// <param name="shownHeads">Heads already shown; these are excluded.</param>
        public static bool TryPickKinshipTribe<T>(
            IEnumerable<T> deckTribes,
            IEnumerable<T> eligibleHeads,
            IEnumerable<T> ownedHeads,
            IEnumerable<T> shownHeads,
            int seed,
            out T tribe)
        {
            // Owned and shown heads are merged into one exclusion set.
            var excluded = new HashSet<T>(ownedHeads.Concat(shownHeads));
            var eligible = new HashSet<T>(eligibleHeads);

            // Distinct keeps a tribe found on many cards from being weighted higher. Order of
            // first appearance is kept, so the same deck order and seed give the same pick.
            var candidates = deckTribes
                .Distinct()
                .Where(t => eligible.Contains(t) && !excluded.Contains(t))
                .ToList();

            if (candidates.Count == 0)
            {
                tribe = default(T);
                return false;
            }

            // A fixed seed over the same candidate list always returns the same tribe.
            tribe = candidates[new Random(seed).Next(candidates.Count)];
            return true;
        }
    }
}
