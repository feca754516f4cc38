// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;

namespace FrameworkWrapper
{
    /// <summary>
    /// An attribute a report can sort and total by: code and display name.
    /// </summary>
    public class Attribute : IDisposable
    {
        public string Code { get; private set; }
        public string Name { get; private set; }

        public Attribute(string code, string name)
        {
            Code = code;
            Name = name;
        }

        /// <summary>
        /// The kind of value of the attribute (the quick change edits by it).
        /// </summary>
        public AttributeTypeEnum Type { get; private set; }

        public Attribute(string code, string name, AttributeTypeEnum type) : this(code, name)
        {
            Type = type;
        }

        public Attribute(Attribute other) : this(other.Code, other.Name, other.Type)
        {
        }

        public string GetAttributeCode() { return Code; }
        public string GetLocalizedAttributeName() { return Name; }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            Attribute other = obj as Attribute;
            return other != null && other.Code == Code;
        }

        public override int GetHashCode()
        {
            return Code.GetHashCode();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Account analysis codes (the chart-of-accounts side) or transaction analysis codes.
    /// </summary>
    public enum AnalysisCodeCategoryEnum
    {
        NOMINALLEDGERLINK = 0,
        AnalysisCode = 1,
        ACC_NLT = 1,
        N = 1,
        FASTFixedAsset = 2
    }

    /// <summary>
    /// The attributes of the accounts or of the open items.
    /// </summary>
    public enum AttributeSelectionTypeEnum
    {
        ASTE_CODE = 0,
        N = 1
    }
}
