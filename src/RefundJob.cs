/*
 * Refund request for an amount, sent to the terminal with the given MAC address; running it needs
 * the ProcessRefund capability.
 */
using System.Text.Json.Serialization;

namespace GarreMex.CardTerminal.API;

public record RefundJob(Guid Guid, string CardTerminalMacAddress, decimal RefundAmount, string Description) : IJob {
    public TerminalCapability GetNeededCapability() {
        return TerminalCapability.ProcessRefund;
    }
}
