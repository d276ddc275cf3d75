/*
 * Contract for a protocol plugin: log in and out, send chat at three ranges, and raise events for
 * chat, connection, terrain patches, avatars and new prims.
 */
using OpenViewer.Framework;

namespace OpenViewer.Protocol
{
    public interface IProtocol : IPlugin
    {
        bool Login(string loginURI, string username, string password);
        void Logout();

        bool Connected { get; }

        void Say(string message);
        void Shout(string message);
        void Whisper(string message);

        event Chat OnChat;
        event Connected OnConnected;
        event LandPatch OnLandPatch;
        event AvatarUpdate OnAvatarUpdate;
        event NewPrim OnNewPrim;
    }
}
