// Stand-in for the screen runtime (the host that loads this screen's hook class), which can't be had
// here: the control type of its controls namespace. Nothing calls a member through it.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
