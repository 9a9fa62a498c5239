/*
 * Shared setup for the tests: loads the plug-ins through the mod loader once, and resets the
 * static run state for each run. That state (save data, deck, singletons, flashed icons) is
 * static, which is why the assembly attribute turns off parallel tests.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BepInEx.Bootstrap;
using DiskCardGame;
using InscryptionAPI;
using ObdaLix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObdaLix.Tests
{
    /// <summary>Loads the plug-in once, as the mod loader does, and sets up a run.</summary>
    internal static class Game
    {
        /// <summary>
        /// Runs on first use of Game, so the plug-in registers only once and every later test sees
        /// the same registrations.
        /// </summary>
        static Game()
        {
            Chainloader.LoadPlugins(typeof(ApiPlugin).Assembly, typeof(Plugin).Assembly);
        }

        /// <summary>Starts an Ascension run with these challenges active and a fresh battle.</summary>
        public static void Run(params ChallengeKey[] active) => RunWith(active.Select(Challenges.Id).ToArray());

        public static void RunWith(params AscensionChallenge[] active)
        {
            SaveFile.IsAscension = true;
            AscensionSaveData.Data = new AscensionSaveData { activeChallenges = active.ToList() };
            ChallengeActivationUI.Shown.Clear();
            RunState.DeckList.Clear();
            Singleton<PlayerHand>.Instance = new PlayerHand();
            Singleton<CardSpawner>.Instance = new CardSpawner();
            Singleton<LifeManager>.Instance = new LifeManager();
            Singleton<TurnManager>.Instance = new TurnManager { CombatPhaseManager = new CombatPhaseManager(), TurnNumber = 1 };
        }

        /// <summary>
        /// Steps a coroutine to its end on the calling thread. Each yielded IEnumerator is run
        /// through first, like a nested coroutine, and any other yielded value is skipped.
        /// </summary>
        public static void Play(IEnumerator routine)
        {
            while (routine.MoveNext())
                if (routine.Current is IEnumerator inner)
                    Play(inner);
        }

        public static CardInfo Card(string name) => CardLoader.GetCardByName(name);

        public static List<string> Hand => Singleton<PlayerHand>.Instance.CardsInHand.Select(c => c.Info.name).ToList();
    }
}
