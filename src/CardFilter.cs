/*
 * The card-offer filter made of the active tribe and cost filter challenges. Within a group the
 * active filters add up; a card must pass both groups.
 */
using System.Collections.Generic;
using System.Linq;

namespace ObdaLix
{
    /// <summary>The tribes a tribe offer can show.</summary>
    public enum TribeChoice
    {
        Canine,
        Avian,
        Insect,
        Reptile,
        Hooved,
    }

    public sealed class CardFilter
    {
        private static readonly Dictionary<ChallengeKey, TribeChoice> TribeKeys = new Dictionary<ChallengeKey, TribeChoice>
        {
            [ChallengeKey.CanineOnly] = TribeChoice.Canine,
            [ChallengeKey.AvianOnly] = TribeChoice.Avian,
            [ChallengeKey.InsectOnly] = TribeChoice.Insect,
            [ChallengeKey.ReptileOnly] = TribeChoice.Reptile,
            [ChallengeKey.HoovedOnly] = TribeChoice.Hooved,
        };

        private static readonly Dictionary<ChallengeKey, int> BloodKeys = new Dictionary<ChallengeKey, int>
        {
            [ChallengeKey.Blood1Only] = 1,
            [ChallengeKey.Blood2Only] = 2,
            [ChallengeKey.Blood3Only] = 3,
            [ChallengeKey.Blood4Only] = 4,
        };

        /// <summary>Every filter challenge.</summary>
        public static readonly IReadOnlyList<ChallengeKey> AllKeys = TribeKeys.Keys
            .Append(ChallengeKey.NoTribeOnly).Concat(BloodKeys.Keys)
            .Append(ChallengeKey.BonesOnly).Append(ChallengeKey.FreeOnly).ToList();

        public CardFilter(IEnumerable<ChallengeKey> activeKeys)
        {
            Keys = activeKeys.Where(AllKeys.Contains).Distinct().ToList();
        }

        /// <summary>The active filter challenges.</summary>
        public IReadOnlyList<ChallengeKey> Keys { get; }

        public bool IsActive => Keys.Count > 0;

        public bool TribeGroupActive => Keys.Any(k => TribeKeys.ContainsKey(k) || k == ChallengeKey.NoTribeOnly);

        private bool CostGroupActive => Keys.Any(k => !TribeKeys.ContainsKey(k) && k != ChallengeKey.NoTribeOnly);

        public IReadOnlyList<TribeChoice> AllowedTribeChoices => Keys.Where(TribeKeys.ContainsKey).Select(k => TribeKeys[k]).ToList();

        /// <summary>Whether a cost offer may show this Blood amount, or with null the bone choice.</summary>
        public bool AllowsCostChoice(int? blood)
            => !CostGroupActive || (blood.HasValue
                ? Keys.Any(k => BloodKeys.TryGetValue(k, out int n) && n == blood.Value)
                : Keys.Contains(ChallengeKey.BonesOnly));

        /// <summary>Whether a card of these tribes and costs may be offered.</summary>
        public bool Allows(IReadOnlyCollection<TribeChoice> tribes, int bloodCost, int bonesCost)
        {
            bool tribeOk = !TribeGroupActive || (tribes.Count == 0
                ? Keys.Contains(ChallengeKey.NoTribeOnly)
                : tribes.Any(AllowedTribeChoices.Contains));
            bool costOk = !CostGroupActive || (bloodCost == 0 && bonesCost == 0
                ? Keys.Contains(ChallengeKey.FreeOnly)
                : (bloodCost > 0 && AllowsCostChoice(bloodCost)) || (bonesCost > 0 && AllowsCostChoice(null)));
            return tribeOk && costOk;
        }
    }
}
