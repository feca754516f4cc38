namespace Dalvador.Controls
{
    /// <summary>
    /// The action some frames name from this namespace; it is the program's one action class.
    /// </summary>
    public class TTntAction : Burkovsky.Controls.TTntAction
    {
    }
}
