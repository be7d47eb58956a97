/*
 * Checks Module1's native memory helpers on heap blocks and on longs whose addresses are passed as
 * containers. Allocators must give writable blocks, null for a count of 0, and an
 * OverflowException one past their reported cap. Release helpers must free the block in a
 * container's first word and zero that word, and allocate-into helpers must fill it. Swap and move
 * helpers must exchange or hand over the pointer word, and keep it when source and destination are
 * the same.
 */
using System;
using System.Collections.Generic;
using Xunit;

public unsafe class NativeMemoryTests
{
    private delegate void Release(long* container);
    private delegate void* Allocate(ulong count);

    /// <summary>
    /// A real 3-node heap block, so each release helper below has something it can free.
    /// </summary>
    private static long NewBlock() => (long)Module1.AllocateNodes(null, 3);

    [Fact]
    public void AllocatorsHandOutWritableBlocks()
    {
        foreach (ulong count in new ulong[] { 3, 1000 })
        {
            ICustomFunctionNode** nodes = Module1.AllocateNodes(null, count);
            // Writing the last pointer-sized element checks that the block really holds count
            // elements, up to 1000.
            nodes[count - 1] = (ICustomFunctionNode*)nodes;
            Module1.delete(nodes);
        }
        IFieldPickerMixedModel.ControlStyleMenuItem* items = Module1.AllocateControlStyleMenuItems(null, 57);
        *(long*)((byte*)items + 56 * 72) = 1;
        Module1.delete(items);
    }

    [Fact]
    public void ReportedCapIsTheLastCountAcceptedAndZeroGivesNull()
    {
        var allocators = new Dictionary<Allocate, ulong>
        {
            [n => Module1.AllocateNodes(null, n)] = Module1.GetMaxNodeCount(null),
            [n => Module1.AllocateControlStyleMenuItems(null, n)] = Module1.GetMaxItemCount(null),
            [n => Module1.AllocateElementArray(null, n)] = Module1.MaxElementCount(null),
            [n => Module1.AllocateLayoutNodes(null, n)] = Module1.MaxLayoutNodeCount(null),
            [n => Module1.AllocateNodeArray(null, n)] = Module1.MaxNodeArrayCount(null),
            [n => Module1.AllocateScriptViewArray(null, n)] = Module1.GetScriptViewMaxCount(null),
            [n => Module1.AllocateScriptNodeArray(null, n)] = Module1.GetScriptNodeMaxCount(null),
            [n => Module1.AllocateCharBuffer(null, n)] = Module1.GetByteMaxCount(null),
            [n => Module1.AllocateGcBuffer(null, n)] = Module1.GetGbMaxSize(null),
            [n => Module1.AllocateUnistringBuffer(null, n)] = Module1.GetMaxUnistringCount(null),
            [n => Module1.AllocateIntBuffer(null, n)] = Module1.GetMaxIntCount(null),
        };
        foreach (var allocator in allocators)
        {
            Assert.True(allocator.Key(0) == null);
            // The block at the cap is really made and freed, so each reported cap must be a size
            // the process can allocate.
            Module1.delete(allocator.Key(allocator.Value));
            // A cap of ulong.MaxValue would wrap Value + 1 to 0 and give null instead of the
            // expected exception.
            Assert.Throws<OverflowException>(() => allocator.Key(allocator.Value + 1));
        }
        Assert.True(Module1.AllocateDuBuffer(null, 0) == null);
    }

