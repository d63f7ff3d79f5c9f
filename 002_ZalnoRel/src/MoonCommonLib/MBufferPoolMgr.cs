/*
 * Holds a single MBufferPool of uint arrays on the MSingleton instance. GetUIntBuffer and
 * ReturnUIntBuffer pass straight to that pool, so a returned list's array is reused.
 */
namespace MoonCommonLib
{
    /// <summary>
    /// The shared pools of MBuffer lists.
    /// </summary>
    public class MBufferPoolMgr : MSingleton<MBufferPoolMgr>
    {
        private readonly MBufferPool<uint> _uintPool = new MBufferPool<uint>();

        public MBuffer<uint> GetUIntBuffer(int length)
        {
            return _uintPool.GetBuffer(length);
        }

        public void ReturnUIntBuffer(MBuffer<uint> buffer)
        {
            _uintPool.ReturnBuffer(buffer);
        }
    }
}
