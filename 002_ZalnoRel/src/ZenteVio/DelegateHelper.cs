/*
 * Tests whether one delegate is among the entries of a multicast delegate's invocation list.
 */
using System;

namespace ZenteVio
{
    public static class DelegateHelper
    {
        /// <summary>
        /// 容器中是否存在指定的委托
        /// </summary>
        /// <param name="container"></param>
        /// <param name="containee"></param>
        public static bool IsContain(MulticastDelegate container, Delegate containee)
        {
            if (container == null || containee == null)
                return false;
            
            Delegate[] delegateList = container.GetInvocationList();
            for (int i = 0; i < delegateList.Length; i++)
            {
                // Delegate equality compares target and method, so a separately created delegate
                // for the same method on the same object matches. A containee with several entries
                // never equals a single one.
                if (delegateList[i] == containee)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
