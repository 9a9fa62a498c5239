/*
 * Reflection helpers for finding the methods to patch and for writing a property by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ObdaLix
{
    /// <summary>
    /// Declarations includes baseType itself, skips null types, and looks only at instance methods
    /// each type declares directly, of any visibility, so an inherited body isn't listed again.
    /// SetProperty looks only on declaringType; if no such property is declared there, GetProperty
    /// returns null and the call throws.
    /// </summary>
    public static class PatchTargets
    {
        /// <summary>
        /// Every non-abstract <paramref name="methodName"/> that the subtypes of
        /// <paramref name="baseType"/> among <paramref name="types"/> declare themselves.
        /// </summary>
        public static IEnumerable<MethodInfo> Declarations(
            IEnumerable<Type> types, Type baseType, string methodName)
            => types.Where(t => t != null && baseType.IsAssignableFrom(t))
                .SelectMany(t => t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance
                    | BindingFlags.Public | BindingFlags.NonPublic))
                .Where(m => m.Name == methodName && !m.IsAbstract);

        /// <summary>Writes a property of the <paramref name="target"/> instance.</summary>
        public static void SetProperty(object target, Type declaringType, string name, object value)
            => declaringType.GetProperty(name, BindingFlags.DeclaredOnly | BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
    }
}
