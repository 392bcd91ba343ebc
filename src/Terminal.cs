/*
 * Identifies a card terminal by MAC address together with its list of capabilities.
 */
namespace GarreMex.CardTerminal.API;

public record Terminal(string MacAddress, TerminalCapability[] Capabilities);
