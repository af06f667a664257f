/*
 * A TVControl subclass that adds no members of its own.
 */
namespace VarCom10
{
    public class TVDataPageControlNavigatorFrame : TVControl
    {
    }
}
