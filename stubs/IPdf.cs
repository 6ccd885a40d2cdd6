// Stand-in for an outside PDF control library that is not to be had here.
namespace Epoint.ZTB.WebControls.EpDocShowCtl
{
    public interface IPdf
    {
    }
}
