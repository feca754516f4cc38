// Part of the in-memory stand-in: the archive viewer that the jump opens is not part of the program.
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// Jumps to other programs. The archive viewer is not part of the program: the jump names the
    /// documents it would show.
    /// </summary>
    public static class Jump
    {
        public static void ArchivePayroll(string archiveKind, string company, string year, string keyDate, string personnelNumber)
        {
            TVMessageDialog.ShowMessage("Der Archiv-Viewer ist nicht Teil des Programms.\nBelegart " + archiveKind + ", Firma " + company + ", Jahr " + year + ", Stichtag " + keyDate + ", Personalnummer " + personnelNumber);
        }
    }
}
