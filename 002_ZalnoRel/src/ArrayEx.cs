using System;

/// <summary>Array helpers.</summary>
public static class ArrayEx
{
    /// <summary>A random item of array (uniformly, by UnityEngine.Random); default when it is null or empty.</summary>
    public static T GetRandomItem<T>(T[] array)
    {
        if (array == null || array.Length == 0)
            return default(T);
        return array[UnityEngine.Random.Range(0, array.Length)];
    }

    /// <summary>Whether array (which may be null) holds value.</summary>
    public static bool Contains<T>(T[] array, T value)
    {
        return array != null && Array.IndexOf(array, value) >= 0;
    }
}
