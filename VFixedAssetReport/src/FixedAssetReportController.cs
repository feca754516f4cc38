/*
 * Holds the state behind a fixed-asset report form: the form, a scheduler flag and an attribute
 * list. Callers fill the list with CreateAttributes or CreateEmptyAttributes, then pick entries
 * from it by code through GetAttributes. The controller owns the list and disposes it before the
 * base controller cleans up.
 */
using FrameworkWrapper;
using FrameworkStringLists;
using System;
using System.Collections.Generic;
using VarCom10;
using Attribute = FrameworkWrapper.Attribute;

namespace VFixedAssetReport
{
    public class FixedAssetReportController : VDocumentController
	{
        private TVFixedAssetReportForm mForm;
        private bool mIsSheduler;
        private AttributeStringList mAttributeStringList;

		public FixedAssetReportController(TVFixedAssetReportForm document) : base(document)
		{
            mForm = document;
            mIsSheduler = false;
            // The attribute list starts out null, so one of the Create methods must run before the
            // code lookup.
            mAttributeStringList = null;
		}

        private void DisposeAttributes()
        {
            if (mAttributeStringList != null)
                mAttributeStringList.Dispose();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        public void CreateAttributes( List<Attribute> attributes)
        {
            mAttributeStringList = new AttributeStringList(attributes);
        }

        public void CreateEmptyAttributes()
        {
            mAttributeStringList = new AttributeStringList();
        }

        public AttributeStringList GetAttributes()
        {
            return mAttributeStringList;
        }

        /// <summary>
        /// For each requested code, in order, copies the first stored attribute with that code into
        /// a new list; codes with no match add nothing. Example: codes A and B with only B stored
        /// gives a one-item list holding a copy of B.
        /// </summary>
        public List<Attribute> GetAttributes( TTntStringList codes)
        {
            int i;
            int j;
            Attribute attribute;

            List<Attribute> attributes = null;
            attributes = new List<Attribute>();
            for (i = 0; i < codes.Count; i++)
            {
                // The scan starts at index 1, so the entry at index 0 is never compared.
                for (j = 1; j < mAttributeStringList.Count; j++)
                {
                    // This wrapper is temporary and disposed in the finally block, so a separate
                    // copy is what gets returned.
                    attribute = new Attribute(mAttributeStringList.GetObject(ref j));
                    try
                    {
                        if (Convert.ToString(attribute.GetAttributeCode()) != codes.Strings[i])
                            continue;
                        attributes.Add(new Attribute(attribute));
                    }
                    finally
                    {
                        attribute.Dispose();
                    }
                    // Only reached after a match, since a mismatch continues first; stops at the
                    // first match for this code.
                    break;
                }
            }
            return attributes;
        }

        public void DeleteAttributes()
        {
            if (mAttributeStringList != null)
                mAttributeStringList.Dispose();
        }

        public bool IsSheduler
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return mIsSheduler;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                mIsSheduler = value;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes the base cleanup run even if disposing the list throws.
                try
                {
                    DisposeAttributes();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
	}
}
