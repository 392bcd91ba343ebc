/*
 * Immutable card details: holder, card company, expiry and last digits of the number.
 */
namespace GarreMex.CardTerminal.API;
public record CreditCardInfo(string CardNumberLastDigits, string CardHolder, string CardCompany, string CardExpiry) { }
