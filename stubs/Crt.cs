// Stand-in for the C/C++ runtime routines that the native half of the module links: the large-block
// allocator, the length error, the managed atexit queue, and the exit-time destructors of native
// statics that this rebuild does not have.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    private static Stack<IntPtr> exitFunctions;

    internal static void* AllocateManuallyVectorAligned(ulong size)
    {
        return @new(size);
    }

    internal static void ThrowLengthError()
    {
        throw new OverflowException("The requested element count is too large.");
    }

    internal static void _atexit_m(delegate*<void> function)
    {
        if (exitFunctions == null)
        {
            exitFunctions = new Stack<IntPtr>();
            AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                while (exitFunctions.Count > 0)
                {
                    ((delegate*<void>)exitFunctions.Pop())();
                }
            };
        }
        exitFunctions.Push((IntPtr)function);
    }

    internal static void ExitHandler()
    {
    }

    internal static void ExitHandler2()
    {
    }
}
