using System.Collections.Generic;

namespace BaseWrapper
{
    public static class BaseFunctions
    {
        /// <summary>A new list holding the same objects, so the copy can be reordered or shortened alone.</summary>
        public static List<T> copyVectorOfPointers<T>(List<T> source)
        {
            return source == null ? null : new List<T>(source);
        }
    }
}
