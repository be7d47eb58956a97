// Stand-in for the native standard containers and the Draco core library: each routine releases
// the block that a container, allocator or object holds in its first 8 bytes, or allocates one.
internal unsafe partial class Module1
{
    private static void ReleaseFirstBlock(void* A_0)
    {
        void* block = *(void**)A_0;
        if (block != null)
        {
            delete(block);
        }
        *(void**)A_0 = null;
    }

    internal static void jwy(std.Block24Slot02* A_0) => ReleaseFirstBlock(A_0);
    internal static void jwz(std.lu* A_0) => ReleaseFirstBlock(A_0);
    internal static void jxf(std.lz* A_0, std.mb* A_1) => ReleaseFirstBlock(A_0);
    internal static void jxp(std.mh* A_0) => ReleaseFirstBlock(A_0);
    internal static void jyv(std.mn* A_0) => ReleaseFirstBlock(A_0);
    internal static void kbt(std.mz* A_0) => ReleaseFirstBlock(A_0);
    internal static void kbu(std.na* A_0) => ReleaseFirstBlock(A_0);
    internal static void kef(std.kx* A_0) => ReleaseFirstBlock(A_0);
    internal static void kfj(std.ns* A_0, std.nt* A_1) => ReleaseFirstBlock(A_0);
    internal static void kfr(std.ob* A_0) => ReleaseFirstBlock(A_0);
    internal static void kgt(std.Block24Slot09* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyMap(MapNodeBase* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyList(ListNodeBase* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroySet(SetNodeBase* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyTree(Block24Slot19* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyTreeNodes(TreeNodeBase* A_0) => ReleaseFirstBlock(A_0);
    internal static void iwz(Block24Slot11* A_0) => ReleaseFirstBlock(A_0);
    internal static void ixl(FyObject* A_0) => ReleaseFirstBlock(A_0);
    internal static void ixx(GaObject* A_0, GcBuffer* A_1) => ReleaseFirstBlock(A_0);
    internal static void izz(HjObject* A_0) => ReleaseFirstBlock(A_0);
    internal static void jbn(Block24Slot06* A_0) => ReleaseFirstBlock(A_0);
    internal static void jbo(Block24Slot13* A_0) => ReleaseFirstBlock(A_0);
    internal static void jbt(Block24Slot18* A_0) => ReleaseFirstBlock(A_0);
    internal static void jdy(Block24Slot01* A_0) => ReleaseFirstBlock(A_0);
    internal static void jdz(Block24Slot14* A_0) => ReleaseFirstBlock(A_0);
    internal static void jhu(JdObject* A_0) => ReleaseFirstBlock(A_0);
    internal static void jnq(Block24Slot03* A_0) => ReleaseFirstBlock(A_0);
    internal static void jbl(CvObject* A_0) => ReleaseFirstBlock(A_0);
    internal static void kco(std.nc* A_0) => ReleaseFirstBlock(A_0);
    internal static void ixc(CuObject* A_0) => ReleaseFirstBlock(A_0);
    internal static void FreeScriptAllocatorBlock(ScriptViewMaxSizeAllocator* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyActionQueueAllocator(ActionQueueAllocator* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyActionSlotAllocator(ActionSlotAllocator* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyPreferencesAllocator(Block24Slot07* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyProgressQueueAllocator(ProgressQueueAllocatorAlt* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyScriptNodeMaxSize(Block24Slot04* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyScriptNodeVector(Block24Slot08* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyScriptViewVector(Block24Slot15* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyScriptViewVectorAlt(Block24Slot05* A_0) => ReleaseFirstBlock(A_0);
    internal static void DestroyUnistring(Draco.unistring* A_0) => ReleaseFirstBlock(A_0);

    internal static void jhu(ulong A_0) => delete((void*)A_0);
    internal static void jnq(ulong A_0) => delete((void*)A_0);
    internal static void ixc(ulong A_0) => delete((void*)A_0);
    internal static void FreeScriptAllocatorBlock(ulong A_0) => delete((void*)A_0);
    internal static void jbl(long A_0) => delete((void*)A_0);
    internal static void kco(long A_0) => delete((void*)A_0);
    internal static void mao(long A_0) => delete((void*)A_0);

    internal static long jxg(std.mb* A_0) => (long)AllocateElementArray(A_0, 1);
    internal static long kfk(std.nt* A_0) => (long)AllocateNodeArray(A_0, 1);
    internal static std.ly* jya(std.mb* A_0, long A_1, ulong* A_2) => AllocateElementArray(A_0, *A_2);

    internal static void ReleaseRefCountedObj(Draco.RefCountedObj* A_0)
    {
        if (--*(long*)A_0 == 0)
        {
            delete(A_0);
        }
    }
}
