/*
 * The Double Blood ability's behaviour class. Its effect lives in SacrificeValuePatch.
 */
using DiskCardGame;

namespace ObdaLix
{
    public class DoubleBlood : AbilityBehaviour
    {
        /// <summary>The id AbilityManager.New gives the ability, set in Plugin.Awake.</summary>
        public static Ability ability;
    }
}
