#!/usr/bin/env python3
"""Writes one SWIGTYPE_p_* pointer class per name (stdin) into ROGameLibs, in the form of SWIGTYPE_p_void.cs."""
import sys, os
dest = sys.argv[1]
T = '''using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace ROGameLibs {

public class NAME {
  private HandleRef swigCPtr;
  public void ReturnPool() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    objPool.Enqueue(this);
  }

  private static readonly Queue<NAME> objPool = new Queue<NAME>();
  public static NAME GetFromPool(HandleRef swigCPtr, bool futureUse) {
    if (objPool.Count > 0)
    {
        NAME obj = objPool.Dequeue();
        obj.swigCPtr = swigCPtr;
        return obj;
    }
    else
        return new NAME(swigCPtr.Handle, futureUse);
  }
  public static void ClearPool()
  {
    objPool.Clear();
  }

  public NAME(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected NAME() {
    swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn) {
		IntPtr cPtr = getCPtr(this).Handle;
		var tempObj = (T)Activator.CreateInstance(typeof(T), new object[] {cPtr, cMemoryOwn});
		return tempObj;
	}

  internal static HandleRef getCPtr(NAME obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
'''
for n in sys.stdin.read().split():
    p = os.path.join(dest, n + '.cs')
    if not os.path.exists(p):
        open(p, 'w').write(T.replace('NAME', n))
