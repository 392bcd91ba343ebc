/*
 * Describes how card terminal jobs report their outcome: a job result holds the payment state,
 * references, card details and message, and a status update for a job and terminal either accepts
 * it with such a result or rejects it with a reason.
 */
namespace GarreMex.CardTerminal.API;

public interface IJobResult
{
    Guid Guid { get; }
    string CardTerminalMacAddress { get; }

    PaymentState State { get; }
    string ReferenceNumber { get; }
    string TransactionID { get; }
    CreditCardInfo CardInfo { get; }
    string Message { get; }
}

public record RefundResult(
    Guid Guid,
    string CardTerminalMacAddress,
    PaymentState State,
    string ReferenceNumber,
    string TransactionID,
    CreditCardInfo CardInfo,
    string Message
) : IJobResult;

/// <summary>
/// Abstract base record; the accepted and rejected updates below pass their job Guid and terminal
/// MAC address through to it.
/// </summary>
public abstract record JobStatusUpdate(
    Guid JobGuid, string CardTerminalMacAddress
);

public record JobAcceptedStatusUpdate(
    Guid JobGuid, string CardTerminalMacAddress, IJobResult JobResult
) : JobStatusUpdate(JobGuid, CardTerminalMacAddress);

public record JobRejectedStatusUpdate(
    Guid JobGuid, string CardTerminalMacAddress, RejectionReason Reason
) : JobStatusUpdate(JobGuid, CardTerminalMacAddress);
