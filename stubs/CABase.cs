// Stand-in for an outside CA library that is not to be had here.
namespace EpointCaDotNet
{
    public class CABase
    {
    }
}
