/*
 * Holds one public list of HierarchyGroup objects, with no behavior.
 */
using System.Collections.Generic;
using BasicCostingWrapper;
using BaseWrapper;
using FrameworkWrapper;

namespace VCostUnit
{
    internal class Cache
    {
        /// <summary>
        /// Starts null until a caller assigns a list.
        /// </summary>
        public List<HierarchyGroup> hGroups;
    }
}
