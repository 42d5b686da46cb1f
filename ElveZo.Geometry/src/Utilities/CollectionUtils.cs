using System.Collections;

namespace ElveZo.Utilities
{
    public static class CollectionUtils
    {
        public static bool IsNullOrEmptyIList(IList list) => list == null || list.Count == 0;
    }
}
