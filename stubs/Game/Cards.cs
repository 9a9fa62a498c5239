// Stand-in for the card game's card data (namespace DiskCardGame): cards, abilities, tribes,
// and the card loader with a small list of base cards. Plain bodies, so the plug-in's Harmony
// patches on the loader's methods run and change what they return.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace DiskCardGame
{
    public enum Ability
    {
        None,
        DoubleSacrifice,
        Annoying,
    }

    public enum AbilityMetaCategory
    {
        Part1Rulebook,
    }

    /// <summary>
    /// Has no None member, so Squirrel is 0 here, unlike the game's Tribe, which begins with None.
    /// </summary>
    public enum Tribe
    {
        Squirrel,
        Bird,
        Canine,
        Hooved,
        Reptile,
        Insect,
    }

    public enum CardMetaCategory
    {
        ChoiceNode,
        Rare,
    }

    public enum CardTemple
    {
        Nature,
    }

    public class CardModificationInfo
    {
        public CardModificationInfo()
        {
        }

        public CardModificationInfo(Ability ability)
        {
            abilities.Add(ability);
        }

        public List<Ability> abilities = new List<Ability>();
    }

    public class CardInfo : ScriptableObject
    {
        public int cost;
        public int bonesCost;
        public List<Tribe> tribes = new List<Tribe>();
        public List<Ability> abilities = new List<Ability>();
        public List<CardMetaCategory> metaCategories = new List<CardMetaCategory>();
        public List<CardModificationInfo> mods = new List<CardModificationInfo>();
        public Sprite pixelPortrait;

        public int BloodCost => cost;
        public int BonesCost => bonesCost;

        public bool IsOfTribe(Tribe tribe) => tribes.Contains(tribe);

        public bool HasAbility(Ability ability)
            => abilities.Contains(ability) || mods.Any(m => m.abilities.Contains(ability));

        public object Clone()
        {
            var copy = (CardInfo)MemberwiseClone();
            copy.tribes = new List<Tribe>(tribes);
            copy.abilities = new List<Ability>(abilities);
            copy.metaCategories = new List<CardMetaCategory>(metaCategories);
            copy.mods = new List<CardModificationInfo>(mods);
            return copy;
        }
    }

    public static class CardLoader
    {
        private static CardInfo Card(string name, int blood, int bones, Tribe[] tribes, params CardMetaCategory[] categories)
            => new CardInfo { name = name, cost = blood, bonesCost = bones, tribes = tribes.ToList(), metaCategories = categories.ToList() };

        /// <summary>The base game's cards.</summary>
        public static readonly List<CardInfo> AllData = new List<CardInfo>
        {
            Card("Squirrel", 0, 0, new[] { Tribe.Squirrel }),
            Card("PeltHare", 0, 0, new Tribe[0]),
            Card("PeltWolf", 0, 0, new Tribe[0]),
            Card("PeltGolden", 0, 0, new Tribe[0]),
            Card("MoleSeaman", 1, 0, new Tribe[0]),
            Card("SkeletonPirate", 0, 2, new Tribe[0]),
            Card("SkeletonParrot", 0, 3, new[] { Tribe.Bird }),
            Card("Wolf", 2, 0, new[] { Tribe.Canine }, CardMetaCategory.ChoiceNode),
            Card("Coyote", 0, 4, new[] { Tribe.Canine }, CardMetaCategory.ChoiceNode),
            Card("Sparrow", 1, 0, new[] { Tribe.Bird }, CardMetaCategory.ChoiceNode),
            Card("Raven", 2, 0, new[] { Tribe.Bird }, CardMetaCategory.ChoiceNode),
            Card("Beetle", 0, 0, new[] { Tribe.Insect }, CardMetaCategory.ChoiceNode),
            Card("Mantis", 1, 0, new[] { Tribe.Insect }, CardMetaCategory.ChoiceNode),
            Card("Adder", 2, 0, new[] { Tribe.Reptile }, CardMetaCategory.ChoiceNode),
            Card("Elk", 2, 0, new[] { Tribe.Hooved }, CardMetaCategory.ChoiceNode),
            Card("Stoat", 1, 0, new Tribe[0], CardMetaCategory.ChoiceNode),
            Card("Bat", 0, 4, new Tribe[0], CardMetaCategory.ChoiceNode),
            Card("Moose", 4, 0, new[] { Tribe.Hooved }, CardMetaCategory.ChoiceNode),
            Card("Grizzly", 3, 0, new Tribe[0], CardMetaCategory.ChoiceNode),
            Card("Mantis God", 1, 0, new[] { Tribe.Insect }, CardMetaCategory.Rare),
            Card("Ouroboros", 2, 0, new[] { Tribe.Reptile }, CardMetaCategory.Rare),
            Card("Amalgam", 2, 0, new[] { Tribe.Canine, Tribe.Bird, Tribe.Hooved, Tribe.Reptile, Tribe.Insect }, CardMetaCategory.Rare),
        };

        public static CardInfo GetCardByName(string name) => (CardInfo)AllData.First(c => c.name == name).Clone();

        /// <summary>
        /// Ignores the temple and treats every card as unlocked, where the game also filters by
        /// temple and by what the player has unlocked.
        /// </summary>
        public static List<CardInfo> GetUnlockedCards(CardMetaCategory category, CardTemple temple)
            => AllData.Where(c => c.metaCategories.Contains(category)).ToList();

        private static CardInfo PickChoosable(int randomSeed, Func<CardInfo, bool> criteria)
        {
            var pool = GetUnlockedCards(CardMetaCategory.ChoiceNode, CardTemple.Nature).Where(criteria).ToList();
            return pool.Count == 0 ? null : (CardInfo)pool[new System.Random(randomSeed).Next(pool.Count)].Clone();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CardInfo GetRandomChoosableCardWithCost(int randomSeed, int bloodCost)
            => PickChoosable(randomSeed, c => c.BloodCost == bloodCost);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CardInfo GetRandomChoosableCardOfTribe(int randomSeed, Tribe tribe)
            => PickChoosable(randomSeed, c => c.IsOfTribe(tribe));

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CardInfo GetRandomChoosableBonesCard(int randomSeed)
            => PickChoosable(randomSeed, c => c.BonesCost > 0);

        /// <summary>Up to numCards cards of distinct names from the pool, picked by the seed.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CardInfo> GetDistinctCardsFromPool(int randomSeed, int numCards, List<CardInfo> cardPool)
        {
            // Cards are picked with System.Random, so a seed gives different cards than the game's
            // own seeded random would.
            var random = new System.Random(randomSeed);
            var left = cardPool.GroupBy(c => c.name).Select(g => g.First()).ToList();
            var picked = new List<CardInfo>();
            while (picked.Count < numCards && left.Count > 0)
            {
                CardInfo card = left[random.Next(left.Count)];
                left.Remove(card);
                picked.Add((CardInfo)card.Clone());
            }

            return picked;
        }
    }
}
