using System;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A state that can print and print through the print service.
    /// </summary>
    public interface PrintInterface
    {
        VPrintCallback GetPrintCallback();
        VPrintServiceCallback GetPrintServiceCallback();
    }
}
