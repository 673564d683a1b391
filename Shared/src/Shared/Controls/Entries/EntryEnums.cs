/*
 * Enumerates input formats for entry controls, and whether an application or operating-system
 * keyboard is used.
 */
namespace Shared.Controls.Entries
{
    public enum TypeOfInput
    {
        None = 0,
        Numeric = 10,
        Currency = 20,
        Phone = 30,
        CreditCard = 40,
        ExpirationDate = 50,
        Integer = 60,
    }

    public enum TypeOfKeyboard
    {
        Unknown = 0,
        Application = 1,
        OS = 2,
    }
}
