/*
 * Converts values held in native memory into managed C# and Unity values, and fetches typed column
 * values from table rows. The table getters pass a TableDataRowValue and a uint name hash to
 * RowDataProxy, then wrap the result either in a new wrapper or in one taken from that wrapper
 * type's pool. The converters copy those wrappers one element at a time into managed arrays,
 * jagged arrays, MSeq or MSeqList containers, so a usual path is a getter followed by one
 * converter. Pooled sequence wrappers used during a conversion are returned with ReturnPool as
 * soon as their row has been copied. The remaining helpers convert between the two Vector3 types
 * and re-wrap one native address as another wrapper type through Activator.CreateInstance.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.InteropServices;
using LuaInterface;
using MoonCommonLib;
using ROGameLibs;
using TableLib;
using UnityEngine.SocialPlatforms;

namespace ROGameLibs
{
    /// <summary>
    /// Stateless extension helpers; nothing is cached between calls, so each method's result
    /// depends only on its arguments and the native data they point to.
    /// </summary>
    public static class Ptr2Value
    {
        /// <summary>
        /// Marshal.PtrToStructure reads the memory at pointer into a new managed T. T's layout must
        /// match the native data, and because the result is a new object, later writes to the
        /// native memory do not reach it.
        /// </summary>
        public static T PtrToValue<T>(this IntPtr pointer)
        {
            return Marshal.PtrToStructure<T>(pointer);
        }

        /// <summary>
        /// Reads the library vector through its x(), y() and z() accessor methods and builds a
        /// Unity vector with the same components. Despite the parameter name, the argument is a
        /// wrapper object and not a raw address.
        /// </summary>
        public static UnityEngine.Vector3 PtrToUnityVector3(this ROGameLibs.Vector3 pointer)
        {
            return new UnityEngine.Vector3(pointer.x(), pointer.y(), pointer.z());
        }
        
        /// <summary>
        /// Opposite direction to PtrToUnityVector3: reads the three Unity fields and constructs a
        /// new library Vector3 with the same components, unchanged.
        /// </summary>
        public static ROGameLibs.Vector3 ToGameLibVector(this UnityEngine.Vector3 vector)
        {
            return new Vector3(vector.x, vector.y, vector.z);
        }

        /// <summary>
        /// length counts ints, not bytes, so a length of 3 copies 12 bytes starting at
        /// pinnedMemory. The memory must hold at least that many elements and stay valid during the
        /// copy. A length of 0 gives an empty array, and a negative length makes the array
        /// allocation throw.
        /// </summary>
        public static int[] PtrToIntArray(this IntPtr pinnedMemory, int length)
        {
            // The managed array is allocated first because Marshal.Copy writes into an existing
            // array and does not size it.
            var intArr = new int[length];

            //copy the array back to a managed array
            Marshal.Copy(pinnedMemory, intArr, 0, length);
            
            return intArr;
        }
        
        /// <summary>
        /// Float counterpart of PtrToIntArray: length is an element count of 4-byte floats, and the
        /// bit patterns are copied as they are, without any conversion.
        /// </summary>
        public static float[] PtrToFloatArray(this IntPtr pinnedMemory, int length)
        {
            var floatArr = new float[length];

            //copy the array back to a managed array
            Marshal.Copy(pinnedMemory, floatArr, 0, length);
            
            return floatArr;
        }
        
        /// <summary>
        /// For bytes, length is both the element count and the number of bytes read from
        /// pinnedMemory.
        /// </summary>
        public static byte[] PtrToByteArray(this IntPtr pinnedMemory, int length)
        {
            var byteArr = new byte[length];

            //copy the array back to a managed array
            Marshal.Copy(pinnedMemory, byteArr, 0, length);
                
            return byteArr;
        }
        
        /// <summary>
        /// Wraps the address in an opaque SWIGTYPE_p_void, with false as the second constructor
        /// argument, so it can be handed to wrapped functions that take that type. Nothing is read
        /// or copied from the memory here.
        /// </summary>
        public static SWIGTYPE_p_void AnyToVoid(this IntPtr pinnedMemory)
        {
            return new SWIGTYPE_p_void(pinnedMemory, false);
        }
        
        /// <summary>
        /// Produces the same value as ToGameLibVector for the same input: a new library Vector3
        /// with x, y and z unchanged.
        /// </summary>
        public static ROGameLibs.Vector3 PtrToVector3(this UnityEngine.Vector3 position)
        {
            return new ROGameLibs.Vector3(position.x, position.y, position.z);
        }
        
        /// <summary>
        /// Rounds each component on its own with Mathf.Round, which sends an exact half to the even
        /// neighbour, so (1.5, 2.5, 3.6) becomes (2, 2, 4). The result is a library Vector3, not a
        /// Unity one.
        /// </summary>
        public static ROGameLibs.Vector3 Round(this UnityEngine.Vector3 position)
        {
            return new ROGameLibs.Vector3(UnityEngine.Mathf.Round(position.x), UnityEngine.Mathf.Round(position.y), UnityEngine.Mathf.Round(position.z));
        }
        
        /// <summary>
        /// Copies each element through the wrapper's indexer into an array sized from Count, so the
        /// result is detached from the native vector. An empty vector yields an empty array.
        /// </summary>
        public static char[] VectorToArray(this CharVector vector)
        {
            var arr = new char[vector.Count];
            for (var i = 0; i < vector.Count; ++i)
            {
                arr[i] = vector[i];
            }
            return arr;
        }
        
        /// <summary>
        /// Same element-by-element copy for bool vectors.
        /// </summary>
        public static bool[] VectorToArray(this BoolVector vector)
        {
            var arr = new bool[vector.Count];
            for (var i = 0; i < vector.Count; ++i)
            {
                arr[i] = vector[i];
            }
            return arr;
        }
        
        /// <summary>
        /// Same copy for int vectors; the result has exactly Count items, in the vector's order.
        /// </summary>
        public static int[] VectorToArray(this IntVector vector)
        {
            var arr = new int[vector.Count];
            for (var i = 0; i < vector.Count; ++i)
            {
                arr[i] = vector[i];
            }
            return arr;
        }
        
        /// <summary>
        /// Same copy for unsigned int vectors.
        /// </summary>
        public static uint[] VectorToArray(this UIntVector vector)
        {
            var arr = new uint[vector.Count];
            for (var i = 0; i < vector.Count; ++i)
            {
                arr[i] = vector[i];
            }
            return arr;
        }
        
        /// <summary>
        /// Same copy for float vectors.
        /// </summary>
        public static float[] VectorToArray(this FloatVector vector)
        {
            var arr = new float[vector.Count];
            for (var i = 0; i < vector.Count; ++i)
            {
                arr[i] = vector[i];
            }
            return arr;
        }
        
        /// <summary>
        /// Same copy for double vectors.
        /// </summary>
        public static double[] VectorToArray(this DoubleVector vector)
        {
            var arr = new double[vector.Count];
            for (var i = 0; i < vector.Count; ++i)
            {
                arr[i] = vector[i];
            }
            return arr;
        }
        
        /// <summary>
        /// Same copy for long vectors.
        /// </summary>
        public static long[] VectorToArray(this LongVector vector)
        {
            var arr = new long[vector.Count];
            for (var i = 0; i < vector.Count; ++i)
            {
                arr[i] = vector[i];
            }
            return arr;
        }
        
        /// <summary>
        /// String variant: each element read through the indexer is stored as a managed string at
        /// the same index.
        /// </summary>
        public static string[] VectorToArray(this StringVector vector)
        {
            var arr = new string[vector.Count];
            for (var i = 0; i < vector.Count; ++i)
            {
                arr[i] = vector[i];
            }
            return arr;
        }
        
        /// <summary>
        /// Looks up the column identified by nameHash in rowData through RowDataProxy and wraps the
        /// returned vector in a new CharVector. Every call allocates a new wrapper.
        /// </summary>
        public static CharVector GetCharVector(TableDataRowValue rowData, uint nameHash)
        {
            return new CharVector(RowDataProxy.GetValueCharVector(rowData, nameHash));
        }
        /// <summary>
        /// Same lookup, but the CharVector comes from that type's pool, built around the address
        /// from getPtr(), with memOwn (false unless given) passed to the pool. The sequence
        /// converters further down hand pooled wrappers back with ReturnPool once they are done.
        /// </summary>
        public static CharVector GetCharVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return CharVector.GetFromPool(RowDataProxy.GetValueCharVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Bool column as a newly allocated wrapper.
        /// </summary>
        public static BoolVector GetBoolVector(TableDataRowValue rowData, uint nameHash)
        {
            return new BoolVector(RowDataProxy.GetValueBoolVector(rowData, nameHash));
        }
        /// <summary>
        /// Bool column through the BoolVector pool; memOwn is passed on as given.
        /// </summary>
        public static BoolVector GetBoolVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return BoolVector.GetFromPool(RowDataProxy.GetValueBoolVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Int column as a newly allocated wrapper, ready for VectorToArray.
        /// </summary>
        public static IntVector GetIntVector(TableDataRowValue rowData, uint nameHash)
        {
            return new IntVector(RowDataProxy.GetValueIntVector(rowData, nameHash));
        }
        /// <summary>
        /// Int column through the IntVector pool.
        /// </summary>
        public static IntVector GetIntVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return IntVector.GetFromPool(RowDataProxy.GetValueIntVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Unsigned int column as a new wrapper.
        /// </summary>
        public static UIntVector GetUIntVector(TableDataRowValue rowData, uint nameHash)
        {
            return new UIntVector(RowDataProxy.GetValueUIntVector(rowData, nameHash));
        }
        /// <summary>
        /// Unsigned int column through the UIntVector pool.
        /// </summary>
        public static UIntVector GetUIntVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return UIntVector.GetFromPool(RowDataProxy.GetValueUIntVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Float column as a new wrapper.
        /// </summary>
        public static FloatVector GetFloatVector(TableDataRowValue rowData, uint nameHash)
        {
            return new FloatVector(RowDataProxy.GetValueFloatVector(rowData, nameHash));
        }
        /// <summary>
        /// Float column through the FloatVector pool.
        /// </summary>
        public static FloatVector GetFloatVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return FloatVector.GetFromPool(RowDataProxy.GetValueFloatVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Double column as a new wrapper.
        /// </summary>
        public static DoubleVector GetDoubleVector(TableDataRowValue rowData, uint nameHash)
        {
            return new DoubleVector(RowDataProxy.GetValueDoubleVector(rowData, nameHash));
        }
        /// <summary>
        /// Double column through the DoubleVector pool.
        /// </summary>
        public static DoubleVector GetDoubleVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return DoubleVector.GetFromPool(RowDataProxy.GetValueDoubleVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Long column as a new wrapper.
        /// </summary>
        public static LongVector GetLongVector(TableDataRowValue rowData, uint nameHash)
        {
            return new LongVector(RowDataProxy.GetValueLongVector(rowData, nameHash));
        }
        /// <summary>
        /// Long column through the LongVector pool.
        /// </summary>
        public static LongVector GetLongVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return LongVector.GetFromPool(RowDataProxy.GetValueLongVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// String column as a new wrapper.
        /// </summary>
        public static StringVector GetStringVector(TableDataRowValue rowData, uint nameHash)
        {
            return new StringVector(RowDataProxy.GetValueStringVector(rowData, nameHash));
        }
        /// <summary>
        /// String column through the StringVector pool.
        /// </summary>
        public static StringVector GetStringVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return StringVector.GetFromPool(RowDataProxy.GetValueStringVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Copies a char sequence into an MSeq&lt;char&gt; whose capacity is Size() cast to byte,
        /// so the sequence is expected to hold at most 255 items. Items are read in order with
        /// GetItem and stored at the same index.
        /// </summary>
        public static MSeq<char> SequenceToMSeq(this CharSequence seq)
        {
            var n = seq.Size();
            var arr = new MSeq<char>((byte)n);
            for (var i = 0; i < n; ++i)
            {
                arr[i] = seq.GetItem(i);
            }
            return arr;
        }
        
        /// <summary>
        /// Bool counterpart of the char sequence copy, with the same byte-sized capacity.
        /// </summary>
        public static MSeq<bool> SequenceToMSeq(this BoolSequence seq)
        {
            var n = seq.Size();
            var arr = new MSeq<bool>((byte)n);
            for (var i = 0; i < n; ++i)
            {
                arr[i] = seq.GetItem(i);
            }
            return arr;
        }
        
        /// <summary>
        /// Int counterpart: with a sequence of 3 items, an MSeq&lt;int&gt; of capacity 3 gets
        /// indices 0, 1 and 2.
        /// </summary>
        public static MSeq<int> SequenceToMSeq(this IntSequence seq)
        {
            var n = seq.Size();
            var arr = new MSeq<int>((byte)n);
            for (var i = 0; i < n; ++i)
            {
                arr[i] = seq.GetItem(i);
            }
            return arr;
        }
        
        /// <summary>
        /// Unsigned int counterpart of the sequence copy.
        /// </summary>
        public static MSeq<uint> SequenceToMSeq(this UIntSequence seq)
        {
            var n = seq.Size();
            var arr = new MSeq<uint>((byte)n);
            for (var i = 0; i < n; ++i)
            {
                arr[i] = seq.GetItem(i);
            }
            return arr;
        }
        
        /// <summary>
        /// Float counterpart of the sequence copy.
        /// </summary>
        public static MSeq<float> SequenceToMSeq(this FloatSequence seq)
        {
            var n = seq.Size();
            var arr = new MSeq<float>((byte)n);
            for (var i = 0; i < n; ++i)
            {
                arr[i] = seq.GetItem(i);
            }
            return arr;
        }
        
        /// <summary>
        /// Double counterpart of the sequence copy.
        /// </summary>
        public static MSeq<double> SequenceToMSeq(this DoubleSequence seq)
        {
            var n = seq.Size();
            var arr = new MSeq<double>((byte)n);
            for (var i = 0; i < n; ++i)
            {
                arr[i] = seq.GetItem(i);
            }
            return arr;
        }
        
        /// <summary>
        /// Long counterpart of the sequence copy.
        /// </summary>
        public static MSeq<long> SequenceToMSeq(this LongSequence seq)
        {
            var n = seq.Size();
            var arr = new MSeq<long>((byte)n);
            for (var i = 0; i < n; ++i)
            {
                arr[i] = seq.GetItem(i);
            }

            return arr;
        }
        /// <summary>
        /// String counterpart of the sequence copy; each item read through GetItem is stored as a
        /// managed string.
        /// </summary>
        public static MSeq<string> SequenceToMSeq(this StringSequence seq)
        {
            var n = seq.Size();
            var arr = new MSeq<string>((byte)n);
            for (var i = 0; i < n; ++i)
            {
                arr[i] = seq.GetItem(i);
            }

            return arr;
        }
        
        /// <summary>
        /// Reads the column named by nameHash as a char sequence and wraps it in a new
        /// CharSequence. The result is meant for SequenceToMSeq.
        /// </summary>
        public static CharSequence GetCharSequence(TableDataRowValue rowData, uint nameHash)
        {
            return new CharSequence(RowDataProxy.GetValueCharSequence(rowData, nameHash));
        }
        /// <summary>
        /// Pooled variant: the CharSequence comes from its pool around the getPtr() address, with
        /// memOwn forwarded to the pool.
        /// </summary>
        public static CharSequence GetCharSequenceFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return CharSequence.GetFromPool(RowDataProxy.GetValueCharSequence(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Bool sequence column, newly wrapped.
        /// </summary>
        public static BoolSequence GetBoolSequence(TableDataRowValue rowData, uint nameHash)
        {
            return new BoolSequence(RowDataProxy.GetValueBoolSequence(rowData, nameHash));
        }
        /// <summary>
        /// Bool sequence column, taken from the pool.
        /// </summary>
        public static BoolSequence GetBoolSequenceFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return BoolSequence.GetFromPool(RowDataProxy.GetValueBoolSequence(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Int sequence column, newly wrapped.
        /// </summary>
        public static IntSequence GetIntSequence(TableDataRowValue rowData, uint nameHash)
        {
            return new IntSequence(RowDataProxy.GetValueIntSequence(rowData, nameHash));
        }
        /// <summary>
        /// Int sequence column, taken from the pool.
        /// </summary>
        public static IntSequence GetIntSequenceFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return IntSequence.GetFromPool(RowDataProxy.GetValueIntSequence(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Unsigned int sequence column, newly wrapped.
        /// </summary>
        public static UIntSequence GetUIntSequence(TableDataRowValue rowData, uint nameHash)
        {
            return new UIntSequence(RowDataProxy.GetValueUIntSequence(rowData, nameHash));
        }
        /// <summary>
        /// Unsigned int sequence column, taken from the pool.
        /// </summary>
        public static UIntSequence GetUIntSequenceFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return UIntSequence.GetFromPool(RowDataProxy.GetValueUIntSequence(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Float sequence column, newly wrapped.
        /// </summary>
        public static FloatSequence GetFloatSequence(TableDataRowValue rowData, uint nameHash)
        {
            return new FloatSequence(RowDataProxy.GetValueFloatSequence(rowData, nameHash));
        }
        /// <summary>
        /// Float sequence column, taken from the pool.
        /// </summary>
        public static FloatSequence GetFloatSequenceFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return FloatSequence.GetFromPool(RowDataProxy.GetValueFloatSequence(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Double sequence column, newly wrapped.
        /// </summary>
        public static DoubleSequence GetDoubleSequence(TableDataRowValue rowData, uint nameHash)
        {
            return new DoubleSequence(RowDataProxy.GetValueDoubleSequence(rowData, nameHash));
        }
        /// <summary>
        /// Double sequence column, taken from the pool.
        /// </summary>
        public static DoubleSequence GetDoubleSequenceFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return DoubleSequence.GetFromPool(RowDataProxy.GetValueDoubleSequence(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Long sequence column, newly wrapped.
        /// </summary>
        public static LongSequence GetLongSequence(TableDataRowValue rowData, uint nameHash)
        {
            return new LongSequence(RowDataProxy.GetValueLongSequence(rowData, nameHash)); 
        }
        /// <summary>
        /// Long sequence column, taken from the pool.
        /// </summary>
        public static LongSequence GetLongSequenceFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return LongSequence.GetFromPool(RowDataProxy.GetValueLongSequence(rowData, nameHash).getPtr(), memOwn); 
        }
        
        /// <summary>
        /// String sequence column, newly wrapped.
        /// </summary>
        public static StringSequence GetStringSequence(TableDataRowValue rowData, uint nameHash)
        {
            return new StringSequence(RowDataProxy.GetValueStringSequence(rowData, nameHash));
        }
        /// <summary>
        /// String sequence column, taken from the pool.
        /// </summary>
        public static StringSequence GetStringSequenceFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return StringSequence.GetFromPool(RowDataProxy.GetValueStringSequence(rowData, nameHash).getPtr(), memOwn);
        }
        
        
        /// <summary>
        /// Flattens a vector of char sequences into a rectangular MSeqList addressed as [row,
        /// column]. The row count comes from the vector and the column count from the first
        /// sequence only. For 3 rows of 2 items, the result is MSeqList(3, 2), and arr[2, 1] holds
        /// the second item of the third row.
        /// </summary>
        public static MSeqList<char> SequenceVectorToMSeqList(this CharSequenceVector seq)
        {
            var n = seq.Count;
            
            // An empty or negative count returns an empty 0-by-0 list before any row is read, so
            // seq[0] below is only touched when at least one row exists.
            if (n <= 0)
            {
                return new MSeqList<char>((ushort)0, (byte)0);
            }

            // 65535 is the largest ushort, the type in which the row count is passed to MSeqList.
            // This check only writes an error to the debug log.
            if (n > 65535)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Vector的大小大于最大容量！！！");
            }
            
            // The first row is read on its own because its Size() fixes the column count for the
            // whole list, and the list cannot be allocated until that is known. The wrapper comes
            // from the pool with memOwn false.
            var subSeq = CharSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_char_t.getCPtr(seq[0]), false);
            var subLen = subSeq.Size();
            // More than 9 items per row is reported through the debug log; the conversion still
            // goes on.
            if (subLen > 9u)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Sequence的大小大于9！！！");
            }
            // Every row is copied with the first row's length. With rows of lengths 2, 3 and 2,
            // each row contributes exactly 2 items, and the third item of row 1 is not copied.
            var arr = new MSeqList<char>((ushort)n, (byte)subLen);
            for (var j = 0; j < subLen; ++j)
            {
                arr[0, j] = subSeq.GetItem(j);
            }
            // The pooled wrapper goes back to the pool as soon as its row is copied, so only one
            // pooled sequence is held at a time.
            subSeq.ReturnPool();
            // Remaining rows start at 1 because row 0 was already copied while the length was
            // being found.
            for (var i = 1; i < n; ++i)
            {
                subSeq = CharSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_char_t.getCPtr(seq[i]), false);
                for (var j = 0; j < subLen; ++j)
                {
                    arr[i, j] = subSeq.GetItem(j);
                }
                subSeq.ReturnPool();
            }
            return arr;
        }
        
        /// <summary>
        /// Bool version of the flattening: same empty-vector return, the same two logged size
        /// checks, and the column count taken from the first sequence.
        /// </summary>
        public static MSeqList<bool> SequenceVectorToMSeqList(this BoolSequenceVector seq)
        {
            var n = seq.Count;
            
            if (n <= 0)
            {
                return new MSeqList<bool>((ushort)0, (byte)0);
            }

            if (n > 65535)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Vector的大小大于最大容量！！！");
            }
            
            // The first row is taken from the pool to measure the column count and copy row 0,
            // then returned before the loop.
            var subSeq = BoolSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_bool_t.getCPtr(seq[0]), false);
            var subLen = subSeq.Size();
            if (subLen > 9u)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Sequence的大小大于9！！！");
            }
            var arr = new MSeqList<bool>((ushort)n, (byte)subLen);
            for (var j = 0; j < subLen; ++j)
            {
                arr[0, j] = subSeq.GetItem(j);
            }
            subSeq.ReturnPool();
            for (var i = 1; i < n; ++i)
            {
                subSeq = BoolSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_bool_t.getCPtr(seq[i]), false);
                for (var j = 0; j < subLen; ++j)
                {
                    arr[i, j] = subSeq.GetItem(j);
                }
                subSeq.ReturnPool();
            }
            return arr;
        }
        
        /// <summary>
        /// Int version of the flattening into MSeqList. Every row is read with the first row's
        /// length.
        /// </summary>
        public static MSeqList<int> SequenceVectorToMSeqList(this IntSequenceVector seq)
        {
            var n = seq.Count;
            
            if (n <= 0)
            {
                return new MSeqList<int>((ushort)0, (byte)0);
            }

            if (n > 65535)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Vector的大小大于最大容量！！！");
            }
            
            // Row 0 sets the column count; for a first sequence of 4 ints, the list is allocated
            // with 4 columns.
            var subSeq = IntSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_int_t.getCPtr(seq[0]), false);
            var subLen = subSeq.Size();
            if (subLen > 9u)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Sequence的大小大于9！！！");
            }
            var arr = new MSeqList<int>((ushort)n, (byte)subLen);
            for (var j = 0; j < subLen; ++j)
            {
                arr[0, j] = subSeq.GetItem(j);
            }
            subSeq.ReturnPool();
            for (var i = 1; i < n; ++i)
            {
                subSeq = IntSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_int_t.getCPtr(seq[i]), false);
                for (var j = 0; j < subLen; ++j)
                {
                    arr[i, j] = subSeq.GetItem(j);
                }
                subSeq.ReturnPool();
            }
            return arr;
        }
        
        /// <summary>
        /// Unsigned int version of the flattening, using the unsigned_int sequence pointer type to
        /// address each row.
        /// </summary>
        public static MSeqList<uint> SequenceVectorToMSeqList(this UIntSequenceVector seq)
        {
            var n = seq.Count;
            
            if (n <= 0)
            {
                return new MSeqList<uint>((ushort)0, (byte)0);
            }

            if (n > 65535)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Vector的大小大于最大容量！！！");
            }
            
            // The wrapper for each row is built from the native pointer returned by the vector's
            // indexer and is returned with ReturnPool after its copy.
            var subSeq = UIntSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t.getCPtr(seq[0]), false);
            var subLen = subSeq.Size();
            if (subLen > 9u)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Sequence的大小大于9！！！");
            }
            var arr = new MSeqList<uint>((ushort)n, (byte)subLen);
            for (var j = 0; j < subLen; ++j)
            {
                arr[0, j] = subSeq.GetItem(j);
            }
            subSeq.ReturnPool();
            for (var i = 1; i < n; ++i)
            {
                subSeq = UIntSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_unsigned_int_t.getCPtr(seq[i]), false);
                for (var j = 0; j < subLen; ++j)
                {
                    arr[i, j] = subSeq.GetItem(j);
                }
                subSeq.ReturnPool();
            }
            return arr;
        }
        
        /// <summary>
        /// Float version of the flattening into MSeqList; it has the same first-row length rule and
        /// size logs as the char version.
        /// </summary>
        public static MSeqList<float> SequenceVectorToMSeqList(this FloatSequenceVector seq)
        {
            var n = seq.Count;
            
            if (n <= 0)
            {
                return new MSeqList<float>((ushort)0, (byte)0);
            }

            if (n > 65535)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Vector的大小大于最大容量！！！");
            }
            
            // Row 0 is measured and copied before the other rows.
            var subSeq = FloatSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_float_t.getCPtr(seq[0]), false);
            var subLen = subSeq.Size();
            if (subLen > 9u)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Sequence的大小大于9！！！");
            }
            var arr = new MSeqList<float>((ushort)n, (byte)subLen);
            for (var j = 0; j < subLen; ++j)
            {
                arr[0, j] = subSeq.GetItem(j);
            }
            subSeq.ReturnPool();
            for (var i = 1; i < n; ++i)
            {
                subSeq = FloatSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_float_t.getCPtr(seq[i]), false);
                for (var j = 0; j < subLen; ++j)
                {
                    arr[i, j] = subSeq.GetItem(j);
                }
                subSeq.ReturnPool();
            }
            return arr;
        }
        
        /// <summary>
        /// Double version of the flattening into MSeqList.
        /// </summary>
        public static MSeqList<double> SequenceVectorToMSeqList(this DoubleSequenceVector seq)
        {
            var n = seq.Count;
            
            if (n <= 0)
            {
                return new MSeqList<double>((ushort)0, (byte)0);
            }

            if (n > 65535)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Vector的大小大于最大容量！！！");
            }
            
            // The first sequence's Size() sets the column count for every row.
            var subSeq = DoubleSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_double_t.getCPtr(seq[0]), false);
            var subLen = subSeq.Size();
            if (subLen > 9u)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Sequence的大小大于9！！！");
            }
            var arr = new MSeqList<double>((ushort)n, (byte)subLen);
            for (var j = 0; j < subLen; ++j)
            {
                arr[0, j] = subSeq.GetItem(j);
            }
            subSeq.ReturnPool();
            for (var i = 1; i < n; ++i)
            {
                subSeq = DoubleSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_double_t.getCPtr(seq[i]), false);
                for (var j = 0; j < subLen; ++j)
                {
                    arr[i, j] = subSeq.GetItem(j);
                }
                subSeq.ReturnPool();
            }
            return arr;
        }
        
        /// <summary>
        /// Long version of the flattening; each row is addressed through the long_long sequence
        /// pointer type.
        /// </summary>
        public static MSeqList<long> SequenceVectorToMSeqList(this LongSequenceVector seq)
        {
            var n = seq.Count;
            
            if (n <= 0)
            {
                return new MSeqList<long>((ushort)0, (byte)0);
            }

            if (n > 65535)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Vector的大小大于最大容量！！！");
            }
            
            // Row 0 is measured and copied here, then its wrapper is returned to the pool.
            var subSeq = LongSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_long_long_t.getCPtr(seq[0]), false);
            var subLen = subSeq.Size();
            if (subLen > 9u)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Sequence的大小大于9！！！");
            }
            var arr = new MSeqList<long>((ushort)n, (byte)subLen);
            for (var j = 0; j < subLen; ++j)
            {
                arr[0, j] = subSeq.GetItem(j);
            }
            subSeq.ReturnPool();
            for (var i = 1; i < n; ++i)
            {
                subSeq = LongSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_long_long_t.getCPtr(seq[i]), false);
                for (var j = 0; j < subLen; ++j)
                {
                    arr[i, j] = subSeq.GetItem(j);
                }
                subSeq.ReturnPool();
            }

            return arr;
        }
        
        /// <summary>
        /// String version of the flattening; each cell becomes a managed string read through
        /// GetItem.
        /// </summary>
        public static MSeqList<string> SequenceVectorToMSeqList(this StringSequenceVector seq)
        {
            var n = seq.Count;
            
            if (n <= 0)
            {
                return new MSeqList<string>((ushort)0, (byte)0);
            }

            if (n > 65535)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Vector的大小大于最大容量！！！");
            }
            
            // Row 0 fixes the column count; a later row with fewer strings is still read up to
            // that count.
            var subSeq = StringSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_std__string_t.getCPtr(seq[0]), false);
            var subLen = subSeq.Size();
            if (subLen > 9u)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Sequence的大小大于9！！！");
            }
            var arr = new MSeqList<string>((ushort)n, (byte)subLen);
            for (var j = 0; j < subLen; ++j)
            {
                arr[0, j] = subSeq.GetItem(j);
            }
            subSeq.ReturnPool();
            for (var i = 1; i < n; ++i)
            {
                subSeq = StringSequence.GetFromPool(SWIGTYPE_p_TableLib__SequenceT_std__string_t.getCPtr(seq[i]), false);
                for (var j = 0; j < subLen; ++j)
                {
                    arr[i, j] = subSeq.GetItem(j);
                }
                subSeq.ReturnPool();
            }

            return arr;
        }
        
        /// <summary>
        /// Reads a column that holds a vector of char sequences and wraps it in a new
        /// CharSequenceVector. The result is meant for SequenceVectorToMSeqList.
        /// </summary>
        public static CharSequenceVector GetCharSequenceVector(TableDataRowValue rowData, uint nameHash)
        {
            return new CharSequenceVector(RowDataProxy.GetValueCharSequenceVector(rowData, nameHash));
        }
        /// <summary>
        /// Pooled variant of the char sequence-vector getter; memOwn is forwarded to the pool.
        /// </summary>
        public static CharSequenceVector GetCharSequenceVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return CharSequenceVector.GetFromPool(RowDataProxy.GetValueCharSequenceVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Bool sequence-vector column, newly wrapped.
        /// </summary>
        public static BoolSequenceVector GetBoolSequenceVector(TableDataRowValue rowData, uint nameHash)
        {
            return new BoolSequenceVector(RowDataProxy.GetValueBoolSequenceVector(rowData, nameHash));
        }
        /// <summary>
        /// Bool sequence-vector column, taken from the pool.
        /// </summary>
        public static BoolSequenceVector GetBoolSequenceVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return BoolSequenceVector.GetFromPool(RowDataProxy.GetValueBoolSequenceVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Int sequence-vector column, newly wrapped.
        /// </summary>
        public static IntSequenceVector GetIntSequenceVector(TableDataRowValue rowData, uint nameHash)
        {
            return new IntSequenceVector(RowDataProxy.GetValueIntSequenceVector(rowData, nameHash));
        }
        /// <summary>
        /// Int sequence-vector column, taken from the pool.
        /// </summary>
        public static IntSequenceVector GetIntSequenceVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return IntSequenceVector.GetFromPool(RowDataProxy.GetValueIntSequenceVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Unsigned int sequence-vector column, newly wrapped.
        /// </summary>
        public static UIntSequenceVector GetUIntSequenceVector(TableDataRowValue rowData, uint nameHash)
        {
            return new UIntSequenceVector(RowDataProxy.GetValueUIntSequenceVector(rowData, nameHash));
        }
        /// <summary>
        /// Unsigned int sequence-vector column, taken from the pool.
        /// </summary>
        public static UIntSequenceVector GetUIntSequenceVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return UIntSequenceVector.GetFromPool(RowDataProxy.GetValueUIntSequenceVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Float sequence-vector column, newly wrapped.
        /// </summary>
        public static FloatSequenceVector GetFloatSequenceVector(TableDataRowValue rowData, uint nameHash)
        {
            return new FloatSequenceVector(RowDataProxy.GetValueFloatSequenceVector(rowData, nameHash));
        }
        /// <summary>
        /// Float sequence-vector column, taken from the pool.
        /// </summary>
        public static FloatSequenceVector GetFloatSequenceVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return FloatSequenceVector.GetFromPool(RowDataProxy.GetValueFloatSequenceVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Double sequence-vector column, newly wrapped.
        /// </summary>
        public static DoubleSequenceVector GetDoubleSequenceVector(TableDataRowValue rowData, uint nameHash)
        {
            return new DoubleSequenceVector(RowDataProxy.GetValueDoubleSequenceVector(rowData, nameHash));
        }
        /// <summary>
        /// Double sequence-vector column, taken from the pool.
        /// </summary>
        public static DoubleSequenceVector GetDoubleSequenceVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return DoubleSequenceVector.GetFromPool(RowDataProxy.GetValueDoubleSequenceVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Long sequence-vector column, newly wrapped.
        /// </summary>
        public static LongSequenceVector GetLongSequenceVector(TableDataRowValue rowData, uint nameHash)
        {
            return new LongSequenceVector(RowDataProxy.GetValueLongSequenceVector(rowData, nameHash)); 
        }
        /// <summary>
        /// Long sequence-vector column, taken from the pool.
        /// </summary>
        public static LongSequenceVector GetLongSequenceVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return LongSequenceVector.GetFromPool(RowDataProxy.GetValueLongSequenceVector(rowData, nameHash).getPtr(), memOwn); 
        }
        
        /// <summary>
        /// String sequence-vector column, newly wrapped.
        /// </summary>
        public static StringSequenceVector GetStringSequenceVector(TableDataRowValue rowData, uint nameHash)
        {
            return new StringSequenceVector(RowDataProxy.GetValueStringSequenceVector(rowData, nameHash));
        }
        /// <summary>
        /// String sequence-vector column, taken from the pool.
        /// </summary>
        public static StringSequenceVector GetStringSequenceVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return StringSequenceVector.GetFromPool(RowDataProxy.GetValueStringSequenceVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /*
         * VectorVector To VectorList
        */
        public static char[][] VectorVectorToVectorList(this CharVectorVector vecvec)
        {
            // Unlike SequenceVectorToMSeqList, each inner array is sized by its own vector's
            // Count, so inner vectors of lengths 2, 0 and 5 give a jagged array with exactly those
            // lengths. An empty outer vector returns a zero-length outer array.
            if (vecvec.Count == 0) return new char[0][];
            var ret = new char[vecvec.Count][];
            for (var i = 0; i < vecvec.Count; ++i)
            {
                // Each inner vector is fetched once through the outer indexer and its Count is
                // cached before its items are copied.
                var vec = vecvec[i];
                var cnt = vec.Count;
                var tmp = new char[cnt];
                for (var j = 0; j < cnt; ++j)
                {
                    tmp[j] = vec[j];
                }
                ret[i] = tmp;
            }
            return ret;
        }
        
        /// <summary>
        /// Bool version of the jagged copy, with rows of differing lengths kept as they are.
        /// </summary>
        public static bool[][] VectorVectorToVectorList(this BoolVectorVector vecvec)
        {
            if (vecvec.Count == 0) return new bool[0][];
            var ret = new bool[vecvec.Count][];
            for (var i = 0; i < vecvec.Count; ++i)
            {
                var vec = vecvec[i];
                var cnt = vec.Count;
                var tmp = new bool[cnt];
                for (var j = 0; j < cnt; ++j)
                {
                    tmp[j] = vec[j];
                }
                ret[i] = tmp;
            }
            return ret;
        }
        
        /// <summary>
        /// Int version of the jagged copy; ret[i][j] equals item j of inner vector i.
        /// </summary>
        public static int[][] VectorVectorToVectorList(this IntVectorVector vecvec)
        {
            if (vecvec.Count == 0) return new int[0][];
            var ret = new int[vecvec.Count][];
            for (var i = 0; i < vecvec.Count; ++i)
            {
                var vec = vecvec[i];
                var cnt = vec.Count;
                var tmp = new int[cnt];
                for (var j = 0; j < cnt; ++j)
                {
                    tmp[j] = vec[j];
                }
                ret[i] = tmp;
            }
            return ret;
        }
        
        /// <summary>
        /// Unsigned int version of the jagged copy.
        /// </summary>
        public static uint[][] VectorVectorToVectorList(this UIntVectorVector vecvec)
        {
            if (vecvec.Count == 0) return new uint[0][];
            var ret = new uint[vecvec.Count][];
            for (var i = 0; i < vecvec.Count; ++i)
            {
                var vec = vecvec[i];
                var cnt = vec.Count;
                var tmp = new uint[cnt];
                for (var j = 0; j < cnt; ++j)
                {
                    tmp[j] = vec[j];
                }
                ret[i] = tmp;
            }
            return ret;
        }

        /// <summary>
        /// Float version of the jagged copy.
        /// </summary>
        public static float[][] VectorVectorToVectorList(this FloatVectorVector vecvec)
        {
            if (vecvec.Count == 0) return new float[0][];
            var ret = new float[vecvec.Count][];
            for (var i = 0; i < vecvec.Count; ++i)
            {
                var vec = vecvec[i];
                var cnt = vec.Count;
                var tmp = new float[cnt];
                for (var j = 0; j < cnt; ++j)
                {
                    tmp[j] = vec[j];
                }
                ret[i] = tmp;
            }
            return ret;
        }

        /// <summary>
        /// Double version of the jagged copy.
        /// </summary>
        public static double[][] VectorVectorToVectorList(this DoubleVectorVector vecvec)
        {
            if (vecvec.Count == 0) return new double[0][];
            var ret = new double[vecvec.Count][];
            for (var i = 0; i < vecvec.Count; ++i)
            {
                var vec = vecvec[i];
                var cnt = vec.Count;
                var tmp = new double[cnt];
                for (var j = 0; j < cnt; ++j)
                {
                    tmp[j] = vec[j];
                }
                ret[i] = tmp;
            }
            return ret;
        }

        /// <summary>
        /// Long version of the jagged copy.
        /// </summary>
        public static long[][] VectorVectorToVectorList(this LongVectorVector vecvec)
        {
            if (vecvec.Count == 0) return new long[0][];
            var ret = new long[vecvec.Count][];
            for (var i = 0; i < vecvec.Count; ++i)
            {
                var vec = vecvec[i];
                var cnt = vec.Count;
                var tmp = new long[cnt];
                for (var j = 0; j < cnt; ++j)
                {
                    tmp[j] = vec[j];
                }
                ret[i] = tmp;
            }
            return ret;
        }

        /// <summary>
        /// String version of the jagged copy; every cell holds a managed string.
        /// </summary>
        public static string[][] VectorVectorToVectorList(this StringVectorVector vecvec)
        {
            if (vecvec.Count == 0) return new string[0][];
            var ret = new string[vecvec.Count][];
            for (var i = 0; i < vecvec.Count; ++i)
            {
                var vec = vecvec[i];
                var cnt = vec.Count;
                var tmp = new string[cnt];
                for (var j = 0; j < cnt; ++j)
                {
                    tmp[j] = vec[j];
                }
                ret[i] = tmp;
            }
            return ret;
        }

        /*
         * VectorVector
         */
        public static CharVectorVector GetCharVectorVector(TableDataRowValue rowData, uint nameHash)
        {
            // Reads a column holding a vector of char vectors and wraps it in a new
            // CharVectorVector, which VectorVectorToVectorList turns into a jagged array.
            return new CharVectorVector(RowDataProxy.GetValueCharVectorVector(rowData, nameHash));
        }
        /// <summary>
        /// Pooled variant of the char vector-of-vectors getter, with memOwn forwarded.
        /// </summary>
        public static CharVectorVector GetCharVectorVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return CharVectorVector.GetFromPool(RowDataProxy.GetValueCharVectorVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Bool vector-of-vectors column, newly wrapped.
        /// </summary>
        public static BoolVectorVector GetBoolVectorVector(TableDataRowValue rowData, uint nameHash)
        {
            return new BoolVectorVector(RowDataProxy.GetValueBoolVectorVector(rowData, nameHash));
        }
        /// <summary>
        /// Bool vector-of-vectors column, taken from the pool.
        /// </summary>
        public static BoolVectorVector GetBoolVectorVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return BoolVectorVector.GetFromPool(RowDataProxy.GetValueBoolVectorVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Int vector-of-vectors column, newly wrapped.
        /// </summary>
        public static IntVectorVector GetIntVectorVector(TableDataRowValue rowData, uint nameHash)
        {
            return new IntVectorVector(RowDataProxy.GetValueIntVectorVector(rowData, nameHash));
        }
        /// <summary>
        /// Int vector-of-vectors column, taken from the pool.
        /// </summary>
        public static IntVectorVector GetIntVectorVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return IntVectorVector.GetFromPool(RowDataProxy.GetValueIntVectorVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Unsigned int vector-of-vectors column, newly wrapped.
        /// </summary>
        public static UIntVectorVector GetUIntVectorVector(TableDataRowValue rowData, uint nameHash)
        {
            return new UIntVectorVector(RowDataProxy.GetValueUIntVectorVector(rowData, nameHash));
        }
        /// <summary>
        /// Unsigned int vector-of-vectors column, taken from the pool.
        /// </summary>
        public static UIntVectorVector GetUIntVectorVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return UIntVectorVector.GetFromPool(RowDataProxy.GetValueUIntVectorVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Float vector-of-vectors column, newly wrapped.
        /// </summary>
        public static FloatVectorVector GetFloatVectorVector(TableDataRowValue rowData, uint nameHash)
        {
            return new FloatVectorVector(RowDataProxy.GetValueFloatVectorVector(rowData, nameHash));
        }
        /// <summary>
        /// Float vector-of-vectors column, taken from the pool.
        /// </summary>
        public static FloatVectorVector GetFloatVectorVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return FloatVectorVector.GetFromPool(RowDataProxy.GetValueFloatVectorVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Double vector-of-vectors column, newly wrapped.
        /// </summary>
        public static DoubleVectorVector GetDoubleVectorVector(TableDataRowValue rowData, uint nameHash)
        {
            return new DoubleVectorVector(RowDataProxy.GetValueDoubleVectorVector(rowData, nameHash));
        }
        /// <summary>
        /// Double vector-of-vectors column, taken from the pool.
        /// </summary>
        public static DoubleVectorVector GetDoubleVectorVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return DoubleVectorVector.GetFromPool(RowDataProxy.GetValueDoubleVectorVector(rowData, nameHash).getPtr(), memOwn);
        }
        
        /// <summary>
        /// Long vector-of-vectors column, newly wrapped.
        /// </summary>
        public static LongVectorVector GetLongVectorVector(TableDataRowValue rowData, uint nameHash)
        {
            return new LongVectorVector(RowDataProxy.GetValueLongVectorVector(rowData, nameHash)); 
        }
        /// <summary>
        /// Long vector-of-vectors column, taken from the pool.
        /// </summary>
        public static LongVectorVector GetLongVectorVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return LongVectorVector.GetFromPool(RowDataProxy.GetValueLongVectorVector(rowData, nameHash).getPtr(), memOwn); 
        }
        
        /// <summary>
        /// String vector-of-vectors column, newly wrapped.
        /// </summary>
        public static StringVectorVector GetStringVectorVector(TableDataRowValue rowData, uint nameHash)
        {
            return new StringVectorVector(RowDataProxy.GetValueStringVectorVector(rowData, nameHash));
        }
        /// <summary>
        /// String vector-of-vectors column, taken from the pool.
        /// </summary>
        public static StringVectorVector GetStringVectorVectorFromPool(TableDataRowValue rowData, uint nameHash, bool memOwn = false)
        {
            return StringVectorVector.GetFromPool(RowDataProxy.GetValueStringVectorVector(rowData, nameHash).getPtr(), memOwn);
        }

		/// <summary>
		/// Asks roentity for the component stored under uuid. If there is one, it builds a T over
		/// the same native address by calling T's public (IntPtr, bool) constructor through
		/// reflection, with false as the flag. If T has no such constructor,
		/// Activator.CreateInstance throws. A missing component gives null, because T is a class.
		/// </summary>
		[NoToLua]
        public static T GetComp<T>(this ROObject roentity, uint uuid) where T : class
        {
            var comp = roentity.GetROComponent(uuid);
            if (comp == null) return default(T);

            var ptr = SWIGTYPE_p_ROGameLibs__ROComponent.getCPtr(comp).Handle;
            var result = (T)Activator.CreateInstance(typeof(T), ptr, false);
            return result;
        }
        
        /// <summary>
        /// Builds a RONetEvent over the same address as the opaque event pointer, passing false as
        /// the constructor flag. No event data is read here.
        /// </summary>
        [NoToLua]
        public static RONetEvent PtrToRONetEvent(this SWIGTYPE_p_RONetEvent pinnedMemory)
        {
            var comp = new RONetEvent(SWIGTYPE_p_RONetEvent.getCPtr(pinnedMemory).Handle, false);
            return comp;
        }

        /// <summary>
        /// Copies every element of the ulong vector into a new List&lt;ulong&gt;, in order. An
        /// empty vector gives an empty list.
        /// </summary>
        [NoToLua]
        public static List<ulong> PtrToList(this ULongVector vector)
        {
            var ret = new List<ulong>();
            for (var i = 0; i < vector.Count; i++)
            {
                ret.Add(vector[i]);
            }

            return ret;
        }
        
        /// <summary>
        /// Re-wraps the event's native address as the subclass T that the caller picks. This method
        /// does no check that the native event really is a T, so the caller must choose the
        /// matching type. T needs a public (IntPtr, bool) constructor.
        /// </summary>
        [NoToLua]
        public static T PtrToRONetEvent<T>(this RONetEvent ronetEvent) where T : RONetEvent
        {
            var ptr = RONetEvent.getCPtr(ronetEvent).Handle;
            var result = (T)Activator.CreateInstance(typeof(T), ptr, false);
            return result;
        }
        
        /// <summary>
        /// Same re-wrapping as PtrToRONetEvent&lt;T&gt;, applied to StateData. The new T shares the
        /// native address of data, and the caller is responsible for choosing the right subclass.
        /// </summary>
        [NoToLua]
        public static T PtrToStateData<T>(this StateData data) where T : StateData
        {
            var ptr = StateData.getCPtr(data).Handle;
            var result = (T)Activator.CreateInstance(typeof(T), ptr, false);
            return result;
        }
        
    }
}
