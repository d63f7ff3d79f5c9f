#!/usr/bin/env python3
"""Writes the SWIG std::vector wrapper classes that ROGameLibs uses but no file declares."""
import sys, os
dest = sys.argv[1]
SEQ = {'Char': 'char', 'Bool': 'bool', 'Int': 'int', 'UInt': 'unsigned_int', 'Long': 'long_long', 'Float': 'float', 'Double': 'double', 'String': 'std__string'}
PRIM = {'Char': 'char', 'Bool': 'bool', 'Int': 'int', 'UInt': 'uint', 'Long': 'long', 'ULong': 'ulong', 'Float': 'float', 'Double': 'double', 'String': 'string'}
V = {}
for k, t in PRIM.items(): V[k + 'Vector'] = (t, False)
for k, s in SEQ.items(): V[k + 'SequenceVector'] = ('SWIGTYPE_p_TableLib__SequenceT_%s_t' % s, True)
for k in SEQ: V[k + 'VectorVector'] = (k + 'Vector', True)
V.update({'Vector3Vector': ('Vector3', True), 'MemberVector': ('Member', True), 'SkillInfoVector': ('SkillInfo', True),
          'RemoveBuffInfoVector': ('RemoveBuffInfo', True), 'AttrKeyValueInfoVector': ('AttributeKeyValueInfo', True),
          'NetEventRoleInfoVector': ('NetEventRoleInfo', True)})
T = '''using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

/// <summary>
/// Wraps a native std::vector of ELEM; like the other wrappers it frees the vector only when it owns it.
/// </summary>
public class NAME : IDisposable, System.Collections.IEnumerable, IFACE<ELEM> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        rogamelibsPINVOKE.delete_NAME(swigCPtr);
      }
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<NAME> objPool = new Queue<NAME>();
  public static NAME GetFromPool(HandleRef swigCPtr, bool cMemoryOwn) {
    if (objPool.Count > 0) {
      NAME obj = objPool.Dequeue();
      obj.swigCPtr = swigCPtr;
      obj.swigCMemOwn = cMemoryOwn;
      return obj;
    }
    return new NAME(swigCPtr.Handle, cMemoryOwn);
  }

  public static void ClearPool() {
    while (objPool.Count > 0)
      objPool.Dequeue().Dispose();
  }

  public NAME(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  internal static HandleRef getCPtr(NAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NAME() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_NAME(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
    }
  }

  public NAME(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ELEM element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public ELEM this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ELEM[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ELEM[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ELEM[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0 || arrayIndex < 0 || count < 0)
      throw new ArgumentOutOfRangeException("index");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<ELEM> IEnumerable<ELEM>.GetEnumerator() {
    return new NAMEEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new NAMEEnumerator(this);
  }

  public NAMEEnumerator GetEnumerator() {
    return new NAMEEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index; changing its size while enumerating makes MoveNext throw.
  /// </summary>
  public sealed class NAMEEnumerator : System.Collections.IEnumerator, IEnumerator<ELEM> {
    private NAME collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public NAMEEnumerator(NAME collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public ELEM Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ELEM)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    rogamelibsPINVOKE.NAME_Clear(swigCPtr);
  }

  public void Add(ELEM x) {
    rogamelibsPINVOKE.NAME_Add(swigCPtr, INX);
PEND  }

  private uint size() {
    uint ret = rogamelibsPINVOKE.NAME_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = rogamelibsPINVOKE.NAME_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    rogamelibsPINVOKE.NAME_reserve(swigCPtr, n);
  }

  public NAME() : this(rogamelibsPINVOKE.new_NAME__SWIG_0(), true) {
  }

  public NAME(NAME other) : this(rogamelibsPINVOKE.new_NAME__SWIG_1(NAME.getCPtr(other)), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public NAME(int capacity) : this(rogamelibsPINVOKE.new_NAME__SWIG_2(capacity), true) {
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  private ELEM getitemcopy(int index) {
GETCOPY    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ELEM getitem(int index) {
GET    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ELEM val) {
    rogamelibsPINVOKE.NAME_setitem(swigCPtr, index, INVAL);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(NAME values) {
    rogamelibsPINVOKE.NAME_AddRange(swigCPtr, NAME.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public NAME GetRange(int index, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.NAME_GetRange(swigCPtr, index, count);
    NAME ret = (cPtr == IntPtr.Zero) ? null : new NAME(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ELEM x) {
    rogamelibsPINVOKE.NAME_Insert(swigCPtr, index, INX);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, NAME values) {
    rogamelibsPINVOKE.NAME_InsertRange(swigCPtr, index, NAME.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    rogamelibsPINVOKE.NAME_RemoveAt(swigCPtr, index);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    rogamelibsPINVOKE.NAME_RemoveRange(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static NAME Repeat(ELEM value, int count) {
    IntPtr cPtr = rogamelibsPINVOKE.NAME_Repeat(INVALUE, count);
    NAME ret = (cPtr == IntPtr.Zero) ? null : new NAME(cPtr, true);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    rogamelibsPINVOKE.NAME_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    rogamelibsPINVOKE.NAME_Reverse__SWIG_1(swigCPtr, index, count);
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, NAME values) {
    rogamelibsPINVOKE.NAME_SetRange(swigCPtr, index, NAME.getCPtr(values));
    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();
  }
CMP
}

}
'''
CMP = '''
  public bool Contains(ELEM value) {
    bool ret = rogamelibsPINVOKE.NAME_Contains(swigCPtr, value);
PEND    return ret;
  }

  public int IndexOf(ELEM value) {
    int ret = rogamelibsPINVOKE.NAME_IndexOf(swigCPtr, value);
PEND    return ret;
  }

  public int LastIndexOf(ELEM value) {
    int ret = rogamelibsPINVOKE.NAME_LastIndexOf(swigCPtr, value);
PEND    return ret;
  }

  public bool Remove(ELEM value) {
    bool ret = rogamelibsPINVOKE.NAME_Remove(swigCPtr, value);
PEND    return ret;
  }
'''
P = '    if (rogamelibsPINVOKE.SWIGPendingException.Pending) throw rogamelibsPINVOKE.SWIGPendingException.Retrieve();\n'
for name, (elem, cls) in V.items():
    s = T.replace('CMP', '' if cls else CMP).replace("IFACE", "IEnumerable" if cls else "IList")
    if cls:
        s = s.replace('INX', 'ELEM.getCPtr(x)').replace('INVALUE', 'ELEM.getCPtr(value)').replace('INVAL', 'ELEM.getCPtr(val)')
        s = s.replace('GETCOPY', '    IntPtr cPtr = rogamelibsPINVOKE.NAME_getitemcopy(swigCPtr, index);\n    ELEM ret = new ELEM(cPtr, true);\n')
        s = s.replace('GET', '    IntPtr cPtr = rogamelibsPINVOKE.NAME_getitem(swigCPtr, index);\n    ELEM ret = new ELEM(cPtr, false);\n')
    else:
        s = s.replace('INX', 'x').replace('INVALUE', 'value').replace('INVAL', 'val')
        s = s.replace('GETCOPY', '    ELEM ret = rogamelibsPINVOKE.NAME_getitemcopy(swigCPtr, index);\n')
        s = s.replace('GET', '    ELEM ret = rogamelibsPINVOKE.NAME_getitem(swigCPtr, index);\n')
    s = s.replace('PEND', P if (elem == 'string' or cls) else '')
    s = s.replace('NAME', name).replace('ELEM', elem)
    p = os.path.join(dest, name + '.cs')
    if not os.path.exists(p): open(p, 'w').write(s)
print(len(V))