    [Fact]
    public void ReleaseHelpersFreeTheBlockAndZeroTheContainer()
    {
        var releases = new Release[]
        {
            c => Module1.DestroyContainer((std.lr*)c),
            c => Module1.DestroyContainer((std.Block16Slot08*)c),
            c => Module1.DestroyContainer((std.lm*)c),
            c => Module1.DestroyRange((std.mi*)c),
            c => Module1.ClearListBase((ListBase*)c),
            c => Module1.ClearSetNodes((SetNodeBase*)c),
            c => Module1.ClearTreeBase((Block24Slot19*)c),
            c => Module1.DestroyMapBase((MapBase*)c),
            c => Module1.DeallocateItemBuffer((Block24Slot03*)c),
            c => Module1.ReleaseScriptViewVector((Block24Slot15*)c),
            c => Module1.ReleaseSyncQueueAllocator((SyncQueueAllocator*)c),
            c => Module1.ReleaseProgressQueueAllocator((ProgressQueueAllocator*)c),
            c => Module1.ReleaseFqObject((FqObject*)c),
            c => Module1.ReleaseFlObject((Block32Slot01*)c),
            c => Module1.ReleaseImObject((ImObject*)c),
            c => Module1.ReleaseJdObject((JdObject*)c),
        };
        foreach (Release release in releases)
        {
            long container = NewBlock();
            release(&container);
            Assert.Equal(0, container);
        }

        // These helpers are only checked not to fail; guard gets a fresh 16-byte block before the
        // second ReleaseGuardBuffer because the first call may already have freed the old one.
        long buffer = NewBlock(), guard = (long)Module1.@new(16), details = NewBlock();
        Module1.DeallocateNodeBuffer((NodeBuffer*)&buffer);
        Module1.ReleaseGuardBuffer((std.ay.__l2._Guard_type*)&guard);
        Module1.ReleaseDetailsHandle((DetailsHandle*)&details);
        guard = (long)Module1.@new(16);
        Module1.ReleaseGuardBuffer((std.bc.__l2._Guard_type*)&guard);

        long* stream = (long*)NewBlock();
        *stream = 2;
        // The first word is a count: 2 drops to 1 here, and the second call takes it to 0, after
        // which the test does not touch the block again.
        Module1.ReleaseSwapStream((Draco.SwapIStream*)stream);
        Assert.Equal(1, *stream);
        Module1.ReleaseSwapStream((Draco.SwapIStream*)stream);
    }

    [Fact]
    public void ContainersAllocateIntoTheirFirstWord()
    {
        long elements = 0, nodes = 0, count = 2;
        Module1.AllocateElementsInto((std.lx*)&elements);
        Module1.AllocateNodesInto((std.nr*)&nodes);
        Assert.NotEqual(0, elements);
        Assert.NotEqual(0, nodes);
        // The count of 2 is passed by address as a ulong; the block that comes back is the test's
        // to free.
        std.ly* inserted = Module1.InsertElementsFromRange((std.lx*)&elements, (ulong*)&count);
        Assert.True(inserted != null);
        Module1.delete(inserted);
        Module1.DestroyContainer((std.lr*)&elements);
        Module1.DestroyContainer((std.oc*)&nodes);
        // A sum of 0 is taken as both words being zero.
        Assert.Equal(0, elements + nodes);
    }

    [Fact]
    public void MoveAndSwapHelpersHandOverThePointers()
    {
        long left = 1, right = 2;
        Module1.SwapSelectConnectWorkflowModels((SelectConnectWorkflowModel**)&left, (SelectConnectWorkflowModel**)&right);
        Module1.SwapAddonModelPointers((IAddonCreationModel**)&left, (IAddonCreationModel**)&right);
        Module1.SwapRefCountPointers((std._Ref_count_base**)&left, (std._Ref_count_base**)&right);
        // Three swaps of 1 and 2 leave them exchanged once: (2, 1).
        Assert.Equal((2L, 1L), (left, right));

        long destination = 0;
        // The move puts left's 2 into destination and clears left to 0; MoveSpecDelimiterHandle
        // then takes right's 1 into left, giving (1, 0).
        Module1.MoveAssignContainer((std.Block8Slot03*)&destination, (std.Block8Slot03*)&left);
        Assert.Equal((2L, 0L), (destination, left));
        Module1.MoveSpecDelimiterHandle((Block8Slot05*)&left, (Block8Slot05*)&right);
        Assert.Equal((1L, 0L), (left, right));
    }

    [Fact]
    public void SelfMoveKeepsItsPointer()
    {
        // Moving a slot onto itself must not clear it, so 5 survives both helpers.
        long slot = 5;
        Module1.MoveAssignContainer((std.Block8Slot03*)&slot, (std.Block8Slot03*)&slot);
        Assert.Equal(5, slot);
        Module1.MoveSpecDelimiterHandle((Block8Slot05*)&slot, (Block8Slot05*)&slot);
        Assert.Equal(5, slot);
    }
}
