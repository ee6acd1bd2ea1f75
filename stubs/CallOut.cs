// Stand-in for the screen runtime (the host that loads this screen's hook class), which can't be had
// here: the call-out interface that a hook class implements. Nothing calls a member through it.
namespace Plf.Ramco.WebCallout.Interface
{
    public interface IIlboCallOut
    {
    }
}
