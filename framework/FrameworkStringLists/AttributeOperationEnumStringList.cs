using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// How a text criterion compares; the first, empty entry (no value) stands for any in a
    /// filter.
    /// </summary>
    public class AttributeOperationEnumStringList : VEnumStringList<AttributeOperationEnum>
    {
        public AttributeOperationEnumStringList()
        {
            Add("", (object)null);
            Add("Equal", AttributeOperationEnum.Equal);
            Add("Starts with", AttributeOperationEnum.StartsWith);
            Add("Contains", AttributeOperationEnum.Contains);
        }
    }
}
