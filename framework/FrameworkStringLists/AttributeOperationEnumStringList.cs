using FrameworkWrapper;
using VarCom10;

namespace FrameworkStringLists
{
    /// <summary>
    /// How a text criterion compares.
    /// </summary>
    public class AttributeOperationEnumStringList : VEnumStringList<AttributeOperationEnum>
    {
        public AttributeOperationEnumStringList()
        {
            Add("Equal", AttributeOperationEnum.Equal);
            Add("Starts with", AttributeOperationEnum.StartsWith);
            Add("Contains", AttributeOperationEnum.Contains);
        }
    }
}
