// Stands in for Unity's AOT.MonoPInvokeCallbackAttribute, which rogamelibsPINVOKE.cs puts on its callbacks.
using System;

namespace AOT {

[AttributeUsage(AttributeTargets.Method)]
public class MonoPInvokeCallbackAttribute : Attribute {
  public MonoPInvokeCallbackAttribute(Type type) {
  }
}

}
