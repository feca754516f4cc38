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
        /// <summary>
        /// Set from outside through IsSheduler when the report runs from a scheduler.
        /// </summary>
        private bool mIsSheduler;
        private AttributeStringList mAttributeStringList;

		public FixedAssetReportController(TVFixedAssetReportForm document) : base(document)
		{
            mForm = document;
            mIsSheduler = false;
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
            bool result = true;
            return result;
        }

        public void CreateAttributes( List<Attribute> A_0)
        {
            // Replacing the list does not dispose the one held before.
            mAttributeStringList = new AttributeStringList(A_0);
        }

        public void CreateEmptyAttributes()
        {
            mAttributeStringList = new AttributeStringList();
        }

        public AttributeStringList GetAttributes()
        {
            AttributeStringList result = mAttributeStringList;
            return result;
        }

        public List<Attribute> GetAttributes( TTntStringList A_0)
        {
            Attribute A2;
            int i;
            int j;
            Attribute A3;

            // The result follows the order of the requested codes, not the order of the stored
            // list.
            List<Attribute> T0 = null;
            A2 = null;
            T0 = new List<Attribute>();
            for (i = 0; i < A_0.Count; i++)
            {
                // Index 0 of the attribute list is never read; matching starts at index 1.
                for (j = 1; j < (int)(((TTntStringList)(mAttributeStringList)).Count); j++)
                {
                    // Each entry is read as a new copy, and the finally below disposes that copy
                    // even when the codes differ and the loop continues.
                    A3 = new Attribute(((VObjectStringList<Attribute>)(mAttributeStringList)).GetObject(ref j));
                    try
                    {
                        A2 = A3;
                        if (Convert.ToString(A2.GetAttributeCode()) != A_0.Strings[i])
                            continue;
                        // A second copy goes into the result, so the caller owns it and it
                        // outlives the disposed working copy.
                        T0.Add(new Attribute(A2));
                    }
                    finally
                    {
                        A2.Dispose();
                    }
                    // Only the first attribute whose code matches is taken for each requested
                    // code; a code with no match adds nothing.
                    break;
                }
            }
            List<Attribute> result = T0;
            return result;
        }

        /// <summary>
        /// The field still refers to the disposed list afterwards, so a later Dispose(true)
        /// disposes it again.
        /// </summary>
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
                bool result = mIsSheduler;
                return result;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                mIsSheduler = value;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    DisposeAttributes();
                }
                finally
                {
                    // The base class is disposed even if disposing the attributes throws.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
	}
}
