/*
 * Checks that ProtocolManager hands out a protocol by name and rejects unknown names, using a stub
 * protocol whose Say echoes the message back through OnChat.
 */
using System;
using OpenViewer.Protocol;
using Xunit;

namespace OpenViewer.Tests
{
    public class TestProtocol : IProtocol
    {
        public string Name => "Test";
        public bool Connected => false;
        public bool Login(string loginURI, string username, string password) => false;
        public void Logout() { }
        /// <summary>
        /// Raises OnChat with empty ids and a default position; a handler must be subscribed first,
        /// or the invoke throws.
        /// </summary>
        public void Say(string message) { OnChat(message, Name, ChatType.Say, Guid.Empty, Guid.Empty, default); }
        public void Shout(string message) { }
        public void Whisper(string message) { }
        public event Chat OnChat;
        public event Connected OnConnected;
        public event LandPatch OnLandPatch;
        public event AvatarUpdate OnAvatarUpdate;
        public event NewPrim OnNewPrim;
    }

    public class ProtocolManagerTests
    {
        [Fact]
        public void GetProtocolHandsOutLoadedPlugin()
        {
            IProtocol protocol = new ProtocolManager().GetProtocol("Test");
            string said = null;
            // Captures the chat text so the echo from Say can be checked.
            protocol.OnChat += (message, fromName, type, id, ownerid, position) => said = message;
            protocol.Say("hello");
            Assert.Equal("hello", said);
        }

        [Fact]
        public void GetProtocolThrowsOnUnknownName()
        {
            // An unregistered name is expected to raise ArgumentException.
            Assert.Throws<ArgumentException>(() => new ProtocolManager().GetProtocol("None"));
        }
    }
}
