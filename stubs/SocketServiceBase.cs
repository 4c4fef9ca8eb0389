// Stand-in for the socket host's SIXUN.BCP library, which no registry serves: the marker
// interface that the host looks for on the services it loads. The host itself is not rebuilt;
// examples/SocketHost plays its part.
namespace SIXUN.BCP
{
    /// <summary>
    /// Marks a service that the socket host can load and call.
    /// </summary>
    public interface ISocketServiceBase
    {
    }
}
