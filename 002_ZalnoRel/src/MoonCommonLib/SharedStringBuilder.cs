using System;
using System.Text;

namespace MoonCommonLib
{
    /// <summary>
    /// One string builder per thread, handed out empty; the caller takes ToString before the next Get.
    /// </summary>
    public static class SharedStringBuilder
    {
        [ThreadStatic]
        private static StringBuilder _builder;

        public static StringBuilder Get()
        {
            if (_builder == null)
                _builder = new StringBuilder(256);
            _builder.Length = 0;
            return _builder;
        }
    }
}
