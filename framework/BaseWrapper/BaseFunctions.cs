using System.Collections.Generic;

namespace BaseWrapper
{
    public static class BaseFunctions
    {
        /// <summary>
        /// A new list holding the same objects (null stays null).
        /// </summary>
        public static List<T> copyVectorOfPointers<T>(List<T> list)
        {
            return list == null ? null : new List<T>(list);
        }
    }
}
