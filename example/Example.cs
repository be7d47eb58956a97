/*
 * Each slot, holder and container here is a long on the stack whose address is cast to the native
 * pointer type, so Module1's helpers read and write its 8 bytes; each step calls one group of
 * helpers and prints what changed.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;

// Does the native host's part: calls the module's helpers the way the native side does, on slots
// and containers that live on its own stack, and prints each result.
internal static unsafe class Example
{
    private static void Main(string[] args)
    {
        // With no argument the language ID defaults to 0.
        Module1.ApplyLanguageCulture(args.Length > 0 ? int.Parse(args[0]) : 0);
        Console.WriteLine($"UI language: {Thread.CurrentThread.CurrentUICulture.Name}");

        Module1.EnableSecureProtocols();
        Console.WriteLine($"TLS protocols: {ServicePointManager.SecurityProtocol}");

        // The zeroed long's address serves as the CAppServices pointer; the printed type is what
        // the helper stored in FMWindow.appKeyGetter.
        long appServices = 0;
        Module1.SetInteropAppServices((CAppServices*)&appServices);
        Console.WriteLine($"App services: {WindowsUI.FMWindow.appKeyGetter.GetType().Name}");

        Module1.RegisterExitHandler();
        Module1.RegisterExitHandler2();
        Console.WriteLine("Exit cleanup registered");

        long slot = 0, copy = 0;
        var dialog = new WindowsUI.LaunchCenterUI();
        Module1.InitEmptyLaunchCenterUIHandle((LaunchCenterUIHandle*)&slot);
        Console.WriteLine($"Empty slot holds null: {Module1.GetLaunchCenterUI((LaunchCenterUIHandle*)&slot) == null}");
        Module1.SetLaunchCenterUI((LaunchCenterUIHandle*)&slot, dialog);
        Module1.AssignLaunchCenterUIHandle((LaunchCenterUIHandle*)&copy, (LaunchCenterUIHandle*)&slot);
        // The copy is read after the slot is freed, which works only if freeing one handle leaves
        // the other intact.
        Module1.FreeLaunchCenterUIHandle((LaunchCenterUIHandle*)&slot);
        Console.WriteLine($"Copy still holds the dialog after the slot is freed: {ReferenceEquals(Module1.GetLaunchCenterUI((LaunchCenterUIHandle*)&copy), dialog)}, slot is {slot}");
        Module1.FreeLaunchCenterUIHandle((LaunchCenterUIHandle*)&copy);

        long container = 0;
        Module1.AllocateNodesInto((std.nr*)&container);
        Console.WriteLine($"Node array allocated: {container != 0}");
        Module1.DestroyContainer((std.Block16Slot08*)&container);
        Console.WriteLine($"Container after release: {container}");

        using (var finished = new ManualResetEventSlim())
        {
            // The holder word carries the GCHandle value of a FinishCallback bound to
            // finished.Set.
            var holder = (long)GCHandle.ToIntPtr(GCHandle.Alloc(new WindowsUI.UploadtoServer.FinishCallback(finished.Set)));
            // A new SynchronizationContext's Post runs the callback on the thread pool, so the
            // next line waits up to 10 seconds for it.
            new SynchronizationContext().Post(Module1.CreateSendOrPostCallbackAlt((SendOrPostLambdaStateHolderAlt*)&holder), null);
            Console.WriteLine($"Finish callback ran: {finished.Wait(10000)}");
            Module1.ReleaseFinishCallbackHolder((SendOrPostLambdaStateHolderAlt*)&holder);
        }

        try
        {
            Module1.ThrowIfFailed(unchecked((int)0x80004005));
        }
        catch (COMException e)
        {
            Console.WriteLine($"ThrowIfFailed: {e.GetType().Name} 0x{e.ErrorCode:X8}");
        }
    }
}
