/*
 * Detail panel for a single absent-time record. The constructor builds the designer layout and
 * makes DetailAction and ListAction visible, disposing the panel if any step throws. GetPInfo
 * fulfils IPInfoProvider by handing off to GetPInfoImpl.
 */
using System.Windows.Forms;
using PersonnelCompassignmentWrapper;
using PersonnelGui;
using VarCom10;
using PersonnelBosEEWrapper;

namespace VEEAbsentTime
{
    public partial class TVEEAbsentTimeDetailFrame : VarCom10.TVPanel, IPInfoProvider
    {
        private System.Windows.Forms.Label BeginLabel5;

        public TVEEAbsentTimeDetailFrame()
        {
            // Stays false until every setup step has run, so the finally block disposes only a
            // half-built panel and leaves a finished one alone.
            bool initialized = false;
            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();

                DetailAction.SetVisible(true);
                ListAction.SetVisible(true);
                initialized = true;
            }
            finally
            {
                {
                    if (!initialized)
                        this.Dispose();
                }
            }
        }

        #region IPInfoProvider Members
        public PInfo GetPInfo()
        {
            return this.GetPInfoImpl();
        }
        #endregion
    }
}
