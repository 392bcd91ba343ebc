namespace GarreMex.CardTerminal.API;

/// <summary>
/// A terminal rejects a job with CapabilityUnsupported when it lacks the capability this returns.
/// </summary>
public interface IJob
{
    Guid Guid { get; }
    string CardTerminalMacAddress { get; }
    TerminalCapability GetNeededCapability();
}

/// <summary>
/// Reasons may include
/// <list type="bullet">
/// <item>CapabilityUnsupported (when the card terminal doesn't support the job's needed capability)</item>
/// <item>HandlingError (when the job fails to be processed by the card terminal)</item>
/// </list>
/// </summary>
public enum RejectionReason
{
    CapabilityUnsupported,
    HandlingError
}

/// <summary>
/// List of capabilities
/// </summary>
public enum TerminalCapability
{
    ProcessPayment,
    ProcessRefund
}

/// <summary>
/// Job polling error
/// </summary>
public enum JobPollingError
{
    UnknownTerminal
}

/// <summary>
/// State of the major aspects a payment
/// </summary>
public enum PaymentState
{
    Failed,
    Successful,
    Canceled
}
