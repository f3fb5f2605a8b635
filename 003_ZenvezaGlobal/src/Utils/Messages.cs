/*
 * User-facing texts kept as constants; callers compile the values in, so a change needs them
 * rebuilt.
 */
namespace Zenveza.Global.Utils
{
    public static class Messages
    {
        public const string NewRecord = "Novo registo";
        public const string ConfirmationHeader = "Confirmação";
    }

    public static class StaticDomains
    {
        public const string ConfirmAppExit = "Deseja sair da aplicação?";
    }
}
