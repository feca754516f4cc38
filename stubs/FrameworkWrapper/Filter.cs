// Part of the in-memory stand-in for the business kernel and its database.
using System;
using BaseWrapper;

namespace FrameworkWrapper
{
    /// <summary>
    /// How a filter compares an attribute with its value. The parts spell the operations two ways;
    /// each spelling is a name of the same value.
    /// </summary>
    public enum AttributeOperationEnum
    {
        None = 0,
        AT_EQUAL = 1,
        aoEqual = 1,
        AT_GREATER_EQUAL = 2,
        aoGreaterEqual = 2,
        AT_LESS_EQUAL = 3,
        aoLessEqual = 3,
        FATTR_OPERATION_ENUM_CONTAINS = 4,
        Contains = 4,
        Begins = 5,
        AT_CONTAINSBIT = 6,
        Including = 7,
        Excluding = 8,
        OR = 9
    }

    public enum ExtendedFilterJoinEnum
    {
        EFJ_AND = 0,
        ejAnd = 0,
        EFJ_OR = 1,
        ejOr = 1
    }

    public enum AttributeTypeEnum
    {
        String = 0,
        BOOLEAN = 1,
        ENUM = 2,
        FIXED = 3,
        INSTANCE = 4,
        ObjectReference = 5,
        DATE = 6,
        INT = 7
    }

    public enum JurisdictionEnum
    {
        JGermany = 0,
        JPoland = 1
    }

    /// <summary>
    /// One condition of a report filter: attribute, operation, value (lists comma-separated),
    /// join with the condition before.
    /// </summary>
    public class ExtendedFilter : IDisposable
    {
        private string mCode = "";
        private string mValue = "";
        private AttributeOperationEnum mOperation;
        private ExtendedFilterJoinEnum mJoin;

        public ExtendedFilter() { }

        public ExtendedFilter(ExtendedFilter other)
        {
            mCode = other.mCode;
            mValue = other.mValue;
            mOperation = other.mOperation;
            mJoin = other.mJoin;
        }

        public void SetAttributeCode(string code) { mCode = code ?? ""; }
        public string GetAttributeCode() { return mCode; }
        public void SetOperation(AttributeOperationEnum operation) { mOperation = operation; }
        public AttributeOperationEnum GetOperation() { return mOperation; }
        public void SetStringValue(string value) { mValue = value ?? ""; }
        public string GetStringValue() { return mValue; }
        public void SetJoin(ExtendedFilterJoinEnum join) { mJoin = join; }
        public ExtendedFilterJoinEnum GetJoin() { return mJoin; }
        public void Dispose() { }
    }
}
