/*
 * Static checks for the tests, each throwing a plain Exception whose message shows what it saw;
 * the runner reports that as the test's failure.
 */
using System;

/// <summary>The few checks that the tests make; each throws with what it saw.</summary>
internal static class Assert
{
    public static void Equal(object expected, object actual)
    {
        // The static object.Equals treats two nulls as equal and compares boxed values by type
        // too, so 5 and 5L differ.
        if (!Equals(expected, actual))
        {
            throw new Exception("expected <" + expected + "> but was <" + actual + ">");
        }
    }

    public static void True(bool condition, string what)
    {
        if (!condition)
        {
            throw new Exception("not true: " + what);
        }
    }

    public static void Contains(string part, string whole)
    {
        // A null whole fails the check instead of throwing a NullReferenceException.
        True(whole != null && whole.Contains(part), "<" + whole + "> contains <" + part + ">");
    }

    public static T Throws<T>(Action action) where T : Exception
    {
        try
        {
            action();
        }
        catch (T ex)
        {
            return ex;
        }
        // Only reached when the action returns normally; an exception of another type passes
        // through unchanged.
        throw new Exception("no " + typeof(T).Name + " was thrown");
    }
}
