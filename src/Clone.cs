using System.Collections.Generic;

namespace ProjectApp
{
    /// <summary>
    /// 对象复制
    /// </summary>
    public static class Clone
    {
        /// <summary>
        /// 复制字典，使每个汇总项拥有自己的一份键值
        /// </summary>
        public static Dictionary<TKey, TValue> CloneDictionary<TKey, TValue>(Dictionary<TKey, TValue> dictionary)
        {
            return new Dictionary<TKey, TValue>(dictionary);
        }
    }
}
