using System;

namespace ZWLibrary
{
    /// <summary>
    /// Thrown by the selectors when the user cancels.
    /// </summary>
    public class UserBreakError : Exception
    {
    }
}
