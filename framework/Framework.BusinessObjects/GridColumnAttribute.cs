using System;

namespace Framework.BusinessObjects
{
    /// <summary>
    /// Names the property that a grid binds in place of the marked one (a text shown for an
    /// enumeration, for example).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class GridColumnAttribute : Attribute
    {
        public GridColumnAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
