// Stand-in for the third-party Dalvador.Controls action component. It is the same action as the
// Burkovsky one, so one action list binds both.
namespace Dalvador.Controls
{
    public class TTntAction : Burkovsky.Controls.TTntAction
    {
    }
}
