/*
 * Three settable string properties with no initialiser or checks, so any left unset stays null.
 */
namespace NetzDesk; // für WolLogEntry

public class WolLogEntry
{
    public string Time { get; set; }
    public string Message { get; set; }
    public string Color { get; set; }
}
