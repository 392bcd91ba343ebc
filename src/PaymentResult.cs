/*
 * Outcome of a payment on one terminal: state, reference and transaction numbers, card details and
 * a message.
 */
using System.Text.Json.Serialization;

namespace GarreMex.CardTerminal.API;

public record PaymentResult(Guid Guid, string CardTerminalMacAddress, PaymentState State, string ReferenceNumber, string TransactionID, CreditCardInfo CardInfo, string Message) : IJobResult {
}
