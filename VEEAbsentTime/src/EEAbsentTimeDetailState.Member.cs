/*
 * Sets up and tears down the detail state for one employee absent-time record, whose other methods
 * live in the companion part of the class. The constructor creates the root, history, shadow and
 * employee wrappers and starts every oid field as an empty string, because the fill methods test
 * those fields by their Length. Dispose releases the owned objects in a fixed chain of finally
 * blocks.
 */
using System;
using PersonnelGui;
using PersonnelWrapper;
using VarCom10;

namespace VEEAbsentTime
{
    //--------------------------------------------------------------
    public partial class EEAbsentTimeDetailState : VarCom10.VDetailState<PersonnelBosEEWrapper.EEAbsentTime, VarCom10.EmptyData>
    {
        /// <summary>
        /// The oid fields start empty rather than null because FillAbsentTime,
        /// FillPredecessorEEAbsentTime, FillCostUnit and FillCostCenter read their Length. mRoot,
        /// mHistory and mEmployeeShort are readonly, so later code fills them with Assign instead
        /// of replacing them.
        /// </summary>
        public EEAbsentTimeDetailState() : base()
        {
            mRoot = new PersonnelBosEEWrapper.EEAbsentTimeRoot();
            mHistory = new PersonnelBosEEWrapper.EEAbsentTimeTP();
            mStringList = NewStringList();
            mShadowBo = new PersonnelBosEEWrapper.EEAbsentTime();
            mOidPredecessorEEAbsentTime = "";
            mOidAbsentTime = "";
            mOidCostUnit = "";
            mOidCostCenter = "";
            // The top-panel key text is the string-list entry at index 9, so NewStringList must
            // run before this line.
            mPTopPanel1GetKey = mStringList.Strings[9];
            mEmployeeShort = new PersonnelBosEEWrapper.EmployeeShort();
        }

        //--------------------------------------------------------------
        private TVEEAbsentTimeDetailFrame mFrame;

        //--------------------------------------------------------------
        private EEAbsentTimeController mController;

        //--------------------------------------------------------------
        public static string STATE_ID = "EEAbsentTimeDetailState";

        //--------------------------------------------------------------

        private PersonnelGui.StateType mListType;

        //--------------------------------------------------------------
        private readonly PersonnelBosEEWrapper.EEAbsentTimeRoot mRoot;

        //--------------------------------------------------------------
        private readonly PersonnelBosEEWrapper.EEAbsentTimeTP mHistory;

        //--------------------------------------------------------------
        private VarCom10.TTntStringList mStringList;

        //--------------------------------------------------------------
        private PersonnelBosEEWrapper.EEAbsentTime mShadowBo;

        //--------------------------------------------------------------
        private string mOidPredecessorEEAbsentTime;

        //--------------------------------------------------------------
        private string mOidAbsentTime;

        //--------------------------------------------------------------
        private string mPTopPanel1GetKey;

        //--------------------------------------------------------------
        private readonly PersonnelBosEEWrapper.EmployeeShort mEmployeeShort;

        //--------------------------------------------------------------
        private string mOidCostUnit;

        //--------------------------------------------------------------
        private string mOidCostCenter;


        //--------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // On disposing, the string list and shadow object are released first, then the base,
            // then the readonly wrappers. Each step sits in its own finally, so a throw in one
            // step still lets the later ones run.
            if (disposing) {
                try {
                    if (mStringList != null) ((IDisposable) mStringList).Dispose();
                    if (mShadowBo != null) ((IDisposable) mShadowBo).Dispose();
                    mFrame.SetState(null);
                } finally {
                    try {
                        base.Dispose(true);
                    } finally {
                        try {
                            ((IDisposable) mEmployeeShort).Dispose();
                        } finally {
                            try {
                                ((IDisposable) mHistory).Dispose();
                            } finally {
                                try {
                                    ((IDisposable) mRoot).Dispose();
                                } finally {}
                            }
                        }
                    }
                }
            } else {
                // The finalizer path only forwards to the base and touches none of the wrapper
                // members.
                base.Dispose(false);
            }
        }
    }
}
