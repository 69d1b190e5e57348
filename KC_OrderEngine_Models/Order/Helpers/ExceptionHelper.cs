using System;
using System.Text;

namespace KC_OrderEngine_Models.Order.Helpers
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// Message and stack trace of the exception and of each inner one, outermost first.
        /// </summary>
        public static string FlattenException(Exception exception)
        {
            var stringBuilder = new StringBuilder();

            while (exception != null)
            {
                stringBuilder.AppendLine(exception.Message);
                stringBuilder.AppendLine(exception.StackTrace);

                exception = exception.InnerException;
            }

            return stringBuilder.ToString();
        }
    }
}
