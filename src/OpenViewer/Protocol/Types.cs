/*
 * Callback signatures behind IProtocol's events, plus the chat ranges; objects carry a Guid and a
 * numeric local ID, and positions are System.Numerics Vector3 values.
 */
using System;
using OpenViewer.Framework;
using System.Numerics;

namespace OpenViewer.Protocol
{
    public delegate void Chat(string message, string fromName, ChatType type, Guid id, Guid ownerid, Vector3 position);
    public delegate void LandPatch(int x, int y, int width, float[] data);
    public delegate void AvatarUpdate(Guid avatarID, uint localID, Vector3 position);
    public delegate void NewPrim(Guid primID, uint localID, Vector3 position, PrimitiveBaseShape shape);
    public delegate void Connected(object sender);

    /// <summary>
    /// Byte-backed with default numbering: Whisper 0, Say 1, Shout 2.
    /// </summary>
    public enum ChatType : byte { Whisper, Say, Shout }
}
