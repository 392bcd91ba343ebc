/*
 * Payment request for an amount, sent to the terminal with the given MAC address; running it needs
 * the ProcessPayment capability.
 */
using System.Text.Json.Serialization;

namespace GarreMex.CardTerminal.API;

public record PaymentJob(Guid Guid, string CardTerminalMacAddress, decimal PaymentAmount, string Description) : IJob {
    public TerminalCapability GetNeededCapability() {
        return TerminalCapability.ProcessPayment;
    }
}
