// Stand-in for the native standard containers and the Draco core library: each routine releases
// the block that a container, allocator or object holds in its first 8 bytes, or allocates one.
internal unsafe partial class Module1
{
    private static void ReleaseFirstBlock(void* container)
    {
        void* block = *(void**)container;
        if (block != null)
        {
            delete(block);
        }
        *(void**)container = null;
    }

    internal static void jwy(std.Block24Slot02* container) => ReleaseFirstBlock(container);
    internal static void jwz(std.lu* container) => ReleaseFirstBlock(container);
    internal static void jxf(std.lz* container, std.mb* allocator) => ReleaseFirstBlock(container);
    internal static void jxp(std.mh* container) => ReleaseFirstBlock(container);
    internal static void jyv(std.mn* container) => ReleaseFirstBlock(container);
    internal static void kbt(std.mz* container) => ReleaseFirstBlock(container);
    internal static void kbu(std.na* container) => ReleaseFirstBlock(container);
    internal static void kef(std.kx* container) => ReleaseFirstBlock(container);
    internal static void kfj(std.ns* container, std.nt* allocator) => ReleaseFirstBlock(container);
    internal static void kfr(std.ob* container) => ReleaseFirstBlock(container);
    internal static void kgt(std.Block24Slot09* container) => ReleaseFirstBlock(container);
    internal static void DestroyMap(MapNodeBase* container) => ReleaseFirstBlock(container);
    internal static void DestroyList(ListNodeBase* container) => ReleaseFirstBlock(container);
    internal static void DestroySet(SetNodeBase* container) => ReleaseFirstBlock(container);
    internal static void DestroyTree(Block24Slot19* container) => ReleaseFirstBlock(container);
    internal static void DestroyTreeNodes(TreeNodeBase* container) => ReleaseFirstBlock(container);
    internal static void iwz(Block24Slot11* container) => ReleaseFirstBlock(container);
    internal static void ixl(FyObject* container) => ReleaseFirstBlock(container);
    internal static void ixx(GaObject* container, GcBuffer* allocator) => ReleaseFirstBlock(container);
    internal static void izz(HjObject* container) => ReleaseFirstBlock(container);
    internal static void jbn(Block24Slot06* container) => ReleaseFirstBlock(container);
    internal static void jbo(Block24Slot13* container) => ReleaseFirstBlock(container);
    internal static void jbt(Block24Slot18* container) => ReleaseFirstBlock(container);
    internal static void jdy(Block24Slot01* container) => ReleaseFirstBlock(container);
    internal static void jdz(Block24Slot14* container) => ReleaseFirstBlock(container);
    internal static void jhu(JdObject* container) => ReleaseFirstBlock(container);
    internal static void jnq(Block24Slot03* container) => ReleaseFirstBlock(container);
    internal static void jbl(CvObject* container) => ReleaseFirstBlock(container);
    internal static void kco(std.nc* container) => ReleaseFirstBlock(container);
    internal static void ixc(CuObject* container) => ReleaseFirstBlock(container);
    internal static void FreeScriptAllocatorBlock(ScriptViewMaxSizeAllocator* container) => ReleaseFirstBlock(container);
    internal static void DestroyActionQueueAllocator(ActionQueueAllocator* container) => ReleaseFirstBlock(container);
    internal static void DestroyActionSlotAllocator(ActionSlotAllocator* container) => ReleaseFirstBlock(container);
    internal static void DestroyPreferencesAllocator(Block24Slot07* container) => ReleaseFirstBlock(container);
    internal static void DestroyProgressQueueAllocator(ProgressQueueAllocatorAlt* container) => ReleaseFirstBlock(container);
    internal static void DestroyScriptNodeMaxSize(Block24Slot04* container) => ReleaseFirstBlock(container);
    internal static void DestroyScriptNodeVector(Block24Slot08* container) => ReleaseFirstBlock(container);
    internal static void DestroyScriptViewVector(Block24Slot15* container) => ReleaseFirstBlock(container);
    internal static void DestroyScriptViewVectorAlt(Block24Slot05* container) => ReleaseFirstBlock(container);
    internal static void DestroyUnistring(Draco.unistring* container) => ReleaseFirstBlock(container);

    internal static void jhu(ulong address) => delete((void*)address);
    internal static void jnq(ulong address) => delete((void*)address);
    internal static void ixc(ulong address) => delete((void*)address);
    internal static void FreeScriptAllocatorBlock(ulong address) => delete((void*)address);
    internal static void jbl(long address) => delete((void*)address);
    internal static void kco(long address) => delete((void*)address);
    internal static void mao(long address) => delete((void*)address);

    internal static long jxg(std.mb* allocator) => (long)AllocateElementArray(allocator, 1);
    internal static long kfk(std.nt* allocator) => (long)AllocateNodeArray(allocator, 1);
    internal static std.ly* jya(std.mb* allocator, long first, ulong* count) => AllocateElementArray(allocator, *count);

    internal static void ReleaseRefCountedObj(Draco.RefCountedObj* obj)
    {
        if (--*(long*)obj == 0)
        {
            delete(obj);
        }
    }
}
