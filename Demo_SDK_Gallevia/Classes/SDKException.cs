using System;

namespace Demo_SDK_Gallevia.Classes
{
    /// <summary>
    /// Exception levée par le SDK, dont le message est montré à l'utilisateur
    /// </summary>
    public class SDKException : Exception
    {
        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="SDKException"/>
        /// </summary>
        /// <param name="message">Le message de l'erreur</param>
        /// <param name="innerException">L'exception d'origine</param>
        public SDKException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
