using System.Collections.Generic;
using AssetAccountingWrapper;
using FrameworkWrapper;
using VarCom10;
using Attribute = FrameworkWrapper.Attribute;

namespace FrameworkStringLists
{
    /// <summary>
    /// The attributes of a report, by their names; entry 0 is empty.
    /// </summary>
    public class AttributeStringList : VObjectStringList<Attribute>
    {
        public AttributeStringList() : base(a => a.Code)
        {
            Add("", null);
        }

        /// <summary>
        /// The names come from the attributes; there are no translation tables.
        /// </summary>
        public void Translate()
        {
        }

        public AttributeStringList(List<Attribute> attributes) : this()
        {
            foreach (Attribute attribute in attributes)
                Add(attribute.GetLocalizedAttributeName(), new Attribute(attribute));
        }
    }

    /// <summary>
    /// The operations a filter offers for an attribute type.
    /// </summary>
    public class AttributeOperationEnumStringList : VEnumStringList<AttributeOperationEnum>
    {
        /// <summary>
        /// The operations for attributes of that type, with an empty first entry when asked.
        /// </summary>
        public AttributeOperationEnumStringList GetStringList(AttributeTypeEnum type, bool withEmpty)
        {
            AttributeOperationEnumStringList list = new AttributeOperationEnumStringList();
            if (withEmpty)
                list.AddEnum(AttributeOperationEnum.None, "");
            if (type == AttributeTypeEnum.ObjectReference || type == AttributeTypeEnum.INSTANCE)
            {
                list.AddEnum(AttributeOperationEnum.Including, "einschließlich");
                list.AddEnum(AttributeOperationEnum.Excluding, "ausschließlich");
                list.AddEnum(AttributeOperationEnum.OR, "oder");
            }
            else
            {
                list.AddEnum(AttributeOperationEnum.FATTR_OPERATION_ENUM_CONTAINS, "enthält");
                list.AddEnum(AttributeOperationEnum.Begins, "beginnt mit");
                list.AddEnum(AttributeOperationEnum.AT_EQUAL, "gleich");
            }
            return list;
        }
    }

    public class QuantityUnitStringList : VNewObjectStringList<QuantityUnit>
    {
        public QuantityUnitStringList(bool withEmpty) : base(u => u.ObjectID)
        {
            if (withEmpty)
                Add("", null);
            foreach (QuantityUnit unit in QuantityUnit.GetQuantityUnits())
                Add(unit.Code, unit);
        }
    }
}
