/*
 * Wraps data in the base message type and reports version 2 as current.
 */
namespace GarreMex.CardTerminal.API;

public record Message<T> : ACL.API.Message<T> {
    public Message(T data) : base(data) { }

    public override int GetCurrentVersion() => 2;
}
