// Stands in for System.Runtime.InteropServices.Marshal.ReleaseComObject for the objects of the
// Excel stand-in. Mono's own ReleaseComObject accepts only its COM proxies and throws
// ArgumentException ("Value must be a Com object.") for any other object, and there is no COM
// here. Compiled into the app (not into the Excel stand-in), so this type wins over mscorlib's
// (CS0436) for the app's own calls, which stay as they are.
namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        /// <summary>
        /// 替身对象没有COM引用可释放，引用计数即为0
        /// </summary>
        public static int ReleaseComObject(object o)
        {
            return 0;
        }
    }
}
