/*
 * Returns the outcome of a clock-in operation as an error flag and a message, built through the
 * constructor or the two static helpers.
 */
namespace BelteFen
{
    public class FichajesReturnType
    {
        public bool HasError { get; set; }
        public string InfoMessage { get; set; }

        public FichajesReturnType(bool hasError, string infoMessage)
        {
            HasError = hasError;
            InfoMessage = infoMessage;
        }

        /// <summary>
        /// Sets HasError to true with the given message.
        /// </summary>
        public static FichajesReturnType ReturnError(string infoMessage)
        {
            return new FichajesReturnType(true, infoMessage);
        }

        /// <summary>
        /// Sets HasError to false; a message can still be passed, for example to inform the user.
        /// </summary>
        public static FichajesReturnType ReturnOK(string infoMessage)
        {
            return new FichajesReturnType(false, infoMessage);
        }
    }
}
