/*
 * Exposes a constant API secret string through a read-only static property.
 */
namespace GarreMex.CardTerminal.API;

public class ApiSecret {
    private const string SECRET = "YOUR_API_SECRET";
    public static string Secret => SECRET;
}
