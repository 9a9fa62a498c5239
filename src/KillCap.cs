/*
 * Caps damage in chosen rounds so that no single hit can win the battle outright. Prefixes on the
 * damage sequence and on the combat-damage coroutine ask InCapRound whether the current round is
 * capped. If it is, they shrink the damage with KillCapRules so the losing side ends one short of
 * the goal. PhaseTracker is the shared state: it is reset when LifeManager initialises and is told
 * a phase begins whenever the opponent's post-reset-scales sequence starts. The first-turn and
 * phase-turn challenges each enable one kind of cap round, and the activation shown depends on
 * whether a scale reset has happened this battle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DiskCardGame;
using HarmonyLib;

namespace ObdaLix;

[HarmonyPatch]
internal static class KillCapPatches
{
    /// <summary>
    /// One tracker for the whole process, shared by all three patch classes; its only state is the
    /// round after the last scale reset.
    /// </summary>
    internal static readonly PhaseTracker Tracker = new PhaseTracker();

    [HarmonyPrefix]
    [HarmonyPatch(typeof(LifeManager), nameof(LifeManager.ShowDamageSequence))]
    private static void CapDamage(LifeManager __instance, ref int damage, ref int numWeights, bool toPlayer)
    {
        if (!InCapRound(out TurnManager turns))
        {
            return;
        }

        // Example: a balance of 2 and 4 damage to the opponent gives room 5 - 1 - 2 = 2, so only 2
        // lands.
        int limited = KillCapRules.CapDamage(__instance.Balance, damage, toPlayer);
        if (limited == damage)
        {
            return;
        }

        Plugin.Log.LogInfo($"Kill cap: round {turns.TurnNumber}, balance {__instance.Balance}, " +
                           $"{(toPlayer ? "player" : "opponent")} would take {damage}, capped to {limited}.");
        damage = limited;
        // The weights shown on the scale drop along with the damage.
        if (numWeights > limited)
        {
            numWeights = limited;
        }

        ShowCapActivation();
    }

    internal static bool InCapRound(out TurnManager turns)
    {
        turns = Singleton<TurnManager>.Instance;
        bool firstTurn = Challenges.IsActive(ChallengeKey.NoFirstTurnKill);
        bool firstPhase = Challenges.IsActive(ChallengeKey.NoPhaseTurnKill);
        // The challenge flags are passed on so the tracker counts round 1, or the phase round, as
        // capped only when the matching challenge is on.
        return (firstTurn || firstPhase) && turns != null && Tracker.IsCapRound(turns.TurnNumber, firstTurn, firstPhase);
    }

    internal static void ShowCapActivation()
    {
        Challenges.ShowActivation(Tracker.InPhaseRound ? ChallengeKey.NoPhaseTurnKill : ChallengeKey.NoFirstTurnKill);
    }

    [HarmonyPrefix]
    [HarmonyPatch(typeof(LifeManager), nameof(LifeManager.Initialize))]
    private static void BattleStarted()
    {
        // A prefix on Initialize, so each battle starts with no phase recorded and round 1 can
        // again count as the first-turn cap round.
        Tracker.BattleStarted();
    }
}

// Combat damage is counted apart from card hits, so it is capped before it moves to the scales.
[HarmonyPatch]
internal static class CombatDamageCapPatch
{
    private static IEnumerable<MethodBase> TargetMethods()
    {
        return PatchTargets.Declarations(AccessTools.GetTypesFromAssembly(typeof(CombatPhaseManager).Assembly),
                typeof(CombatPhaseManager), nameof(CombatPhaseManager.VisualizeDamageMovingToScales))
            .Select(m => AccessTools.EnumeratorMoveNext(m)).Where(m => m != null);
    }

    /// <summary>
    /// Runs on every MoveNext step of the coroutine. After the first cap, DamageDealtThisPhase
    /// already equals the limit and the method returns early, so the log and the activation fire
    /// once per capped value.
    /// </summary>
    private static void Prefix()
    {
        if (!KillCapPatches.InCapRound(out TurnManager turns))
        {
            return;
        }

        CombatPhaseManager combat = turns.CombatPhaseManager;
        LifeManager life = Singleton<LifeManager>.Instance;
        if (combat == null || life == null)
        {
            return;
        }

        int dealt = combat.DamageDealtThisPhase;
        int limited = KillCapRules.CombatDamage(life.Balance, dealt, turns.IsPlayerTurn);
        if (limited == dealt)
        {
            return;
        }

        Plugin.Log.LogInfo($"Kill cap: combat damage {dealt} capped to {limited} (no overkill teeth).");
        // Set by property name through Traverse rather than assigned directly.
        Traverse.Create(combat).Property("DamageDealtThisPhase").SetValue(limited);
        KillCapPatches.ShowCapActivation();
    }
}

// A phase round is the turn after the scales reset.
[HarmonyPatch]
internal static class PhaseStartPatch
{
    private static IEnumerable<MethodBase> TargetMethods()
    {
        return PatchTargets.Declarations(AccessTools.GetTypesFromAssembly(typeof(Opponent).Assembly),
                typeof(Opponent), nameof(Opponent.PostResetScalesSequence))
            .Cast<MethodBase>();
    }

    private static void Prefix()
    {
        TurnManager turns = Singleton<TurnManager>.Instance;
        if (turns != null)
        {
            // Records the current round; the round after it becomes the phase cap round.
            KillCapPatches.Tracker.PhaseStarted(turns.TurnNumber);
        }
    }
}

public static class KillCapRules
{
    public const int Goal = 5;

    // Damage a hit can deal while leaving the losing side one short of the goal.
    public static int CapDamage(int balance, int damage, bool toPlayer)
    {
        // The formulas treat damage to the opponent as raising the balance and damage to the
        // player as lowering it. Max(0, ...) keeps a side at or past the threshold from taking
        // negative damage: toPlayer with balance -5 gives room -1, which becomes 0.
        int room = toPlayer ? balance + Goal - 1 : Goal - 1 - balance;
        return Math.Min(damage, Math.Max(0, room));
    }

    public static int CombatDamage(int balance, int dealt, bool playerIsAttacker)
    {
        // The attacker's opponent takes the damage, so toPlayer is the inverse of
        // playerIsAttacker.
        return CapDamage(balance, dealt, !playerIsAttacker);
    }
}

public sealed class PhaseTracker
{
    /// <summary>
    /// 0 means no scale reset yet this battle; otherwise it holds the round after the last reset.
    /// </summary>
    private int phaseStartRound;

    public void BattleStarted()
    {
        phaseStartRound = 0;
    }

    public void PhaseStarted(int currentRound)
    {
        phaseStartRound = currentRound + 1;
    }

    /// <summary>
    /// Stays true for the rest of the battle after any reset, not only during the capped round.
    /// </summary>
    public bool InPhaseRound => phaseStartRound > 0;

    public bool IsCapRound(int round, bool firstTurnKillOn, bool phaseTurnKillOn)
    {
        // Example: a reset during round 4 sets phaseStartRound to 5, so the phase rule caps only
        // round 5; once any reset is recorded, the first-turn rule no longer applies.
        return (firstTurnKillOn && round == 1 && phaseStartRound == 0) ||
               (phaseTurnKillOn && phaseStartRound > 0 && round == phaseStartRound);
    }
}
