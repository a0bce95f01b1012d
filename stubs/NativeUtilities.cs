// Stand-in for the maker's native helper functions (declared as imports in src/Module1.cs), which
// can't be had here: only AdjustDoubleForRounding, which the dialogs call.
using System;

public static class NativeUtilities
{
    /// <summary>
    /// Returns the value with floating-point noise rounded away, so that 89.99999999999999 is 90
    /// and 1E-14 is 0.
    /// </summary>
    public static double AdjustDoubleForRounding(double value)
    {
        return Math.Round(value, 10);
    }
}
